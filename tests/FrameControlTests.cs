using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using jrd001UILib;
using jrd002UILib;
using Xunit;

namespace MX3004Tests
{
    public class FrameControlTests
    {
        /// <summary>
        /// Calls the protected Control handler by reflection, so no window handle or real mouse
        /// input is needed. action must name a non-public instance method taking MouseEventArgs, or
        /// GetMethod returns null and Invoke throws.
        /// </summary>
        internal static void Mouse(FrameControl control, string action, int x, int y)
        {
            typeof(Control).GetMethod(action, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// A drag is exactly one down, one move and one up, all with the left button.
        /// </summary>
        internal static void Drag(FrameControl control, int x, int y, int dx, int dy)
        {
            Mouse(control, "OnMouseDown", x, y);
            Mouse(control, "OnMouseMove", x + dx, y + dy);
            Mouse(control, "OnMouseUp", x + dx, y + dy);
        }

        /// <summary>
        /// Three windows on a 1920x1080 device. Frame 2 at (1500, 1000), 383x63, is top-most and
        /// fixed in size. percent scales the control: 50 gives 960x540.
        /// </summary>
        static FrameControlContainer Panel(uint percent)
        {
            FrameControlContainer container = new FrameControlContainer();
            container.CtrlPercent = percent;
            container.SetInitSubFrameNumber(3);
            container.SetFrameControlResolution(1920, 1080);
            container.SetFrameControlSubFrameSizePos(0, 0, 0, 960, 540);
            container.SetFrameControlSubFrameSizePos(1, 960, 0, 960, 540);
            container.SetFrameControlSubFrameSizePos(2, 1500, 1000, 383, 63);
            container.frameControl.FrameArray[2].TopMost = true;
            container.frameControl.FrameArray[2].SizeFixed = true;
            return container;
        }

        [Fact]
        public void DragsAreMappedToDevicePixelsInsideThePanel()
        {
            // At 50% one screen pixel is two device pixels.
            FrameControlContainer container = Panel(50);
            FrameControl control = container.frameControl;
            Assert.Equal(new Size(960, 540), control.Size);

            // Move window 1 by (30, 20) screen pixels: (60, 40) device pixels.
            Drag(control, 100, 100, 30, 20);
            // GetFocusFrameIndex counts from 1: FrameArray[0] is 1 and FrameArray[2] is 3.
            Assert.Equal(1, control.GetFocusFrameIndex());
            Assert.True(control.FrameActionFlag);
            Assert.Equal(new uint[] { 60, 40, 960, 540 }, new[] { control.MappingFrameFocus.HStart, control.MappingFrameFocus.VStart, control.MappingFrameFocus.Width, control.MappingFrameFocus.Height });

            // Window 2's right edge cannot leave the panel; its left edge resizes it.
            Drag(control, 700, 100, 500, 0);
            Assert.Equal(960u, control.MappingFrameFocus.HStart);
            // Screen x 481 is device 962, two pixels inside window 2's left edge. Dragging −200
            // device pixels moves the edge to 760 and widens the window to 1160, keeping its right
            // edge at 1920.
            Drag(control, 481, 100, -100, 0);
            Assert.Equal(new uint[] { 760, 1160 }, new[] { control.MappingFrameFocus.HStart, control.MappingFrameFocus.Width });

            // The clock is SizeFixed: a drag at its edge moves it.
            Drag(control, 751, 510, -10, 0);
            Assert.Equal(3, control.GetFocusFrameIndex());
            Assert.Equal(new uint[] { 1480, 383 }, new[] { control.MappingFrameFocus.HStart, control.MappingFrameFocus.Width });
        }

        [Fact]
        public void StretchLinesSnapMovedEdges()
        {
            FrameControl control = Panel(100).frameControl;
            control.FixedFrameOnStretchLine = true;
            control.SetFrameToMostTop(2);
            // Window 1 moved 5 pixels right sticks to the panel's left edge again.
            Drag(control, 100, 100, 5, 3);
            Assert.Equal(new uint[] { 0, 0 }, new[] { control.FrameArray[0].HStart, control.FrameArray[0].VStart });
            control.FixedFrameOnStretchLine = false;
            Drag(control, 100, 100, 5, 3);
            Assert.Equal(new uint[] { 5, 3 }, new[] { control.FrameArray[0].HStart, control.FrameArray[0].VStart });
        }

        [Fact]
        public void LayersFullScreenAndVisibilityDecideWhatIsDrawnAndClicked()
        {
            FrameControl control = Panel(100).frameControl;
            control.FrameArray[1].HStart = 500;
            control.FrameLayer = new[] { control.FrameArray[1], control.FrameArray[0] };
            // DrawOrder returns 0-based FrameArray indexes, first drawn first. The later
            // FrameLayer entry is the upper one, and top-most frame 2 comes last.
            Assert.Equal(new[] { 1, 0, 2 }, control.DrawOrder().ToArray());
            // The overlap belongs to the upper layer, window 1.
            Mouse(control, "OnMouseDown", 600, 100);
            Assert.Equal(1, control.GetFocusFrameIndex());

            control.FrameArray[0].Visible = false;
            // A hidden frame is dropped from the draw order.
            Assert.Equal(new[] { 1, 2 }, control.DrawOrder().ToArray());
            control.FrameFullScreenMode = 2;
            Assert.Equal(new[] { 1, 2 }, control.DrawOrder().ToArray());
            // In full screen a click anywhere focuses the window without moving it.
            Drag(control, 10, 10, 50, 50);
            Assert.Equal(2, control.GetFocusFrameIndex());
            Assert.Equal(500u, control.FrameArray[1].HStart);
        }

        [Fact]
        public void ThePreviewKeepsTheSubFramesItIsGiven()
        {
            DisplayFrameData data = new DisplayFrameData();
            SubFrame[] frames = { new SubFrame(), new SubFrame() };
            data.SetSubFrameData(frames);
            // SetSubFrameData keeps the same instances, so later edits to frames reach the preview
            // without another call.
            Assert.Same(frames[1], data.WinSizePosData[1]);
            Assert.Same(frames[0], data.WinLayer[0]);
            FrameDisplayControl control = new FrameDisplayControl();
            control.Size = new Size(192, 108);
            control.guiDataDoc = data;
            frames[1].Width = 960;
            frames[1].Height = 540;
            frames[1].BorderRed = 255;
            using (Bitmap bmp = new Bitmap(192, 108))
            {
                control.DrawToBitmap(bmp, new Rectangle(0, 0, 192, 108));
                // Pixel (1, 50) lies on window 1's left border. Pixel (150, 50) lies to the right
                // of the drawn window.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(1, 50).ToArgb());
                Assert.NotEqual(Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(150, 50).ToArgb());
            }
        }
    }
}
