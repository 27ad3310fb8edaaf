using System.Drawing;
using Xunit;

namespace MX3004Tests
{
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
            }
        }
    }
}
