/*
 * Drives FormMX3004Main through its own event handlers and control setters, then checks the bytes
 * and words the DeviceLink device holds, the log of commands it received, and the form's controls
 * and frame panel. Each test gets a fresh link and form from the constructor, which wires the form
 * to the link's device control, reads all device info and builds the GUI before any handler runs.
 * Dispose releases both. Handlers are invoked by name through DeviceLink.Call and private controls
 * are read through DeviceLink.Field, so a renamed handler or control fails at run time, not at
 * compile time. Window n's block of device memory starts at 256 * n.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using jrd001UILib;
using mixerdev3004.Forms;
using Xunit;

namespace MX3004Tests
{
    /// <summary>
    /// The main window's jobs, run through FormMX3004Main's own handlers as its controls run
    /// them, against the stand-in device.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// A new link and form are built for each test, since xUnit creates one class instance per
        /// fact, so no device state carries over between tests.
        /// </summary>
        DeviceLink link = new DeviceLink();
        FormMX3004Main form = new FormMX3004Main();

        public MainWindowTests()
        {
            // As Program.cs links the device on JC_Index 0.
            form.DevCtrl = link.DevCtrl;
            // Reading all device info has to succeed before the GUI update, which fills the
            // controls from the device control's copy of that info.
            Assert.True(link.DevCtrl.GetDeviceInfoAll());
            form.UpdateGUIFromDeviceCtrl();
            // Focuses window 1 (index 0), so handlers that act on the focused window start on
            // window 1, as the overlay test relies on.
            form.UpdateGUIFocusWindow(0);
        }

        public void Dispose()
        {
            form.Dispose();
            link.Dispose();
        }

        T Field<T>(string name) { return DeviceLink.Field<T>(form, name); }
        void Call(string handler, object sender) { DeviceLink.Call(form, handler, sender); }
        /// <summary>
        /// Display mode byte. Its low four bits are the visible windows with bit 0 for window 1, as
        /// the mode 6 and image visible tests show.
        /// </summary>
        byte DisplayMode { get { return link.Device.Info[338]; } }

        [Fact]
        public void LinkageShowsTheDeviceState()
        {
            // Resolution code 1 and input 2 for window 1 are written straight into device memory,
            // so only the linkage refresh can bring them into the controls.
            link.Device.Info[340] = 1;
            link.Device.Info[256 + 9] = 2;
            Call("toolStripButtonLinkage_Click", null);
            // Resolution code 1 gives a 1280-wide panel and selects menu entry 13, the position
            // ResTable gives that code.
            FrameControl frames = Field<FrameControlContainer>("PAPCtrlOutput").frameControl;
            Assert.Equal(1280u, frames.PanelWidth);
            Assert.Equal(2, Field<ComboBox>("CB_WIN1InputSel").SelectedIndex);
            Assert.Equal(form.ArrayMenuItemResolution[13].Text, Field<ToolStripItem>("ToolStripMenuItemRes").Text);
            Assert.Equal(1500u, frames.FrameArray[4].HStart);
            // FrameLayer[3] holding window 4's frame matches the default layer order, with window
            // 4 on top.
            Assert.Same(frames.FrameArray[3], frames.FrameLayer[3]);
            Assert.True(frames.FrameArray[5].Visible);
        }

        [Fact]
        public void DraggingAWindowOrAClockSendsItsDevicePosition()
        {
            FrameControlContainer panel = Field<FrameControlContainer>("PAPCtrlOutput");
            // At 50 percent zoom each screen pixel is two device pixels.
            Field<ToolStripComboBox>("toolStripPAPCtrlPercent").Text = "50";
            // Window 3 (960x540 at 0, 540) moved by (20, -10) screen pixels.
            FrameControlTests.Drag(panel.frameControl, 100, 400, 20, -10);
            // Worked: (20, -10) screen pixels double to (40, -20), so window 3 at (0, 540) lands
            // at (40, 520) with its 960x540 size unchanged. The four words are read from window
            // 3's block at 768.
            Assert.Equal(new[] { 40, 520, 960, 540 }, new[] { link.Word(768), link.Word(770), link.Word(772), link.Word(774) });
            // Pressing on a window also focuses it, and FrameActionFlag is cleared once the drag
            // ends.
            Assert.True(Field<RadioButton>("RB_Window3").Checked);
            Assert.False(panel.frameControl.FrameActionFlag);

            // The analog clock, drawn above the windows, moved by (-10, 5).
            FrameControlTests.Drag(panel.frameControl, 850, 30, -10, 5);
            // Doubled, the move is (-20, 10), so the clock's words read (1660, 50) from a start of
            // (1680, 40). The press picks the clock rather than a window under it because the
            // clock is drawn above them.
            Assert.Equal(new[] { 1660, 50 }, new[] { link.Word(47), link.Word(49) });
        }

        [Fact]
        public void PositionAndSizeAreSentByNumbers()
        {
            Field<RadioButton>("RB_Window2").Checked = true;
            Field<NumericUpDown>("numericUpDownInputHStart").Value = 100;
            Field<NumericUpDown>("numericUpDownInputHeight").Value = 300;
            // Window 2 takes start (100, 0) and height 300 from the number boxes while keeping
            // width 960. The width box's maximum then becomes 1820, so start plus width cannot
            // pass 1920.
            Call("buttonWinPosSize_Click", null);
            Assert.Equal(new[] { 100, 0, 960, 300 }, new[] { link.Word(512), link.Word(514), link.Word(516), link.Word(518) });
            Assert.Equal(1820m, Field<NumericUpDown>("numericUpDownInputWidth").Maximum);
        }

        [Fact]
        public void InputsFollowTheirWindowCombo()
        {
            // Setting SelectedIndex alone, with no handler call, is enough. The combo's change
            // event writes offset 9 of window 4's block at 256 * 4 and updates the device
            // control's channel at index 3.
            Field<ComboBox>("CB_WIN4InputSel").SelectedIndex = 0;
            Assert.Equal(0, link.Device.Info[256 * 4 + 9]);
            Assert.Equal(0, link.DevCtrl.WindowChannel[3].InputSel);
        }

        [Fact]
        public void FullScreenAndAllWindowsSetTheDisplayMode()
        {
            // The sender picks the window: passing window 3's button makes window 3 full screen,
            // which FrameFullScreenMode reports as 3. Showing all windows resets it to 0.
            Call("TSB_WINOutput1_Click", Field<ToolStripButton>("TSB_WIN3Output1"));
            Assert.Equal(0xAF, DisplayMode);
            Assert.Equal(3, Field<FrameControlContainer>("PAPCtrlOutput").frameControl.FrameFullScreenMode);
            Call("TSB_ALLOutput_Click", null);
            Assert.Equal(0x2F, DisplayMode);
            Assert.Equal(0, Field<FrameControlContainer>("PAPCtrlOutput").frameControl.FrameFullScreenMode);
        }

        [Fact]
        public void PresetLayoutsPreviewAndApplyTheirGrid()
        {
            Field<RadioButton>("RB_Window2").Checked = true;
            Button bar = Field<Button>("button_LayoutBarD");
            // Hovering only previews the layout on FloatForm, here with window 2 in the 1280-wide
            // slot, and leaving hides it. Nothing goes to the device until the click.
            Call("button_LayoutDefault_MouseEnter", bar);
            Assert.Equal(1280, form.FloatForm.SubFrame[1].Width);
            Assert.Equal(720, form.FloatForm.SubFrame[0].VStart);
            Call("button_LayoutDefault_MouseLeave", bar);
            Assert.False(form.FloatForm.Visible);

            // Mode 2: the focused window 2 takes the large upper slot, window 1 its place.
            Call("button_LayoutDefault_Click", bar);
            // The preset command is checked through the DeviceLink log. PAPLayout then holds
            // window 2 at (320, 0) 1280x720 and window 1 at (0, 720) 640x360.
            Assert.Contains("rx 11 01 preset layout: 07 11 01 00 01 02", link.Log.ToString());
            Assert.Equal(new ushort[] { 320, 0, 1280, 720 }, new[] { link.DevCtrl.PAPLayout.WinHStart[1], link.DevCtrl.PAPLayout.WinVStart[1], link.DevCtrl.PAPLayout.WinWidth[1], link.DevCtrl.PAPLayout.WinHeight[1] });
            Assert.Equal(new ushort[] { 0, 720, 640, 360 }, new[] { link.DevCtrl.PAPLayout.WinHStart[0], link.DevCtrl.PAPLayout.WinVStart[0], link.DevCtrl.PAPLayout.WinWidth[0], link.DevCtrl.PAPLayout.WinHeight[0] });

            // Mode 6 shows windows 1 and 2 only.
            Call("button_LayoutDefault_Click", Field<Button>("button_LayoutPAPH"));
            // The low nibble 0x03 keeps only bits 0 and 1, which are windows 1 and 2.
            Assert.Equal(0x03, link.DevCtrl.OutputChannel[0].DisplayMode & 0x0F);
        }

        [Fact]
        public void CustomLayoutsAreSavedByRightClickAndRecalled()
        {
            Button custom3 = Field<Button>("buttonLayoutSetCustom3");
            // Custom button 3 previews slot index 2, with window 1 880 wide.
            Call("buttonLayoutSetCustom_MouseEnter", custom3);
            Assert.Equal(880, form.FloatForm.SubFrame[0].Width);
            Call("buttonLayoutSetCustom_MouseLeave", custom3);

            // A right mouse-up on custom button 3 marks slot index 2 as the target of the save
            // menu item that follows. The width set to 700 in PAPLayout is what gets stored.
            DeviceLink.Call(form, "buttonLayoutSetCustom_MouseUp", custom3, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            link.DevCtrl.PAPLayout.WinWidth[0] = 700;
            Call("saveTheLayoutToolStripMenuItem_Click", null);
            // The last byte of the save and recall commands is the zero-based slot: 02 for button
            // 3, 01 for button 2.
            Assert.Contains("custom layout save: 05 11 0D 02", link.Log.ToString());
            Assert.Equal(700u, link.DevCtrl.CustomLayout[2].WinWidth[0]);

            Call("buttonLayoutSetCustom_Click", Field<Button>("buttonLayoutSetCustom2"));
            Assert.Contains("custom layout recall: 05 11 0C 01", link.Log.ToString());
            // Recalling slot 1 loads its stored width of 920 into the current layout.
            Assert.Equal(920, link.DevCtrl.PAPLayout.WinWidth[0]);
        }

        [Fact]
        public void WindowFlagsBorderColourBlinkingAndImageVisibleAreSent()
        {
            Field<RadioButton>("RB_Window2").Checked = true;
            Field<CheckBox>("checkBoxWinTextVisible").Checked = false;
            Field<CheckBox>("checkBoxWinCutomIText").Checked = true;
            Field<ComboBox>("comboBoxWinTextPos").SelectedIndex = 5;
            // The two flag changes and text position 5 for window 2 land in bytes 13 and 14 of its
            // block at 512. Each control writes on its own change event, without a handler call.
            Assert.Equal(0x11, link.Device.Info[512 + 13]);
            Assert.Equal(0x85, link.Device.Info[512 + 14]);

            // The border colour is set straight through the device control, so the later linkage
            // can be seen carrying it back to the colour button.
            Assert.True(link.DevCtrl.SetWindowBorderColor(1, Color.FromArgb(9, 8, 7)));
            Call("buttonWinBlinkingOn_Click", null);
            // The last byte of the blinking command is 01 for on and 00 for off.
            Assert.Contains("blinking: 07 11 20 00 01 01", link.Log.ToString());
            Call("buttonWinBlinkingOff_Click", null);
            Assert.Contains("blinking: 07 11 20 00 01 00", link.Log.ToString());

            Field<CheckBox>("checkBoxWinImageVisible").Checked = false;
            // Window 2 is focused, so clearing its image visible box clears bit 1 of the display
            // mode, leaving 0x0D.
            Call("checkBoxWinImageVisible_Click", null);
            Assert.Equal(0x0D, DisplayMode);

            // The linkage reload shows that the border colour and the image visible state both
            // come back from the device.
            Call("toolStripButtonLinkage_Click", null);
            Assert.Equal(Color.FromArgb(9, 8, 7).ToArgb(), Field<Button>("ButtonWinBorderColor").BackColor.ToArgb());
            Assert.False(Field<CheckBox>("checkBoxWinImageVisible").Checked);
        }

        [Fact]
        public void OverlayUpAndDownMoveTheFocusedWindowInTheLayerOrder()
        {
            // Order from the top: windows 4, 3, 2, 1 (0x1B). Window 1 goes up one, then window 4
            // down one: windows 3, 4, 1, 2.
            Call("button_OverLayUp_Click", null);
            // The overlay byte holds one two-bit, zero-based window number per layer, with the top
            // layer in the lowest pair. 0x1B reads 3, 2, 1, 0 from the top; lifting window 1 over
            // window 2 gives 3, 2, 0, 1, which is 0x4B.
            Assert.Equal(0x4B, link.DevCtrl.OutputChannel[0].OverlayMode);
            Field<RadioButton>("RB_Window4").Checked = true;
            Call("button_OverlayDown_Click", null);
            // Moving window 4 below window 3 swaps the two lowest pairs to 2, 3, 0, 1, or 0x4E.
            // FrameLayer[3], the top layer, now holds window 3's frame.
            Assert.Equal(0x4E, link.DevCtrl.OutputChannel[0].OverlayMode);
            Assert.Same(Field<FrameControlContainer>("PAPCtrlOutput").frameControl.FrameArray[2], Field<FrameControlContainer>("PAPCtrlOutput").frameControl.FrameLayer[3]);
        }

        [Fact]
        public void ClocksAudioAndBackgroundFollowTheirBits()
        {
            Call("toolStripClockDigitalVisible_Click", null);
            // Byte 46 follows the clock buttons: it is 1 after the digital click and 0 after the
            // analog click, which also hides FrameArray[5].
            Assert.Equal(1, link.Device.Info[46]);
            Call("toolStripClockAnalogVisible_Click", null);
            Assert.Equal(0, link.Device.Info[46]);
            Assert.False(Field<FrameControlContainer>("PAPCtrlOutput").frameControl.FrameArray[5].Visible);

            ToolStripComboBox audio = Field<ToolStripComboBox>("toolStripAudioSelect");
            audio.SelectedIndex = 3;
            // The audio choice writes byte 345 on the combo's own change event. Choosing 0
            // afterwards rewrites it, and the combo stays at 0.
            Assert.Equal(0x0A, link.Device.Info[345]);
            audio.SelectedIndex = 0;
            Assert.Equal(0x0E, link.Device.Info[345]);
            Assert.Equal(0, audio.SelectedIndex);

            ToolStripComboBox background = Field<ToolStripComboBox>("toolStripBackgroundPicture");
            background.SelectedIndex = 3;
            // Background picture 3 sets the top bit of byte 347 while byte 346 keeps 0x02. Picture
            // 0 clears that bit again.
            Assert.Equal(new byte[] { 0x02, 0x80 }, new[] { link.Device.Info[346], link.Device.Info[347] });
            background.SelectedIndex = 0;
            Assert.Equal(new byte[] { 0x02, 0x00 }, new[] { link.Device.Info[346], link.Device.Info[347] });
        }

        [Fact]
        public void OutputResolutionRescalesTheWindows()
        {
            ToolStripMenuItem[] menu = form.ArrayMenuItemResolution;
            // ResTable maps resolution codes to menu positions: code 0 sits at position 1 and code
            // 1 at position 13, so menu[13] sends code 1.
            Assert.Equal(1, link.DevCtrl.ResTable.GetArrayDataPos(0));
            Assert.Equal(13, link.DevCtrl.ResTable.GetArrayDataPos(1));
            Call("ToolStripMenuItemRes_Click", menu[13]);
            Assert.Equal(1, link.Device.Info[340]);
            // The switch to a 1280-wide output scales window 4 by 1280/1920, so 960 and 540 become
            // 640 and 360.
            Assert.Equal(new ushort[] { 640, 360, 640, 360 }, new[] { link.DevCtrl.PAPLayout.WinHStart[3], link.DevCtrl.PAPLayout.WinVStart[3], link.DevCtrl.PAPLayout.WinWidth[3], link.DevCtrl.PAPLayout.WinHeight[3] });
            // Stored custom layouts are rescaled too: slot 2's width of 880 times 2/3 is 586.67,
            // cut to 586.
            Assert.Equal(586u, link.DevCtrl.CustomLayout[2].WinWidth[0]);
            Assert.Equal(menu[13].Text, Field<ToolStripItem>("ToolStripMenuItemRes").Text);
        }

        [Fact]
        public void TheStretchButtonTogglesTheStretchLines()
        {
            FrameControl frames = Field<FrameControlContainer>("PAPCtrlOutput").frameControl;
            Call("toolStripButtonStretchOutput_Click", null);
            // Each click flips FixedFrameOnStretchLine, so two clicks return it to false.
            Assert.True(frames.FixedFrameOnStretchLine);
            Call("toolStripButtonStretchOutput_Click", null);
            Assert.False(frames.FixedFrameOnStretchLine);
        }
    }
}
