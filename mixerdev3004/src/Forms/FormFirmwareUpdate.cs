/*
 * Extends the chip's firmware update form with one more step: an OSD clock panel whose two buttons
 * write the clock dial and clock hands images to flash. The constructor appends that panel and its
 * radio button to the base form's parallel arrays, so SwitchPanel and the radio handler treat it
 * like the inherited steps. Each update button first opens the connector and reads the firmware
 * version as a readiness check. It then fills a fresh palette and OSD file with its own palette
 * range and flash address and hands them to the writing dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mixerchip0004adv;
using mixerchip0004adv.OSD;

namespace mixerdev3004.Forms
{
    public partial class FormFirmwareUpdate : mixerchip0004adv.FormFirmwareUpdate
    {
       
        public FormFirmwareUpdate()
        {
            InitializeComponent();

            pictureBoxDialClock.Image = global::mixerdev3004.Resources.Clock.ClockDial;
            ClockHands Hands = new ClockHands();
            pictureBoxHandsClock.Image = Hands.bmClockHands;
            // Both arrays grow by one, so as long as they started the same length, the new panel
            // and its radio button share the last index, which SwitchPanel relies on.
            Array.Resize(ref ArrayPenel, ArrayPenel.Length + 1);
            Array.Resize(ref ArrayRadioButton, ArrayRadioButton.Length + 1);
            ArrayPenel[ArrayPenel.Length - 1] = panelOSDClockUpdate;
            ArrayRadioButton[ArrayPenel.Length - 1] = radioButtonOSDClockUpdate;
        }

        public void SwitchPanel(byte PanelIndex,bool UpdateButton)
        {
            // Every panel is hidden before the chosen one is shown, so exactly one stays visible;
            // an index past the end of the array throws.
            for (byte i = 0; i < ArrayPenel.Length; i++)
            {
                ArrayPenel[i].Visible = false;
            }
            ArrayPenel[PanelIndex].Visible = true;

            // Checking the radio button raises its CheckedChanged, which calls back here with
            // UpdateButton false, so the recursion stops after one step.
            if (UpdateButton)
                ArrayRadioButton[PanelIndex].Checked = true;
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            // The sender's position in ArrayRadioButton is the index of the panel to show.
            for (byte i = 0; i < ArrayRadioButton.Length; i++)
            {
                if (ArrayRadioButton[i] == rb)
                {
                    SwitchPanel(i,false);
                }
            }
        }
        private void buttonDialClockUpdate_Click(object sender, EventArgs e)
        {
            FormOSDWriting FormOSDWriting = new FormOSDWriting();
            OSDColorPalette Pal = new OSDColorPalette();
            MX0004ChipOSDFile OSD = new MX0004ChipOSDFile();
            string FirmwareVersion = "";
            
            // The connector is opened and then checked, and a firmware version read confirms the
            // device answers before any flash write starts.
            if (!ChipCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!ChipCtrl.Connector.ConnectorIsOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!this.ChipCtrl.GetDeviceFirmwareVersion(ref FirmwareVersion))
            {
                MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Index 239 gets white first, and the next index then moves to 8, the start of the
            // flash range set below.
            Pal.NextPaletteIndex = 240 - 1;
            Pal.AddColorInPalette(Color.FromArgb(0xff, 0xff, 0xff));
            Pal.NextPaletteIndex = 8;
            Pal.AddColorInPalette(Color.FromArgb(0xe9, 0xe9, 0xe9));

           

            OSD.SourcePalette = Pal;
            OSD.Palette_FlashSize = 192;
            // The range 8 to 0x47 holds 64 entries, and Palette_MaxSize 0x41 is one more than
            // that.
            OSD.Palette_FlashStartIndex = 0x8;
            OSD.Palette_FlashEndIndex = 0x47;
            OSD.Palette_MaxSize = 0x41;
            OSD.FlashStartAddress = 0xA30000;

            // The dial bitmap is the same resource shown in pictureBoxDialClock, so the preview
            // matches what is written.
            if (OSD.LoadImage(global::mixerdev3004.Resources.Clock.ClockDial))
            {
                FormOSDWriting.ChipCtrl = this.ChipCtrl;
                FormOSDWriting.OSDFile = OSD;
                FormOSDWriting.ShowDialog();
            }
            FormOSDWriting.Dispose();

        }

        private void buttonHandsClockUpdate_Click(object sender, EventArgs e)
        {
            FormOSDWriting FormOSDWriting = new FormOSDWriting();
            OSDColorPalette Pal = new OSDColorPalette();
            MX0004ChipOSDFile OSD = new MX0004ChipOSDFile();
            ClockHands Hands = new ClockHands();
            string FirmwareVersion = "";
            if (!ChipCtrl.Connector.ConnectorOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!ChipCtrl.Connector.ConnectorIsOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!this.ChipCtrl.GetDeviceFirmwareVersion(ref FirmwareVersion))
            {
                MessageBox.Show("Device is not ready. Please check the connect and device.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // As with the dial, index 239 takes one colour first, then the next index returns to
            // 0, the start of the flash range.
            Pal.NextPaletteIndex = 240 - 1;
            Pal.AddColorInPalette(Color.FromArgb(0xe0, 0xe0, 0xe0));
            Pal.NextPaletteIndex = 0;
       
            OSD.SourcePalette = Pal;
            OSD.Palette_FlashSize = 24;
            // The range 0 to 7 holds 8 entries and Palette_MaxSize 9 is one more, the same pattern
            // as the dial.
            OSD.Palette_FlashStartIndex = 0;
            OSD.Palette_FlashEndIndex = 7;
            OSD.Palette_MaxSize = 0x09;
            OSD.FlashStartAddress = 0x960000;

           

            // A new ClockHands builds the bitmap here, the same way the constructor builds the
            // preview.
            if (OSD.LoadImage(Hands.bmClockHands))
            {
                FormOSDWriting.ChipCtrl = this.ChipCtrl;
                FormOSDWriting.OSDFile = OSD;
                FormOSDWriting.ShowDialog();
            }
            // The writing dialog is disposed whether or not the load succeeded, and a failed load
            // gives no message.
            FormOSDWriting.Dispose();
        }
    }
}
