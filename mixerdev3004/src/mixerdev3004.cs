/*
 * Models a mixer device on top of MX0004ChipControl, set up here with four inputs and one output,
 * plus clock overlay and chroma key settings. The constructor allocates every array and channel
 * object, and GetDeviceInfoAll then sends one read-all request and decodes the reply into those
 * fields. Each clock setter builds a short command frame, sends it through CommandExecute, and
 * updates its cached field only when the call succeeds. The fields therefore mirror the device as
 * of the last successful read or write.
 */
using System;
using BaseDeviceClass;
using mixerchip0004adv;

namespace mixerdev3004
{
	/// <summary>
	/// Public fields hold cached device state, so forms can read them directly without asking the
	/// device again.
	/// </summary>
	public class mixerdev3004 : MX0004ChipControl
	{
		public byte				RotateCtrl1;
		public byte				RotateCtrl2;
	
		/// <summary>
		/// Raw clock control byte, decoded from reply offset 46 and written by SetClockControl.
		/// </summary>
		public byte				ClockCtrl;
		/// <summary>
		/// Declared as Int32 but filled from two reply bytes, so values read from the device fall
		/// in 0..65535.
		/// </summary>
		public Int32			ClockAnalogHStart;
		public Int32			ClockAnalogVStart;
		public Int32			ClockDigitalHStart;
		public Int32			ClockDigitalVStart;
		public System.Drawing.Color ClockDigitalBackColor;
		public System.Drawing.Color ClockDigitalForeColor;

		// W1 Chroma key 
		public MX0004ChipChromaKey W1ChromaKey;

		public ApplicationData		AppData;

