using System;
using System.Drawing;
using BaseDeviceClass;
using Xunit;

namespace MX3004Tests
{
    /// <summary>
    /// MX0004ChipControl and mixerdev3004 on the wire, against the stand-in device.
    /// </summary>
    public class DeviceLinkageTests
    {
        [Fact]
        public void GetDeviceInfoAllReadsTheDeviceState()
        {
            using (DeviceLink link = new DeviceLink())
            {
                Assert.True(link.DevCtrl.GetDeviceInfoAll());
                Assert.Equal("V1.05", link.DevCtrl.DeviceFirmwareVersion);
                Assert.Equal(960, link.DevCtrl.PAPLayout.WinHStart[1]);
                Assert.Equal(540, link.DevCtrl.PAPLayout.WinHeight[3]);
                Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), link.DevCtrl.WindowChannel[1].BorderColor.ToArgb());
                Assert.Equal("WINDOW 3", link.DevCtrl.WindowChannel[2].WText);
                Assert.Equal("INPUT 4", link.DevCtrl.InputChannel[3].IText);
                Assert.Equal(0x1B, link.DevCtrl.OutputChannel[0].OverlayMode);
                Assert.Equal(1920u, link.DevCtrl.GetOutputPanelWidth(0));
                Assert.Equal(920u, link.DevCtrl.CustomLayout[1].WinWidth[2]);
            }
        }

        [Fact]
        public void SettersAreReadBackByAFreshLinkage()
        {
            using (DeviceLink link = new DeviceLink())
            {
                BaseDeviceClass.CropParameter crop = new BaseDeviceClass.CropParameter();
                crop.CropPixelFunction = true;
                crop.PixelLeftDirect = true;
                crop.PixelLeft = 300;
                crop.HArrayTotal = 3;
                Assert.True(link.DevCtrl.SetWindowCustomText(1, "CAMERA A"));
                Assert.True(link.DevCtrl.SetWindowBorderBlinkingColorParamter(2, Color.FromArgb(1, 2, 3), 7, 9));
                Assert.True(link.DevCtrl.SetNoSingalColor(Color.FromArgb(10, 20, 30)));
                Assert.True(link.DevCtrl.SetClockDigitalForeColor(Color.FromArgb(40, 50, 60)));
                Assert.True(link.DevCtrl.SetWindowCrop(3, crop));
                Assert.True(link.DevCtrl.SetSystemContorlParameter(0x12, 0x34));

                mixerdev3004.mixerdev3004 fresh = link.DevCtrl;
                fresh.WindowChannel[1].WText = "";
                Assert.True(fresh.GetDeviceInfoAll());
                Assert.Equal("CAMERA A", fresh.WindowChannel[1].WText);
                Assert.Equal(7, fresh.WindowChannel[2].BlinkCycle);
                Assert.Equal(9, fresh.WindowChannel[2].BlinkTime);
                Assert.Equal(Color.FromArgb(1, 2, 3).ToArgb(), fresh.WindowChannel[2].BlinkColor.ToArgb());
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), fresh.NoSignalColor.ToArgb());
                Assert.Equal(Color.FromArgb(40, 50, 60).ToArgb(), fresh.ClockDigitalForeColor.ToArgb());
                Assert.True(fresh.WindowChannel[3].WindowCrop.CropPixelFunction && fresh.WindowChannel[3].WindowCrop.PixelLeftDirect);
                Assert.Equal(300, fresh.WindowChannel[3].WindowCrop.PixelLeft);
                Assert.Equal(3, fresh.WindowChannel[3].WindowCrop.HArrayTotal);
                // The system control frame carries both bytes: ctrl2 is not lost under the checksum.
                Assert.Equal(0x12, fresh.SystemCtrl1);
                Assert.Equal(0x34, fresh.SystemCtrl2);
            }
        }

        [Fact]
        public void FirmwareVersionAndIPInformationRoundTrip()
        {
            using (DeviceLink link = new DeviceLink())
            {
                string version = "";
                Assert.True(link.DevCtrl.GetDeviceFirmwareVersion(ref version));
                Assert.Equal("V1.05", version);

                byte[] ip = { 127, 0, 0, 2, 255, 255, 0, 0, 127, 0, 0, 1, 127, 0, 0, 53, 127, 0, 0, 54 };
                Assert.True(link.DevCtrl.SetDeviceIPInformation(ip));
                Assert.True(link.DevCtrl.CMD_EndACKEnable);
                Assert.True(link.DevCtrl.CheckDeviceExist());
                Array.Clear(link.DevCtrl.DeviceMask, 0, 4);
                Assert.True(link.DevCtrl.GetDeviceIPInformation());
                Assert.Equal(new byte[] { 255, 255, 0, 0 }, link.DevCtrl.DeviceMask);
                Assert.Equal(new byte[] { 127, 0, 0, 54 }, link.DevCtrl.DeviceSecondDNS);
                Assert.Equal("127.0.0.2", link.DevCtrl.Connector.IPAddress);
            }
        }

        [Fact]
        public void RegistersAndI2CKeepWhatIsWritten()
        {
            using (DeviceLink link = new DeviceLink())
            {
                RegisterData.ChipRegisterData chip = new RegisterData.ChipRegisterData();
                chip.banks = new RegisterData.ChipRegisterBank[] { new RegisterData.ChipRegisterBank() };
                chip.banks[0].registers = new RegisterData.ChipRegister[] {
                    new RegisterData.ChipRegister { RegisterAddress = 0x10, RegisterSize = 2 },
                    new RegisterData.ChipRegister { RegisterAddress = 0x12, RegisterSize = 1 },
                    new RegisterData.ChipRegister { RegisterAddress = 0x13, RegisterSize = 6 } };
                ulong data = 0;
                byte value = 0;

                Assert.True(link.DevCtrl.WriteRegister(ref chip, 0x0010, 2, 0xBEEF));
                Assert.True(link.DevCtrl.WriteRegister(ref chip, 0x0012, 1, 0x5A));
                Assert.True(link.DevCtrl.WriteRegister(ref chip, 0x0013, 6, 0x8899AABBCCDDul));
                chip.banks[0].registers[0].RegisterData = 0;
                Assert.True(link.DevCtrl.ReadRegister(ref chip, 0x0010, 2, ref data));
                Assert.Equal(0xBEEFul, data);
                chip.banks[0].registers[1].RegisterData = 0;
                Assert.True(link.DevCtrl.ReadRegistersChipBank(ref chip, 0));
                Assert.Equal(0xBEEFul, chip.banks[0].registers[0].RegisterData);
                Assert.Equal(0x5Aul, chip.banks[0].registers[1].RegisterData);
                // A register of more than four bytes keeps its high bytes.
                Assert.Equal(0x8899AABBCCDDul, chip.banks[0].registers[2].RegisterData);

                Assert.True(link.DevCtrl.WriteI2CRegister(0x40, 0x07, 0x99));
                Assert.True(link.DevCtrl.ReadI2CRegister(0x40, 0x07, ref value));
                Assert.Equal(0x99, value);
                Assert.True(link.DevCtrl.CheckDeviceExist());
            }
        }

        [Fact]
        public void AFailedCommandReturnsFalseWithItsError()
        {
            using (DeviceLink link = new DeviceLink())
            {
                // A frame whose checksum is wrong gets a receipt status other than 0x81.
                link.DevCtrl.Connector.ConnectorWrite(new byte[] { 0x04, 0xFF, 0xFF, 0x00 }, 4);
                byte[] ack = new byte[3];
                Assert.True(link.DevCtrl.Connector.ConnectorRead(ack, 3));
                Assert.NotEqual(0x81, ack[1]);

                // A device that never answers: the receipt times out.
                link.Device.Stop();
                link.DevCtrl.Connector.ConnectorClose();
                link.DevCtrl.Connector.IPPortNumber = 1;
                Assert.False(link.DevCtrl.Connector.ConnectorOpen());
                Assert.False(link.DevCtrl.SetClockControl(1));
                Assert.Equal(3, link.DevCtrl.CMD_Error);
            }
        }

        [Fact]
        public void TheHostVariablePointsTCPAtThisMachine()
        {
            using (DeviceLink link = new DeviceLink())
            {
                string saved = Environment.GetEnvironmentVariable(jrdconnector.Connector.HostVariable);
                Environment.SetEnvironmentVariable(jrdconnector.Connector.HostVariable, "127.0.0.1");
                try
                {
                    link.DevCtrl.Connector.IPAddress = "192.0.2.1";
                    Assert.True(link.DevCtrl.Connector.ConnectorOpen());
                    Assert.True(link.DevCtrl.CheckDeviceExist());
                }
                finally
                {
                    Environment.SetEnvironmentVariable(jrdconnector.Connector.HostVariable, saved);
                }
            }
        }
    }
}
