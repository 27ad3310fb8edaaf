using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using mixerchip0004adv.OSD;

namespace mixerchip0004adv
{
    /// <summary>
    /// An image turned into the device's OSD flash data: a palette block of Palette_FlashSize
    /// bytes (R, G, B of entries Palette_FlashStartIndex..Palette_FlashEndIndex), the width and
    /// height (two bytes each, high byte first), then one palette index per pixel, row by row.
    /// </summary>
    public class MX0004ChipOSDFile
    {
        public UInt32 FlashStartAddress;
        public byte[] OSDData;
        public OSDColorPalette SourcePalette = new OSDColorPalette();
        public OSDColorPalette BasePalette;
        public int Palette_FlashSize = 768;
        public int Palette_FlashStartIndex = 0;
        public int Palette_FlashEndIndex = 255;
        public int Palette_MaxSize = 256;
        public UInt32 picture_Width;
        public UInt32 picture_Height;

        /// <summary>
        /// False, with nothing changed, when the file is not an image.
        /// </summary>
        public bool LoadImage(string FileName)
        {
            try
            {
                using (Bitmap bmp = new Bitmap(FileName))
                {
                    return LoadImage(bmp);
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Each pixel takes BasePalette's entry where it holds the colour, else SourcePalette's,
        /// a new colour being added at NextPaletteIndex. False, with nothing changed, when the
        /// source palette would need more than Palette_MaxSize entries.
        /// </summary>
        public bool LoadImage(Bitmap bmp)
        {
            OSDColorPalette palette = new OSDColorPalette();
            int width = bmp.Width, height = bmp.Height;
            int[] pixels = new int[width * height];
            byte[] data = new byte[Palette_FlashSize + 4 + pixels.Length];

            using (Bitmap argb = bmp.Clone(new Rectangle(0, 0, width, height), PixelFormat.Format32bppArgb))
            {
                BitmapData bits = argb.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                    Marshal.Copy(new IntPtr(bits.Scan0.ToInt64() + (long)y * bits.Stride), pixels, y * width, width);
                argb.UnlockBits(bits);
            }

            palette.CopyFrom(SourcePalette);
            int lastColor = -1, lastIndex = 0;
            for (int p = 0; p < pixels.Length; p++)
            {
                int rgb = pixels[p] & 0xFFFFFF;
                if (rgb != lastColor)
                {
                    Color col = Color.FromArgb(rgb);
                    lastIndex = (BasePalette != null) ? BasePalette.GetPaletteIndex(col) : -1;
                    if (lastIndex < 0)
                        lastIndex = palette.GetPaletteIndex(col);
                    if (lastIndex < 0)
                    {
                        if (palette.NextPaletteIndex > 255 || palette.UsedCount() >= Palette_MaxSize)
                            return false;
                        lastIndex = palette.NextPaletteIndex;
                        palette.AddColorInPalette(col);
                    }
                    lastColor = rgb;
                }
                data[Palette_FlashSize + 4 + p] = (byte)lastIndex;
            }

            for (int i = Palette_FlashStartIndex; i <= Palette_FlashEndIndex; i++)
            {
                int pos = (i - Palette_FlashStartIndex) * 3;
                if (pos + 3 > Palette_FlashSize)
                    break;
                data[pos] = palette.Palette[i].R;
                data[pos + 1] = palette.Palette[i].G;
                data[pos + 2] = palette.Palette[i].B;
            }
            data[Palette_FlashSize] = (byte)(width >> 8);
            data[Palette_FlashSize + 1] = (byte)width;
            data[Palette_FlashSize + 2] = (byte)(height >> 8);
            data[Palette_FlashSize + 3] = (byte)height;

            SourcePalette.CopyFrom(palette);
            picture_Width = (UInt32)width;
            picture_Height = (UInt32)height;
            OSDData = data;
            return true;
        }
    }
}
