using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jrd002UILib.Objects;
using mixerchip0004adv;
using mixerdev3004.Forms;
using Xunit;

namespace MX3004Tests
{
    /// <summary>
    /// The dialogs of both programs, run through their own handlers against the stand-in.
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void TheShippedApplicationDataIsRead()
        {
            BaseDeviceClass.ApplicationData AppData = new BaseDeviceClass.ApplicationData();
            Assert.True(AppData.ReadApplictionDataFromDataPath());
            Assert.Equal("MX3004 Firmware Update", AppData.AppName);
            Assert.Equal(MX3004Device.Device.DefaultFirmwareVersion, AppData.FirmwareVersion);
            Assert.Equal(16, AppData.AppIcon.Width);
            Assert.True(File.Exists(AppData.SplashScreenImage));
            // The update form takes the splash image as Program.cs hands it on.
            mixerdev3004.Forms.FormFirmwareUpdate form = new mixerdev3004.Forms.FormFirmwareUpdate();
            Assert.True(form.OSDFileSplashScreen.LoadImage(new Bitmap(AppData.SplashScreenImage)));
            form.AppData = AppData;
            form.UpdateApplictionData();
            Assert.Equal("MX3004 Firmware Update", form.Text);
        }

        [Fact]
        public void PortSettingAppliesSavesAndOpensTheConnector()
        {
            using (DeviceLink link = new DeviceLink())
            {
                FormPortSetting form = new FormPortSetting();
                form.ChipCtrl = link.DevCtrl;
                link.DevCtrl.Connector.ConnectorSel = 0;
                form.UpdatePortParameter();
                Assert.Equal(0, form.JC_Index);
                DeviceLink.Field<ComboBox>(form, "comboBoxInterface").SelectedIndex = 1;
                DeviceLink.Call(form, "buttonOK_Click", null);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(1, form.JC_Index);
                Assert.True(link.DevCtrl.CheckDeviceExist());
                Assert.Contains("IPPortNumber=" + link.Device.Port, File.ReadAllText(jrdconnector.Connector.DataFilePath));
                jrdconnector.Connector saved = new jrdconnector.Connector();
                saved.OpenConnectorDataFromDisk();
                Assert.Equal(1, saved.ConnectorSel);
            }
        }

        [Fact]
        public void AdvanceSettingSendsTextsAndBlinkingAndShowsThemAgain()
        {
            using (DeviceLink link = new DeviceLink())
            {
                Assert.True(link.DevCtrl.GetDeviceInfoAll());
                FormAdvanceSetting form = new FormAdvanceSetting();
                form.DevCtrl = link.DevCtrl;
                form.UpdateGUIFormDeviceCtrl();
                DeviceLink.Field<ComboBox>(form, "comboBoxWindow").SelectedIndex = 2;
                Assert.Equal("INPUT 3", DeviceLink.Field<TextBox>(form, "textBoxInputText").Text);

                DeviceLink.Field<TextBox>(form, "textBoxWindowText").Text = "STAGE LEFT";
                DeviceLink.Call(form, "buttonWindowText_Click", null);
                DeviceLink.Field<TextBox>(form, "textBoxInputText").Text = "HDMI";
                DeviceLink.Call(form, "buttonInputText_Click", null);
                DeviceLink.Field<Button>(form, "buttonBlinkColor").BackColor = Color.FromArgb(0, 128, 255);
                DeviceLink.Field<NumericUpDown>(form, "numericUpDownBlinkCycle").Value = 4;
                DeviceLink.Call(form, "buttonBlink_Click", null);

                Assert.True(link.DevCtrl.GetDeviceInfoAll());
                Assert.Equal("STAGE LEFT", link.DevCtrl.WindowChannel[2].WText);
                Assert.Equal("HDMI", link.DevCtrl.InputChannel[2].IText);
                Assert.Equal(4, link.DevCtrl.WindowChannel[2].BlinkCycle);
                Assert.Equal(Color.FromArgb(0, 128, 255).ToArgb(), link.DevCtrl.WindowChannel[2].BlinkColor.ToArgb());
            }
        }

        [Fact]
        public void VersionCropAndChromaKeyWindowsShowWhatTheirCodeSays()
        {
            using (DeviceLink link = new DeviceLink())
            {
                Assert.True(link.DevCtrl.GetDeviceInfoAll());
                FormSWFWVersion version = new FormSWFWVersion();
                version.DevCtrl = link.DevCtrl;
                version.UpdateGUIFirmware();
                Assert.Equal(Color.Blue, DeviceLink.Field<Label>(version, "label_FWDevVersion").ForeColor);
                link.DevCtrl.AppData.FirmwareVersion = "V2.00";
                version.UpdateGUIFirmware();
                Assert.Equal(Color.Red, DeviceLink.Field<Label>(version, "label_FWDevVersion").ForeColor);

                Assert.NotNull(DeviceLink.Field<CropProcessor>(new FormCropFunction(), "cropProcessor1").BackgroundImage);
                Assert.Empty(new FormChromaKey().Controls.Cast<Control>());
            }
        }

