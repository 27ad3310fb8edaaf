/*
 * Checks how MX0004ChipOSDFile turns a bitmap into OSD data through a shared colour palette, how a
 * failed load leaves the file and palette as they were, and how the data reaches the device's OSD
 * flash. LoadImage maps each pixel to a palette index, reusing base-palette colours and adding new
 * ones to SourcePalette from NextPaletteIndex. It builds OSDData as a palette block, then width
 * and height, then one index byte per pixel. FormOSDWriting erases and writes that data at
 * FlashStartAddress through DeviceLink, and the last test plays the device end of a TCP link to
 * check that a refused block is sent again.
 */
using System.Drawing;
using System.Linq;
using mixerchip0004adv;
using mixerchip0004adv.OSD;
using Xunit;

namespace MX3004Tests
{
    public class OSDImageTests
    {
        /// <summary>
        /// Builds a bitmap one pixel high with one pixel per colour in order, so each OSDData index
        /// byte lines up with an argument.
        /// </summary>
        internal static Bitmap Image(params Color[] pixels)
        {
            Bitmap bmp = new Bitmap(pixels.Length, 1);
            for (int i = 0; i < pixels.Length; i++) bmp.SetPixel(i, 0, pixels[i]);
            return bmp;
        }

        [Fact]
        public void PixelsTakeBasePaletteThenSourcePaletteIndexes()
        {
            // The splash screen file starts its new colours at palette entry 0x48.
            MX0004ChipOSDFile OSD = FormFirmwareUpdate.NewSplashScreenFile();
            Color red = Color.FromArgb(255, 0, 0), grey = Color.FromArgb(0xf9, 0xf9, 0xf9), blue = Color.FromArgb(0, 0, 255);

            Assert.True(OSD.LoadImage(Image(red, grey, blue, red)));
            // Palette block (192 bytes) from entry 0x48, then width and height, then indexes.
            Assert.Equal(192 + 4 + 4, OSD.OSDData.Length);
            // The block holds RGB triples: red went in at 0x48 and blue at 0x49, with unused
            // entries zero. Grey 0xf9 is already in the base palette, so it adds no entry.
            Assert.Equal(new byte[] { 255, 0, 0, 0, 0, 255, 0, 0, 0 }, OSD.OSDData.Take(9).ToArray());
            // Width 4 and height 1 as big-endian 16-bit values.
            Assert.Equal(new byte[] { 0, 4, 0, 1 }, OSD.OSDData.Skip(192).Take(4).ToArray());
            // One index byte per pixel: red 0x48, grey's base entry 239, blue 0x49, then red's
            // 0x48 reused.
            Assert.Equal(new byte[] { 0x48, 239, 0x49, 0x48 }, OSD.OSDData.Skip(196).ToArray());
            Assert.Equal(4u, OSD.picture_Width);
            // Two colours were added, so the next free entry is 0x4A.
            Assert.Equal(0x4A, OSD.SourcePalette.NextPaletteIndex);
        }

        [Fact]
        public void TooManyColoursLeaveTheFileAsItWas()
        {
            MX0004ChipOSDFile OSD = new MX0004ChipOSDFile();
            OSDColorPalette palette = new OSDColorPalette();
            // Grey goes in at entry 239, and new colours then start again from 0.
            palette.NextPaletteIndex = 239;
            palette.AddColorInPalette(Color.FromArgb(0xe0, 0xe0, 0xe0));
            palette.NextPaletteIndex = 0;
            OSD.SourcePalette = palette;
            OSD.Palette_MaxSize = 3;
            // Black and white take entries 0 and 1, and the grey is already in the palette.
            Assert.True(OSD.LoadImage(Image(Color.Black, Color.FromArgb(0xe0, 0xe0, 0xe0), Color.White)));
            byte[] before = OSD.OSDData;

            // Red, green and blue would need three more entries beyond the two in use, past
            // Palette_MaxSize of 3, so the load returns false.
            Assert.False(OSD.LoadImage(Image(Color.Red, Color.Green, Color.Blue)));
            // A failed load keeps the same OSDData array and rolls the palette back:
            // NextPaletteIndex stays 2 and red is not kept.
            Assert.Same(before, OSD.OSDData);
            Assert.Equal(2, palette.NextPaletteIndex);
            Assert.Equal(-1, palette.GetPaletteIndex(Color.Red));

            // Dispose empties the palette and resets NextPaletteIndex to 0.
            palette.Dispose();
            Assert.Equal(0, palette.NextPaletteIndex);
            Assert.Equal(-1, palette.GetPaletteIndex(Color.Black));
        }

