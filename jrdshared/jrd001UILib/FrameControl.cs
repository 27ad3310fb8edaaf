using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace jrd001UILib
{
    /// <summary>
    /// One frame of the output panel, in device pixels.
    /// </summary>
    public class Frame
    {
        public uint HStart;
        public uint VStart;
        public uint Width;
        public uint Height;
        public bool Visible = true;
        public bool TopMost;
        public bool SizeFixed;
        public string FrameText = "";
        public Image BkgImage;
        public Color FrameColor = Color.White;
    }

    /// <summary>
    /// Draws the output panel and its frames scaled by Percent, and lets the user focus, move and
    /// resize them with the mouse. The windows are drawn in FrameLayer order, the TopMost frames
    /// (the clocks) above them in the order SetFrameToMostTop raised them.
    /// </summary>
    public class FrameControl : Control
    {
        /// <summary>
        /// EdgeSize and SnapSize are screen pixels. MinimumSize is device pixels.
        /// </summary>
        const int EdgeSize = 5;
        const int SnapSize = 8;
        const uint MinimumSize = 50;

        public Frame[] FrameArray = new Frame[0];
        /// <summary>
        /// Holds the same Frame objects as FrameArray, not copies. DrawOrder finds each one's index
        /// by reference.
        /// </summary>
        public Frame[] FrameLayer = new Frame[0];
        public byte FrameFullScreenMode;
        public bool FixedFrameOnStretchLine;
        public bool FrameActionFlag;
        public uint PanelWidth = 1920;
        public uint PanelHeight = 1080;
        public uint Percent = 100;

        /// <summary>
        /// Indices of raised frames; the last one is drawn on top and is hit first.
        /// </summary>
        List<int> TopMostOrder = new List<int>();
        int FocusIndex;
        int DragMode;
        Point DragStart;
        Rectangle DragFrame;

        public FrameControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            BackColor = Color.Black;
        }

        /// <summary>
        /// FocusIndex indexes FrameArray directly, so this throws while FrameArray is empty.
        /// </summary>
        public Frame MappingFrameFocus
        {
            get { return FrameArray[FocusIndex]; }
        }

        public void InitFrames(int number)
        {
            // Replaces every frame, so Frame references held elsewhere are no longer drawn. The
            // layer order takes the first four frames at most, and the raise order and focus are
            // reset.
            FrameArray = new Frame[number];
            for (int i = 0; i < number; i++)
                FrameArray[i] = new Frame();
            FrameLayer = new Frame[Math.Min(number, 4)];
            Array.Copy(FrameArray, FrameLayer, FrameLayer.Length);
            TopMostOrder.Clear();
            FocusIndex = 0;
        }

        /// <summary>
        /// One-based, whereas SetFrameArrayFocus takes a zero-based index. With FrameArray[2]
        /// focused, this returns 3.
        /// </summary>
        public int GetFocusFrameIndex()
        {
            return FocusIndex + 1;
        }

        public void SetFrameArrayFocus(int index)
        {
            FocusIndex = index;
            Invalidate();
        }

        public void SetSubFrameArrayFrameColor(int index, Color color)
        {
            FrameArray[index].FrameColor = color;
            Invalidate();
        }

        /// <summary>
        /// Remove followed by Add keeps each index once and moves an already raised frame to the
        /// top.
        /// </summary>
        public void SetFrameToMostTop(int index)
        {
            TopMostOrder.Remove(index);
            TopMostOrder.Add(index);
            Invalidate();
        }

        /// <summary>
        /// Multiplies before dividing to keep precision. At Percent 50, 1920 device px becomes 960
        /// screen px.
        /// </summary>
        public int ToScreen(long value)
        {
            return (int)(value * Percent / 100);
        }

        /// <summary>
        /// Percent must not be 0; AdjustFrameControlPos keeps it at least 1. Negative input gives
        /// 0, so callers pass a magnitude. At Percent 50, 8 screen px becomes 16 device px.
        /// </summary>
        public uint ToDevice(int value)
        {
            return (uint)Math.Max(0, (long)value * 100 / Percent);
        }

        Rectangle ScreenRect(Frame frame)
        {
            return new Rectangle(ToScreen(frame.HStart), ToScreen(frame.VStart), ToScreen(frame.Width), ToScreen(frame.Height));
        }

        /// <summary>
        /// The visible frames from the bottom up: the windows (only the full-screen one in that
        /// mode), then the TopMost frames.
        /// </summary>
        public List<int> DrawOrder()
        {
            List<int> order = new List<int>();
            // A nonzero mode n shows only FrameArray[n-1], whatever its Visible flag says, plus
            // the TopMost frames.
            if (FrameFullScreenMode != 0)
                order.Add(FrameFullScreenMode - 1);
            else
            {
                foreach (Frame frame in FrameLayer)
                {
                    int index = Array.IndexOf(FrameArray, frame);
                    if (index >= 0 && frame.Visible && !frame.TopMost) order.Add(index);
                }
            }
            foreach (int index in TopMostOrder)
            {
                if (FrameArray[index].Visible) order.Add(index);
            }
            // TopMost frames never raised are drawn last, in index order.
            for (int i = 0; i < FrameArray.Length; i++)
            {
                if (FrameArray[i].TopMost && FrameArray[i].Visible && !order.Contains(i)) order.Add(i);
            }
            return order;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (int index in DrawOrder())
            {
                Frame frame = FrameArray[index];
                // The full-screen window fills the control; TopMost frames keep their own
                // rectangle even then.
                Rectangle rect = (index == FrameFullScreenMode - 1 && !frame.TopMost) ? new Rectangle(0, 0, Width, Height) : ScreenRect(frame);
                if (frame.BkgImage != null)
                    e.Graphics.DrawImage(frame.BkgImage, rect);
                else
                    using (SolidBrush brush = new SolidBrush(Color.FromArgb(64, 64, 64)))
                        e.Graphics.FillRectangle(brush, rect);
                // The border is inset by 1 px so it stays inside rect, and its size never falls
                // below 1 for tiny frames.
                using (Pen pen = new Pen(frame.FrameColor, index == FocusIndex ? 4 : 2))
                    e.Graphics.DrawRectangle(pen, rect.X + 1, rect.Y + 1, Math.Max(rect.Width - 2, 1), Math.Max(rect.Height - 2, 1));
                string text = frame.FrameText.Length > 0 ? frame.FrameText : "Window " + (index + 1);
                e.Graphics.DrawString(text, Font, Brushes.White, rect.X + 4, rect.Y + 4);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            List<int> order = DrawOrder();
            // Starts at 0 so a click on empty space, or on a full-screen window, never starts a
            // drag.
            DragMode = 0;
            // Walks the draw order from the top down, so the frame visible under the cursor wins.
            for (int i = order.Count - 1; i >= 0; i--)
            {
                Frame frame = FrameArray[order[i]];
                Rectangle rect = ScreenRect(frame);
                // In full screen the window covers the whole panel.
                if ((FrameFullScreenMode == 0 || frame.TopMost) ? rect.Contains(e.Location) : true)
                {
                    FocusIndex = order[i];
                    // In full screen the window only takes the focus.
                    if (FrameFullScreenMode == 0 || frame.TopMost)
                    {
                        // 16 means move. A click near an edge ORs in that edge's bit, and a corner
                        // sets two bits, e.g. left and top give 1|4.
                        DragMode = 16;
                        if (!frame.SizeFixed)
                        {
                            if (e.X < rect.Left + EdgeSize) DragMode |= 1;
                            if (e.X > rect.Right - EdgeSize) DragMode |= 2;
                            if (e.Y < rect.Top + EdgeSize) DragMode |= 4;
                            if (e.Y > rect.Bottom - EdgeSize) DragMode |= 8;
                        }
                        // Any edge bit turns the move into a resize, e.g. 16|1|4 = 21 becomes 5.
                        if (DragMode != 16) DragMode &= 15;
                        DragStart = e.Location;
                        // Captured in device pixels. Each mouse move applies the total offset from
                        // DragStart to this start rectangle, so rounding doesn't pile up across
                        // events.
                        DragFrame = new Rectangle((int)frame.HStart, (int)frame.VStart, (int)frame.Width, (int)frame.Height);
                    }
                    break;
                }
            }
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (DragMode != 0 && e.Button == MouseButtons.Left)
            {
                // The magnitude is converted and the sign put back, because ToDevice floors at 0
                // and would otherwise swallow leftward and upward drags.
                Rectangle rect = MoveFrame(DragFrame, DragMode, (int)ToDevice(Math.Abs(e.X - DragStart.X)) * Math.Sign(e.X - DragStart.X),
                                           (int)ToDevice(Math.Abs(e.Y - DragStart.Y)) * Math.Sign(e.Y - DragStart.Y));
                Frame frame = FrameArray[FocusIndex];
                // Set only when the rectangle really changes; this control never clears it.
                if (rect.X != frame.HStart || rect.Y != frame.VStart || rect.Width != frame.Width || rect.Height != frame.Height)
                {
                    frame.HStart = (uint)rect.X;
                    frame.VStart = (uint)rect.Y;
                    frame.Width = (uint)rect.Width;
                    frame.Height = (uint)rect.Height;
                    FrameActionFlag = true;
                    Invalidate();
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            DragMode = 0;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Moves (mode 16) or resizes (edge bits 1 left, 2 right, 4 top, 8 bottom) the rectangle
        /// by dx, dy device pixels, kept inside the panel, with the stretch lines applied.
        /// </summary>
        public Rectangle MoveFrame(Rectangle start, int mode, int dx, int dy)
        {
            int left = start.Left, right = start.Right, top = start.Top, bottom = start.Bottom;
            // The snap distance scales with zoom: at Percent 50, 8 screen px becomes 16 device px.
            int snap = (int)ToDevice(SnapSize);

            if (mode == 16)
            {
                // Keeps the whole frame inside the panel. A frame wider than the panel ends up at
                // 0.
                left = Clamp(left + dx, 0, (int)PanelWidth - start.Width);
                top = Clamp(top + dy, 0, (int)PanelHeight - start.Height);
                if (FixedFrameOnStretchLine)
                {
                    left = SnapMove(left, start.Width, snap, true);
                    top = SnapMove(top, start.Height, snap, false);
                }
                return new Rectangle(left, top, start.Width, start.Height);
            }
            // Left is done before right and top before bottom, so the opposite clamp uses the
            // updated edge and keeps at least MinimumSize between them.
            if ((mode & 1) != 0) left = Snap(Clamp(left + dx, 0, right - (int)MinimumSize), snap, true);
            if ((mode & 2) != 0) right = Snap(Clamp(right + dx, left + (int)MinimumSize, (int)PanelWidth), snap, true);
            if ((mode & 4) != 0) top = Snap(Clamp(top + dy, 0, bottom - (int)MinimumSize), snap, false);
            if ((mode & 8) != 0) bottom = Snap(Clamp(bottom + dy, top + (int)MinimumSize, (int)PanelHeight), snap, false);
            return Rectangle.FromLTRB(left, top, right, bottom);
        }

        /// <summary>
        /// When min exceeds max, min wins.
        /// </summary>
        static int Clamp(int value, int min, int max)
        {
            return Math.Max(min, Math.Min(max, value));
        }

        /// <summary>
        /// The panel's edges and the edges of the other visible frames, on one axis.
        /// </summary>
        List<int> StretchLines(bool horizontal)
        {
            List<int> lines = new List<int>();
            lines.Add(0);
            lines.Add((int)(horizontal ? PanelWidth : PanelHeight));
            for (int i = 0; i < FrameArray.Length; i++)
            {
                if (i == FocusIndex || !FrameArray[i].Visible) continue;
                lines.Add((int)(horizontal ? FrameArray[i].HStart : FrameArray[i].VStart));
                lines.Add((int)(horizontal ? FrameArray[i].HStart + FrameArray[i].Width : FrameArray[i].VStart + FrameArray[i].Height));
            }
            return lines;
        }

        /// <summary>
        /// Returns the first line in StretchLines order that lies within snap.
        /// </summary>
        int Snap(int value, int snap, bool horizontal)
        {
            if (!FixedFrameOnStretchLine) return value;
            foreach (int line in StretchLines(horizontal))
            {
                if (Math.Abs(line - value) <= snap) return line;
            }
            return value;
        }

        /// <summary>
        /// For each line, the leading edge is tried before the trailing edge; the size is kept
        /// either way.
        /// </summary>
        int SnapMove(int start, int size, int snap, bool horizontal)
        {
            foreach (int line in StretchLines(horizontal))
            {
                if (Math.Abs(line - start) <= snap) return line;
                if (Math.Abs(line - (start + size)) <= snap) return line - size;
            }
            return start;
        }
    }

    /// <summary>
    /// The scrolling container of the output panel's FrameControl; CtrlPercent scales it.
    /// </summary>
    public class FrameControlContainer : Panel
    {
        public FrameControl frameControl;
        public uint CtrlPercent = 100;

        public FrameControlContainer()
        {
            frameControl = new FrameControl();
            frameControl.Location = new Point(0, 0);
            Controls.Add(frameControl);
            AdjustFrameControlPos();
        }

        public void SetInitSubFrameNumber(int number)
        {
            frameControl.InitFrames(number);
        }

        public void SetFrameControlResolution(uint width, uint height)
        {
            frameControl.PanelWidth = width;
            frameControl.PanelHeight = height;
            AdjustFrameControlPos();
        }

        public void SetFrameControlSubFrameSizePos(int index, long HStart, long VStart, long width, long height)
        {
            Frame frame = frameControl.FrameArray[index];
            // Values are device pixels. The casts to uint don't range-check, so callers pass
            // non-negative values.
            frame.HStart = (uint)HStart;
            frame.VStart = (uint)VStart;
            frame.Width = (uint)width;
            frame.Height = (uint)height;
            frameControl.Invalidate();
        }

        public void AdjustFrameControlPos()
        {
            // The floor of 1 keeps ToDevice from dividing by zero. The panel 1920x1080 at 50 %
            // makes a 960x540 control, and AutoScrollMinSize lets the container scroll when it is
            // larger.
            frameControl.Percent = Math.Max(CtrlPercent, 1);
            frameControl.Size = new Size(frameControl.ToScreen(frameControl.PanelWidth), frameControl.ToScreen(frameControl.PanelHeight));
            AutoScrollMinSize = frameControl.Size;
            frameControl.Invalidate();
        }
    }
}