        [Fact]
        public void UpdateStepsEachShowTheirPanel()
        {
            mixerdev3004.Forms.FormFirmwareUpdate form = new mixerdev3004.Forms.FormFirmwareUpdate();
            Assert.Equal(5, form.ArrayPenel.Length);
            form.Show();
            form.ArrayRadioButton[4].Checked = true;
            Assert.Equal(new[] { false, false, false, false, true }, form.ArrayPenel.Select(p => p.Visible).ToArray());
            form.ArrayRadioButton[1].Checked = true;
            Assert.Equal(new[] { false, true, false, false, false }, form.ArrayPenel.Select(p => p.Visible).ToArray());
            form.Close();
        }

        [Fact]
        public void EthernetSettingAndFactoryResetReachTheDevice()
        {
            using (DeviceLink link = new DeviceLink())
            {
                mixerchip0004adv.FormFirmwareUpdate form = new mixerchip0004adv.FormFirmwareUpdate();
                form.ChipCtrl = link.DevCtrl;
                DeviceLink.Call(form, "buttonReadIP_Click", null);
                Assert.Equal("255.0.0.0", DeviceLink.Field<TextBox>(form, "textBoxMask").Text);
                DeviceLink.Field<TextBox>(form, "textBoxGateway").Text = "127.0.0.254";
                DeviceLink.Call(form, "pictureBoxEthernetSetting_Click", null);
                // Neither command has a done ACK: the next command waits for the device.
                Assert.True(link.DevCtrl.CheckDeviceExist());
                Assert.Equal(new byte[] { 127, 0, 0, 254 }, link.Device.Info.Skip(14).Take(4).ToArray());

                Assert.True(link.DevCtrl.SetDeviceFactoryReset());
                Assert.True(link.DevCtrl.CheckDeviceExist());
                Assert.Equal(new byte[] { 127, 0, 0, 1 }, link.Device.Info.Skip(14).Take(4).ToArray());
            }
        }

        static string ImageFile(string name, params Color[] pixels)
        {
            string path = Path.Combine(Path.GetTempPath(), name);
            using (Bitmap bmp = OSDImageTests.Image(pixels))
                bmp.Save(path, ImageFormat.Png);
            return path;
        }

        [Fact]
        public void TheLogoAndABackgroundImageAreWrittenAndTheDeviceInfoRead()
        {
            string logo = ImageFile("MX3004Logo.png", Color.FromArgb(0x12, 0x34, 0x56));
            string image = ImageFile("MX3004Background.png", Color.Red, Color.Lime);
            using (DeviceLink link = new DeviceLink())
            using (DeviceLink.DialogAnswers answers = new DeviceLink.DialogAnswers(logo, image))
            {
                FormBackgroundImageUpdate form = new FormBackgroundImageUpdate();
                form.DevCtrl = link.DevCtrl;
                DeviceLink.Call(form, "button2_Click", null);
                Assert.Equal(new byte[] { 0x12, 0x34, 0x56 }, link.Device.OSDFlash.Skip(0xA40000).Take(3).ToArray());

                // After the logo, the background image's palette starts at entry 0 again.
                DeviceLink.Call(form, "buttonImageSelect_Click", null);
                DeviceLink.Call(form, "buttonImageUpdate_Click", null);
                Assert.Equal(new byte[] { 255, 0, 0, 0, 255, 0 }, link.Device.OSDFlash.Skip(0x060000).Take(6).ToArray());
                Assert.Contains("09 11 81 00 00 02 00 01", link.Log.ToString());

                // The device info read waits for the reply and takes all of it.
                DeviceLink.Call(form, "button4_Click", null);
                Assert.Empty(answers.Messages);
                Assert.Equal(0, link.DevCtrl.Connector.tcpClient.Available);
            }
        }

        [Fact]
        public void TheClockDialIsWrittenToItsOSDFlash()
        {
            using (DeviceLink link = new DeviceLink())
            {
                mixerdev3004.Forms.FormFirmwareUpdate form = new mixerdev3004.Forms.FormFirmwareUpdate();
                form.ChipCtrl = link.DevCtrl;
                DeviceLink.Call(form, "buttonDialClockUpdate_Click", null);

                MX0004ChipOSDFile expected = new MX0004ChipOSDFile();
                expected.SourcePalette.NextPaletteIndex = 239;
                expected.SourcePalette.AddColorInPalette(Color.White);
                expected.SourcePalette.NextPaletteIndex = 8;
                expected.SourcePalette.AddColorInPalette(Color.FromArgb(0xe9, 0xe9, 0xe9));
                expected.Palette_FlashSize = 192;
                expected.Palette_FlashStartIndex = 8;
                expected.Palette_FlashEndIndex = 0x47;
                Assert.True(expected.LoadImage(mixerdev3004.Resources.Clock.ClockDial));
                Assert.Equal(expected.OSDData, link.Device.OSDFlash.Skip(0xA30000).Take(expected.OSDData.Length).ToArray());
            }
        }
    }
}
