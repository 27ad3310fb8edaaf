/*
 * Drives a device through ChipCtrl's connector: it flashes sub-chip firmware from an Intel HEX
 * file, reads and writes the network settings, runs a factory reset, and writes a font image and a
 * splash logo to OSD flash. The radio buttons choose which of four step panels is shown, matched
 * by position in two parallel arrays. Every device action calls OpenDevice first and stops if it
 * fails. The image steps turn the chosen picture into an MX0004ChipOSDFile kept in a field, and a
 * later Update click passes that file to FormOSDWriting. The caller must set ChipCtrl and AppData
 * before UpdateApplictionData or any device action runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseDeviceClass;

namespace mixerchip0004adv
{
    /// <summary>
    /// The update program's window: a step button a panel, each step working through ChipCtrl.
    /// </summary>
    public partial class FormFirmwareUpdate : Form
    {
        // The sub-chip flash is erased this many 64-byte banks at a time.
        const byte EraseBankNum = 64;
        // OSD flash address of the font image, below the first background slot 0x60000.
        public const UInt32 OSDFontFlashAddress = 0x10000;
        /// <summary>
        /// Used by both the font and the splash file dialogs.
        /// </summary>
        const string ImageFilter = "Image files (*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.jpeg;*.gif";

        /// <summary>
        /// Parallel to ArrayRadioButton: the button at index i shows the panel at index i, so both
        /// arrays need the same length and order.
        /// </summary>
        public Panel[] ArrayPenel;
        public RadioButton[] ArrayRadioButton;
        public MX0004ChipControl ChipCtrl;
        public ApplicationData AppData;
        /// <summary>
        /// Starts as an empty splash file, so WriteOSDFile finds a non-null object but no OSDData
        /// and asks for an image.
        /// </summary>
        public MX0004ChipOSDFile OSDFileSplashScreen;
        /// <summary>
        /// Stays null until a font image loads, and is left unchanged when a load fails.
        /// </summary>
        MX0004ChipOSDFile OSDFileFont;

        public FormFirmwareUpdate()
        {
            InitializeComponent();
            ArrayPenel = new Panel[] { panelFirmwareUpdate, panelComPortSetting, panelOSDFontUpdate, panelSplashScreen };
            ArrayRadioButton = new RadioButton[] { radioButtonFirmwareUpdate, radioButtonComPortSetting, radioButtonOSDFontUpdate, radioButtonSplashScreen };
            OSDFileSplashScreen = NewSplashScreenFile();
        }

        /// <summary>
        /// An OSD file with the logo's settings: palette 0x48-0x88 in 192 bytes, 64 colours, a
        /// base palette with 0xF9F9F9 at 239, written at 0xA40000.
        /// </summary>
        public static MX0004ChipOSDFile NewSplashScreenFile()
        {
            MX0004ChipOSDFile OSD = new MX0004ChipOSDFile();
            OSD.BasePalette = new OSD.OSDColorPalette();
            // With 239 as the next index, the colour below lands in entry 239 and NextPaletteIndex
            // moves to 240. Pixels of that colour then map to 239 and use none of the 64 source
            // slots.
            OSD.BasePalette.NextPaletteIndex = 240 - 1;
            OSD.BasePalette.AddColorInPalette(Color.FromArgb(0xf9, 0xf9, 0xf9));
            // 192 bytes is 64 entries of three bytes. The range 0x48..0x88 holds 65 entries, but
            // LoadImage stops once 192 bytes are filled, so entries 0x48..0x87 are written.
            OSD.Palette_FlashSize = 192;
            OSD.Palette_FlashStartIndex = 0x48;
            OSD.Palette_FlashEndIndex = 0x88;
            OSD.Palette_MaxSize = 64;
            // New image colours are placed from entry 0x48 upward. For a 100x50 logo the data is
            // 192 + 4 + 5000 = 5196 bytes.
            OSD.SourcePalette.NextPaletteIndex = 0x48;
            OSD.FlashStartAddress = 0xA40000;
            return OSD;
        }

        /// <summary>
        /// AppData must be assigned before this call. The splash preview is set only when the
        /// splash file already holds data.
        /// </summary>
        public void UpdateApplictionData()
        {
            Text = AppData.AppName;
            labelTitle.Text = AppData.AppName + " " + AppData.AppVersion;
            labelFileVersion.Text = "Correct firmware version: " + AppData.FirmwareVersion;
            if (AppData.AppIcon != null)
            {
                Icon = AppData.AppIcon;
                pictureBoxTitle.Image = AppData.AppIcon.ToBitmap();
            }
            if (OSDFileSplashScreen.OSDData != null && AppData.SplashScreenImage != null)
                pictureBoxSplashScreen.Image = new Bitmap(AppData.SplashScreenImage);
        }

        private void radioButtonStep_CheckedChanged(object sender, EventArgs e)
        {
            // Runs for each button's change and sets every panel's visibility, so only the checked
            // step's panel stays visible.
            for (int i = 0; i < ArrayRadioButton.Length; i++)
                ArrayPenel[i].Visible = ArrayRadioButton[i].Checked;
        }

        private bool OpenDevice()
        {
            // Short-circuits, so ConnectorIsOpen is checked only after ConnectorOpen reports
            // success.
            if (!ChipCtrl.Connector.ConnectorOpen() || !ChipCtrl.Connector.ConnectorIsOpen())
            {
                MessageBox.Show("The Com Port couldn't open.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        private void ShowFirmwareStatus(string text)
        {
            labelFirmwareStatus.Text = text;
            // Forces an immediate repaint, because the update loops run on the UI thread and would
            // otherwise leave the label unpainted until they finish.
            labelFirmwareStatus.Refresh();
        }

        /// <summary>
        /// Updates the sub-chip from an Intel HEX file; returns null when done, else the step
        /// that failed.
        /// </summary>
        public string UpdateSubChipFirmware(string FileName)
        {
            if (!ChipCtrl.SubFWCtrl.LoadHexFile(FileName))
                return "The HEX file couldn't be read.";
            if (!ChipCtrl.SubChipBootLoaderMode(0))
                return "The sub-chip didn't enter the boot loader.";

            // Only the first data segment of the HEX file is erased and written.
            UInt32 start = ChipCtrl.SubFWCtrl.IHFile.FileBDSegmentAddr[0];
            UInt32 end = start + (UInt32)ChipCtrl.SubFWCtrl.IHFile.FileBDSegment[0].Length;
            // Each call erases 64 banks of 64 bytes, so the address advances 4096 bytes. For
            // example, a 10000-byte segment at 0x0000 is erased at 0x0000, 0x1000 and 0x2000,
            // which covers 12288 bytes.
            for (UInt32 address = start; address < end; address += EraseBankNum * 64)
            {
                ShowFirmwareStatus(String.Format("Erasing 0x{0:X6}...", address));
                if (!ChipCtrl.SubChipEraseFlashAddress(0, address, EraseBankNum))
                    return String.Format("Erasing the flash at 0x{0:X6} failed.", address);
            }
            if (!ChipCtrl.SubChipWriteFlashPreparing(0))
                return "Preparing the flash writing failed.";
            progressBarFirmware.Maximum = (int)(end - start);
            // Each step returns 4 when writing is done, 0 after a successful step, and any other
            // value is reported as a failure code. WFIndex is the byte offset reached so far.
            while (true)
            {
                byte ret = ChipCtrl.SubChipWriteFlashStep(0);
                if (ret == 4)
                    break;
                if (ret != 0)
                    return String.Format("Writing the flash at 0x{0:X6} failed (code {1}).", start + ChipCtrl.SubFWCtrl.WFIndex, ret);
                progressBarFirmware.Value = (int)ChipCtrl.SubFWCtrl.WFIndex;
                ShowFirmwareStatus(String.Format("Writing {0} of {1} bytes...", ChipCtrl.SubFWCtrl.WFIndex, end - start));
            }
            // Fills the bar completely, since the last step may not have set it to the maximum.
            progressBarFirmware.Value = progressBarFirmware.Maximum;
            if (!ChipCtrl.SubChipHWReset(0))
                return "Resetting the sub-chip failed.";
            return null;
        }

        private void pictureBoxUpdateFirmware_Click(object sender, EventArgs e)
        {
            OpenFileDialog fDialog = new OpenFileDialog();
            fDialog.Filter = "Intel HEX file (*.hex)|*.hex|All files (*.*)|*.*";
            // The port is opened only after a file has been chosen.
            if (fDialog.ShowDialog() != DialogResult.OK || !OpenDevice())
                return;

            Cursor = Cursors.WaitCursor;
            // Blocks the UI until the update finishes. A null result means success, and any other
            // value is the message shown below.
            string error = UpdateSubChipFirmware(fDialog.FileName);
            Cursor = Cursors.Default;
            ShowFirmwareStatus(error == null ? "The firmware is updated." : error);
            if (error != null)
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void buttonReadVersion_Click(object sender, EventArgs e)
        {
            string version = "";
            if (!OpenDevice())
                return;
            // The label takes its text from ChipCtrl.DeviceFirmwareVersion and not from the ref
            // string.
            ChipCtrl.GetDeviceFirmwareVersion(ref version);
            labelDeviceVersion.Text = "Device firmware version: " + ChipCtrl.DeviceFirmwareVersion;
            // Blue when the device reports the version the application expects, red otherwise.
            labelDeviceVersion.ForeColor = (ChipCtrl.DeviceFirmwareVersion == AppData.FirmwareVersion) ? Color.Blue : Color.Red;
        }

        private void buttonPortSetting_Click(object sender, EventArgs e)
        {
            FormPortSetting MyFormPortSetting = new FormPortSetting();
            MyFormPortSetting.Icon = Icon;
            MyFormPortSetting.ChipCtrl = ChipCtrl;
            MyFormPortSetting.UpdatePortParameter();
            // Modal. A form shown with ShowDialog is not disposed on close, so it is disposed
            // explicitly.
            MyFormPortSetting.ShowDialog();
            MyFormPortSetting.Dispose();
        }

        private TextBox[] IPTextBoxes()
        {
            // This order must match both the value array in buttonReadIP_Click and the four-byte
            // groups of IPData.
            return new TextBox[] { textBoxIPAddress, textBoxMask, textBoxGateway, textBoxPrimaryDNS, textBoxSecondDNS };
        }

        private void buttonReadIP_Click(object sender, EventArgs e)
        {
            if (!OpenDevice())
                return;
            if (!ChipCtrl.GetDeviceIPInformation())
            {
                MessageBox.Show("The IP information couldn't be read.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            byte[][] values = { ChipCtrl.DeviceIPAddress, ChipCtrl.DeviceMask, ChipCtrl.DeviceGateway, ChipCtrl.DevicePrimaryDNS, ChipCtrl.DeviceSecondDNS };
            TextBox[] boxes = IPTextBoxes();
            for (int i = 0; i < values.Length; i++)
                boxes[i].Text = String.Join(".", Array.ConvertAll(values[i], b => b.ToString()));
        }

        private void pictureBoxEthernetSetting_Click(object sender, EventArgs e)
        {
            // Five addresses of four bytes each: IP at 0-3, mask at 4-7, gateway at 8-11, primary
            // DNS at 12-15 and secondary DNS at 16-19.
            byte[] IPData = new byte[20];
            TextBox[] boxes = IPTextBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                string[] parts = boxes[i].Text.Split('.');
                byte value;
                for (int j = 0; j < 4; j++)
                {
                    if (parts.Length != 4 || !Byte.TryParse(parts[j], out value))
                    {
                        MessageBox.Show("\"" + boxes[i].Text + "\" is not an address.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    IPData[i * 4 + j] = value;
                }
            }
            // All five boxes are validated before the port is opened, so bad input never reaches
            // the device.
            if (!OpenDevice())
                return;
            if (!ChipCtrl.SetDeviceIPInformation(IPData))
                MessageBox.Show("The Ethernet setting couldn't be sent.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void pictureBoxFactoryReset_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before the port is opened.
            if (MessageBox.Show("Do you want to reset the device to the factory setting?", "Factory Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (!OpenDevice())
                return;
            if (!ChipCtrl.SetDeviceFactoryReset())
                MessageBox.Show("The factory reset failed.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void buttonOSDFontSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog fDialog = new OpenFileDialog();
            fDialog.Filter = ImageFilter;
            if (fDialog.ShowDialog() != DialogResult.OK)
                return;
            // Default settings: 768 palette bytes covering all 256 entries, with no base palette.
            MX0004ChipOSDFile OSD = new MX0004ChipOSDFile();
            OSD.FlashStartAddress = OSDFontFlashAddress;
            if (!OSD.LoadImage(fDialog.FileName))
            {
                MessageBox.Show("The font image couldn't be read, or has too many colours.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Replaced only after a successful load, so a failed choice keeps the previous font.
            OSDFileFont = OSD;
            // The preview loads the file again and is separate from the converted data.
            pictureBoxOSDFont.Image = new Bitmap(fDialog.FileName);
        }

        private void WriteOSDFile(MX0004ChipOSDFile OSD)
        {
            if (OSD == null || OSD.OSDData == null)
            {
                MessageBox.Show("Please choose an image first.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!OpenDevice())
                return;
            // The modal writer is given the connector and the file, and is disposed after it
            // closes.
            FormOSDWriting FormOSDWriting = new FormOSDWriting();
            FormOSDWriting.ChipCtrl = ChipCtrl;
            FormOSDWriting.OSDFile = OSD;
            FormOSDWriting.ShowDialog();
            FormOSDWriting.Dispose();
        }

        private void buttonOSDFontUpdate_Click(object sender, EventArgs e)
        {
            WriteOSDFile(OSDFileFont);
        }

        private void buttonSplashSelect_Click(object sender, EventArgs e)
        {
            OpenFileDialog fDialog = new OpenFileDialog();
            fDialog.Filter = ImageFilter;
            if (fDialog.ShowDialog() != DialogResult.OK)
                return;
            // A fresh file for each choice, because LoadImage stores its grown palette back into
            // SourcePalette and a reused file would carry the last image's colours.
            MX0004ChipOSDFile OSD = NewSplashScreenFile();
            if (!OSD.LoadImage(fDialog.FileName))
            {
                MessageBox.Show("The splash image couldn't be read, or has more than 64 colours.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            OSDFileSplashScreen = OSD;
            pictureBoxSplashScreen.Image = new Bitmap(fDialog.FileName);
        }

        private void buttonSplashUpdate_Click(object sender, EventArgs e)
        {
            WriteOSDFile(OSDFileSplashScreen);
        }
    }
}