        [Fact]
        public void FormOSDWritingErasesAndWritesTheFlash()
        {
            using (DeviceLink link = new DeviceLink())
            {
                MX0004ChipOSDFile OSD = new MX0004ChipOSDFile();
                OSD.FlashStartAddress = 0x2A0000;
                using (Bitmap bmp = new Bitmap(20, 10))
                {
                    using (Graphics g = Graphics.FromImage(bmp)) g.FillRectangle(Brushes.Red, 0, 0, 7, 10);
                    Assert.True(OSD.LoadImage(bmp));
                }
                // A zero byte 0x8000 past the start lies beyond the image data but is cleared by
                // the sector erase, so reading 0xFF afterwards shows the erase happened.
                link.Device.OSDFlash[0x2A8000] = 0x00;
                FormOSDWriting form = new FormOSDWriting();
                form.ChipCtrl = link.DevCtrl;
                form.OSDFile = OSD;

                // WriteOSDFile returns null on success, and the flash must then match OSDData byte
                // for byte.
                Assert.Null(form.WriteOSDFile());
                Assert.Equal(OSD.OSDData, link.Device.OSDFlash.Skip(0x2A0000).Take(OSD.OSDData.Length).ToArray());
                // The sector was erased before the write.
                Assert.Equal(0xFF, link.Device.OSDFlash[0x2A8000]);
                Assert.Contains("OSD sector 0x2A0000 erased", link.Log.ToString());
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task ABlockIsSentAgainAfterABusyAnswer()
        {
            using (DeviceLink link = new DeviceLink())
            {
                jrdconnector.Connector connector = link.DevCtrl.Connector;
                // Port 0 lets the system pick a free loopback port, and the connector is pointed
                // at it, so the test acts as the device end of the TCP link.
                System.Net.Sockets.TcpListener device = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                device.Start();
                connector.IPPortNumber = ((System.Net.IPEndPoint)device.LocalEndpoint).Port;
                Assert.True(connector.ConnectorOpen());
                System.IO.Stream stream = device.AcceptTcpClient().GetStream();
                byte[] block = Enumerable.Range(1, 8).Select(i => (byte)i).ToArray();
                byte[] received = new byte[8];

                // First try: AA, then the block is refused with EE; second try: AA, 55.
                stream.Write(new byte[] { 0xAA }, 0, 1);
                // The write blocks until the device answers, so it runs on another thread while
                // the test answers it here.
                System.Threading.Tasks.Task<bool> write = System.Threading.Tasks.Task.Run(() => link.DevCtrl.WriteOSDFileDataBlock(block, 0, 8));
                // Each send is a length byte of 8 followed by the 8 block bytes. After the EE
                // refusal the same length byte comes again.
                Assert.Equal(8, stream.ReadByte());
                Assert.Equal(8, stream.Read(received, 0, 8));
                stream.Write(new byte[] { 0xEE }, 0, 1);
                Assert.Equal(8, stream.ReadByte());
                stream.Write(new byte[] { 0xAA }, 0, 1);
                System.Threading.Thread.Sleep(50);
                stream.Write(new byte[] { 0x55 }, 0, 1);
                // The retried block ends in success once 55 is answered.
                Assert.True(await write);
                device.Stop();
            }
        }
    }
}
