/*
 * Shows the software version, the expected firmware version and the firmware version read from the
 * device, all taken from the DevCtrl of FormBase. The status line turns red when the device
 * firmware differs from the expected version. Nothing changes until the caller invokes
 * UpdateGUIFirmware, which can be called again to refresh the labels and the colour.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BaseDeviceClass;
using Microsoft.Win32;
using mixerchip0004adv;
using jrd001UILib;
using jrd002UILib;

namespace mixerdev3004.Forms
{
    public class FormSWFWVersion : FormBase
    {
        private IContainer components;
        private GroupBox groupBox2;
        private Label label_FWDevVersionString;
        private Label label_FWDevVersion;
        private GroupBox groupBox1;
        private Label label1;
        private Label label2;
        private Label label_SWVersion;
        private Label label_FWFileVersion;
        private Label label7;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox2 = new GroupBox();
            this.label_FWDevVersionString = new Label();
            this.label_FWDevVersion = new Label();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label_SWVersion = new Label();
            this.label_FWFileVersion = new Label();
            this.label7 = new Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox2.Controls.Add(this.label_FWDevVersionString);
            this.groupBox2.Controls.Add(this.label_FWDevVersion);
            this.groupBox2.Location = new Point(16, 173);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(316, 48);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Status";
            this.label_FWDevVersionString.Font = new Font("PMingLiU", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label_FWDevVersionString.ForeColor = Color.Blue;
            this.label_FWDevVersionString.Location = new Point(15, 18);
            this.label_FWDevVersionString.Name = "label_FWDevVersionString";
            this.label_FWDevVersionString.Size = new Size(179, 15);
            this.label_FWDevVersionString.TabIndex = 5;
            this.label_FWDevVersionString.Text = "Firmware Device Version: ";
            this.label_FWDevVersionString.TextAlign = ContentAlignment.MiddleLeft;
            this.label_FWDevVersion.Font = new Font("PMingLiU", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.label_FWDevVersion.ForeColor = Color.Blue;
            this.label_FWDevVersion.Location = new Point(200, 18);
            this.label_FWDevVersion.Name = "label_FWDevVersion";
            this.label_FWDevVersion.Size = new Size(73, 15);
            this.label_FWDevVersion.TabIndex = 6;
            this.label_FWDevVersion.Text = "V1.0";
            this.label_FWDevVersion.TextAlign = ContentAlignment.MiddleRight;
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label_SWVersion);
            this.groupBox1.Controls.Add(this.label_FWFileVersion);
            this.groupBox1.Location = new Point(15, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(316, 88);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Version ";
            this.label1.Font = new Font("PMingLiU", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label1.Location = new Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(179, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Software Version: ";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.Font = new Font("PMingLiU", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label2.Location = new Point(15, 48);
            this.label2.Name = "label2";
            this.label2.Size = new Size(179, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "Firmware Correct Version: ";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.label_SWVersion.Font = new Font("PMingLiU", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.label_SWVersion.Location = new Point(200, 26);
            this.label_SWVersion.Name = "label_SWVersion";
            this.label_SWVersion.Size = new Size(73, 15);
            this.label_SWVersion.TabIndex = 3;
            this.label_SWVersion.Text = "V1.0";
            this.label_SWVersion.TextAlign = ContentAlignment.TopRight;
            this.label_FWFileVersion.Font = new Font("PMingLiU", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.label_FWFileVersion.Location = new Point(200, 52);
            this.label_FWFileVersion.Name = "label_FWFileVersion";
            this.label_FWFileVersion.Size = new Size(73, 15);
            this.label_FWFileVersion.TabIndex = 4;
            this.label_FWFileVersion.Text = "V1.0";
            this.label_FWFileVersion.TextAlign = ContentAlignment.MiddleRight;
            this.label7.Font = new Font("PMingLiU", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 136);
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(15, 16);
            this.label7.Name = "label7";
            this.label7.Size = new Size(316, 60);
            this.label7.TabIndex = 10;
            this.label7.Text = "When the current version is not same with correct version. Please update the firmware for the software fine operation.";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(347, 236);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.label7);
            base.Name = "FormSWFWVersion";
            this.Text = "Version";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The version labels show the designer placeholder "V1.0" until UpdateGUIFirmware runs.
        /// </summary>
        public FormSWFWVersion()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Refreshes the three version labels from DevCtrl and colours the device firmware line red
        /// when it differs from the expected firmware version.
        /// </summary>
        public void UpdateGUIFirmware()
        {
            // The device version is overwritten on every call, even when AppData is missing.
            this.label_FWDevVersion.Text = DevCtrl.DeviceFirmwareVersion;
            // Without AppData the file and software labels keep their previous text, so the
            // comparison below runs against whatever they last showed.
            if (DevCtrl.AppData != null)
            {
                this.label_FWFileVersion.Text = DevCtrl.AppData.FirmwareVersion;
                this.label_SWVersion.Text = DevCtrl.AppData.AppVersion;
            }
            // string.Compare is culture-sensitive and case-sensitive here, so "V1.0" and "v1.0"
            // count as a mismatch.
            if (string.Compare(this.label_FWDevVersion.Text, this.label_FWFileVersion.Text) == 0)
            {
                // Both the caption and the value are recoloured so the whole status line turns
                // blue again after an earlier mismatch.
                this.label_FWDevVersion.ForeColor = Color.Blue;
                this.label_FWDevVersionString.ForeColor = Color.Blue;
            }
            else
            {
                // With AppData null on the first call, a device reporting "V1.1" is compared
                // against the placeholder "V1.0" and turns red.
                this.label_FWDevVersion.ForeColor = Color.Red;
                this.label_FWDevVersionString.ForeColor = Color.Red;
            }
        }
    }
}
