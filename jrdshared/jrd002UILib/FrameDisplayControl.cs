using System;
using System.Drawing;
using System.Windows.Forms;

namespace jrd002UILib
{
    public class DisplayFrameLayer
    {
        public bool Visible = true;
    }

    /// <summary>
    /// One window of a layout preview, in device pixels.
    /// </summary>
    public class SubFrame : DisplayFrameLayer
    {
        public byte BorderRed, BorderGreen, BorderBlue;
        public int HStart, VStart, Width, Height;
    }

    public class DisplayFrameData
    {
        public uint PanelWidth = 1920;
        public uint PanelHeight = 1080;
        // 0: no full screen; n: window n-1 fills the panel.
        public byte FullScreenIndex;
        public SubFrame[] WinSizePosData = new SubFrame[0];
        // Drawing order, bottom first.
        public DisplayFrameLayer[] WinLayer = new DisplayFrameLayer[4];

        /// <summary>
        /// The layer order restarts in array order and shares the same objects, which OnPaint
        /// relies on for its reference lookup.
        /// </summary>
        public void SetSubFrameData(SubFrame[] data)
        {
            WinSizePosData = data;
            WinLayer = new DisplayFrameLayer[data.Length];
            Array.Copy(data, WinLayer, data.Length);
        }
    }

    /// <summary>
    /// Draws guiDataDoc's panel scaled into the control.
    /// </summary>
    public class FrameDisplayControl : Control
    {
        public DisplayFrameData guiDataDoc;

        public FrameDisplayControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (guiDataDoc == null || guiDataDoc.PanelWidth == 0 || guiDataDoc.PanelHeight == 0)
                return;
            // The axes scale separately, so the preview stretches to the control's shape. A 480 px
            // wide control over a 1920 px panel gives sx 0.25.
            float sx = (float)Width / guiDataDoc.PanelWidth;
            float sy = (float)Height / guiDataDoc.PanelHeight;
            foreach (DisplayFrameLayer layer in guiDataDoc.WinLayer)
            {
                SubFrame frame = layer as SubFrame;
                int index = Array.IndexOf(guiDataDoc.WinSizePosData, frame);
                // Skips non-SubFrame and null layers and hidden windows, and in full screen every
                // window but the chosen one.
                if (frame == null || !frame.Visible || (guiDataDoc.FullScreenIndex != 0 && index != guiDataDoc.FullScreenIndex - 1))
                    continue;
                Rectangle rect = guiDataDoc.FullScreenIndex != 0 ? new Rectangle(0, 0, Width, Height) :
                    new Rectangle((int)(frame.HStart * sx), (int)(frame.VStart * sy), (int)(frame.Width * sx), (int)(frame.Height * sy));
                e.Graphics.FillRectangle(Brushes.DimGray, rect);
                using (Pen pen = new Pen(Color.FromArgb(frame.BorderRed, frame.BorderGreen, frame.BorderBlue), 2))
                    e.Graphics.DrawRectangle(pen, rect.X + 1, rect.Y + 1, Math.Max(rect.Width - 2, 1), Math.Max(rect.Height - 2, 1));
                // The label is the window's one-based position in WinSizePosData, not its layer
                // position.
                e.Graphics.DrawString((index + 1).ToString(), Font, Brushes.White, rect.X + 3, rect.Y + 3);
            }
        }
    }
}
