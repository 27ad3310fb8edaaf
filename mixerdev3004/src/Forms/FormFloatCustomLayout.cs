/*
 * Shows a read-only preview of how the four windows of output 0 would be arranged. The constructor
 * creates four SubFrame objects, passes them to a DisplayFrameData and binds that to the
 * FrameDisplayControl. After that, either update method only changes those shared objects and
 * calls Refresh. UpdateDisplayOutput decodes a saved custom layout from DevCtrl, including its
 * full-screen, visibility and stacking bytes. UpdatetDisplayOutputDefaul computes preset
 * rectangles through DevCtrl and applies a fixed stacking order. Activation passes focus back to
 * FocusForm, and StartEffectiveFlyIn drives an opacity timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using jrd001UILib;
using jrd002UILib;
using BaseDeviceClass;

namespace mixerdev3004.Forms
{
    /// <summary>
    /// Borderless, topmost, disabled preview window that shows either a saved custom layout or a
    /// preset layout for the four windows.
    /// </summary>
    public class FormFloatCustomLayout : FormBase
    {
        /// <summary>
        /// Owns the timer, because the timer is created with this container, so disposing the
        /// container in Dispose also disposes the timer.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Set by the caller after construction; while it stays null, activating the preview leaves
        /// focus here.
        /// </summary>
        public Form FocusForm;
        private Label labelTip;
        private GroupBox groupBoxPreview;
        /// <summary>
        /// Draws whatever SubFrameDataOutput holds each time it is refreshed.
        /// </summary>
        private FrameDisplayControl DisplayOutput;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Holds the panel size, the full-screen index, one layer per window (WinSizePosData) and
        /// the stacking slots (WinLayer) that DisplayOutput reads.
        /// </summary>
        public DisplayFrameData SubFrameDataOutput;
        /// <summary>
        /// Indexed by window number 0-3, and always exactly four long.
        /// </summary>
        public SubFrame[] SubFrame;

        public FormFloatCustomLayout()
        {
            // Must run first: DisplayOutput is only created inside InitializeComponent, so the
            // binding at the end of the constructor needs it.
            this.InitializeComponent();
            this.FocusForm = null;
            // Not selectable, so showing this floating preview does not pull keyboard focus away
            // from the main form.
            base.SetStyle(ControlStyles.Selectable, false);
            this.SubFrameDataOutput = new DisplayFrameData();
            // Always four sub-frames, one per window channel; the display data keeps these same
            // objects, so later edits show up on Refresh.
            this.SubFrame = new SubFrame[4];
            for (byte i = 0; i < 4; i++)
            {
                this.SubFrame[i] = new SubFrame();
            }
            this.SubFrameDataOutput.SetSubFrameData(this.SubFrame);
            // From here on, the update methods never replace these objects; they only change
            // fields on them.
            this.DisplayOutput.guiDataDoc = this.SubFrameDataOutput;
        }

        /// <summary>
        /// Hands focus straight back to the form that opened the preview whenever this one is
        /// activated.
        /// </summary>
        private void FormFloatCustomLayout_Activated(object sender, EventArgs e)
        {
            if (this.FocusForm != null)
            {
                // Focus is handed straight back, so the user keeps typing into the opening form
                // while the preview stays on top.
                this.FocusForm.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer is created here but not started, and Opacity is left at its default, so the
        /// fade depends on what the caller does before StartEffectiveFlyIn.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelTip = new Label();
            this.groupBoxPreview = new GroupBox();
            this.DisplayOutput = new FrameDisplayControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxPreview.SuspendLayout();
            base.SuspendLayout();
            this.labelTip.AutoSize = true;
            this.labelTip.Font = new Font("Microsoft JhengHei", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 136);
            this.labelTip.Location = new Point(8, 250);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new Size(410, 19);
            this.labelTip.TabIndex = 85;
            this.labelTip.Text = "Click the Right Button of Mouse to save Custom Layout";
            this.groupBoxPreview.Controls.Add(this.DisplayOutput);
            this.groupBoxPreview.Font = new Font("Arial", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBoxPreview.ForeColor = Color.Navy;
            this.groupBoxPreview.Location = new Point(19, 12);
            this.groupBoxPreview.Name = "groupBoxPreview";
            this.groupBoxPreview.Size = new Size(389, 235);
            this.groupBoxPreview.TabIndex = 86;
            this.groupBoxPreview.TabStop = false;
            this.groupBoxPreview.Text = "Layout Preview";
            this.DisplayOutput.BackColor = Color.Black;
            this.DisplayOutput.Location = new Point(19, 25);
            this.DisplayOutput.Margin = new Padding(4);
            this.DisplayOutput.Name = "DisplayOutput";
            this.DisplayOutput.Size = new Size(352, 198);
            this.DisplayOutput.TabIndex = 2;
            this.timer1.Interval = 15;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Silver;
            base.ClientSize = new Size(430, 278);
            base.ControlBox = false;
            base.Controls.Add(this.groupBoxPreview);
            base.Controls.Add(this.labelTip);
            base.Enabled = false;
            this.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FormFloatCustomLayout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FormFloatCustomLayout";
            this.TopMost = true;
            this.Activated += new EventHandler(this.FormFloatCustomLayout_Activated);
            this.groupBoxPreview.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Fade-in: at 15 ms per tick and 0.05 per step, opacity goes from 0 to 1 in about 20
        /// ticks, roughly 300 ms.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Form.Opacity clamps values above 1 down to 1, so an overshoot from adding 0.05 still
            // satisfies the test below and stops the timer.
            this.Opacity += 0.05;
            if (this.Opacity >= 1.0)
            {
                this.timer1.Stop();
            }
        }

        /// <summary>
        /// The fade only shows if Opacity was lowered before this call; at 1.0 the first tick stops
        /// the timer.
        /// </summary>
        public void StartEffectiveFlyIn()
        {
            this.timer1.Start();
        }

        /// <summary>
        /// Shows saved custom layout number index; the caller must keep index within the
        /// CustomLayout array.
        /// </summary>
        public void UpdateDisplayOutput(byte index)
        {
            // The save tip is shown only for custom layouts; the preset method hides it.
            this.labelTip.Visible = true;
            for (byte i = 0; i < 4; i++)
            {
                this.SubFrame[i].Visible = true;
                // Border colours always come from the live window channels, never from the saved
                // layout.
                this.SubFrame[i].BorderBlue = base.DevCtrl.WindowChannel[i].BorderColor.B;
                this.SubFrame[i].BorderRed = base.DevCtrl.WindowChannel[i].BorderColor.R;
                this.SubFrame[i].BorderGreen = base.DevCtrl.WindowChannel[i].BorderColor.G;
                // Geometry for window i is taken from the saved layout's per-window arrays at the
                // same index i, so no window swapping happens here.
                this.SubFrame[i].HStart = (int) base.DevCtrl.CustomLayout[index].WinHStart[i];
                this.SubFrame[i].VStart = (int) base.DevCtrl.CustomLayout[index].WinVStart[i];
                this.SubFrame[i].Height = (int) base.DevCtrl.CustomLayout[index].WinHeight[i];
                this.SubFrame[i].Width = (int) base.DevCtrl.CustomLayout[index].WinWidth[i];
            }
            // Only output 0 is previewed: its panel size here, and element [0] of OutDisplayMode
            // and OutOverlayWindow below.
            this.SubFrameDataOutput.PanelWidth = base.DevCtrl.GetOutputPanelWidth(0);
            this.SubFrameDataOutput.PanelHeight = base.DevCtrl.GetOutputPanelHeight(0);
            // Bit 7 of OutDisplayMode[0] marks full screen and bits 5-4 pick the window, stored
            // 1-based so 0 means none; e.g. 0xA0 gives ((0x20 >> 4) + 1) = 3.
            this.SubFrameDataOutput.FullScreenIndex = ((base.DevCtrl.CustomLayout[index].OutDisplayMode[0] & 0x80) != 0) ? ((byte) (((base.DevCtrl.CustomLayout[index].OutDisplayMode[0] & 0x30) >> 4) + 1)) : ((byte) 0);
            for (byte i = 0; i < 4; i++)
            {
                // WinSizePosData[i] belongs to window i, while WinLayer[i] is stacking slot i; the
                // loop fills both with the same i but the two roles differ.
                DisplayFrameLayer layer = this.SubFrameDataOutput.WinSizePosData[i];
                // Bits 0-3 of OutDisplayMode[0] are the visibility flags of windows 0-3.
                layer.Visible = ((base.DevCtrl.CustomLayout[index].OutDisplayMode[0] >> i) & 1) != 0;
                // OutOverlayWindow[0] packs four 2-bit window numbers, highest pair first: layer i
                // takes bits (7-2i, 6-2i). E.g. 0x1B = 00 01 10 11 gives layers 0-3 = windows
                // 0, 1, 2, 3.
                this.SubFrameDataOutput.WinLayer[i] = this.SubFrameDataOutput.WinSizePosData[(base.DevCtrl.CustomLayout[index].OutOverlayWindow[0] >> (6 - (i * 2))) & 3];
            }
            // Redraws immediately, so the preview reflects the data just written.
            this.DisplayOutput.Refresh();
        }

        /// <summary>
        /// Shows preset layout mode with window focus placed in the first slot; mode 0 or above 7
        /// keeps the previous rectangle, which starts empty.
        /// </summary>
        public void UpdatetDisplayOutputDefaul(byte mode, byte focus)
        {
            Rectangle rectangle = new Rectangle();
            this.labelTip.Visible = false;
            // Here i is the layout slot whose rectangle is computed, and index is the window whose
            // sub-frame receives it.
            for (byte i = 0; i < 4; i++)
            {
                this.SubFrame[i].Visible = true;
                this.SubFrame[i].BorderBlue = base.DevCtrl.WindowChannel[i].BorderColor.B;
                this.SubFrame[i].BorderRed = base.DevCtrl.WindowChannel[i].BorderColor.R;
                this.SubFrame[i].BorderGreen = base.DevCtrl.WindowChannel[i].BorderColor.G;
                byte index;
                // Outside modes 6 and 7, the focus window swaps places with window 0 so it gets
                // slot 0's rectangle; focus 0 leaves the order unchanged.
                switch (mode)
                {
                    // Only windows 0 and 1 are shown in these modes, so focus is ignored and slots
                    // map straight to windows.
                    case 6:
                    case 7:
                        index = i;
                        break;

                    default:
                        index = i;
                        if (i == 0)
                        {
                            index = focus;
                        }
                        // Trace with focus 2: slot 0 writes window 2, slot 2 writes window 0, and
                        // slots 1 and 3 write themselves. The index comes from focus, so focus
                        // must stay within 0-3.
                        if (i == focus)
                        {
                            index = 0;
                        }
                        break;
                }
                switch (mode)
                {
                    // In mode 1 the four slots differ only in arguments 3-4 (1 or 2) and 6-7 (1 or
                    // 2), so they take each combination once.
                    case 1:
                        switch (i)
                        {
                            case 0:
                                // Each rectangle is computed for output 0 from the six grid
                                // values; the same arguments must stay paired with the same slot
                                // i.
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 1, 1, 2, 1, 1);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 2, 2, 2, 1, 1);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 1, 1, 2, 2, 2);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 2, 2, 2, 2, 2);
                                break;
                        }
                        break;

                    // In modes 2 and 3, slot 0 takes the wide middle pair (2, 5), while slots 1-3
                    // step through (1, 2), (3, 4) and (5, 6); the modes differ only in the last
                    // pair.
                    case 2:
                        switch (i)
                        {
                            case 0:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 2, 5, 3, 1, 2);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 1, 2, 3, 3, 3);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 3, 4, 3, 3, 3);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 5, 6, 3, 3, 3);
                                break;
                        }
                        break;

                    case 3:
                        switch (i)
                        {
                            case 0:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 2, 5, 3, 2, 3);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 1, 2, 3, 1, 1);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 3, 4, 3, 1, 1);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 6, 5, 6, 3, 1, 1);
                                break;
                        }
                        break;

                    // Modes 4 and 5 are modes 2 and 3 with arguments 2 and 5 swapped and the two
                    // pairs swapped. For example, mode 2 slot 0 (6, 2, 5, 3, 1, 2) becomes mode 4
                    // slot 0 (3, 1, 2, 6, 2, 5).
                    case 4:
                        switch (i)
                        {
                            case 0:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 1, 2, 6, 2, 5);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 3, 3, 6, 1, 2);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 3, 3, 6, 3, 4);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 3, 3, 6, 5, 6);
                                break;
                        }
                        break;

                    case 5:
                        switch (i)
                        {
                            case 0:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 2, 3, 6, 2, 5);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 1, 1, 6, 1, 2);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 1, 1, 6, 3, 4);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 3, 1, 1, 6, 5, 6);
                                break;
                        }
                        break;

                    // Modes 6 and 7 give slots 2 and 3 the same rectangles as 0 and 1, but those
                    // windows are hidden by the mask below.
                    case 6:
                        // Mode 6 separates its two slots by arguments 3-4, while mode 7 below
                        // separates them by arguments 6-7.
                        switch (i)
                        {
                            case 0:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 1, 1, 4, 2, 3);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 2, 2, 4, 2, 3);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 1, 1, 4, 2, 3);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 2, 2, 2, 4, 2, 3);
                                break;
                        }
                        break;

                    case 7:
                        switch (i)
                        {
                            case 0:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 4, 2, 3, 2, 1, 1);
                                break;

                            case 1:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 4, 2, 3, 2, 2, 2);
                                break;

                            case 2:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 4, 2, 3, 2, 1, 1);
                                break;

                            case 3:
                                rectangle = base.DevCtrl.CalculateWindowLayoutArray(0, 4, 2, 3, 2, 2, 2);
                                break;
                        }
                        break;
                }
                // Writing to SubFrame[index] rather than SubFrame[i] is where the focus swap takes
                // effect.
                this.SubFrame[index].HStart = rectangle.X;
                this.SubFrame[index].VStart = rectangle.Y;
                this.SubFrame[index].Height = rectangle.Height;
                this.SubFrame[index].Width = rectangle.Width;
            }
            byte visibleMask;
            switch (mode)
            {
                case 6:
                case 7:
                    // 3 shows only windows 0 and 1; 15 shows all four.
                    visibleMask = 3;
                    break;

                default:
                    visibleMask = 15;
                    break;
            }
            // Panel size again comes from output 0, matching the output the rectangles were
            // computed for.
            this.SubFrameDataOutput.PanelWidth = base.DevCtrl.GetOutputPanelWidth(0);
            this.SubFrameDataOutput.PanelHeight = base.DevCtrl.GetOutputPanelHeight(0);
            // Presets never use full screen, so any full-screen state left by an earlier
            // custom-layout preview is cleared.
            this.SubFrameDataOutput.FullScreenIndex = 0;
            for (byte i = 0; i < 4; i++)
            {
                DisplayFrameLayer layer = this.SubFrameDataOutput.WinSizePosData[i];
                layer.Visible = ((visibleMask >> i) & 1) != 0;
                // 0xE4 is binary 11 10 01 00, so layer i maps to window i: the default stacking
                // order.
                this.SubFrameDataOutput.WinLayer[i] = this.SubFrameDataOutput.WinSizePosData[(0xe4 >> (6 - (i * 2))) & 3];
            }
            // Refresh is needed because changing the shared sub-frames does not redraw the control
            // by itself.
            this.DisplayOutput.Refresh();
        }
    }
}
