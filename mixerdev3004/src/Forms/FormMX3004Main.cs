/*
 * Main control form for a four-window mixer device. It mirrors the device state held in DevCtrl
 * onto a drag-and-drop layout preview (PAPCtrlOutput) and a per-window settings panel, and turns
 * user actions into DevCtrl commands. Each command handler follows the same pattern:
 * GUICommandStart, then one DevCtrl call, then GUICommandEnd with its result. On success,
 * GUICommandEnd redraws everything from DevCtrl. The shared GUIFlag is raised while the GUI is
 * being filled from device data, so control events fired by that filling return early instead of
 * sending commands back to the device.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using BaseDeviceClass;
using jrd002UILib;
using jrd001UILib;
using mixerchip0004adv;
using System.Threading;

namespace mixerdev3004.Forms
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class FormMX3004Main : FormBase
	{

		/// <summary>
		/// Borderless preview form shown while the pointer hovers a layout button; it is created
		/// once and reused for every hover.
		/// </summary>
		public FormFloatCustomLayout FloatForm;
		/// <summary>
		/// Index in each of these arrays is the number sent to the device or matched against device
		/// data, so the order of assignment in the constructor must not change.
		/// </summary>
		public Button [] ArrayButtonCustomLayout;
		public Button [] ArrayButtonDefaultLayout;
		public ComboBox [] ArrayComboBoxInput;
		public RadioButton [] ArrayRadioButtonWindow;
		public ToolStripMenuItem [] ArrayMenuItemResolution;
		
		/// <summary>
		/// Slot (0-7) of the custom layout button last right-clicked;
		/// saveTheLayoutToolStripMenuItem_Click writes to this slot.
		/// </summary>
		byte CustomSaveIndex;
		public FormMX3004Main()
		{
			
			InitializeComponent();
			ArrayButtonCustomLayout = new Button [8];
			ArrayButtonCustomLayout[0] = buttonLayoutSetCustom1;ArrayButtonCustomLayout[1] = buttonLayoutSetCustom2;
			ArrayButtonCustomLayout[2] = buttonLayoutSetCustom3;ArrayButtonCustomLayout[3] = buttonLayoutSetCustom4;
			ArrayButtonCustomLayout[4] = buttonLayoutSetCustom5;ArrayButtonCustomLayout[5] = buttonLayoutSetCustom6;
			ArrayButtonCustomLayout[6] = buttonLayoutSetCustom7;ArrayButtonCustomLayout[7] = buttonLayoutSetCustom8;
			// Default layouts are numbered from 1 when sent to the device: index 0 here becomes
			// layout 1.
			ArrayButtonDefaultLayout = new Button[7];
			ArrayButtonDefaultLayout[0] =  button_LayoutCross;ArrayButtonDefaultLayout[1] = button_LayoutBarD;
			ArrayButtonDefaultLayout[2] = button_LayoutBarT;ArrayButtonDefaultLayout[3] = button_LayoutBarR;
			ArrayButtonDefaultLayout[4] = button_LayoutBarL;ArrayButtonDefaultLayout[5] = button_LayoutPAPH;
			ArrayButtonDefaultLayout[6] = button_LayoutPAPV;
			ArrayComboBoxInput  = new ComboBox[4];
			ArrayComboBoxInput[0] = CB_WIN1InputSel;ArrayComboBoxInput[1] = CB_WIN2InputSel;ArrayComboBoxInput[2] = CB_WIN3InputSel;
			ArrayComboBoxInput[3] = CB_WIN4InputSel;
			ArrayRadioButtonWindow = new RadioButton[4];
			ArrayRadioButtonWindow[0] = RB_Window1;ArrayRadioButtonWindow[1] = RB_Window2;ArrayRadioButtonWindow[2] = RB_Window3;
			ArrayRadioButtonWindow[3] = RB_Window4;
			// Entries follow the order of the resolution drop-down, which is the position used by
			// ResTable.ArrayIndex and returned by ResTable.GetArrayDataPos.
			ArrayMenuItemResolution = new ToolStripMenuItem[20];
			ArrayMenuItemResolution[0] = ToolStripMenuItemRes1;ArrayMenuItemResolution[1] = ToolStripMenuItemRes2;
			ArrayMenuItemResolution[2] = x10805994HzToolStripMenuItem;ArrayMenuItemResolution[3] = x108050HzToolStripMenuItem;
			ArrayMenuItemResolution[4] = x108030HzToolStripMenuItem;ArrayMenuItemResolution[5] = x1080ToolStripMenuItem;
			ArrayMenuItemResolution[6] = ToolStripMenuItemRes3;
			ArrayMenuItemResolution[7] = ToolStripMenuItemRes4;ArrayMenuItemResolution[8] = ToolStripMenuItemRes5;
			ArrayMenuItemResolution[9] = ToolStripMenuItemRes6;ArrayMenuItemResolution[10] = ToolStripMenuItemRes7;
			ArrayMenuItemResolution[11] = ToolStripMenuItemRes8;ArrayMenuItemResolution[12] = ToolStripMenuItemRes9;
			ArrayMenuItemResolution[13] = ToolStripMenuItemRes10;ArrayMenuItemResolution[14] = x7205994HzToolStripMenuItem;
			ArrayMenuItemResolution[15] = x72050HzToolStripMenuItem;ArrayMenuItemResolution[16] = ToolStripMenuItemRes11;
			ArrayMenuItemResolution[17] = ToolStripMenuItemRes12;ArrayMenuItemResolution[18] = ToolStripMenuItemRes13;
			ArrayMenuItemResolution[19] = ToolStripMenuItemRes14;

             FloatForm = new FormFloatCustomLayout();
             FloatForm.FocusForm = this;

             CustomSaveIndex = 0;
			 Bitmap TempBitmap;
			 // Analog clock face: white pixels are made transparent, then the image is cut to the
			 // 200x200 area used for frame 5.
			 TempBitmap = new Bitmap(global::mixerdev3004.Resources.Clock.ClockDial);
			 TempBitmap.MakeTransparent(Color.FromArgb(0,255,255,255)); 
			 TempBitmap = TempBitmap.Clone(new Rectangle(0,0,200,200),TempBitmap.PixelFormat);
			 // Digital clock face: a 383x63 white bitmap with black placeholder digits, matching
			 // the fixed size given to frame 4 below.
			 Bitmap DigitalClock = new Bitmap(383,63);
			 Graphics tempGraphics =  Graphics.FromImage(DigitalClock);
			 SolidBrush tempSolidBrush = new SolidBrush(Color.FromArgb(255,0,0));
			 tempSolidBrush.Color = Color.FromArgb(255,255,255);
			 tempGraphics.FillRectangle(tempSolidBrush,new Rectangle(0,0,383,63));
			 tempSolidBrush.Color = Color.FromArgb(0,0,0);
			 tempGraphics.DrawString("  00 : 00 : 00",new Font("Arial",44),tempSolidBrush,new Rectangle(0,0,383,63));
			 
			 // Six sub-frames: 0-3 are the four windows, 4 is the digital clock and 5 the analog
			 // clock. The clock frames stay on top and cannot be resized.
			 PAPCtrlOutput.SetInitSubFrameNumber(6);
			 PAPCtrlOutput.frameControl.FrameArray[4].TopMost = true;
			 PAPCtrlOutput.frameControl.FrameArray[5].TopMost = true;
			 PAPCtrlOutput.frameControl.FrameArray[4].SizeFixed = true; 
			 PAPCtrlOutput.frameControl.FrameArray[5].SizeFixed = true;
			 PAPCtrlOutput.frameControl.FrameArray[4].FrameText = "Digital Clock";
			 PAPCtrlOutput.frameControl.FrameArray[4].Width=383;
			 PAPCtrlOutput.frameControl.FrameArray[4].Height=63;
			 PAPCtrlOutput.frameControl.FrameArray[4].BkgImage = DigitalClock;
			 PAPCtrlOutput.frameControl.FrameArray[5].FrameText = "Analog Clock";
			 PAPCtrlOutput.frameControl.FrameArray[5].Width=200;
			 PAPCtrlOutput.frameControl.FrameArray[5].Height=200;
			 PAPCtrlOutput.frameControl.FrameArray[5].BkgImage = TempBitmap;
			 // Frame 5 is raised first and frame 4 second, so the digital clock is the last frame
			 // raised.
			 PAPCtrlOutput.frameControl.SetFrameToMostTop(5);
			 PAPCtrlOutput.frameControl.SetFrameToMostTop(4);
			 PAPCtrlOutput.frameControl.MouseUp +=new MouseEventHandler(FC_WindowsLayout_MouseUp);
		}
		
		/// <summary>
		/// Returns false while GUIFlag is set, so that events raised by the GUI refresh itself send
		/// nothing to the device. Otherwise it shows the wait cursor until GUICommandEnd runs.
		/// </summary>
		public bool GUICommandStart(){
			if(GUIFlag)return false;
			else Cursor = Cursors.WaitCursor;
			return true;
		}
		/// <summary>
		/// Restores the cursor. Only when the command succeeded does it re-read the focused window
		/// and redraw the whole form from DevCtrl; on failure the GUI is left as it was.
		/// </summary>
		public bool GUICommandEnd(bool result)
		{
			 Cursor = Cursors.Default;
			if(result){
				 UpdateGUIFocusWindow(GetRatioButtonFocusWindow());
				 UpdateGUIFromDeviceCtrl();
				 Refresh();
				return true;
			}else return false;
		}
		/// <summary>
		/// Fills the settings panel for window winIndex (0-3); any larger index is ignored. GUIFlag
		/// is held for the whole update, so the change events of the checkboxes and combos it sets
		/// do not send commands.
		/// </summary>
		public void UpdateGUIFocusWindow(byte winIndex)
		{
			if(winIndex>3)return;
			GUIFlag = true;
			switch(winIndex)
			{
				case 0:RB_Window1.Checked = true;PAPCtrlOutput.frameControl.SetFrameArrayFocus(0);
						// Bits 0-3 of DisplayMode hold the image-visible state of windows 1-4.
						checkBoxWinImageVisible.Checked = (DevCtrl.OutputChannel[0].DisplayMode&1)==0?false:true;		
						break;
				case 1:RB_Window2.Checked = true;PAPCtrlOutput.frameControl.SetFrameArrayFocus(1);
						checkBoxWinImageVisible.Checked = (DevCtrl.OutputChannel[0].DisplayMode&2)==0?false:true;break;
				case 2:RB_Window3.Checked = true;PAPCtrlOutput.frameControl.SetFrameArrayFocus(2);
						checkBoxWinImageVisible.Checked = (DevCtrl.OutputChannel[0].DisplayMode&4)==0?false:true;break;	
				case 3:RB_Window4.Checked = true;PAPCtrlOutput.frameControl.SetFrameArrayFocus(3);
						checkBoxWinImageVisible.Checked = (DevCtrl.OutputChannel[0].DisplayMode&8)==0?false:true;break;
			}
			
			splitContainer2.BackColor = DevCtrl.WindowChannel[winIndex].BorderColor;
			// Active size of the current output mode, used to bound the position and size fields.
			byte tableIndex = (byte)(DevCtrl.ResTable.GetArrayDataPos(DevCtrl.OutputChannel[0].OutputModeIndex));
			uint width = DevCtrl.ResTable.ArrayData[tableIndex].ActiveWidth;
			uint height = DevCtrl.ResTable.ArrayData[tableIndex].ActiveHeight;
			numericUpDownInputHStart.Minimum = 0;
			// The start fields may go only as far as keeps the current size inside the output. For
			// example, a 1920 wide output with a 960 wide window lets H Start reach 960. The width
			// limit is likewise reduced by the current start.
			numericUpDownInputHStart.Maximum = Convert.ToDecimal(width-DevCtrl.PAPLayout.WinWidth[winIndex]);
			numericUpDownInputWidth.Minimum = 50;
			numericUpDownInputWidth.Maximum = Convert.ToDecimal(width- DevCtrl.PAPLayout.WinHStart[winIndex]);
			numericUpDownInputVStart.Minimum = 0;
			numericUpDownInputVStart.Maximum = Convert.ToDecimal(height- DevCtrl.PAPLayout.WinHeight[winIndex]);
			numericUpDownInputHeight.Minimum = 50;
			numericUpDownInputHeight.Maximum = Convert.ToDecimal(height- DevCtrl.PAPLayout.WinVStart[winIndex]);	
			// Values are set after Minimum and Maximum, so each value is checked against the new
			// range rather than the old one.
			numericUpDownInputHStart.Value = DevCtrl.PAPLayout.WinHStart[winIndex];
			numericUpDownInputVStart.Value = DevCtrl.PAPLayout.WinVStart[winIndex];
			numericUpDownInputWidth.Value = DevCtrl.PAPLayout.WinWidth[winIndex];
			numericUpDownInputHeight.Value = DevCtrl.PAPLayout.WinHeight[winIndex];
			checkBoxWinBorderVisible.Checked = DevCtrl.WindowChannel[winIndex].BorderVisible ;
			checkBoxWinTextVisible.Checked = DevCtrl.WindowChannel[winIndex].WindowTextVisible;
			checkBoxWinInputVisible.Checked = DevCtrl.WindowChannel[winIndex].InputTextVisible;
			checkBoxWinOSDEnable.Checked =  DevCtrl.WindowChannel[winIndex].WIndowOSDEnable;
			ButtonWinBorderColor.BackColor = DevCtrl.WindowChannel[winIndex].BorderColor;
			 
			checkBoxWinCutomWText.Checked = DevCtrl.WindowChannel[winIndex].WindowTextCustom;
			checkBoxWinCutomIText.Checked = DevCtrl.WindowChannel[winIndex].InputTextCustom;
			comboBoxWinTextPos.SelectedIndex = DevCtrl.WindowChannel[winIndex].LabelPosition;
		    GUIFlag = false;
		}
		/// <summary>
		/// Redraws the preview and the shared controls from DevCtrl for output 0, under GUIFlag so
		/// the controls it sets do not echo commands back.
		/// </summary>
		public void UpdateGUIFromDeviceCtrl()
		{
			byte i;
			byte tempResIndex = (byte)DevCtrl.ResTable.GetArrayDataPos(DevCtrl.OutputChannel[0].OutputModeIndex);
			GUIFlag = true;
			PAPCtrlOutput.SetFrameControlResolution(DevCtrl.GetOutputPanelWidth(0),DevCtrl.GetOutputPanelHeight(0));
			// Bit 7 of DisplayMode switches on full-screen mode, and bits 4-5 give the window. For
			// example, 0xA0 gives (0x20>>4)+1 = 3, which is full-screen mode 3; mode 0 means the
			// normal layout.
			if((DevCtrl.OutputChannel[0].DisplayMode&128)==0)PAPCtrlOutput.frameControl.FrameFullScreenMode = 0;
				else PAPCtrlOutput.frameControl.FrameFullScreenMode = (byte)(((DevCtrl.OutputChannel[0].DisplayMode&48)>>4)+1);
			for(i=0;i<4;i++){
				PAPCtrlOutput.SetFrameControlSubFrameSizePos(i, DevCtrl.PAPLayout.WinHStart[i], DevCtrl.PAPLayout.WinVStart[i], DevCtrl.PAPLayout.WinWidth[i], DevCtrl.PAPLayout.WinHeight[i]);
				PAPCtrlOutput.frameControl.SetSubFrameArrayFrameColor(i,DevCtrl.WindowChannel[i].BorderColor);
				PAPCtrlOutput.frameControl.FrameArray[i].Visible = (DevCtrl.OutputChannel[0].DisplayMode&( 1<<i))==0?false:true;
				// OverlayMode packs four 2-bit frame numbers, and layer 0 takes the top two bits.
				// For example, 0x1B (00 01 10 11) puts frames 0, 1, 2, 3 on layers 0 to 3.
				PAPCtrlOutput.frameControl.FrameLayer[i] = PAPCtrlOutput.frameControl.FrameArray[(DevCtrl.OutputChannel[0].OverlayMode>>(6-2*i))&3];
				ArrayComboBoxInput[i].SelectedIndex = DevCtrl.WindowChannel[i].InputSel&0x03;
				ArrayRadioButtonWindow[i].BackColor = DevCtrl.WindowChannel[i].BorderColor;
			}
			TSB_WIN1Output1.BackColor =DevCtrl.WindowChannel[0].BorderColor;TSB_WIN2Output1.BackColor = DevCtrl.WindowChannel[1].BorderColor;
			TSB_WIN3Output1.BackColor = DevCtrl.WindowChannel[2].BorderColor;TSB_WIN4Output1.BackColor = DevCtrl.WindowChannel[3].BorderColor;
			
			PAPCtrlOutput.SetFrameControlSubFrameSizePos(4, DevCtrl.ClockDigitalHStart, DevCtrl.ClockDigitalVStart,383,63);
			PAPCtrlOutput.SetFrameControlSubFrameSizePos(5, DevCtrl.ClockAnalogHStart, DevCtrl.ClockAnalogVStart,200,200);
			// ClockCtrl bit 1 shows the digital clock and bit 0 the analog clock; the toggle
			// handlers below flip the same bits.
			PAPCtrlOutput.frameControl.FrameArray[4].Visible = ((DevCtrl.ClockCtrl&2) == 0)? false:true;
			PAPCtrlOutput.frameControl.FrameArray[5].Visible = ((DevCtrl.ClockCtrl&1) == 0)?false:true;
			// Bit 7 of BackgroundCtrl2 enables a picture, and the low nibble of BackgroundCtrl1
			// selects it. Combo entry 0 means disabled, so a nibble of 2 selects entry 3.
			if((DevCtrl.OutputChannel[0].BackgroundCtrl2&128)!=0) toolStripBackgroundPicture.SelectedIndex = (DevCtrl.OutputChannel[0].BackgroundCtrl1&0xf) +1;
			else toolStripBackgroundPicture.SelectedIndex = 0;
			// Audio bits in OutputControl: bit 3 enables audio, bit 2 mutes and bits 0-1 pick the
			// input. Disabled or muted both show "Mute" (index 0); otherwise the entry is input+1.
			if((DevCtrl.OutputChannel[0].OutputControl&0x08) == 0)toolStripAudioSelect.SelectedIndex = 0;
			else if( (DevCtrl.OutputChannel[0].OutputControl&0x04) != 0)toolStripAudioSelect.SelectedIndex = 0;
			else toolStripAudioSelect.SelectedIndex = (DevCtrl.OutputChannel[0].OutputControl&0x03) +1;
			ToolStripMenuItemRes.Text =  ArrayMenuItemResolution[tempResIndex].Text;
			GUIFlag = false;
		}
		/// <summary>
		/// Index 0-3 of the checked window radio button; falls back to 0 if none is checked.
		/// </summary>
		public byte GetRatioButtonFocusWindow()
		{
			if(RB_Window1.Checked)return 0;
  			if(RB_Window2.Checked)return 1;
  			if(RB_Window3.Checked)return 2;
  			if(RB_Window4.Checked)return 3;
  			return 0;
		}
  		void button_LayoutDefault_MouseLeave(object sender, EventArgs e)
     	{
			FloatForm.Visible = false;
        }
        /// <summary>
        /// Shows a preview of the default layout under the pointer. The layout number is the array
        /// index plus 1, the same numbering button_LayoutDefault_Click sends.
        /// </summary>
        void button_LayoutDefault_MouseEnter(object sender, EventArgs e)
        {
            Button TempButton = (Button)sender;
			byte i;
			for(i=0;i<ArrayButtonDefaultLayout.Length;i++){
					if((TempButton == ArrayButtonDefaultLayout[i]))break;
					}
            FloatForm.DevCtrl = DevCtrl;
            FloatForm.UpdatetDisplayOutputDefaul((byte)(i+1),GetRatioButtonFocusWindow());
            // PointToScreen(Location) minus Location gives the button's screen origin. The preview
            // is placed 10 px to the left of that origin and 50 px lower.
            FloatForm.Location = new Point(TempButton.PointToScreen(TempButton.Location).X - TempButton.Location.X - FloatForm.Width-10, TempButton.PointToScreen(TempButton.Location).Y - TempButton.Location.Y + 50);
            // The preview starts disabled and fully transparent before the fly-in starts.
            FloatForm.Enabled = false;
			FloatForm.Opacity = 0;
			FloatForm.Visible = true;
			FloatForm.StartEffectiveFlyIn();
		}
        void buttonLayoutSetCustom_MouseLeave(object sender, EventArgs e)
        {
			FloatForm.Visible = false;
		}
        /// <summary>
        /// Shows a preview of the stored custom layout 0-7 for the hovered button.
        /// </summary>
        void buttonLayoutSetCustom_MouseEnter(object sender, EventArgs e)
        {
        	 Button TempButton = (Button)sender;
			byte i;
			for(i=0;i<ArrayButtonCustomLayout.Length;i++){
					if((TempButton == ArrayButtonCustomLayout[i]))break;
					}
            FloatForm.DevCtrl = DevCtrl;
            FloatForm.UpdateDisplayOutput(i);
            FloatForm.Location = new Point(TempButton.PointToScreen(TempButton.Location).X - TempButton.Location.X - FloatForm.Width-10, TempButton.PointToScreen(TempButton.Location).Y - TempButton.Location.Y + 50);
            FloatForm.Enabled = false;
			FloatForm.Opacity = 0;
			FloatForm.Visible = true;
			FloatForm.StartEffectiveFlyIn();
		}
		/// <summary>
		/// A right click opens the shared context menu. The button's slot is recorded first so
		/// "Save the Layout" knows which slot to write.
		/// </summary>
		void buttonLayoutSetCustom_MouseUp(object sender, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Right){
				Button TempButton = (Button)sender;
				CustomSaveIndex = 0;
				while(CustomSaveIndex<ArrayButtonCustomLayout.Length){
					if(TempButton == ArrayButtonCustomLayout[CustomSaveIndex])
						break;
					CustomSaveIndex++;
				}
			}
        }
		/// <summary>
		/// Scales the preview to the percentage typed or picked, then places all six frames again
		/// from device coordinates. The clocks keep their fixed pixel sizes. The text is converted
		/// with Convert.ToUInt32, so it has to be a plain unsigned number.
		/// </summary>
		void toolStripPAPCtrlPercent_TextChanged(object sender, EventArgs e)
		{
			PAPCtrlOutput.CtrlPercent = Convert.ToUInt32(toolStripPAPCtrlPercent.Text);
			PAPCtrlOutput.AdjustFrameControlPos();
			for(byte i =0;i<4;i++)
				PAPCtrlOutput.SetFrameControlSubFrameSizePos(i,DevCtrl.PAPLayout.WinHStart[i], DevCtrl.PAPLayout.WinVStart[i],DevCtrl.PAPLayout.WinWidth[i],DevCtrl.PAPLayout.WinHeight[i]);
			PAPCtrlOutput.SetFrameControlSubFrameSizePos(5, DevCtrl.ClockAnalogHStart, DevCtrl.ClockAnalogVStart,200,200);
			PAPCtrlOutput.SetFrameControlSubFrameSizePos(4, DevCtrl.ClockDigitalHStart, DevCtrl.ClockDigitalVStart,383,63);
			PAPCtrlOutput.Refresh();
		}
		/// <summary>
		/// Toggles FixedFrameOnStretchLine on the preview; a white button background marks the on
		/// state.
		/// </summary>
		void toolStripButtonStretchOutput_Click(object sender, EventArgs e)
		{ 
			if(PAPCtrlOutput.frameControl.FixedFrameOnStretchLine)
			{	
				PAPCtrlOutput.frameControl.FixedFrameOnStretchLine = false;
				toolStripButtonStretchOutput.BackColor = Color.FromArgb(32,32,32);
			}else{
					PAPCtrlOutput.frameControl.FixedFrameOnStretchLine = true;
					toolStripButtonStretchOutput.BackColor = Color.FromArgb(255,255,255);
			} 
		}
		/// <summary>
		/// Reads the whole device state; on success the form is redrawn from it.
		/// </summary>
		void toolStripButtonLinkage_Click(object sender, EventArgs e)
		{
			if(!GUICommandStart())return;
            bool result = DevCtrl.GetDeviceInfoAll();
          GUICommandEnd(result);
		}
		/// <summary>
		/// Modal port dialog working on the same DevCtrl object; it is disposed as soon as it
		/// closes.
		/// </summary>
		void toolStripButtonPortSetting_Click(object sender, EventArgs e)
		{
			mixerchip0004adv.FormPortSetting MyFormPortSetting = new mixerchip0004adv.FormPortSetting();
			MyFormPortSetting.Icon = DevCtrl.AppData.AppIcon;
			MyFormPortSetting.ChipCtrl = DevCtrl;
			MyFormPortSetting.UpdatePortParameter();
			MyFormPortSetting.ShowDialog();
			MyFormPortSetting.Dispose();
		}
		void toolStripButtonAdvanceSetting_Click(object sender, EventArgs e)
		{
            FormAdvanceSetting MyFormAdvanceSetting = new FormAdvanceSetting();
			MyFormAdvanceSetting.DevCtrl = DevCtrl;
			MyFormAdvanceSetting.UpdateGUIFormDeviceCtrl();
			MyFormAdvanceSetting.ShowDialog();
			MyFormAdvanceSetting.Dispose();
        }
		void toolStripButtonCrop_Click(object sender, EventArgs e)
		{
			FormCropFunction MyFormCropFunction = new FormCropFunction();
			MyFormCropFunction.DevCtrl = DevCtrl;
			MyFormCropFunction.ShowDialog();
			MyFormCropFunction.Dispose();
			 
		}
		void toolStripButtonChromaKey_Click(object sender, EventArgs e)
		{
			FormChromaKey MyFormChromaKey = new FormChromaKey();
			MyFormChromaKey.DevCtrl = DevCtrl;
			MyFormChromaKey.ShowDialog();
			MyFormChromaKey.Dispose();
		}
		
		void toolStripButtonVersion_Click(object sender, EventArgs e)
		{
			FormSWFWVersion MyFormFormSWFWVersion = new FormSWFWVersion();
			MyFormFormSWFWVersion.DevCtrl = DevCtrl;
			MyFormFormSWFWVersion.UpdateGUIFirmware();
			MyFormFormSWFWVersion.ShowDialog();
			MyFormFormSWFWVersion.Dispose();
		}
		/// <summary>
		/// Runs after a mouse-up on the preview. GetFocusFrameIndex is 1-based: 1-4 are the
		/// windows, 5 the digital clock and 6 the analog clock.
		/// </summary>
		void FC_WindowsLayout_MouseUp(object sender, EventArgs e)
		{
			bool flag = false;
			// For index 0 the byte cast gives 255, which UpdateGUIFocusWindow rejects.
			if(PAPCtrlOutput.frameControl.GetFocusFrameIndex()<=4)
				UpdateGUIFocusWindow((byte)(PAPCtrlOutput.frameControl.GetFocusFrameIndex()-1));
			switch(PAPCtrlOutput.frameControl.GetFocusFrameIndex()){
				case 1:
				case 2:
				case 3:
				// A window's geometry is sent only if a frame action was flagged or full-screen
				// mode is on, so a plain click without that flag sends nothing.
				case 4:if(PAPCtrlOutput.frameControl.FrameFullScreenMode!=0 ||PAPCtrlOutput.frameControl.FrameActionFlag ){
											 if(!GUICommandStart())return;
							flag = DevCtrl.SetWindowPAPPositionSize(0,(byte)(PAPCtrlOutput.frameControl.GetFocusFrameIndex()-1),PAPCtrlOutput.frameControl.MappingFrameFocus.HStart,
																PAPCtrlOutput.frameControl.MappingFrameFocus.VStart,PAPCtrlOutput.frameControl.MappingFrameFocus.Width,PAPCtrlOutput.frameControl.MappingFrameFocus.Height);	
							GUICommandEnd(flag);
								}
								break;
				case 5:if(PAPCtrlOutput.frameControl.FrameActionFlag){
										 if(!GUICommandStart())return;
							flag = DevCtrl.SetClockDigitalPosition(PAPCtrlOutput.frameControl.MappingFrameFocus.HStart,PAPCtrlOutput.frameControl.MappingFrameFocus.VStart) ;
							GUICommandEnd(flag);	 
								}
								break;
				case 6:if(PAPCtrlOutput.frameControl.FrameActionFlag){
										 if(!GUICommandStart())return;
							flag = DevCtrl.SetClockAnalogPosition(PAPCtrlOutput.frameControl.MappingFrameFocus.HStart,PAPCtrlOutput.frameControl.MappingFrameFocus.VStart);
							GUICommandEnd(flag);
								}
								break;
								
			}	
			// The flag is cleared after every mouse-up, so the next click starts clean.
			PAPCtrlOutput.frameControl.FrameActionFlag = false;
		}
		/// <summary>
		/// Loads custom layout slot 0-7. A sender not found in the array leaves i at 8.
		/// </summary>
		void buttonLayoutSetCustom_Click(object sender, EventArgs e)
		{
			Button TempButton = (Button)sender;
			bool flag = false;
			byte i=0;
			for(i=0;i<ArrayButtonCustomLayout.Length;i++){
					if(ArrayButtonCustomLayout[i] == TempButton)
							break;			
			}
			if(!GUICommandStart())return;
			flag = DevCtrl.SetCustomLayoutMode(i);
			GUICommandEnd(flag);
		}
		void button_LayoutDefault_Click(object sender, EventArgs e)
		{
			Button TempButton = (Button)sender;
			byte i=0;
			bool flag = false;
			for(i=0;i<ArrayButtonDefaultLayout.Length;i++){
					if(ArrayButtonDefaultLayout[i] == TempButton)
							break;			
			}
			// Converts the 0-based array index to the 1-based layout number the device uses.
			i++;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetLayoutDefaultMode(0,GetRatioButtonFocusWindow(),i) ;
			GUICommandEnd(flag);
		}
		/// <summary>
		/// Stores the current layout into the slot recorded by the last right click; the slot is 0
		/// if no right click has happened yet.
		/// </summary>
		void saveTheLayoutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if(!GUICommandStart())return;
			flag = DevCtrl.SaveCustomLayoutMode(CustomSaveIndex);
			GUICommandEnd(flag);
		}
		/// <summary>
		/// Shows one window full screen on output 0; any unmatched sender keeps index 0.
		/// </summary>
		void TSB_WINOutput1_Click(object sender, EventArgs e)
		{
			ToolStripButton TempButton = (ToolStripButton)sender;
			bool flag = false;
			byte index = 0;
			if(TempButton == TSB_WIN1Output1)index = 0;
			if(TempButton == TSB_WIN2Output1)index = 1;
			if(TempButton == TSB_WIN3Output1)index = 2;
			if(TempButton == TSB_WIN4Output1)index = 3;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetOutputWindowFullScreen(0,index);
			GUICommandEnd(flag);
		}
		/// <summary>
		/// Radio buttons raise this event both when cleared and when checked, so the panel may be
		/// filled twice for one switch.
		/// </summary>
		void RB_Window_CheckedChanged(object sender, EventArgs e)
		{
			UpdateGUIFocusWindow(GetRatioButtonFocusWindow());
		}
		/// <summary>
		/// Returns output 0 from full screen to the multi-window layout.
		/// </summary>
		void TSB_ALLOutput_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetOutputWindowPAP(0);
			GUICommandEnd(flag);
		}
		/// <summary>
		/// The checkbox has already changed state when Click fires, so its new value is the one
		/// sent.
		/// </summary>
		void checkBoxWinImageVisible_Click(object sender, EventArgs e)
		{
			bool flag = false;
			byte windowIndex = GetRatioButtonFocusWindow();
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowImageVisible(0,windowIndex, checkBoxWinImageVisible.Checked);
			GUICommandEnd(flag);
		}
		/// <summary>
		/// Sends the four field values as the focused window's geometry. FrameActionFlag is cleared
		/// so the next preview mouse-up does not send a move as well.
		/// </summary>
		void buttonWinPosSize_Click(object sender, EventArgs e)
		{
			bool flag;
			byte windowIndex = GetRatioButtonFocusWindow();
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowPAPPositionSize(0,windowIndex, Convert.ToUInt32(numericUpDownInputHStart.Value),Convert.ToUInt32(numericUpDownInputVStart.Value),Convert.ToUInt32(numericUpDownInputWidth.Value),Convert.ToUInt32(numericUpDownInputHeight.Value));
			GUICommandEnd(flag);
			PAPCtrlOutput.frameControl.FrameActionFlag  = false;
		}
		/// <summary>
		/// Several checkboxes and the label position combo share this handler, and each change
		/// re-sends the full set. First byte: border 1, window text 2, input text 4, OSD 16. Second
		/// byte: custom window text 8, custom input text 128, plus position 0-5. For example,
		/// border and OSD on give 17, and custom window text with "Bottom - Middle" gives 8+4 = 12.
		/// </summary>
		void checkBoxWinOSDControl_Click(object sender, EventArgs e)
		{
			bool flag;
			byte tempControl = 0;
			byte tempControl2 = 0;
			if(checkBoxWinBorderVisible.Checked )tempControl|=1;
			if(checkBoxWinTextVisible.Checked )tempControl|=2;
			if(checkBoxWinInputVisible.Checked )tempControl|=4;
			if(checkBoxWinOSDEnable.Checked)tempControl|=16;
			if(checkBoxWinCutomWText.Checked)tempControl2|=8;
			if(checkBoxWinCutomIText.Checked )tempControl2|=128;
			tempControl2 += (byte)comboBoxWinTextPos.SelectedIndex;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowBorderParam(GetRatioButtonFocusWindow() ,tempControl,tempControl2);
			GUICommandEnd(flag);
		}
		void ButtonWinBorderColor_Click(object sender, EventArgs e)
		{
			ColorDialog MyDialog = new ColorDialog();
			// Nothing is sent unless the colour dialog returns OK.
			if (MyDialog.ShowDialog(this) == DialogResult.OK)
			{
				if(!GUICommandStart())return;
				bool flag = DevCtrl.SetWindowBorderColor(GetRatioButtonFocusWindow(),MyDialog.Color);
				GUICommandEnd(flag);
			}
		}	
		void buttonWinBlinkingOn_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowBorderBlinkingEnable(GetRatioButtonFocusWindow(),true);
			GUICommandEnd(flag);
		}
		void buttonWinBlinkingOff_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowBorderBlinkingEnable(GetRatioButtonFocusWindow(),false);
			GUICommandEnd(flag);
		}
		/// <summary>
		/// Layer direction 0 moves the focused window up; 1 (in the Down handler) moves it down.
		/// </summary>
		void button_OverLayUp_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowLayer(0,GetRatioButtonFocusWindow(),0);
			GUICommandEnd(flag);
		}
		void button_OverlayDown_Click(object sender, EventArgs e)
		{
			bool flag = false;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetWindowLayer(0,GetRatioButtonFocusWindow(),1);
			GUICommandEnd(flag);
		}
		void toolStripClockDigitalVisible_Click(object sender, EventArgs e)
		{
				bool flag = false;
				byte clockData = 0;
				// Flips bit 1 and keeps the other bits. For example, ClockCtrl 3 becomes 3 & 0xFD
				// = 1, and 1 becomes 1 | 2 = 3.
				if((DevCtrl.ClockCtrl&2)!=0)clockData = (byte)(DevCtrl.ClockCtrl&0xfd);
				else clockData = (byte)(DevCtrl.ClockCtrl|2);
				if(!GUICommandStart())return;
				flag = DevCtrl.SetClockControl(clockData);
				GUICommandEnd(flag);
		}
		void toolStripClockAnalogVisible_Click(object sender, EventArgs e)
		{
				bool flag = false;
				byte clockData = 0;
				// Same toggle for bit 0, the analog clock.
				if((DevCtrl.ClockCtrl&1) != 0)clockData = (byte)(DevCtrl.ClockCtrl&0xfe);
				else clockData = (byte)(DevCtrl.ClockCtrl|1);
				if(!GUICommandStart())return;
				flag = DevCtrl.SetClockControl(clockData);
				GUICommandEnd(flag);
		}
		void toolStripAudioSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			byte control = 0;
			bool flag =false;
			// "Mute" keeps the current bits and sets mute bit 0x04. Any other entry keeps the
			// upper nibble, sets enable bit 0x08 and puts input index-1 in bits 0-1. For example,
			// 0x26 with "Input 3" gives 0x20+0x08+2 = 0x2A, which UpdateGUIFromDeviceCtrl reads
			// back as entry 3.
			if(toolStripAudioSelect.SelectedIndex ==0)control=(byte)(DevCtrl.OutputChannel[0].OutputControl|0x04);
			else control	= (byte)((DevCtrl.OutputChannel[0].OutputControl&0xF0)+0x08+toolStripAudioSelect.SelectedIndex-1);
			if(!GUICommandStart())return;
			flag = DevCtrl.SetOutputAudioContorl(0,control);
			GUICommandEnd(flag); 
		}
		void toolStripBackgroundPicture_SelectedIndexChanged(object sender, EventArgs e)
		{
			bool flag = false;
			byte control1 = DevCtrl.OutputChannel[0].BackgroundCtrl1;
			byte control2 = DevCtrl.OutputChannel[0].BackgroundCtrl2;
			// Entry n>0 stores picture n-1 in the low nibble of control1 and sets bit 7 of
			// control2; entry 0 only clears that bit, so the last picture number stays stored.
			if(toolStripBackgroundPicture.SelectedIndex>0){
				control1 = (byte)((control1&0xf0)+toolStripBackgroundPicture.SelectedIndex-1);
				control2 |= 0x80;
			}else control2&=0x7f;
			if(!GUICommandStart())return;
			flag = DevCtrl.SetOutputBackgroundImageCtrl(0,control1,control2);
			GUICommandEnd(flag);
		
		}
		void CB_WINInputSel_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox tempCom = (ComboBox)sender;
			byte i;
			bool flag = false;
			// The guard runs before the lookup, so selections made while the GUI is being filled
			// send nothing.
			if(!GUICommandStart())return;
			for(i=0;i<ArrayComboBoxInput.Length;i++){
				if(tempCom == ArrayComboBoxInput[i])
					break;
			}
			
			// The combo's position in ArrayComboBoxInput is the window number, and its selected
			// entry is the input number 0-3.
			flag = DevCtrl.SetWindowInputSingalSel(i,(byte)tempCom.SelectedIndex);
			GUICommandEnd(flag);
		}
		void ToolStripMenuItemRes_Click(object sender, EventArgs e) 
		{ 
			ToolStripMenuItem ts= (ToolStripMenuItem)sender;
			byte i;
			bool flag = false;
			if(!GUICommandStart())return;
			for (i = 0; i < ArrayMenuItemResolution.Length; i++)
			{
				if ((ts == ArrayMenuItemResolution[i]))
				{
					// ResTable.ArrayIndex turns the menu position into the mode value the device
					// expects; UpdateGUIFromDeviceCtrl maps it back with GetArrayDataPos.
					flag = DevCtrl.SetOutputResolution(0,DevCtrl.ResTable.ArrayIndex[i]);
					break;
				}
			}
			// Blocks the UI thread for 1.5 s before the refresh reads the device state back. If no
			// menu item matched, flag stays false and no refresh happens.
			Thread.Sleep(1500);
			GUICommandEnd(flag);
		}
	}
	

}
