using BaseDeviceClass;

namespace mixerdev3004
{
    /// <summary>
    /// Output resolution table: ArrayData holds width, height, refresh rate and a float value per
    /// entry, e.g. entry 1 is 1920 x 1080 at 60.
    /// </summary>
    public class MX3004OutputResolutionData : ResolutionData
    {
        public MX3004OutputResolutionData()
        {
            // Both arrays must stay 20 long; every ArrayData slot is filled here.
            this.ArrayData = new ResolutionStruct[20];
            this.ArrayIndex = new byte[20];
            this.ArrayData[0] = new ResolutionStruct(0x780, 0x4b0, 60, 148.5f);
            this.ArrayData[1] = new ResolutionStruct(0x780, 0x438, 60, 74.25f);
            // 0x3B is 59, listed apart from the 60 entry with the same size and float value.
            this.ArrayData[2] = new ResolutionStruct(0x780, 0x438, 0x3b, 74.25f);
            this.ArrayData[3] = new ResolutionStruct(0x780, 0x438, 50, 74.25f);
            this.ArrayData[4] = new ResolutionStruct(0x780, 0x438, 30, 74.25f);
            this.ArrayData[5] = new ResolutionStruct(0x780, 0x438, 0x18, 74.25f);
            this.ArrayData[6] = new ResolutionStruct(0x690, 0x41a, 60, 65f);
            this.ArrayData[7] = new ResolutionStruct(0x640, 0x4b0, 60, 108f);
            this.ArrayData[8] = new ResolutionStruct(0x5a0, 0x384, 60, 27f);
            this.ArrayData[9] = new ResolutionStruct(0x556, 0x300, 60, 27f);
            this.ArrayData[10] = new ResolutionStruct(0x500, 0x400, 60, 27f);
            this.ArrayData[11] = new ResolutionStruct(0x500, 960, 60, 27f);
            this.ArrayData[12] = new ResolutionStruct(0x500, 0x300, 60, 27f);
            this.ArrayData[13] = new ResolutionStruct(0x500, 720, 60, 27f);
            this.ArrayData[14] = new ResolutionStruct(0x500, 720, 0x3b, 74.25f);
            this.ArrayData[15] = new ResolutionStruct(0x500, 720, 50, 74.25f);
            this.ArrayData[0x10] = new ResolutionStruct(0x400, 0x300, 60, 27f);
            this.ArrayData[0x11] = new ResolutionStruct(720, 480, 60, 27f);
            this.ArrayData[0x12] = new ResolutionStruct(800, 600, 60, 27f);
            this.ArrayData[0x13] = new ResolutionStruct(640, 480, 60, 27f);
            // ArrayIndex holds byte codes per table position, not positions inside ArrayData:
            // values 20, 0x15 and 0x16 exceed the last ArrayData index 19.
            this.ArrayIndex[0] = 7;
            this.ArrayIndex[1] = 0;
            this.ArrayIndex[2] = 0x11;
            this.ArrayIndex[3] = 0x12;
            this.ArrayIndex[4] = 0x13;
            this.ArrayIndex[5] = 20;
            this.ArrayIndex[6] = 0x10;
            this.ArrayIndex[7] = 15;
            this.ArrayIndex[8] = 14;
            this.ArrayIndex[9] = 13;
            this.ArrayIndex[10] = 4;
            this.ArrayIndex[11] = 12;
            this.ArrayIndex[12] = 11;
            this.ArrayIndex[13] = 1;
            this.ArrayIndex[14] = 0x15;
            this.ArrayIndex[15] = 0x16;
            this.ArrayIndex[0x10] = 3;
            this.ArrayIndex[0x11] = 5;
            this.ArrayIndex[0x12] = 9;
            this.ArrayIndex[0x13] = 8;
        }
    }
}