		public bool GetDeviceInfoAll()
		{	
			// Request frame: the first byte holds the frame length and the last byte the checksum;
			// the reply is read into a 1280-byte buffer covering offsets up to 256 * 3 + 463.
			byte[] control = new Byte [4] { 0x04, 0x12, 0x04, 0xCC };
			byte[] result = new Byte [1280];
	
			// CommandExecute fills result by reference. If it returns false, no field is touched
			// and the method returns false.
			if (CommandExecute(control, control.Length, ref result)) {
				SystemCtrl1 	  = result[1];
				SystemCtrl2 	  = result[2];
				// FromArgb with three arguments gives an opaque colour from reply bytes 3..5 (R,
				// G, B).
				NoSignalColor     = System.Drawing.Color.FromArgb(result[3], result[4], result[5]);
	
				// Network settings follow as four consecutive 4-byte groups at offsets 6..25,
				// copied into arrays the constructor allocates.
				DeviceIPAddress[0] = result[6];
				DeviceIPAddress[1] = result[7];
				DeviceIPAddress[2] = result[8];
				DeviceIPAddress[3] = result[9];
	
				DeviceMask[0] = result[10];
				DeviceMask[1] = result[11];
				DeviceMask[2] = result[12];
				DeviceMask[3] = result[13];
	
				DeviceGateway[0] = result[14];
				DeviceGateway[1] = result[15];
				DeviceGateway[2] = result[16];
				DeviceGateway[3] = result[17];
	
				DevicePrimaryDNS[0] = result[18];
				DevicePrimaryDNS[1] = result[19];
				DevicePrimaryDNS[2] = result[20];
				DevicePrimaryDNS[3] = result[21];
	
				DeviceSecondDNS[0] = result[22];
				DeviceSecondDNS[1] = result[23];
				DeviceSecondDNS[2] = result[24];
				DeviceSecondDNS[3] = result[25];
	
				// The clamp keeps the version text inside offsets 27..45, so it cannot run into
				// the clock block at 46. A reported length of 25 reads only 19 characters.
				if (result[26] > 19) 
					result[26] = 19;
			
				DeviceFirmwareVersion = "";
				// Each byte becomes one character with no offset, unlike the window and input
				// texts below.
				for (UInt32 index = 0; index < result[26]; index++)
					DeviceFirmwareVersion += Convert.ToChar(result[27 + index]);
			
				ClockCtrl				= result[46];
				// Two bytes form a big-endian 16-bit value; for example, bytes 0x01 and 0x2C give
				// 300.
				ClockAnalogHStart		= (UInt16)(256 * result[47] + result[48]);
				ClockAnalogVStart		= (UInt16)(256 * result[49] + result[50]);
				ClockDigitalHStart		= (UInt16)(256 * result[51] + result[52]);
				ClockDigitalVStart		= (UInt16)(256 * result[53] + result[54]);
				ClockDigitalBackColor	= System.Drawing.Color.FromArgb(result[55], result[56], result[57]);
				ClockDigitalForeColor	= System.Drawing.Color.FromArgb(result[58], result[59], result[60]);
		
				// Each of the four windows has a 256-byte block starting at 256 + 256 * PIPID;
				// window 2's horizontal start, for example, is at offsets 768 and 769.
				for (UInt32 PIPID = 0; PIPID < 4; PIPID++) {
					PAPLayout.WinHStart[PIPID]  = (UInt16)(256 * result[256 + 256 * PIPID] + result[257 + 256 * PIPID]);
					PAPLayout.WinVStart[PIPID]  = (UInt16)(256 * result[258 + 256 * PIPID] + result[259 + 256 * PIPID]);
					PAPLayout.WinWidth[PIPID]   = (UInt16)(256 * result[260 + 256 * PIPID] + result[261 + 256 * PIPID]);
					PAPLayout.WinHeight[PIPID]  = (UInt16)(256 * result[262 + 256 * PIPID] + result[263 + 256 * PIPID]);
	
					WindowChannel[PIPID].InputSel	   = result[265 + 256 * PIPID];
					WindowChannel[PIPID].BorderColor   = System.Drawing.Color.FromArgb(result[266 + 256 * PIPID], result[267 + 256 * PIPID], result[268 + 256 * PIPID]);
					// Flag byte 269: 0x10 sets OSD, 0x01 border, 0x02 window text, 0x04 input
					// text.
					WindowChannel[PIPID].WIndowOSDEnable = (((result[269 + 256 * PIPID] & 0x10) != 0) ? true : false);
					WindowChannel[PIPID].BorderVisible = (((result[269 + 256 * PIPID] & 0x01) != 0) ? true : false);
					WindowChannel[PIPID].WindowTextVisible = (((result[269 + 256 * PIPID] & 0x02) != 0) ? true : false);
					WindowChannel[PIPID].InputTextVisible  = (((result[269 + 256 * PIPID] & 0x04) != 0) ? true : false);
					// Byte 270 packs the label position into its low three bits and two
					// custom-text flags at 0x08 and 0x80. For example, 0x8D gives position 5 with
					// both flags set.
					WindowChannel[PIPID].WindowTextCustom  = (((result[270 + 256 * PIPID] & 0x08) != 0) ? true : false);
					WindowChannel[PIPID].InputTextCustom   = (((result[270 + 256 * PIPID] & 0x80) != 0) ? true : false);
					WindowChannel[PIPID].LabelPosition = (byte)(result[270 + 256 * PIPID] & 0x07);
					WindowChannel[PIPID].BlinkTime	   = result[271 + 256 * PIPID];
					WindowChannel[PIPID].BlinkCycle	   = result[272 + 256 * PIPID];
					WindowChannel[PIPID].BlinkColor    = System.Drawing.Color.FromArgb(result[273 + 256 * PIPID], result[274 + 256 * PIPID], result[275 + 256 * PIPID]);
		
					// Byte 276 holds one enable bit per crop method, and bit 0x10 becomes
					// PercentMode as 0 or 1.
					WindowChannel[PIPID].WindowCrop.CropAllFunction     = (((result[276 + 256 * PIPID] & 0x01) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.CropArrayFunction   = (((result[276 + 256 * PIPID] & 0x02) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.CropPercentFunction = (((result[276 + 256 * PIPID] & 0x04) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.CropPixelFunction   = (((result[276 + 256 * PIPID] & 0x08) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PercentMode = (byte)(((result[276 + 256 * PIPID] & 0x10) != 0) ? 1 : 0);
			
					// Byte 277 holds one direction bit per edge: the low nibble for percent
					// cropping, the high nibble for pixel cropping.
					WindowChannel[PIPID].WindowCrop.PercentTopDirect    = (((result[277 + 256 * PIPID] & 0x01) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PercentBottomDirect = (((result[277 + 256 * PIPID] & 0x02) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PercentLeftDirect   = (((result[277 + 256 * PIPID] & 0x04) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PercentRightDirect  = (((result[277 + 256 * PIPID] & 0x08) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PixelTopDirect      = (((result[277 + 256 * PIPID] & 0x10) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PixelBottomDirect   = (((result[277 + 256 * PIPID] & 0x20) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PixelLeftDirect     = (((result[277 + 256 * PIPID] & 0x40) != 0) ? true : false);
					WindowChannel[PIPID].WindowCrop.PixelRightDirect    = (((result[277 + 256 * PIPID] & 0x80) != 0) ? true : false);
			
					WindowChannel[PIPID].WindowCrop.HArrayTotal = result[278 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.HArrayStart = result[279 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.HArrayEnd   = result[280 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.VArrayTotal = result[281 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.VArrayStart = result[282 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.VArrayEnd   = result[283 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.PercentTop    = result[284 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.PercentBottom = result[285 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.PercentLeft   = result[286 + 256 * PIPID];
					WindowChannel[PIPID].WindowCrop.PercentRight  = result[287 + 256 * PIPID];
					// Pixel crop amounts are 16-bit big-endian, while percent amounts above are
					// single bytes.
					WindowChannel[PIPID].WindowCrop.PixelTop    = (UInt16)(256 * result[288 + 256 * PIPID] + result[289 + 256 * PIPID]);
					WindowChannel[PIPID].WindowCrop.PixelBottom = (UInt16)(256 * result[290 + 256 * PIPID] + result[291 + 256 * PIPID]);
					WindowChannel[PIPID].WindowCrop.PixelLeft   = (UInt16)(256 * result[292 + 256 * PIPID] + result[293 + 256 * PIPID]);
					WindowChannel[PIPID].WindowCrop.PixelRight  = (UInt16)(256 * result[294 + 256 * PIPID] + result[295 + 256 * PIPID]);
			
					// Clamping to 20 keeps the window text within offsets 297..316, just before
					// the input-text length byte at 317. The clamped value is written back into
					// the buffer.
					if (result[296 + 256 * PIPID] > 20)
						result[296 + 256 * PIPID] = 20;
			
					WindowChannel[PIPID].WText = "";
				
					// Stored characters are offset by 0x20, so byte 0x21 decodes to 'A'.
					for (UInt32 index = 0; index < result[296 + 256 * PIPID]; index++)
						WindowChannel[PIPID].WText += Convert.ToChar(result[297 + index + 256 * PIPID] + 0x20);
			
					if (result[317 + 256 * PIPID] > 20)
						result[317 + 256 * PIPID] = 20;
			
					// Input text is read only for windows whose index has a matching input
					// channel; with four inputs, all four windows qualify.
					if (PIPID < InputChannel.Length) {
						InputChannel[PIPID].IText = "";
					
						for (UInt32 index = 0; index < result[317 + 256 * PIPID]; index++)
							InputChannel[PIPID].IText += Convert.ToChar(result[318 + index + 256 * PIPID] + 0x20);
					}
				
					// With one output, only window 0's block supplies output settings. In the
					// other three blocks, offsets 338..347 are not read.
					if (PIPID < OutputChannel.Length) {
						OutputChannel[PIPID].DisplayMode		 = result[338 + 256 * PIPID];
						OutputChannel[PIPID].OverlayMode		 = result[339 + 256 * PIPID];
						OutputChannel[PIPID].OutputModeIndex	 = result[340 + 256 * PIPID];
						// PreOutputModeIndex is set to the same value, so after a full read the
						// previous and current output modes match.
						OutputChannel[PIPID].PreOutputModeIndex  = result[340 + 256 * PIPID];
						OutputChannel[PIPID].PAPWindowBlending[0]= result[341 + 256 * PIPID];
						OutputChannel[PIPID].PAPWindowBlending[1]= result[342 + 256 * PIPID];
						OutputChannel[PIPID].PAPWindowBlending[2]= result[343 + 256 * PIPID];
						OutputChannel[PIPID].PAPWindowBlending[3]= result[344 + 256 * PIPID];
						OutputChannel[PIPID].OutputControl		 = result[345 + 256 * PIPID];
						OutputChannel[PIPID].BackgroundCtrl1     = result[346 + 256 * PIPID];
						OutputChannel[PIPID].BackgroundCtrl2     = result[347 + 256 * PIPID];
					}
				
					// Eight custom layouts per window, each 10 bytes starting at offset 384 in the
					// window block. Layout 3 of window 1, for example, starts at 384 + 30 + 256 =
					// 670.
					for (UInt32 layoutindex = 0; layoutindex < 8; layoutindex++) {
						CustomLayout[layoutindex].WinHStart[PIPID]      = (UInt32)(256 * result[384 + layoutindex * 10 + 256 * PIPID] + result[385 + layoutindex * 10 + 256 * PIPID]);
						CustomLayout[layoutindex].WinVStart[PIPID]      = (UInt32)(256 * result[386 + layoutindex * 10 + 256 * PIPID] + result[387 + layoutindex * 10 + 256 * PIPID]);
						CustomLayout[layoutindex].WinWidth[PIPID]       = (UInt32)(256 * result[388 + layoutindex * 10 + 256 * PIPID] + result[389 + layoutindex * 10 + 256 * PIPID]);
						CustomLayout[layoutindex].WinHeight[PIPID]      = (UInt32)(256 * result[390 + layoutindex * 10 + 256 * PIPID] + result[391 + layoutindex * 10 + 256 * PIPID]);
						CustomLayout[layoutindex].OutDisplayMode[PIPID] = result[392 + layoutindex * 10 + 256 * PIPID];
						CustomLayout[layoutindex].OutOverlayWindow[PIPID] = result[393 + layoutindex * 10 + 256 * PIPID]; 
					}
				}

				// Returns true only after every window block has been decoded.
				return true;
			}

			return false;
		}

		
		/// <summary>
		/// If CommandExecute fails, the cached positions keep their old values. On success they
		/// take the arguments as given, even though only the low 16 bits were sent.
		/// </summary>
		public bool SetClockAnalogPosition(UInt32 HStart, UInt32 VStart)
		{
			// Clock command frame: length byte, 0x20, sub-command, payload, checksum. Sub-command 1
			// sets the analog position; bytes 3..6 hold HStart and VStart big-endian, so only the
			// low 16 bits of each are sent.
			byte[] control = new Byte [8] { 0x08, 0x20, 0x01, 0x00, 0x00, 0x01, 0x01, 0xCC };
		
			// HStart 0x1234 becomes control[3] = 0x12 and control[4] = 0x34.
			control[3] = (byte)((HStart >> 8) & 0xFF);
			control[4] = (byte)(HStart & 0xFF);
			control[5] = (byte)((VStart >> 8) & 0xFF);
			control[6] = (byte)(VStart & 0xFF);
			
			if (CommandExecute(control, control.Length)) {
				ClockAnalogHStart = (Int32)HStart;
				ClockAnalogVStart = (Int32)VStart;
				
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Same frame and caching as the analog setter, with sub-command 2.
		/// </summary>
		public bool SetClockDigitalPosition(UInt32 HStart, UInt32 VStart)
		{
			byte[] control = new Byte [8] { 0x08, 0x20, 0x02, 0x00, 0x00, 0x01, 0x01, 0xCC };
		
			control[3] = (byte)((HStart >> 8) & 0xFF);
			control[4] = (byte)(HStart & 0xFF);
			control[5] = (byte)((VStart >> 8) & 0xFF);
			control[6] = (byte)(VStart & 0xFF);
			
			if (CommandExecute(control, control.Length)) {
				ClockDigitalHStart = (Int32)HStart;
				ClockDigitalVStart = (Int32)VStart;
				
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Sub-command 3 sends only R, G and B; the colour's alpha is not sent, but the cached
		/// Color keeps it.
		/// </summary>
		public bool SetClockDigitalBackColor(System.Drawing.Color col)
		{
			byte[] control = new Byte [7] { 0x07, 0x20, 0x03, 0x00, 0x00, 0x00, 0xCC };
		
			control[3] = col.R;
			control[4] = col.G;
			control[5] = col.B;
			
			if (CommandExecute(control, control.Length)) {
				ClockDigitalBackColor = col;
				
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Sub-command 4 uses the same layout as the back-colour frame.
		/// </summary>
		public bool SetClockDigitalForeColor(System.Drawing.Color col)
		{
			byte[] control = new Byte [7] { 0x07, 0x20, 0x04, 0x00, 0x00, 0x00, 0xCC };
		
			control[3] = col.R;
			control[4] = col.G;
			control[5] = col.B;
			
			if (CommandExecute(control, control.Length)) {
				ClockDigitalForeColor = col;
				
				return true;
			}
			
			return false;
		}


		/// <summary>
		/// Sub-command 0 carries the single control byte that GetDeviceInfoAll reads back from
		/// offset 46.
		/// </summary>
		public bool SetClockControl(byte ctrl)
		{
			byte[] control = new Byte [5] { 0x05, 0x20, 0x00, 0x00, 0xCC };
		
			control[3] = ctrl;
			
			if (CommandExecute(control, control.Length)) {
				ClockCtrl = ctrl;
				
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Allocation runs in the constructor, so the arrays exist before any GetDeviceInfoAll call
		/// indexes into them.
		/// </summary>
		public mixerdev3004()
		{
			InitializationDeviceClass();
		}
		
		
		/// <summary>
		/// Builds the shared containers that GetDeviceInfoAll and the setters write into.
		/// </summary>
		private void InitializationDeviceClass()
		{
			// Initialization Memory
			PAPLayout = new PAPLayoutInfo();
			ResTable  = new MX3004OutputResolutionData();
			W1ChromaKey = new MX0004ChipChromaKey();

			DeviceIPAddress   = new byte[4];
			DeviceMask        = new byte[4];
			DeviceGateway     = new byte[4];
			DevicePrimaryDNS  = new byte[4];
			DeviceSecondDNS   = new byte[4];

			// These counts fix the lengths of InputChannel and OutputChannel, which
			// GetDeviceInfoAll checks before writing per-channel data.
			HWDeviceOutputNum = 1;
			HWDeviceInputNum  = 4;

			// Each slot gets its own object, so later field writes never land on a null entry.
			InputChannel = new InputInfo[HWDeviceInputNum];
			for (byte index = 0; index < HWDeviceInputNum; index++) 
				InputChannel[index] = new InputInfo();

			OutputChannel = new OutputInfo[HWDeviceOutputNum];
			for (byte index = 0; index < HWDeviceOutputNum; index++) 
				OutputChannel[index] = new OutputInfo();
		}
	}
}
