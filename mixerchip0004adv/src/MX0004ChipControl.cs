/*
 * Drives a four-window video mixer over a byte-framed link and mirrors the state the device has
 * accepted. Each command frame starts with its length and ends with an 8-bit sum; CommandSend
 * transmits it and checks a three-byte ACK, while CommandExecute can then read a fixed-size reply
 * and a three-byte done ACK, with CMD_Error holding the outcome of the last exchange. Setters that
 * keep a cached copy change it only after the exchange succeeds, and layout helpers derive window
 * rectangles from each output's active resolution. Sub-chip flashing and OSD downloads run
 * stepwise: a preparing call sets progress state that later step calls advance.
 */
using System;
using System.Drawing;
using System.Threading;

using BaseDeviceClass;
using jrd001UILib;
using jrdconnector;
using jrdFirmwareUpdate;
using jrdFirmwareUpdate.MircoChip;


namespace mixerchip0004adv
{
    public class MX0004ChipControl
    {
        #region Variable

        //error code
        //  0 = no error
        //  1 = header error
        //  2 = ackbyte error
        //  3 = receive length error
        //  4 = receive checksum error
        //  5 = receive done ack length error
        //  6 = receive done ack checksum error
        public byte CMD_Error = 0;
        /// <summary>
        /// When true, CommandExecute waits for the done ACK after the send ACK and any reply; when
        /// false it returns right after those, so the device's completion status is not checked.
        /// SetDeviceIPInformation clears it for one command and restores the earlier value on both
        /// outcomes.
        /// </summary>
        public bool CMD_EndACKEnable = true;

        /// <summary>
        /// Transport used for every read and write; the constructor does not create it, so it must
        /// be assigned before any command is sent. GetDeviceIPInformation and
        /// SetDeviceIPInformation also write its IPAddress.
        /// </summary>
        public Connector Connector;
        public byte SystemCtrl1;
        public byte SystemCtrl2;
        /// <summary>
        /// Four per-window caches indexed by window number 0–3, created by the constructor and
        /// updated by the border, text, crop, blink and input-select setters.
        /// </summary>
        public WindowInfo[] WindowChannel;
        /// <summary>
        /// Not created by the constructor; SetInputCustomText writes into it, so it must be
        /// assigned first.
        /// </summary>
        public InputInfo[] InputChannel;
        /// <summary>
        /// Per-output cache, not created by the constructor. DisplayMode packs visible windows in
        /// bits 0–3 (bit n for window n), the full-screen window number in bits 4–5 and a
        /// full-screen flag in bit 7; OverlayMode packs the window order two bits per slot. Loops
        /// over outputs run to HWDeviceOutputNum, so the array needs at least that many entries.
        /// </summary>
        public OutputInfo[] OutputChannel;
        /// <summary>
        /// Eight stored layouts indexed by the mode passed to SetCustomLayoutMode and
        /// SaveCustomLayoutMode; SetOutputResolution rescales every one of them.
        /// </summary>
        public CustomLayoutInfo[] CustomLayout;
        /// <summary>
        /// Resolution table, not created by the constructor; GetArrayDataPos maps an output mode
        /// index to the entry whose ActiveWidth and ActiveHeight drive all layout sizes.
        /// </summary>
        public ResolutionData ResTable;
        /// <summary>
        /// Geometry for windows 0–3, indexed by window only and not by output. It is written by the
        /// position setter, layout recall, the built-in layouts and resolution rescaling.
        /// </summary>
        public PAPLayoutInfo PAPLayout;
        public Color NoSignalColor;
        public byte HWDeviceInputNum;
        public byte HWDeviceOutputNum;

        /// <summary>
        /// When true, CommandSend writes a fixed three-byte header ahead of each frame; the
        /// constructor leaves it false.
        /// </summary>
        public bool HeaderCommand;

        /// <summary>
        /// Holds the last version read, or "UnKnown" after GetDeviceFirmwareVersion fails.
        /// </summary>
        public string DeviceFirmwareVersion;
        /// <summary>
        /// The five four-byte network arrays follow the order of the 20-byte network block:
        /// address, mask, gateway, primary DNS, second DNS.
        /// </summary>
        public byte[] DeviceIPAddress;
        public byte[] DeviceMask;
        public byte[] DeviceGateway;
        public byte[] DevicePrimaryDNS;
        public byte[] DeviceSecondDNS;

        /// <summary>
        /// Supplies the CRC, escaping, the parsed firmware image and the write progress (WFIndex,
        /// WFCommand) used by the sub-chip flash methods.
        /// </summary>
        public MircoChipFirmwareUpdate SubFWCtrl;

