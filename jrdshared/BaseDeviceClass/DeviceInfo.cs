using System;
using System.Drawing;

namespace BaseDeviceClass
{
    /// <summary>
    /// Each window gets its own CropParameter instance, so copying one window's crop into another
    /// goes through CropParameter.Set rather than assigning the reference.
    /// </summary>
    public class WindowInfo
    {
        public byte InputSel;
        public Color BorderColor;
        public bool WIndowOSDEnable;
        public bool BorderVisible;
        public bool WindowTextVisible;
        public bool InputTextVisible;
        public bool WindowTextCustom;
        public bool InputTextCustom;
        public byte LabelPosition;
        public byte BlinkTime;
        public byte BlinkCycle;
        public Color BlinkColor;
        public string WText = "";
        public CropParameter WindowCrop = new CropParameter();
    }

    public class InputInfo
    {
        public string IText = "";
    }

    public class OutputInfo
    {
        public byte DisplayMode;
        public byte OverlayMode;
        public byte OutputModeIndex;
        public byte PreOutputModeIndex;
        public byte[] PAPWindowBlending = new byte[4];
        public byte OutputControl;
        public byte BackgroundCtrl1;
        public byte BackgroundCtrl2;
    }

    public class CustomLayoutInfo
    {
        public uint[] WinHStart = new uint[4];
        public uint[] WinVStart = new uint[4];
        public uint[] WinWidth = new uint[4];
        public uint[] WinHeight = new uint[4];
        public byte[] OutDisplayMode = new byte[4];
        public byte[] OutOverlayWindow = new byte[4];
    }

    public class PAPLayoutInfo
    {
        public UInt16[] WinHStart = new UInt16[4];
        public UInt16[] WinVStart = new UInt16[4];
        public UInt16[] WinWidth = new UInt16[4];
        public UInt16[] WinHeight = new UInt16[4];
    }

    public class CropParameter
    {
        public bool CropAllFunction, CropArrayFunction, CropPercentFunction, CropPixelFunction;
        public byte PercentMode;
        public bool PercentTopDirect, PercentBottomDirect, PercentLeftDirect, PercentRightDirect;
        public bool PixelTopDirect, PixelBottomDirect, PixelLeftDirect, PixelRightDirect;
        public byte HArrayTotal, HArrayStart, HArrayEnd, VArrayTotal, VArrayStart, VArrayEnd;
        public byte PercentTop, PercentBottom, PercentLeft, PercentRight;
        public UInt16 PixelTop, PixelBottom, PixelLeft, PixelRight;

        /// <summary>
        /// Copies every field by value. A field added to CropParameter must be added here too, or
        /// copies made with Set will keep the old value for it.
        /// </summary>
        public void Set(CropParameter param)
        {
            CropAllFunction = param.CropAllFunction; CropArrayFunction = param.CropArrayFunction;
            CropPercentFunction = param.CropPercentFunction; CropPixelFunction = param.CropPixelFunction;
            PercentMode = param.PercentMode;
            PercentTopDirect = param.PercentTopDirect; PercentBottomDirect = param.PercentBottomDirect;
            PercentLeftDirect = param.PercentLeftDirect; PercentRightDirect = param.PercentRightDirect;
            PixelTopDirect = param.PixelTopDirect; PixelBottomDirect = param.PixelBottomDirect;
            PixelLeftDirect = param.PixelLeftDirect; PixelRightDirect = param.PixelRightDirect;
            HArrayTotal = param.HArrayTotal; HArrayStart = param.HArrayStart; HArrayEnd = param.HArrayEnd;
            VArrayTotal = param.VArrayTotal; VArrayStart = param.VArrayStart; VArrayEnd = param.VArrayEnd;
            PercentTop = param.PercentTop; PercentBottom = param.PercentBottom;
            PercentLeft = param.PercentLeft; PercentRight = param.PercentRight;
            PixelTop = param.PixelTop; PixelBottom = param.PixelBottom;
            PixelLeft = param.PixelLeft; PixelRight = param.PixelRight;
        }
    }

    public struct ResolutionStruct
    {
        public uint ActiveWidth;
        public uint ActiveHeight;
        public uint RefreshRate;
        public float PixelClock;

        /// <summary>
        /// This is a struct, so assigning one copies all four values; changing a copy leaves the
        /// table entry unchanged.
        /// </summary>
        public ResolutionStruct(uint width, uint height, uint refresh, float clock)
        {
            ActiveWidth = width;
            ActiveHeight = height;
            RefreshRate = refresh;
            PixelClock = clock;
        }
    }

    /// <summary>
    /// ArrayData is the table in menu order; ArrayIndex[p] is the device's mode code of entry p.
    /// </summary>
    public class ResolutionData
    {
        public ResolutionStruct[] ArrayData;
        public byte[] ArrayIndex;

        /// <summary>
        /// The position whose ArrayIndex entry is the device's mode code; 0 when no entry has it.
        /// </summary>
        public int GetArrayDataPos(byte code)
        {
            for (int p = 0; p < ArrayIndex.Length; p++)
            {
                if (ArrayIndex[p] == code)
                    return p;
            }
            return 0;
        }
    }

    public class RegisterData
    {
        public class ChipRegister
        {
            public UInt16 RegisterAddress;
            public byte RegisterSize;
            public ulong RegisterData;
        }

        public class ChipRegisterBank
        {
            public ChipRegister[] registers;

            /// <summary>
            /// Linear scan where the first match wins. -1 means no register in this bank has the
            /// address.
            /// </summary>
            public int GetRegisterIndex(UInt16 address)
            {
                for (int i = 0; i < registers.Length; i++)
                {
                    if (registers[i].RegisterAddress == address)
                        return i;
                }
                return -1;
            }
        }

        public class ChipRegisterData
        {
            public ChipRegisterBank[] banks;
        }
    }
}
