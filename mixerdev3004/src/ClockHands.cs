/*
 * Builds one 1024 by 800 sprite sheet of clock hand frames in the constructor and exposes it
 * through bmClockHands. Fifteen stored frames per hand cover the first quarter of the dial, and
 * each later quarter is made by turning the quarter before it by 90 degrees, which gives 60 frames
 * per hand. Hour frames fill the top five rows of a 12-column grid of 80-pixel cells, and minute
 * frames fill the bottom five.
 */
using System.Drawing;

namespace mixerdev3004
{
    public class ClockHands
    {
        /// <summary>
        /// Filled once by the constructor with all 120 cells.
        /// </summary>
        public Bitmap bmClockHands;

        public ClockHands()
        {
            // Twelve 80-pixel cells use 960 of the 1024 width, and ten rows of 80 fill the 800
            // height exactly.
            this.bmClockHands = new Bitmap(1024, 800);
            Bitmap[] hourHands = new Bitmap[60];
            Bitmap[] minuteHands = new Bitmap[60];
            Graphics graphics = Graphics.FromImage(this.bmClockHands);
            hourHands[0] = Resources.Clock.h00;
            hourHands[1] = Resources.Clock.h01;
            hourHands[2] = Resources.Clock.h02;
            hourHands[3] = Resources.Clock.h03;
            hourHands[4] = Resources.Clock.h04;
            hourHands[5] = Resources.Clock.h05;
            hourHands[6] = Resources.Clock.h06;
            hourHands[7] = Resources.Clock.h07;
            hourHands[8] = Resources.Clock.h08;
            hourHands[9] = Resources.Clock.h09;
            hourHands[10] = Resources.Clock.h10;
            hourHands[11] = Resources.Clock.h11;
            hourHands[12] = Resources.Clock.h12;
            hourHands[13] = Resources.Clock.h13;
            hourHands[14] = Resources.Clock.h14;
            minuteHands[0] = Resources.Clock.m00;
            minuteHands[1] = Resources.Clock.m01;
            minuteHands[2] = Resources.Clock.m02;
            minuteHands[3] = Resources.Clock.m03;
            minuteHands[4] = Resources.Clock.m04;
            minuteHands[5] = Resources.Clock.m05;
            minuteHands[6] = Resources.Clock.m06;
            minuteHands[7] = Resources.Clock.m07;
            minuteHands[8] = Resources.Clock.m08;
            minuteHands[9] = Resources.Clock.m09;
            minuteHands[10] = Resources.Clock.m10;
            minuteHands[11] = Resources.Clock.m11;
            minuteHands[12] = Resources.Clock.m12;
            minuteHands[13] = Resources.Clock.m13;
            minuteHands[14] = Resources.Clock.m14;
            // Each quarter copies the frame 15 places back and turns it 90 degrees clockwise, so
            // frame i is stored frame i % 15 turned i / 15 quarter turns. For example, frame 47
            // comes from 32, then 17, then stored frame 2, so it is turned 270 degrees. The three
            // loops must run in this order because each one reads frames the previous loop made.
            for (int i = 15; i < 30; i++)
            {
                hourHands[i] = new Bitmap(hourHands[i - 15]);
                hourHands[i].RotateFlip(RotateFlipType.Rotate90FlipNone);
                minuteHands[i] = new Bitmap(minuteHands[i - 15]);
                minuteHands[i].RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            for (int j = 30; j < 45; j++)
            {
                hourHands[j] = new Bitmap(hourHands[j - 15]);
                hourHands[j].RotateFlip(RotateFlipType.Rotate90FlipNone);
                minuteHands[j] = new Bitmap(minuteHands[j - 15]);
                minuteHands[j].RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            for (int k = 45; k < 60; k++)
            {
                hourHands[k] = new Bitmap(hourHands[k - 15]);
                hourHands[k].RotateFlip(RotateFlipType.Rotate90FlipNone);
                minuteHands[k] = new Bitmap(minuteHands[k - 15]);
                minuteHands[k].RotateFlip(RotateFlipType.Rotate90FlipNone);
            }
            // The grey shows around each hand and in the unused strip to the right of 960 pixels.
            graphics.Clear(Color.FromArgb(0xe0, 0xe0, 0xe0));
            for (int m = 0; m < 60; m++)
            {
                int x = (m % 12) * 80;
                int y = (m / 12) * 80;
                graphics.DrawImage(hourHands[m], x, y);
            }
            // Minute frame m sits at grid index m + 60, so minute frame 0 lands at x 0, y 400 (row
            // 5), and minute frame 59 lands at x 880, y 720.
            for (int n = 60; n < 120; n++)
            {
                int x = (n % 12) * 80;
                int y = (n / 12) * 80;
                graphics.DrawImage(minuteHands[n - 60], x, y);
            }
            // The sheet keeps what was drawn, so the graphics and the 90 rotated frames are
            // released.
            graphics.Dispose();
            // Frames 0 to 14 are the resource bitmaps and are not disposed here.
            for (int i = 15; i < 60; i++)
            {
                hourHands[i].Dispose();
                minuteHands[i].Dispose();
            }
        }
    }
}
