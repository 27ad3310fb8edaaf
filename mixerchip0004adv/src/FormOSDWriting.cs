/*
 * Runs the OSD write as soon as the dialog is first shown, on the UI thread. ChipCtrl and OSDFile
 * must be set before it is shown. WriteOSDFile first erases every sector the data touches, waiting
 * for each erase to finish. It then calls WriteOSDFilePreparing once and repeats WriteOSDFileStep
 * until the device reports the end. Any failure returns a message at once, which the Shown handler
 * displays before closing with Abort.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace mixerchip0004adv
{
    /// <summary>
    /// Progress dialog that writes OSDFile to the device's OSD flash: it erases the 64 KiB sectors
    /// the data covers, then sends the data block by block, and closes with OK once written.
    /// </summary>
    public class FormOSDWriting : Form
    {
        private IContainer components;
        private Label labelStatus;
        private ProgressBar progressBarWriting;

        public MX0004ChipControl ChipCtrl;
        public MX0004ChipOSDFile OSDFile;

        public FormOSDWriting()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarWriting = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 12);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(300, 20);
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "Erasing...";
            // 
            // progressBarWriting
            // 
            this.progressBarWriting.Location = new System.Drawing.Point(12, 40);
            this.progressBarWriting.Name = "progressBarWriting";
            this.progressBarWriting.Size = new System.Drawing.Size(300, 23);
            this.progressBarWriting.TabIndex = 1;
            // 
            // FormOSDWriting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 78);
            this.ControlBox = false;
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.progressBarWriting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormOSDWriting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "OSD Writing";
            this.Shown += new System.EventHandler(this.FormOSDWriting_Shown);
            this.ResumeLayout(false);
        }

        private void FormOSDWriting_Shown(object sender, EventArgs e)
        {
            // Paints the label and progress bar before the blocking write starts; otherwise the
            // dialog would show blank until the first DoEvents.
            Refresh();
            string error = WriteOSDFile();
            if (error != null)
            {
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                DialogResult = DialogResult.Abort;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Returns null when written, else what failed.
        /// </summary>
        public string WriteOSDFile()
        {
            if (OSDFile == null || OSDFile.OSDData == null)
                return "There is no image to write.";
            // end is exclusive, and sector is rounded down to a 64 KiB boundary. For example,
            // start 0x012345 with 0x20000 bytes gives end 0x032345, so sectors 0x010000, 0x020000
            // and 0x030000 are erased.
            UInt32 end = OSDFile.FlashStartAddress + (UInt32)OSDFile.OSDData.Length;
            UInt32 sector = OSDFile.FlashStartAddress & 0xFFFF0000;

            progressBarWriting.Maximum = OSDFile.OSDData.Length;
            for (; sector < end; sector += 0x10000)
            {
                // ans starts nonzero, so an erase whose status never reads 0 is reported as not
                // erased in time.
                byte ans = 1;
                int poll;
                if (!ChipCtrl.EraseOSDFileFlashSector(sector))
                    return String.Format("The OSD flash sector 0x{0:X6} couldn't be erased.", sector);
                // Status 0 means the erase is done.
                for (poll = 0; poll < 100; poll++)
                {
                    if (!ChipCtrl.CheckEraseOSDFileFlashDone(ref ans))
                        return "The erase status couldn't be read.";
                    if (ans == 0)
                        break;
                    Thread.Sleep(20);
                }
                if (ans != 0)
                    return String.Format("The OSD flash sector 0x{0:X6} wasn't erased in time.", sector);
            }

            labelStatus.Text = "Writing...";
            if (!ChipCtrl.WriteOSDFilePreparing(OSDFile))
                return "The device didn't accept the OSD writing.";
            for (int block = 0; ; block++)
            {
                // Return value 4 ends the write successfully, 0 means one more block went through,
                // and any other value aborts.
                byte ret = ChipCtrl.WriteOSDFileStep();
                if (ret == 4)
                    break;
                if (ret != 0)
                    return "The OSD data couldn't be written.";
                // Progress counts 128 bytes per block and is clamped because the last block can be
                // partial. For example, with 1000 bytes, block 7 gives 1024, which is shown as
                // 1000.
                progressBarWriting.Value = Math.Min(progressBarWriting.Maximum, (block + 1) * 128);
                // Pumps messages on blocks 0, 16, 32 and so on, so the window keeps repainting
                // during a long write.
                if ((block & 15) == 0)
                    Application.DoEvents();
            }
            return null;
        }
    }
}
