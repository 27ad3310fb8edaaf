/*
 * Fills the inherited ArrayData and ArrayIndex tables with twenty resolutions. Each resolution is
 * given as width, height, rate and a float value, and it is paired with a one-byte code at the
 * same position.
 */
using BaseDeviceClass;

namespace mixerdev3004
{
    public class MX3004OutputResolutionData : ResolutionData
    {
        public MX3004OutputResolutionData()
        {
            // Both arrays are sized 20 so that position k in one matches position k in the other,
            // and adding an entry means growing both arrays.
            this.ArrayData = new ResolutionStruct[20];
            this.ArrayIndex = new byte[20];
            // Arguments run width, height, rate, then the float value, so position 0 is 1920 by
            // 1200 at 60.
            this.ArrayData[0] = new ResolutionStruct(1920, 1200, 60, 148.5f);
            this.ArrayData[1] = new ResolutionStruct(1920, 1080, 60, 74.25f);
            // 59 is listed apart from the 60 entry with the same size and float value.
            this.ArrayData[2] = new ResolutionStruct(1920, 1080, 59, 74.25f);
            this.ArrayData[3] = new ResolutionStruct(1920, 1080, 50, 74.25f);
            this.ArrayData[4] = new ResolutionStruct(1920, 1080, 30, 74.25f);
            this.ArrayData[5] = new ResolutionStruct(1920, 1080, 24, 74.25f);
            this.ArrayData[6] = new ResolutionStruct(1680, 1050, 60, 65f);
            this.ArrayData[7] = new ResolutionStruct(1600, 1200, 60, 108f);
            this.ArrayData[8] = new ResolutionStruct(1440, 900, 60, 27f);
            this.ArrayData[9] = new ResolutionStruct(1366, 768, 60, 27f);
            this.ArrayData[10] = new ResolutionStruct(1280, 1024, 60, 27f);
            this.ArrayData[11] = new ResolutionStruct(1280, 960, 60, 27f);
            this.ArrayData[12] = new ResolutionStruct(1280, 768, 60, 27f);
            this.ArrayData[13] = new ResolutionStruct(1280, 720, 60, 27f);
            this.ArrayData[14] = new ResolutionStruct(1280, 720, 59, 74.25f);
            this.ArrayData[15] = new ResolutionStruct(1280, 720, 50, 74.25f);
            this.ArrayData[16] = new ResolutionStruct(1024, 768, 60, 27f);
            this.ArrayData[17] = new ResolutionStruct(720, 480, 60, 27f);
            this.ArrayData[18] = new ResolutionStruct(800, 600, 60, 27f);
            this.ArrayData[19] = new ResolutionStruct(640, 480, 60, 27f);
            // ArrayIndex holds byte codes per table position, not positions inside ArrayData:
            // values 20, 21 and 22 exceed the last ArrayData index 19.
            this.ArrayIndex[0] = 7;
            this.ArrayIndex[1] = 0;
            this.ArrayIndex[2] = 17;
            this.ArrayIndex[3] = 18;
            this.ArrayIndex[4] = 19;
            this.ArrayIndex[5] = 20;
            this.ArrayIndex[6] = 16;
            this.ArrayIndex[7] = 15;
            this.ArrayIndex[8] = 14;
            this.ArrayIndex[9] = 13;
            this.ArrayIndex[10] = 4;
            this.ArrayIndex[11] = 12;
            this.ArrayIndex[12] = 11;
            this.ArrayIndex[13] = 1;
            this.ArrayIndex[14] = 21;
            this.ArrayIndex[15] = 22;
            this.ArrayIndex[16] = 3;
            this.ArrayIndex[17] = 5;
            this.ArrayIndex[18] = 9;
            this.ArrayIndex[19] = 8;
        }
    }
}