        #endregion
        #region Constructor
        /// <summary>
        /// Creates the window, custom-layout and network arrays and the sub-chip helper, and
        /// assumes four inputs and four outputs; the remaining arrays, the tables and the connector
        /// are assigned from outside.
        /// </summary>
        public MX0004ChipControl()
        {
            WindowChannel = new WindowInfo[4];
            for (int i = 0; i < WindowChannel.Length; i++)
            {
                WindowChannel[i] = new WindowInfo();
            }

            OSDWritingIndex = 0;

            HWDeviceInputNum = 4;
            HWDeviceOutputNum = 4;

            HeaderCommand = false;

            CustomLayout = new CustomLayoutInfo[8];
            for (int i = 0; i < CustomLayout.Length; i++)
            {
                CustomLayout[i] = new CustomLayoutInfo();
            }

            DeviceIPAddress = new byte[4];
            DeviceMask = new byte[4];
            DeviceGateway = new byte[4];
            DevicePrimaryDNS = new byte[4];
            DeviceSecondDNS = new byte[4];

            SubFWCtrl = new MircoChipFirmwareUpdate();
        }
        #endregion
        //========================================
        #region Base Command Interface
        //---------------------------------------
        #region I2C Read and Write
        public bool ReadI2CRegister(byte Dev, byte Reg, ref byte data)
        {
            // Frame: length, 0x01, 0x02, device, register, checksum. CommandExecute reads one
            // reply byte between the send ACK and the done ACK; data is written only when all of
            // these succeed, so on false it keeps its previous value.
            byte[] TxCommand = new byte[6] { 0x06, 0x01, 0x02, 0x00, 0x00, 0xCC };
            byte[] RxBuffer = new byte[1];

            TxCommand[3] = Dev;
            TxCommand[4] = Reg;

            if (CommandExecute(TxCommand, TxCommand.Length, ref RxBuffer))
            {
                data = RxBuffer[0];
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool WriteI2CRegister(byte Dev, byte Reg, byte data)
        {
            // Same layout as the read with function 0x03 and the value in byte 5; no reply byte is
            // read, only the two ACKs.
            byte[] TxCommand = new byte[7] { 0x07, 0x01, 0x03, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = Dev;
            TxCommand[4] = Reg;
            TxCommand[5] = data;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Device Major Commend
        public bool CheckDeviceExist()
        {
            // A frame with no payload; the device counts as present only if the send ACK and, when
            // enabled, the done ACK both arrive intact.
            byte[] TxCommand = new byte[] { 0x04, 0xFF, 0xFF, 0xCC };

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetDeviceDebugMode(byte mode)
        {
            // The mode byte is passed through unchanged and nothing is cached.
            byte[] TxCommand = new byte[5] { 0x05, 0x00, 0x0A, 0x00, 0xCC };

            TxCommand[3] = mode;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one bank in a single request covering the first register's address to the end of
        /// the last one, then splits the reply into the register entries. The registers array must
        /// be ordered by address with the first and last entries at the ends of the range, and the
        /// span has to fit in the low address byte.
        /// </summary>
        public bool ReadRegistersChipBank(ref RegisterData.ChipRegisterData ChipData, byte bank)
        {
            byte[] TxCommand = new byte[7] { 0x07, 0x00, 0x02, 0x00, 0x00, 0x80, 0xCC };
            byte i;

            TxCommand[3] = bank;
            // i is the last register index, and TxCommand[5] becomes one past its final byte.
            // Example: registers at low addresses 0x10 (size 1) and 0x11 (size 2) give start 0x10
            // and end 0x13, so a 3-byte reply is requested.
            i = (byte)(ChipData.banks[bank].registers.Length - 1);
            TxCommand[4] = (byte)(ChipData.banks[bank].registers[0].RegisterAddress & 0x00FF);
            TxCommand[5] = (byte)((ChipData.banks[bank].registers[i].RegisterAddress & 0x00FF) + ChipData.banks[bank].registers[i].RegisterSize);

            byte[] RxBuffer = new byte[TxCommand[5] - TxCommand[4]];

            // The frame length is taken from TxCommand[0], which matches the seven-byte array.
            if (CommandExecute(TxCommand, TxCommand[0], ref RxBuffer))
            {
                ulong write = 0;
                for (int j = 0; j < ChipData.banks[bank].registers.Length; j++)
                {
                    write = 0;
                    for (i = 0; i < ChipData.banks[bank].registers[j].RegisterSize; i++)
                    {
                        int addr;

                        // Offset of this byte inside the reply; both addresses share the bank, so
                        // the bank bits cancel. In the example above the register at 0x11 reads
                        // offsets 1 and 2.
                        addr = ChipData.banks[bank].registers[j].RegisterAddress - ChipData.banks[bank].registers[0].RegisterAddress + i;
                        // Bytes are assembled little-endian, shifted as ulong so that sizes up to
                        // 8 keep every byte.
                        write = write + ((ulong)RxBuffer[addr] << (i * 8));
                    }
                    // Sizes outside 1–8 leave the cached RegisterData unchanged.
                    switch (ChipData.banks[bank].registers[j].RegisterSize)
                    {
                        case 1:
                            ChipData.banks[bank].registers[j].RegisterData = (byte)write;
                            break;
                        case 2:
                            ChipData.banks[bank].registers[j].RegisterData = (UInt16)write;
                            break;
                        case 3:
                            ChipData.banks[bank].registers[j].RegisterData = (UInt32)write;
                            break;
                        case 4:
                            ChipData.banks[bank].registers[j].RegisterData = (UInt32)write;
                            break;
                        case 5:
                            ChipData.banks[bank].registers[j].RegisterData = write;
                            break;
                        case 6:
                            ChipData.banks[bank].registers[j].RegisterData = write;
                            break;
                        case 7:
                            ChipData.banks[bank].registers[j].RegisterData = write;
                            break;
                        case 8:
                            ChipData.banks[bank].registers[j].RegisterData = write;
                            break;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }


        public bool WriteRegistersChipBank(ref RegisterData.ChipRegisterBank ChipData, bool bank)
        {

            return false;
        }

        /// <summary>
        /// The high byte of address selects the bank and the low byte the first register;
        /// TxCommand[5] is the inclusive last address, unlike the exclusive end used by
        /// ReadRegistersChipBank. Example: address 0x0210 with size 2 requests bank 2, bytes 0x10
        /// to 0x11.
        /// </summary>
        public bool ReadRegister(ref RegisterData.ChipRegisterData ChipData, UInt16 address, byte size, ref ulong data)
        {
            byte[] TxCommand = new byte[7] { 0x07, 0x00, 0x06, 0x0B, 0xA0, 0xA1, 0xCC };
            byte bank, addr, index;

            byte[] RxBuffer = new byte[size];

            bank = (byte)(address >> 8);
            addr = (byte)(address & 0x00FF);
            // GetRegisterIndex finds the cached entry that the value read is stored into.
            index = (byte)(ChipData.banks[bank].GetRegisterIndex(address));

            TxCommand[3] = bank;
            TxCommand[4] = addr;
            TxCommand[5] = (byte)((addr & 0x00FF) + size - 1);

            if (CommandExecute(TxCommand, TxCommand[0], ref RxBuffer))
            {
                data = 0;
                // Walks the reply from its last byte backwards, so the first received byte ends
                // least significant. Example: reply 0x34, 0x12 with size 2 gives 0x1234.
                for (byte i = 0; i < size; i++)
                {
                    data = data << 8;
                    data = data + RxBuffer[size - i - 1];
                }

                // The cached value is cut to the register's own declared size, not to the size
                // argument, while data keeps every byte read.
                switch (ChipData.banks[bank].registers[index].RegisterSize)
                {
                    case 1:
                        ChipData.banks[bank].registers[index].RegisterData = (byte)data;
                        break;
                    case 2:
                        ChipData.banks[bank].registers[index].RegisterData = (UInt16)data;
                        break;
                    case 3:
                        ChipData.banks[bank].registers[index].RegisterData = (UInt32)data;
                        break;
                    case 4:
                        ChipData.banks[bank].registers[index].RegisterData = (UInt32)data;
                        break;
                    case 5:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                    case 6:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                    case 7:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                    case 8:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                }

                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Sends the address in the same layout as ReadRegister with the value packed least
        /// significant byte first from index 6, and updates the cached register only after the
        /// device acknowledges.
        /// </summary>
        public bool WriteRegister(ref RegisterData.ChipRegisterData ChipData, UInt16 address, byte size, ulong data)
        {
            byte[] TxCommand = new byte[16] { 0x07, 0x00, 0x07, 0x0B, 0xA0, 0xA1, 0, 0, 0, 0, 0, 0, 0, 0, 0xCC, 0xCC };
            byte bank, addr, index;

            bank = (byte)(address >> 8);
            addr = (byte)(address & 0x00FF);
            index = (byte)(ChipData.banks[bank].GetRegisterIndex(address));

            // The frame length grows with size and CommandSend writes the checksum into its last
            // byte. Example: size 2 gives a 10-byte frame with the value bytes at 6 and 7 and the
            // checksum at 9.
            TxCommand[0] = (byte)(8 + size);
            TxCommand[3] = bank;
            TxCommand[4] = addr;
            TxCommand[5] = (byte)((addr & 0x00FF) + size - 1);
            // All eight value bytes are filled, but only those inside the frame length are
            // transmitted.
            TxCommand[6] = (byte)(data & 0x00000000000000FF);
            TxCommand[7] = (byte)((data >> 8) & 0xFF);
            TxCommand[8] = (byte)((data >> 16) & 0xFF);
            TxCommand[9] = (byte)((data >> 24) & 0xFF);
            TxCommand[10] = (byte)((data >> 32) & 0xFF);
            TxCommand[11] = (byte)((data >> 40) & 0xFF);
            TxCommand[12] = (byte)((data >> 48) & 0xFF);
            TxCommand[13] = (byte)((data >> 56) & 0xFF);

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                switch (ChipData.banks[bank].registers[index].RegisterSize)
                {
                    case 1:
                        ChipData.banks[bank].registers[index].RegisterData = (byte)data;
                        break;
                    case 2:
                        ChipData.banks[bank].registers[index].RegisterData = (UInt16)data;
                        break;
                    case 3:
                        ChipData.banks[bank].registers[index].RegisterData = (UInt32)data;
                        break;
                    case 4:
                        ChipData.banks[bank].registers[index].RegisterData = (UInt32)data;
                        break;
                    case 5:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                    case 6:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                    case 7:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                    case 8:
                        ChipData.banks[bank].registers[index].RegisterData = (data);
                        break;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Uses CommandSend only, so success means the send ACK arrived; no done ACK is awaited
        /// even when CMD_EndACKEnable is true.
        /// </summary>
        public bool SetDeviceFactoryReset()
        {
            byte[] TxCommand = new byte[] { 0x04, 0x11, 0x0E, 0xCC };

            //===============================
            if (CommandSend(TxCommand, TxCommand[0]))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetDeviceSoftwareReset(UInt16 tm)
        {
            // tm goes out most significant byte first in bytes 3 and 4, so 500 (0x01F4) is sent as
            // 0x01, 0xF4; as with the factory reset, only the send ACK is checked.
            byte[] TxCommand = new byte[] { 0x06, 0x08, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = (byte)(tm >> 8);
            TxCommand[4] = (byte)(tm);


            return CommandSend(TxCommand, TxCommand.Length);
        }

        /// <summary>
        /// The reply is length-prefixed, so it is read in two steps inside one exchange: one byte
        /// with the length, then that many bytes into the same 15-byte buffer, then the done ACK.
        /// Each byte becomes one character. DeviceFirmwareVersion is set to "UnKnown" first, so on
        /// any failure both it and str hold that text.
        /// </summary>
        public bool GetDeviceFirmwareVersion(ref string str)
        {
            byte[] TxCommand = new byte[] { 0x04, 0x12, 0xF0, 0xCC };
            byte[] RxBuffer = new byte[15];

            DeviceFirmwareVersion = "UnKnown";
            if (CommandSend(TxCommand, TxCommand.Length))
            {
                byte Length;
                if (!CommandReceive(ref RxBuffer, 1))
                {
                    str = DeviceFirmwareVersion;
                    return false;
                }
                // The length byte is expected to fit the 15-byte buffer.
                Length = RxBuffer[0];


                str = "";
                if (!CommandReceive(ref RxBuffer, Length))
                {
                    str = DeviceFirmwareVersion;
                    return false;
                }

                // The string is built only after the done ACK; without it, control falls through
                // and str is set back to "UnKnown".
                if (CommandDoneACK())
                {
                    for (int index = 0; index < Length; index++)
                    {
                        str = str + Convert.ToChar(RxBuffer[index]);
                    }
                    DeviceFirmwareVersion = str;
                    return true;
                }
            }
            str = DeviceFirmwareVersion;

            return false;
        }

        #region Window Command

        //-------------------------------------
        public bool SetWindowInputSingalSel(byte win, byte InSel)
        {
            // CommandSend overwrites byte 0 with the length argument, here TxCommand.Length (6),
            // so the literal's first byte does not have to match the array. The window's InputSel
            // cache follows the device only on success.
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x07, 0x00, 0x00, 0xCC };

            TxCommand[3] = win;
            TxCommand[4] = InSel;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                WindowChannel[win].InputSel = InSel;
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion
     
        #region PAP Function
        /// <summary>
        /// Puts one window full screen on an output and records it in DisplayMode: bit 7 set, bits
        /// 4–5 cleared and then loaded with the window number.
        /// </summary>
        public bool SetOutputWindowFullScreen(byte output, byte win)
        {
            byte[] TxCommand = new byte[] { 0x06, 0x11, 0x05, 0x00, 0x00, 0xCC };

            TxCommand[3] = output;
            TxCommand[4] = win;
            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                // Example: DisplayMode 0x0F with win 2 becomes 0x8F, then 0x8F & 0xCF = 0x8F, then
                // + 0x20 = 0xAF. The addition is only right because bits 4–5 are cleared just
                // before it; win is masked to two bits.
                OutputChannel[output].DisplayMode = (byte)(OutputChannel[output].DisplayMode | 0x80);
                OutputChannel[output].DisplayMode = (byte)(OutputChannel[output].DisplayMode & 0xCF);
                OutputChannel[output].DisplayMode = (byte)(OutputChannel[output].DisplayMode + ((win << 4) & 0x30));
                return true;
            }
            return false;
        }
 
        /// <summary>
        /// Returns the output to windowed (PAP) display by clearing the full-screen flag in bit 7;
        /// the window number in bits 4–5 and the visible-window bits are kept.
        /// </summary>
        public bool SetOutputWindowPAP(byte output)
        {
            byte[] TxCommand = new byte[] { 0x05, 0x11, 0x02, 0x00, 0xCC };

            TxCommand[3] = output;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                OutputChannel[output].DisplayMode = (byte)(OutputChannel[output].DisplayMode & 0x7F);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends position and size as four 16-bit values, high byte first; inputs above 0xFFFF lose
        /// their upper bits on the wire and in the UInt16 cache. On success the window's PAPLayout
        /// entry is replaced and the output leaves full-screen mode, as SetOutputWindowPAP does.
        /// </summary>
        public bool SetWindowPAPPositionSize(byte Output, byte win, uint XPos, uint YPos, uint width, uint height)
        {
            byte[] TxCommand = new byte[] { 0x0E, 0x11, 0x00, 0x00, 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0xCC };

            TxCommand[3] = Output;
            TxCommand[4] = win;

            TxCommand[5] = (byte)((XPos >> 8) & 0xFF);
            TxCommand[6] = (byte)(XPos & 0xFF);
            TxCommand[7] = (byte)((YPos >> 8) & 0xFF);
            TxCommand[8] = (byte)(YPos & 0xFF);
            TxCommand[9] = (byte)((width >> 8) & 0xFF);
            TxCommand[10] = (byte)(width & 0xFF);
            TxCommand[11] = (byte)((height >> 8) & 0xFF);
            TxCommand[12] = (byte)(height & 0xFF);

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                // Geometry is stored per window only, so Output decides which output leaves full
                // screen but not where the rectangle is kept.
                PAPLayout.WinHStart[win] = (UInt16)XPos;
                PAPLayout.WinVStart[win] = (UInt16)YPos;
                PAPLayout.WinWidth[win] = (UInt16)width;
                PAPLayout.WinHeight[win] = (UInt16)height;
                OutputChannel[Output].DisplayMode &= 0x7F;

                return true;
            }
            return false;
        }
        #endregion

        #region  PAP Layout Function
        /// <summary>
        /// Asks the device to recall stored layout mode, then copies CustomLayout[mode] into the
        /// live caches: display and overlay modes for each of the HWDeviceOutputNum outputs and
        /// geometry for all four windows. mode indexes the eight-entry CustomLayout array, so it
        /// has to be below 8.
        /// </summary>
        public bool SetCustomLayoutMode(byte mode)
        {
            byte[] TxCommand = new byte[] { 0x05, 0x11, 0x0C, 0x00, 0xCC };

            TxCommand[3] = mode;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                byte i;

                for (i = 0; i < HWDeviceOutputNum; i++)
                {
                    OutputChannel[i].DisplayMode = CustomLayout[mode].OutDisplayMode[i];
                    OutputChannel[i].OverlayMode = CustomLayout[mode].OutOverlayWindow[i];
                }
                for (i = 0; i < 4; i++)
                {
                    PAPLayout.WinHStart[i] = (UInt16)CustomLayout[mode].WinHStart[i];
                    PAPLayout.WinVStart[i] = (UInt16)CustomLayout[mode].WinVStart[i];
                    PAPLayout.WinWidth[i] = (UInt16)CustomLayout[mode].WinWidth[i];
                    PAPLayout.WinHeight[i] = (UInt16)CustomLayout[mode].WinHeight[i];
                }

                return true;

            }
            return false;
        }

        /// <summary>
        /// Mirror of SetCustomLayoutMode: after the device stores the current layout under mode,
        /// the live PAPLayout geometry and each output's display and overlay modes are copied into
        /// CustomLayout[mode], so a later recall restores them.
        /// </summary>
        public bool SaveCustomLayoutMode(byte mode)
        {
            byte[] TxCommand = new byte[] { 0x05, 0x11, 0x0D, 0x00, 0xCC };

            TxCommand[3] = mode;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                byte i;

                for (i = 0; i < 4; i++)
                {
                    CustomLayout[mode].WinHStart[i] = PAPLayout.WinHStart[i];
                    CustomLayout[mode].WinVStart[i] = PAPLayout.WinVStart[i];
                    CustomLayout[mode].WinWidth[i] = PAPLayout.WinWidth[i];
                    CustomLayout[mode].WinHeight[i] = PAPLayout.WinHeight[i];
                }

                for (i = 0; i < HWDeviceOutputNum; i++)
                {
                    CustomLayout[mode].OutDisplayMode[i] = OutputChannel[i].DisplayMode;
                    CustomLayout[mode].OutOverlayWindow[i] = OutputChannel[i].OverlayMode;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies one of the device's built-in layouts to an output and rebuilds the cached
        /// geometry: DisplayMode is adjusted for the mode, then each window's rectangle is derived
        /// from a grid by SetPAPWindowLayoutArray. Only the local PAPLayout is written and no
        /// further commands are sent. Mode 0 and modes above 7 change no cache at all.
        /// </summary>
        public bool SetLayoutDefaultMode(byte output, byte FocusWin, byte mode)
        {
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x01, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = output;
            TxCommand[4] = FocusWin;
            TxCommand[5] = mode;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                byte win;

                switch (mode)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // The cached DisplayMode of the output sent is updated. Modes 1–5 show
                        // all four windows (low nibble set), while modes 6–7 show windows 0 and 1
                        // only.
                        OutputChannel[output].DisplayMode |= 0x0F;
                        OutputChannel[output].DisplayMode &= 0x7F;
                        break;
                    case 6:
                    case 7:
                        // Modes 6 and 7: & 0x73 clears the full-screen flag and windows 2 and 3
                        // while keeping the full-screen window number in bits 4–5, and | 0x03
                        // shows windows 0 and 1. Example: 0x8F becomes 0x03.
                        OutputChannel[output].DisplayMode &= 0x73;
                        OutputChannel[output].DisplayMode |= 0x03;
                        break;
                }
                // The loop position win picks a tile and cnt is the window that receives it. Tile
                // 0, the large one in modes 2–5, goes to FocusWin, and FocusWin's own tile goes to
                // window 0. Example: FocusWin 2 maps tiles 0, 1, 2, 3 to windows 2, 1, 0, 3;
                // FocusWin 0 leaves the mapping unchanged.
                for (win = 0; win < 4; win++)
                {
                    byte cnt = win;
                    if (win == 0) cnt = FocusWin;
                    if (win == FocusWin) cnt = 0;
                    switch (mode)
                    {
                        case 0:
                            break;

                        // Arguments after cnt are column count, first and last column, row count,
                        // first and last row, all 1-based. Mode 1 is a 2×2 grid: tile 0 at column
                        // 1 row 1, tile 1 at column 2 row 1, tile 2 at column 1 row 2, tile 3 at
                        // column 2 row 2.
                        case 1:

                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 1, 1, 2, 1, 1);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 2, 2, 2, 1, 1);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 1, 1, 2, 2, 2);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 2, 2, 2, 2, 2);
                                    break;
                            }
                            break;
                        // 6×3 grid: tile 0 spans columns 2–5 of rows 1–2, and tiles 1–3 share row
                        // 3 in column pairs 1–2, 3–4 and 5–6.
                        case 2:

                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 2, 5, 3, 1, 2);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 1, 2, 3, 3, 3);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 3, 4, 3, 3, 3);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 5, 6, 3, 3, 3);
                                    break;
                            }
                            break;
                        // Same 6×3 grid with the rows swapped: tile 0 spans columns 2–5 of rows
                        // 2–3 and tiles 1–3 sit in row 1.
                        case 3:

                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 2, 5, 3, 2, 3);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 1, 2, 3, 1, 1);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 3, 4, 3, 1, 1);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 6, 5, 6, 3, 1, 1);
                                    break;
                            }
                            break;
                        // 3×6 grid: tile 0 spans columns 1–2 of rows 2–5, and tiles 1–3 stack in
                        // column 3 over row pairs 1–2, 3–4 and 5–6.
                        case 4:

                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 1, 2, 6, 2, 5);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 3, 3, 6, 1, 2);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 3, 3, 6, 3, 4);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 3, 3, 6, 5, 6);
                                    break;
                            }
                            break;
                        // Mirror of mode 4: tile 0 spans columns 2–3 and tiles 1–3 stack in column
                        // 1.
                        case 5:

                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 2, 3, 6, 2, 5);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 1, 1, 6, 1, 2);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 1, 1, 6, 3, 4);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 3, 1, 1, 6, 5, 6);
                                    break;
                            }
                            break;




                        // 2×4 grid using rows 2–3 only: tiles 0 and 2 take column 1 and tiles 1
                        // and 3 take column 2, so tiles 2 and 3 repeat the rectangles of tiles 0
                        // and 1.
                        case 6:

                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 1, 1, 4, 2, 3);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 2, 2, 4, 2, 3);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 1, 1, 4, 2, 3);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 2, 2, 2, 4, 2, 3);
                                    break;
                            }
                            break;

                        // 4×2 grid using columns 2–3 only: tiles 0 and 2 take row 1 and tiles 1
                        // and 3 take row 2.
                        case 7:
                            switch (win)
                            {
                                case 0:
                                    SetPAPWindowLayoutArray(output, cnt, 4, 2, 3, 2, 1, 1);
                                    break;
                                case 1:
                                    SetPAPWindowLayoutArray(output, cnt, 4, 2, 3, 2, 2, 2);
                                    break;
                                case 2:
                                    SetPAPWindowLayoutArray(output, cnt, 4, 2, 3, 2, 1, 1);
                                    break;
                                case 3:
                                    SetPAPWindowLayoutArray(output, cnt, 4, 2, 3, 2, 2, 2);
                                    break;
                            }
                            break;


                    }
                }

                return true;
            }
            return false;
        }
        
        #endregion

        #region BackGround Function
        //=================================================
        public bool SetOutputBackgroundImageCtrl(byte Ch_out, byte ctrl1, byte ctrl2)
        {
            // Both control bytes go to the device unchanged and are cached on the output only
            // after success.
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x80, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = Ch_out;
            TxCommand[4] = ctrl1;
            TxCommand[5] = ctrl2;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                OutputChannel[Ch_out].BackgroundCtrl1 = ctrl1;
                OutputChannel[Ch_out].BackgroundCtrl2 = ctrl2;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Width and height are sent as 16-bit values, high byte first; no cache is updated.
        /// </summary>
        public bool SetBackgroundImageSize(byte index, UInt32 Width, UInt32 Height)
        {
            byte[] TxCommand = new byte[] { 0x09, 0x11, 0x81, 0x00, 0x00, 0x00, 0x01, 0x01, 0xCC };

            TxCommand[3] = index;

            TxCommand[4] = (byte)((Width >> 8) & 0xFF);
            TxCommand[5] = (byte)(Width & 0xFF);
            TxCommand[6] = (byte)((Height >> 8) & 0xFF);
            TxCommand[7] = (byte)(Height & 0xFF);

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                return true;
            }
            return false;
        }
        #endregion
        //----------------------------------------
        #region Window Border Function

        public bool SetWindowBorderColor(byte win, Color col)
        {
            // Only the red, green and blue components are sent; the alpha of col is not, though
            // the whole Color is cached.
            byte[] TxCommand = new byte[] { 0x08, 0x11, 0x10, 0x00, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = win;
            TxCommand[4] = col.R;
            TxCommand[5] = col.G;
            TxCommand[6] = col.B;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                WindowChannel[win].BorderColor = col;
                return true;
            }
            else
            {
                return false;
            }
        }

        //==========================
        //========================
        //=======================================================
        public bool SetWindowCrop(byte win, CropParameter param)
        {
            // Packs a CropParameter into a 25-byte frame: window at byte 3, mode flags at 4, edge
            // direction flags at 5, array crop total, start and end for horizontal then vertical
            // at 6–11, percent edges at 12–15 and pixel edges as 16-bit high-byte-first values at
            // 16–23.
            byte[] TxCommand = new byte[25]{0x19,0x11,0x17,
                                                 0x00,0x00,0x00,0x00,0x00,
                                                 0x00,0x00,0x00,0x00,
                                                 0x01,0x02,0x03,0x04,
                                                 0x01,0x02,0x03,0x04,
                                                 0x05,0x06,0x07,0x08,0xCC};
            TxCommand[3] = win;
            TxCommand[6] = param.HArrayTotal;
            TxCommand[7] = param.HArrayStart;
            TxCommand[8] = param.HArrayEnd;
            TxCommand[9] = param.VArrayTotal;
            TxCommand[10] = param.VArrayStart;
            TxCommand[11] = param.VArrayEnd;

            // Bits 0–3 enable the all, array, percent and pixel crops; bit 4 is set only when
            // PercentMode is 1. Example: percent crop with PercentMode 1 gives 0x14.
            TxCommand[4] = (byte)((param.CropAllFunction ? 1 : 0) +
                                        (param.CropArrayFunction ? 2 : 0) +
                                        (param.CropPercentFunction ? 4 : 0) +
                                        (param.CropPixelFunction ? 8 : 0) +
                                        (param.PercentMode == 1 ? 0x10 : 0));
            // The low nibble holds the top, bottom, left and right direction flags for percent
            // crop and the high nibble the same four for pixel crop. Example: pixel left plus
            // percent top gives 0x41.
            TxCommand[5] = (byte)((param.PercentTopDirect ? 1 : 0) +
                                        (param.PercentBottomDirect ? 2 : 0) +
                                        (param.PercentLeftDirect ? 4 : 0) +
                                        (param.PercentRightDirect ? 8 : 0) +
                                        (param.PixelTopDirect ? 0x10 : 0) +
                                        (param.PixelBottomDirect ? 0x20 : 0) +
                                        (param.PixelLeftDirect ? 0x40 : 0) +
                                        (param.PixelRightDirect ? 0x80 : 0));

            TxCommand[12] = param.PercentTop;
            TxCommand[13] = param.PercentBottom;
            TxCommand[14] = param.PercentLeft;
            TxCommand[15] = param.PercentRight;
            TxCommand[16] = (byte)(param.PixelTop >> 8);
            TxCommand[17] = (byte)(param.PixelTop & 0xFF);
            TxCommand[18] = (byte)(param.PixelBottom >> 8);
            TxCommand[19] = (byte)(param.PixelBottom & 0xFF);
            TxCommand[20] = (byte)(param.PixelLeft >> 8);
            TxCommand[21] = (byte)(param.PixelLeft & 0xFF);
            TxCommand[22] = (byte)(param.PixelRight >> 8);
            TxCommand[23] = (byte)(param.PixelRight & 0xFF);

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                // The cached crop takes the whole parameter set through WindowCrop.Set only after
                // both ACKs.
                WindowChannel[win].WindowCrop.Set(param);
                return true;
            }
            else
            {
                return false;
            }

        }
        //======================================

        public bool SetWindowLayer(byte output, byte win, byte type)
        {
            // Moves a window within an output's stacking order and mirrors the move in
            // OverlayMode, which holds four window numbers two bits each, slot 0 in bits 0–1 up to
            // slot 3 in bits 6–7. type 0 swaps with the lower slot, 1 with the higher, 2 moves to
            // slot 0 and 3 moves to slot 3; other types leave the order as it is.
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x0B, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = output;
            TxCommand[4] = win;
            TxCommand[5] = type;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                byte[] Window = new byte[4];
                byte win0, win1, winx;
                byte i;

                Window[0] = (byte)(OutputChannel[output].OverlayMode & 0x03);
                Window[1] = (byte)((OutputChannel[output].OverlayMode & 0x0C) >> 2);
                Window[2] = (byte)((OutputChannel[output].OverlayMode & 0x30) >> 4);
                Window[3] = (byte)((OutputChannel[output].OverlayMode & 0xC0) >> 6);

                // Finds the slot holding win; win is expected to be present in one of the four
                // slots.
                for (i = 0; i < 4; i++)
                {
                    if (Window[i] == win)
                    {
                        break;
                    }
                }
                winx = Window[i];
                switch (type)
                {
                    case 0:
                        if (i != 0)
                        {
                            Window[i] = Window[(i - 1)];
                            Window[(i - 1)] = winx;
                        }
                        break;
                    case 1:
                        if (3 != i)
                        {
                            Window[i] = Window[(i + 1)];
                            Window[(i + 1)] = winx;
                        }
                        break;
                    // Shifts slots 0 to i-1 up by one before placing the window in slot 0.
                    // Example: order 0, 1, 2, 3 (OverlayMode 0xE4) with win 2 becomes 2, 0, 1, 3,
                    // stored as 2 + (0 << 2) + (1 << 4) + (3 << 6) = 0xD2.
                    case 2:
                        if (i != 0)
                        {
                            for (win0 = i; win0 > 0; win0--)
                            {
                                Window[win0] = Window[win0 - 1];
                            }
                            Window[0] = winx;
                        }
                        break;
                    // Shifts the slots above i down by one and places the window in slot 3; a
                    // window already in slot 3 stays there.
                    case 3:
                        if (3 != i)
                        {
                            for (win1 = i; win1 < 3; win1++)
                            {
                                Window[win1] = Window[(win1 + 1)];
                            }
                            Window[3] = winx;
                        }
                        break;
                }
                OutputChannel[output].OverlayMode = (byte)(Window[0] + (Window[1] << 2) + (Window[2] << 4) + (Window[3] << 6));

                return true;
            }
            return false;
        }


        public bool SetSystemContorlParameter(byte ctrl1, byte ctrl2)
        {
            byte[] TxCommand = new byte[] { 0x06, 0x11, 0x1B, 0x00, 0x00, 0xCC };

            TxCommand[3] = ctrl1;
            TxCommand[4] = ctrl2;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                SystemCtrl1 = ctrl1;
                SystemCtrl2 = ctrl2;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The window index goes in byte 4 and the flag in byte 5 while byte 3 stays 0;
        /// SetWindowBorderAllBlinkingEnable sends the same command code with 0x02 in byte 3. No
        /// cache records the blinking state.
        /// </summary>
        public bool SetWindowBorderBlinkingEnable(byte WinIndex, bool en)
        {
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x20, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[4] = WinIndex;
            if (en == true) TxCommand[5] = 1; else TxCommand[5] = 0;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The frame order is red, green, blue, Time, Cycle, the reverse of the parameter order for
        /// the last two; the cache takes all three values on success.
        /// </summary>
        public bool SetWindowBorderBlinkingColorParamter(byte WinIndex, Color col, byte Cycle, byte Time)
        {
            byte[] TxCommand = new byte[] { 0x0A, 0x11, 0x13, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = WinIndex;
            TxCommand[4] = col.R;
            TxCommand[5] = col.G;
            TxCommand[6] = col.B;
            TxCommand[7] = Time;
            TxCommand[8] = Cycle;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                WindowChannel[WinIndex].BlinkColor = col;
                WindowChannel[WinIndex].BlinkCycle = Cycle;
                WindowChannel[WinIndex].BlinkTime = Time;
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetWindowBorderAllBlinkingEnable(byte en)
        {
            byte[] TxCommand = new byte[] { 0x06, 0x11, 0x20, 0x02, 0x00, 0xCC };

            TxCommand[4] = en;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Bit n of en switches the OSD of window n for n 0–3; higher bits are sent but not cached.
        /// Example: en 0x05 enables windows 0 and 2 and disables 1 and 3.
        /// </summary>
        public bool SetWindowBorderAllOSDEnable(byte en)
        {
            byte[] TxCommand = new byte[] { 0x05, 0x11, 0x21, 0x00, 0xCC };

            TxCommand[3] = en;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                WindowChannel[0].WIndowOSDEnable = ((en & 0x01) == 0) ? false : true;
                WindowChannel[1].WIndowOSDEnable = ((en & 0x02) == 0) ? false : true;
                WindowChannel[2].WIndowOSDEnable = ((en & 0x04) == 0) ? false : true;
                WindowChannel[3].WIndowOSDEnable = ((en & 0x08) == 0) ? false : true;
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool SetOutputAudioContorl(byte output, byte ctrl)
        {
            byte[] TxCommand = new byte[] { 0x06, 0x11, 0x22, 0x00, 0x00, 0xCC };

            TxCommand[3] = output;
            TxCommand[4] = ctrl;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                OutputChannel[output].OutputControl = ctrl;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// As with the border color, only R, G and B are sent, and the whole Color is cached.
        /// </summary>
        public bool SetNoSingalColor(Color col)
        {
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x1A, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = col.R;
            TxCommand[4] = col.G;
            TxCommand[5] = col.B;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                NoSignalColor = col;
                return true;
            }
            return false;
        }

        #endregion
        //------------------------------

        //-----------------------------------
        #region OutPut Resolution Function
        //=================================================
        public bool SetOutputResolution(byte output, byte Res)
        {
            // After the device switches an output's resolution, rescales the cached geometry from
            // the previous active size to the new one. The old size comes from PreOutputModeIndex
            // and the new one from Res via ResTable, and PreOutputModeIndex is set to Res at the
            // end, so each call scales from the resolution the last successful call left.
            byte[] TxCommand = new byte[] { 0x06, 0x11, 0x08, 0x00, 0x00, 0xCC };

            TxCommand[3] = output;
            TxCommand[4] = Res;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                UInt32 oldWidth, oldHeight;
                UInt32 newWidth, newHeight;

                // OutputModeIndex changes before the lookups, so GetOutputPanelWidth and the
                // layout helpers see the new resolution from here on.
                OutputChannel[output].OutputModeIndex = Res;

                newWidth = ResTable.ArrayData[ResTable.GetArrayDataPos(OutputChannel[output].OutputModeIndex)].ActiveWidth;
                newHeight = ResTable.ArrayData[ResTable.GetArrayDataPos(OutputChannel[output].OutputModeIndex)].ActiveHeight;
                oldWidth = ResTable.ArrayData[ResTable.GetArrayDataPos(OutputChannel[output].PreOutputModeIndex)].ActiveWidth;
                oldHeight = ResTable.ArrayData[ResTable.GetArrayDataPos(OutputChannel[output].PreOutputModeIndex)].ActiveHeight;

                byte index;
                // Scaling covers PAPLayout and all eight CustomLayout entries for windows 0–3,
                // since neither is kept per output. Example: 1920×1080 to 1280×720 turns a window
                // at x 960 with width 960 into x 640 with width 640.
                for (index = 0; index < 4; index++)
                {
                    PAPLayout.WinHStart[index] = (UInt16)(SCALARVALUE_INT(PAPLayout.WinHStart[index], oldWidth, newWidth));
                    PAPLayout.WinVStart[index] = (UInt16)(SCALARVALUE_INT(PAPLayout.WinVStart[index], oldHeight, newHeight));
                    PAPLayout.WinWidth[index] = (UInt16)(SCALARVALUE_INT(PAPLayout.WinWidth[index], oldWidth, newWidth));
                    PAPLayout.WinHeight[index] = (UInt16)(SCALARVALUE_INT(PAPLayout.WinHeight[index], oldHeight, newHeight));

                    for (byte i = 0; i < CustomLayout.Length; i++)
                    {
                        CustomLayout[i].WinHStart[index] = (UInt16)(SCALARVALUE_INT(CustomLayout[i].WinHStart[index], oldWidth, newWidth));
                        CustomLayout[i].WinVStart[index] = (UInt16)(SCALARVALUE_INT(CustomLayout[i].WinVStart[index], oldHeight, newHeight));
                        CustomLayout[i].WinWidth[index] = (UInt16)(SCALARVALUE_INT(CustomLayout[i].WinWidth[index], oldWidth, newWidth));
                        CustomLayout[i].WinHeight[index] = (UInt16)(SCALARVALUE_INT(CustomLayout[i].WinHeight[index], oldHeight, newHeight));
                    }
                }

                OutputChannel[output].PreOutputModeIndex = Res;
                return true;
            }
            return false;
        }

        #endregion
        //--------------------------
        #region Text Function
        //====================

        public bool SetWindowCustomText(byte WinIndex, string text)
        {
            // Text longer than 20 characters is cut; byte 4 carries the length and each character
            // is sent as its code minus 0x20, so a space becomes 0 and 'A' becomes 0x21. Slots
            // past the text keep the literal's filler bytes. text must not be null.
            byte[] TxCommand = new byte[26] { 0x1A, 0x11, 0x11, 0x00,
                                                    0x55,0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08,0x09,
                                                    0x0a,0x0b,0x0c,0x0d,0x0e,0x0f,0x10,0x11,0x12,0x13,
                                                    0x04,0xCC };

            TxCommand[3] = WinIndex;

            // The frame holds 20 characters, at indexes 5–24, as the device keeps them.
            if (text.Length > 20) text = text.Substring(0, 20);
            TxCommand[4] = (byte)text.Length;
            for (byte i = 0; i < text.Length; i++)
            {
                TxCommand[5 + i] = (byte)(text[i] - 0x20);
            }

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                WindowChannel[WinIndex].WText = text;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same frame and character coding as SetWindowCustomText with function 0x12; here WinIndex
        /// indexes InputChannel, which must have been assigned.
        /// </summary>
        public bool SetInputCustomText(byte WinIndex, string text)
        {
            byte[] TxCommand = new byte[26] { 0x1A, 0x11, 0x12, 0x00,
                                                    0x55,0x01,0x02,0x03,0x04,0x05,0x06,0x07,0x08,0x09,
                                                    0x0a,0x0b,0x0c,0x0d,0x0e,0x0f,0x10,0x11,0x12,0x13,
                                                    0x04,0xCC };


            TxCommand[3] = WinIndex;

            // The frame holds 20 characters, at indexes 5–24, as the device keeps them.
            if (text.Length > 20) text = text.Substring(0, 20);
            TxCommand[4] = (byte)text.Length;
            for (byte i = 0; i < text.Length; i++)
            {
                TxCommand[5 + i] = (byte)(text[i] - 0x20);
            }
            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                InputChannel[WinIndex].IText = text;
                return true;
            }
            return false;
        }

        /// <summary>
        /// param1 bits: 0 border, 1 window text and 2 input text visibility, 4 OSD enable. param2:
        /// bits 0–2 label position, bit 3 custom window text, bit 7 custom input text. Example:
        /// param2 0x8B gives position 3 with both texts custom. Both bytes go out unchanged and
        /// only these bits are cached.
        /// </summary>
        public bool SetWindowBorderParam(byte WinIndex, byte param1, byte param2)
        {
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x0F, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = WinIndex;
            TxCommand[4] = param1;
            TxCommand[5] = param2;

            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                WindowChannel[WinIndex].WIndowOSDEnable = ((param1 & 0x10) == 0) ? false : true;
                WindowChannel[WinIndex].BorderVisible = ((param1 & 0x01) == 0) ? false : true;
                WindowChannel[WinIndex].WindowTextVisible = ((param1 & 0x02) == 0) ? false : true;
                WindowChannel[WinIndex].InputTextVisible = ((param1 & 0x04) == 0) ? false : true;
                WindowChannel[WinIndex].WindowTextCustom = ((param2 & 0x08) == 0) ? false : true;
                WindowChannel[WinIndex].InputTextCustom = ((param2 & 0x80) == 0) ? false : true;
                WindowChannel[WinIndex].LabelPosition = (byte)(param2 & 0x07);
                return true;
            }
            return false;
        }

        #endregion
        //-----------------------------------
        #region WindowImage Enable and Disable

        public bool SetWindowImageVisible(byte output, byte win, bool enable)
        {
            // Shows or hides a window on an output and mirrors it in bit win of DisplayMode.
            // Example: enabling win 1 ORs in 0x02 and disabling ANDs with 0xFD. win is expected to
            // be 0–3, since bits 4 and up belong to the full-screen fields.
            byte[] TxCommand = new byte[] { 0x07, 0x11, 0x14, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[3] = output;
            TxCommand[4] = win;
            if (enable == true)
            {
                TxCommand[5] = 0x01;
            }
            else
            {
                TxCommand[5] = 0x00;
            }

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                if (enable == true)
                {
                    OutputChannel[output].DisplayMode |= (byte)(1 << win);
                }
                else
                {
                    OutputChannel[output].DisplayMode &= (byte)(~(1 << win));
                }
                return true;
            }
            return false;
        }
        //------------------------

        #endregion

        #region Ethernet
        public bool GetDeviceIPInformation()
        {
            // Reads a 20-byte block of five four-byte fields into the network arrays, then
            // rewrites Connector.IPAddress in dotted decimal from the first four bytes. The arrays
            // and the connector change only on a fully successful exchange.
            byte[] TxCommand = new byte[] { 0x04, 0x13, 0x00, 0xCC };
            byte[] RxBuffer = new byte[20];

            if (CommandExecute(TxCommand, TxCommand.Length, ref RxBuffer))
            {
                for (byte i = 0; i < 4; i++) DeviceIPAddress[i] = RxBuffer[i + 0];
                for (byte i = 0; i < 4; i++) DeviceMask[i] = RxBuffer[i + 4];
                for (byte i = 0; i < 4; i++) DeviceGateway[i] = RxBuffer[i + 8];
                for (byte i = 0; i < 4; i++) DevicePrimaryDNS[i] = RxBuffer[i + 12];
                for (byte i = 0; i < 4; i++) DeviceSecondDNS[i] = RxBuffer[i + 16];

                Connector.IPAddress = String.Format("{0}.{1}.{2}.{3}",
                        DeviceIPAddress[0], DeviceIPAddress[1], DeviceIPAddress[2], DeviceIPAddress[3]);

                return true;
            }

            return false;
        }

        /// <summary>
        /// IPData must hold at least 20 bytes in the same five-field order GetDeviceIPInformation
        /// uses; they fill bytes 3–22 of a 24-byte frame. The done ACK is not awaited for this
        /// command, and CMD_EndACKEnable is put back on both outcomes.
        /// </summary>
        public bool SetDeviceIPInformation(byte[] IPData)
        {
            bool EndACK = CMD_EndACKEnable;
            byte[] TxCommand = new byte[24];

            TxCommand[0] = 24;
            TxCommand[1] = 0x13;
            TxCommand[2] = 1;

            for (int i = 0; i < 20; i++) TxCommand[i + 3] = IPData[i];

            CMD_EndACKEnable = false;
            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                CMD_EndACKEnable = EndACK;

                // The caches and Connector.IPAddress take the values that were sent, not values
                // read back from the device.
                for (byte i = 0; i < 4; i++) DeviceIPAddress[i] = IPData[0 + i];
                for (byte i = 0; i < 4; i++) DeviceMask[i] = IPData[4 + i];
                for (byte i = 0; i < 4; i++) DeviceGateway[i] = IPData[8 + i];
                for (byte i = 0; i < 4; i++) DevicePrimaryDNS[i] = IPData[12 + i];
                for (byte i = 0; i < 4; i++) DeviceSecondDNS[i] = IPData[16 + i];

                Connector.IPAddress = String.Format("{0}.{1}.{2}.{3}",
                        DeviceIPAddress[0], DeviceIPAddress[1], DeviceIPAddress[2], DeviceIPAddress[3]);
                
                return true;
            }
            CMD_EndACKEnable = EndACK;

            return false;
        }

        #endregion


        #region Download In System Programming Locak

        /// <summary>
        /// Function 0x00 of command group 0x09 for the sub-chip selected by index; no reply byte is
        /// read.
        /// </summary>
        public bool SubChipHWReset(byte index)
        {
            byte[] TxCommand = new byte[5] { 0x05, 0x09, 0x00, 0x00, 0xCC };

            TxCommand[3] = index;

            if (CommandExecute(TxCommand, TxCommand[0]))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// One reply byte is read between the ACKs, and only the value 0x01 counts as success.
        /// </summary>
        public bool SubChipBootLoaderMode(byte index)
        {
            byte[] TxCommand = new byte[5] { 0x05, 0x09, 0x01, 0x00, 0xCC };
            byte[] RxBuffer = new byte[1] { 0 };

            TxCommand[3] = index;

            if (CommandExecute(TxCommand, TxCommand[0], ref RxBuffer))
            {
                if (RxBuffer[0] == 0x01)
                    return true;
                else
                    return false;
            }
            else
            {
                return false;
            }
        }



        /// <summary>
        /// Passes raw bytes to a sub-chip and collects its answer. The frame carries index and both
        /// counts high byte first; after its ACK the device must answer 0x55, then the NSend bytes
        /// of DSend are written one at a time, NRecv bytes are read into DRecv and the done ACK
        /// decides the result. DSend and DRecv must hold at least NSend and NRecv bytes.
        /// </summary>
        public bool SubChipCommandTransfer(byte index, UInt16 NSend, UInt16 NRecv, byte[] DSend, ref byte[] DRecv)
        {

            byte[] TxCommand = new byte[9] { 9, 0x09, 0x02, 0x00, 0x01, 0x01, 0x02, 0x02, 0xCC };
            byte[] RxBuffer = new byte[NRecv];

            TxCommand[3] = index;

            TxCommand[4] = (byte)(NSend >> 8);
            TxCommand[5] = (byte)(NSend);
            TxCommand[6] = (byte)(NRecv >> 8);
            TxCommand[7] = (byte)(NRecv);

            RxBuffer[0] = 0x00;

            // CommandSend is used rather than CommandExecute because the done ACK arrives only
            // after the passthrough data and is read at the end.
            if (CommandSend(TxCommand, TxCommand[0]))
            {
                Connector.ConnectorRead(RxBuffer, 1);
                if (RxBuffer[0] == 0x55)
                {
                    for (UInt16 i = 0; i < NSend; i++)
                    {
                        Connector.ConnectorWriteChar(DSend[i]);
                    }

                    Connector.ConnectorRead(DRecv, NRecv);
                    if (CommandDoneACK() == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sends the single byte 0x0F through the passthrough and expects it echoed back; each
        /// sub-chip flash command below runs this first and stops if it fails.
        /// </summary>
        public bool SubChipCheckBootLoadMode(byte Index)
        {
            byte[] Command = new byte[] { 0x0F };
            byte[] Receive = new byte[1];

            if (
                    (SubChipCommandTransfer(Index, (UInt16)Command.Length, (UInt16)(Receive.Length), Command, ref Receive)) &&
                    (Receive[0] == 0x0F)
               )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a sub-chip command: byte 0 is 0x03, bytes 1–4 the address least significant
        /// first, byte 5 BankNum, then a 16-bit CRC over bytes 0–5, low byte first. It is escaped
        /// before sending, and the transfer must return exactly the four reply bytes checked below.
        /// </summary>
        public bool SubChipEraseFlashAddress(byte Index, UInt32 address, byte BankNum)
        {
            byte[] Command = new byte[] { 0x03, 0, 0, 0, 0, 0, 0xCC, 0xCC };
            byte[] Receive = new byte[4];
            UInt16 CRC;
            //----------------
            Command[1] = (byte)(address);
            Command[2] = (byte)(address >> 8);
            Command[3] = (byte)(address >> 16);
            Command[4] = (byte)(address >> 24);
            Command[5] = BankNum;
            //----------------
            CRC = SubFWCtrl.CalcuteCRCChecksum(Command, 6);
            Command[6] = (byte)(CRC);
            Command[7] = (byte)(CRC >> 8);

            // Escaping happens after the CRC, so the CRC covers the unescaped bytes;
            // Command.Length is read afterwards, so the escaped length is what gets sent.
            SubFWCtrl.AppendCommandEscaped(ref Command);
            //-----------
            if (SubChipCheckBootLoadMode(Index) == false)
            {
                return false;
            }
            //-----------

            if (SubChipCommandTransfer(Index, (UInt16)Command.Length, (UInt16)(Receive.Length), Command, ref Receive))
            {
                if (
                        (Receive[0] != 0x03) ||
                        (Receive[1] != 0x63) ||
                        (Receive[2] != 0x30) ||
                        (Receive[3] != 0x04)
                   )
                {
                    return false;
                }
                return true;
            }
            return false;
        }


        //--------------------------------
        public bool SubChipWriteFlashPreparing(byte Index)
        {
            // Must run before the first SubChipWriteFlashStep: it requires a loaded image
            // (FileBDSegmentAddr not null), restarts the write offset and allocates room for the
            // largest step, WFBankNumMax 64-byte blocks plus six header bytes and two CRC bytes.
            if (SubFWCtrl.IHFile.FileBDSegmentAddr == null)
            {
                return false;
            }

            SubFWCtrl.WFIndex = 0;
            SubFWCtrl.WFCommand = new byte[SubFWCtrl.WFBankNumMax * 64 + 8];

            return true;
        }

        /// <summary>
        /// Writes the next chunk of segment 0 per call. Returns 0 when more remains, 2 if the
        /// transfer fails, 3 on an unexpected reply, 4 when the last chunk and the closing command
        /// both succeed, 5 if the bootloader check fails and 6 if the closing command fails.
        /// WFIndex advances only after an accepted reply, so calling again after 2, 3 or 5 builds
        /// the same chunk again.
        /// </summary>
        public byte SubChipWriteFlashStep(byte Index)
        {
            byte[] Reveice = new byte[5];
            uint Num, CommandLength;
            UInt32 Address;
            ushort CRC;

            // Num is the remaining byte count capped at WFBankNumMax × 64, and CommandLength
            // rounds it up to whole 64-byte blocks. Example: WFBankNumMax 4 and a 600-byte segment
            // give steps of 256, 256 and 88 bytes, the last padded to 128.
            Num = (uint)(((SubFWCtrl.IHFile.FileBDSegment[0].Length - SubFWCtrl.WFIndex) > (SubFWCtrl.WFBankNumMax * 64)) ? (SubFWCtrl.WFBankNumMax * 64) : (SubFWCtrl.IHFile.FileBDSegment[0].Length - SubFWCtrl.WFIndex));
            CommandLength = ((Num + 63) / 64) * 64;
            // The target address is the segment base plus the bytes already written; bytes 1–4
            // carry it least significant first and byte 5 the block count, 2 in the 88-byte
            // example.
            Address = SubFWCtrl.IHFile.FileBDSegmentAddr[0] + SubFWCtrl.WFIndex;
            //---------------------
            SubFWCtrl.WFCommand[0] = 0x04;
            SubFWCtrl.WFCommand[1] = (byte)Address;
            SubFWCtrl.WFCommand[2] = (byte)(Address >> 8);
            SubFWCtrl.WFCommand[3] = (byte)(Address >> 16);
            SubFWCtrl.WFCommand[4] = (byte)(Address >> 24);
            SubFWCtrl.WFCommand[5] = (byte)((Num + 63) / 64);

            Array.Copy(SubFWCtrl.IHFile.FileBDSegment[0], SubFWCtrl.WFIndex, SubFWCtrl.WFCommand, 6, Num);

            // Padding after the data is 0xFF, 40 bytes in the example.
            for (int i = 0; i < (CommandLength - Num); i++)
            {
                SubFWCtrl.WFCommand[Num + i + 6] = 0xFF;
            }
            //----------------
            CRC = SubFWCtrl.CalcuteCRCChecksum(SubFWCtrl.WFCommand, CommandLength + 6);
            // The CRC covers header and padded data; the array is then cut to header, data and CRC
            // before escaping, since escaping works on the whole array.
            SubFWCtrl.WFCommand[CommandLength + 6] = (byte)(CRC);
            SubFWCtrl.WFCommand[CommandLength + 7] = (byte)(CRC >> 8);
            Array.Resize(ref SubFWCtrl.WFCommand, (int)CommandLength + 8);

            SubFWCtrl.AppendCommandEscaped(ref SubFWCtrl.WFCommand);
            //-----------
            if (SubChipCheckBootLoadMode(Index) == false)
            {
                return 5;
            }
            //-----------
            if (SubChipCommandTransfer(Index, (UInt16)(SubFWCtrl.WFCommand.Length), (UInt16)(Reveice.Length), SubFWCtrl.WFCommand, ref Reveice))
            {
                if (
                        (Reveice[0] != 0x05) ||
                        (Reveice[1] != 0x04) ||
                        (Reveice[2] != 0x84) ||
                        (Reveice[3] != 0x40) ||
                        (Reveice[4] != 0x04)
                   )
                {
                    return 3;
                }
            }
            else
            {
                return 2;
            }
            //-----------
            SubFWCtrl.WFIndex += Num;

            // Reaching the end of segment 0 sends the closing command in the same call, so the
            // caller sees 4 or 6 instead of 0.
            if (SubFWCtrl.WFIndex >= SubFWCtrl.IHFile.FileBDSegment[0].Length)
            {
                if (SubChipWriteFlashLastCmd(Index))
                {
                    return 4;
                }
                else
                {
                    return 6;
                }
            }
            return 0;
        }

        /// <summary>
        /// Sends one more write command with a fixed target in bytes 1–4 and one 64-byte block
        /// (byte 5 is 1). The block is 0xFF except its last four bytes, taken from LastWFCommand; a
        /// CRC over the first 70 bytes fills bytes 70–71 before escaping. The reply must match the
        /// same five bytes a normal step expects.
        /// </summary>
        public bool SubChipWriteFlashLastCmd(byte Index)
        {
            byte[] Reveice = new byte[5];
            byte[] Data = new byte[]{ 0x04,0xC0,0xF7,0x01,0x00,  0x01,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,0xFF,
                                    0xFF,0xFF
                                  };

            UInt16 CRC = 0;
            Data[66] = SubFWCtrl.LastWFCommand[0];
            Data[67] = SubFWCtrl.LastWFCommand[1];
            Data[68] = SubFWCtrl.LastWFCommand[2];
            Data[69] = SubFWCtrl.LastWFCommand[3];

            CRC = SubFWCtrl.CalcuteCRCChecksum(Data, (uint)(Data.Length - 2));
            Data[70] = (byte)(CRC);
            Data[71] = (byte)(CRC >> 8);

            SubFWCtrl.AppendCommandEscaped(ref Data);
            //-----------
            if (SubChipCheckBootLoadMode(Index) == false)
            {
                return false;
            }
            //-----------
            if (SubChipCommandTransfer(Index, (UInt16)(Data.Length), (UInt16)(Reveice.Length), Data, ref Reveice))
            {
                if (
                        (Reveice[0] != 0x05) ||
                        (Reveice[1] != 0x04) ||
                        (Reveice[2] != 0x84) ||
                        (Reveice[3] != 0x40) ||
                        (Reveice[4] != 0x04)
                   )
                {
                    return false;
                }
                return true;
            }
            return false;

        }

        #endregion

        #region OSD

        //-----------
        MX0004ChipOSDFile OSDFile;
        /// <summary>
        /// Byte offset of the next OSD block; set to 0 by WriteOSDFilePreparing and advanced by 128
        /// after each successful step.
        /// </summary>
        int OSDWritingIndex;
        //-----------
        public bool WriteOSDFilePreparing(MX0004ChipOSDFile data)
        {
            // Announces an OSD download: function 0x02 of group 0x00 0x09 with the flash start
            // address high byte first in bytes 4–7. The file and a zero offset are stored before
            // sending, and only the send ACK is checked, not a done ACK.
            byte[] TxCommand = new byte[] { 0x09, 0x00, 0x09, 0x02, 0x00, 0x00, 0x00, 0x00, 0xCC };

            TxCommand[4] = (byte)((data.FlashStartAddress >> 24) & 0xFF);
            TxCommand[5] = (byte)((data.FlashStartAddress >> 16) & 0xFF);
            TxCommand[6] = (byte)((data.FlashStartAddress >> 8) & 0xFF);
            TxCommand[7] = (byte)((data.FlashStartAddress >> 0) & 0xFF);
            OSDFile = data;
            OSDWritingIndex = 0;

            if (CommandSend(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends at most one 128-byte block per call: 0 means a block went out, 1 means the block
        /// failed and the offset was not moved so the next call retries it, and 4 means the file is
        /// done, after a lone 0x00 is written where the next block's length byte would go. The
        /// while body always returns, so it acts as an if.
        /// </summary>
        public byte WriteOSDFileStep()
        {
            byte[] TempBuffer = new byte[128];

            while (OSDWritingIndex < OSDFile.OSDData.Length)
            {
                if (OSDWritingIndex + 128 < OSDFile.OSDData.Length)
                {
                    Array.Copy(OSDFile.OSDData, OSDWritingIndex, TempBuffer, 0, 128);
                }
                else
                {
                    // A short last block is copied in part; TempBuffer is new on each call, so its
                    // tail is zeros and all 128 bytes are still sent. Example: a 300-byte file
                    // sends blocks at 0, 128 and 256, the last holding 44 data bytes, and the
                    // fourth call returns 4.
                    Array.Copy(OSDFile.OSDData, OSDWritingIndex, TempBuffer, 0, OSDFile.OSDData.Length - OSDWritingIndex);
                }
                if (WriteOSDFileDataBlock(TempBuffer, 0, 128) == false)
                {
                    return 1;
                }
                OSDWritingIndex += 128;
                return 0;
            }

            Connector.ConnectorWriteChar(0x00);
            return 4;
        }




        /// <summary>
        /// Block handshake with up to five attempts: write the length byte, wait for 0xAA, write
        /// len bytes from pArray at start, then read a result byte. 0x55 succeeds at once; 0xEE and
        /// 0xCC wait 200 ms before the next attempt; a missing 0xAA, any other result or a failed
        /// read uses an attempt with no wait. After five attempts it returns false.
        /// </summary>
        public bool WriteOSDFileDataBlock(byte[] pArray, byte start, byte len)
        {
            byte i;
            byte[] RxBuffer = new byte[10];
            byte[] TxCommand = new byte[10];
            //----
            TxCommand[0] = len;

            for (i = 0; i < 5; i++)
            {
                // Only byte 0 of the 10-byte TxCommand, holding len, is written.
                Connector.ConnectorWrite(TxCommand, 1);
                //----
                if (Connector.ConnectorRead(RxBuffer, 1))
                {
                    //----
                    if (RxBuffer[0] == 0xAA)
                    {
                        Connector.ConnectorWrite(pArray, start, len);
                        //----
                        if (Connector.ConnectorRead(RxBuffer, 1))
                        {
                            switch (RxBuffer[0])
                            {
                                case 0x55:
                                    return true;
                                case 0xEE:
                                    Thread.Sleep(200);
                                    continue;
                                case 0xCC:
                                    Thread.Sleep(200);
                                    continue;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Function 0x00 of the same command group as the OSD download; nothing is read back beyond
        /// the ACKs.
        /// </summary>
        public bool EraseOSDFileFlash()
        {
            byte[] TxCommand = new byte[] { 0x05, 0x00, 0x09, 0x00, 0xCC };
            //----
            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }


        }

        /// <summary>
        /// Only the low 32 bits of address are sent, high byte first in bytes 4–7.
        /// </summary>
        public bool EraseOSDFileFlashSector(UInt64 address)
        {
            byte[] TxCommand = new byte[] { 9, 0, 0x09, 0x03, 1, 2, 3, 4, 0xCC };
            TxCommand[4] = (byte)(address >> 24);
            TxCommand[5] = (byte)(address >> 16);
            TxCommand[6] = (byte)(address >> 8);
            TxCommand[7] = (byte)(address);
            //----
            if (CommandExecute(TxCommand, TxCommand.Length))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads one status byte into ans. A true return means only that the exchange worked; ans
        /// carries the device's answer and stays unchanged on false.
        /// </summary>
        public bool CheckEraseOSDFileFlashDone(ref byte ans)
        {
            byte[] TxCommand = new byte[] { 0x05, 0x00, 0x09, 0x01, 0xCC };
            byte[] Res = new byte[1] { 0 };

            //---- 
            if (CommandExecute(TxCommand, TxCommand.Length, ref Res))
            {
                ans = Res[0];
                return true;
            }
            else
            {
                return false;
            }

        }


        #endregion


        #endregion
        #region Internal Control Commands

        /// <summary>
        /// For commands without a reply payload: the send ACK, then the done ACK when
        /// CMD_EndACKEnable is set.
        /// </summary>
        public bool CommandExecute(byte[] command, int length)
        {
            if (CommandSend(command, length))
            {
                if (CMD_EndACKEnable == true)
                {
                    return CommandDoneACK();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// The reply is read between the send ACK and the done ACK, and receive.Length is the byte
        /// count, so callers size the buffer to the expected reply. A null receive skips the read;
        /// a failed read returns false without reading the done ACK.
        /// </summary>
        public bool CommandExecute(byte[] command, int length, ref byte[] receive)
        {
            if (CommandSend(command, length))
            {
                if (receive != null)
                {
                    if (!CommandReceive(ref receive, receive.Length))
                    {
                        return false;
                    }
                }
                if (CMD_EndACKEnable == true)
                {
                    return CommandDoneACK();
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Completes and transmits one frame, then checks the send ACK. Byte 0 is overwritten with
        /// length and byte length-1 with the checksum, so callers leave placeholders there; pending
        /// input is discarded first so an earlier byte is not read as the ACK. CMD_Error becomes 3
        /// if no ACK arrives, 4 if its first byte is not 0x03 or its checksum fails, 1 for a code
        /// other than 0x81 and 0 on success.
        /// </summary>
        public bool CommandSend(byte[] command, int length)
        {
            byte i;

            byte[] Header = { 0x7A, 0xC1, 0x5F };
            byte[] ACKData = new byte[Header.Length];

            //set length
            command[0] = (byte)length;
            // Example: frame 04 FF FF CC with length 4 gets 0x04 + 0xFF + 0xFF = 0x202, kept as
            // 0x02, so 04 FF FF 02 is sent.
            command[length - 1] = CommandChecksum(command, length - 1);

            //clear receive buffer
            Connector.ConnectorEreaseBuffer();

            //send header if necessory
            if (HeaderCommand == true)
            {
                Connector.ConnectorWrite(Header, (uint)Header.Length);
            }

            //send command buffer
            Connector.ConnectorWrite(command, (UInt32)length);

            //can't receive ack byte
            if (!Connector.ConnectorRead(ACKData, (uint)ACKData.Length))
            {
                CMD_Error = 3;
                return false;
            }

            i = CommandChecksum(ACKData, ACKData.Length - 1);
            // A valid ACK is 03 81 84: length 3, code 0x81 and checksum 0x03 + 0x81 = 0x84.
            if ((ACKData[0] != 0x03) || (ACKData[2] != i))
            {
                CMD_Error = 4;
                return false;
            }
            i = ACKData[1];
            switch (i)
            {
                case 0x81:
                    CMD_Error = 0;
                    return true;
                default:
                    break;
            }
            CMD_Error = 1;
            return false;
        }

        /// <summary>
        /// Reads length bytes from the connector into pReceive; callers pass the buffer's own
        /// length or less.
        /// </summary>
        public bool CommandReceive(ref byte[] pReceive, int length)
        {
            return Connector.ConnectorRead(pReceive, (uint)length);
        }

        /// <summary>
        /// Reads the three-byte completion ACK, retrying the read up to ten times, with CMD_Error
        /// at 5 if all fail. A wrong first byte or checksum sets 6. Code 0x82 means done and clears
        /// CMD_Error; any other code byte is stored in CMD_Error as it is.
        /// </summary>
        public bool CommandDoneACK()
        {
            byte i;
            byte j = 0;

            byte[] DoneACKData = new byte[3];
            do
            {
                if (Connector.ConnectorRead(DoneACKData, (uint)DoneACKData.Length) == true)
                {
                    break;
                }
                CMD_Error = 5;
                j++;
            } while (j < 10);

            if (j >= 10)
            {
                return false;
            }

            // A valid done ACK is 03 82 85.
            i = CommandChecksum(DoneACKData, DoneACKData.Length - 1);
            if ((DoneACKData[0] != 0x03) || (DoneACKData[2] != i))
            {
                CMD_Error = 6;
                return false;
            }

            i = DoneACKData[1];
            switch (i)
            {
                case 0x82:
                    CMD_Error = 0;
                    return true;
                default:
                    break;
            }

            CMD_Error = 2;
            CMD_Error = DoneACKData[1];
            return false;
        }

        /// <summary>
        /// Sum of bytes 0 to length-1, wrapping at 256 through the byte cast on each addition.
        /// </summary>
        public byte CommandChecksum(byte[] command, int length)
        {
            byte checksum = 0;

            checksum = command[0];
            for (int i = 1; i < length; i++)
            {
                checksum = (byte)(checksum + command[i]);
            }
            return checksum;
        }
        #endregion


        #region Base Function
        /// <summary>
        /// Active width of the output's current mode, looked up through ResTable; the layout
        /// helpers divide this size into grid cells.
        /// </summary>
        public uint GetOutputPanelWidth(byte output)
        {
            return ResTable.ArrayData[ResTable.GetArrayDataPos(OutputChannel[output].OutputModeIndex)].ActiveWidth;
        }
        public uint GetOutputPanelHeight(byte output)
        {
            return ResTable.ArrayData[ResTable.GetArrayDataPos(OutputChannel[output].OutputModeIndex)].ActiveHeight;
        }

        /// <summary>
        /// True if any of the first HWDeviceOutputNum outputs has the full-screen flag in bit 7
        /// with win in bits 4–5. Example: DisplayMode 0xAF matches win 2.
        /// </summary>
        public bool CheckDeviceIsWindowFullScreen(byte win)
        {
            for (byte i = 0; i < HWDeviceOutputNum; i++)
            {
                if (((OutputChannel[i].DisplayMode & 0x80) != 0) && ((OutputChannel[i].DisplayMode >> 4 & 0x03) == win))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Converts 1-based grid cells into a pixel rectangle on the output's active size and
        /// stores it as window Win's PAPLayout geometry. Each cell is the panel size divided by the
        /// cell count, rounded down, and a span ending in the last cell takes the rest of the panel
        /// so no pixels are lost to rounding.
        /// </summary>
        public void SetPAPWindowLayoutArray(byte Output, byte Win, byte XArray, byte XStart, byte XEnd, byte YArray, byte YStart, byte YEnd)
        {
            UInt16 sx, sy, w, h;
            UInt32 WinWidth = GetOutputPanelWidth(Output);
            UInt32 WinHeight = GetOutputPanelHeight(Output);


            // Example: width 1920 with 6 columns and columns 2–5 gives cell 320, start 320 and
            // width 4 × 320 = 1280. Width 1366 with columns 5–6 gives cell 227, start 908 and
            // width 1366 − 908 = 458 rather than 454.
            sx = (UInt16)((XStart - 1) * (WinWidth / XArray));
            sy = (UInt16)((YStart - 1) * (WinHeight / YArray));
            if (XEnd == XArray) { w = (UInt16)(WinWidth - sx); } else { w = (UInt16)((XEnd - XStart + 1) * (WinWidth / XArray)); }
            if (YEnd == YArray) { h = (UInt16)(WinHeight - sy); } else { h = (UInt16)((YEnd - YStart + 1) * (WinHeight / YArray)); }


            PAPLayout.WinHStart[Win] = sx;
            PAPLayout.WinVStart[Win] = sy;
            PAPLayout.WinWidth[Win] = w;
            PAPLayout.WinHeight[Win] = h;
        }


        /// <summary>
        /// Same grid arithmetic as SetPAPWindowLayoutArray, returned as a Rectangle without
        /// touching any cache.
        /// </summary>
        public Rectangle CalculateWindowLayoutArray(byte Output, byte XArray, byte XStart, byte XEnd, byte YArray, byte YStart, byte YEnd)
        {
            int sx, sy, w, h;
            UInt32 WinWidth = GetOutputPanelWidth(Output);
            UInt32 WinHeight = GetOutputPanelHeight(Output);

            sx = (int)((XStart - 1) * (WinWidth / XArray));
            sy = (int)((YStart - 1) * (WinHeight / YArray));
            if (XEnd == XArray) { w = (int)(WinWidth - sx); } else { w = (int)((XEnd - XStart + 1) * (WinWidth / XArray)); }
            if (YEnd == YArray) { h = (int)(WinHeight - sy); } else { h = (int)((YEnd - YStart + 1) * (WinHeight / YArray)); }


            return new Rectangle(sx, sy, w, h);
        }

        //===================================

        public UInt32 SCALARVALUE_INT(UInt32 value, UInt32 InBase, UInt32 OutBase)
        {
            // Computes value × OutBase / InBase rounded down, as the whole-ratio part plus the
            // remainder part, with the remainder product formed in 64 bits; only the low 16 bits
            // of the result are kept. Example: value 960, InBase 1920, OutBase 1280 gives 0 + 960
            // × 1280 / 1920 = 640. An InBase of 0 throws DivideByZeroException.
            UInt64 Temp = (UInt64)((value * (OutBase / InBase)) + ((((UInt64)value * (OutBase % InBase)) / InBase)));
            return ((UInt32)(Temp & 0xFFFF));
        }

        #endregion
    }
}
