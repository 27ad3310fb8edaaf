using System;
using System.Drawing;

namespace mixerchip0004adv.OSD
{
    /// <summary>
    /// A 256-entry OSD palette. AddColorInPalette puts a colour at NextPaletteIndex and moves it
    /// on; Dispose empties the palette so the same object can be filled again.
    /// </summary>
    public class OSDColorPalette
    {
        public Color[] Palette = new Color[256];
        public bool[] PaletteUsed = new bool[256];
        public int NextPaletteIndex;

        public void AddColorInPalette(Color col)
        {
            Palette[NextPaletteIndex] = Color.FromArgb(col.R, col.G, col.B);
            PaletteUsed[NextPaletteIndex] = true;
            NextPaletteIndex++;
        }

        /// <summary>
        /// The index of the entry holding col (its R, G and B); -1 when none does.
        /// </summary>
        public int GetPaletteIndex(Color col)
        {
            for (int i = 0; i < Palette.Length; i++)
            {
                if (PaletteUsed[i] && Palette[i].R == col.R && Palette[i].G == col.G && Palette[i].B == col.B)
                    return i;
            }
            return -1;
        }

        public int UsedCount()
        {
            return Array.FindAll(PaletteUsed, used => used).Length;
        }

        public void CopyFrom(OSDColorPalette source)
        {
            Array.Copy(source.Palette, Palette, Palette.Length);
            Array.Copy(source.PaletteUsed, PaletteUsed, PaletteUsed.Length);
            NextPaletteIndex = source.NextPaletteIndex;
        }

        public void Dispose()
        {
            Palette = new Color[256];
            PaletteUsed = new bool[256];
            NextPaletteIndex = 0;
        }
    }
}
