using System;
using System.IO;
using System.Linq;
using System.Text;
using jrdFirmwareUpdate;
using jrdFirmwareUpdate.MircoChip;
using Xunit;

namespace MX3004Tests
{
    public class FirmwareUpdateTests
    {
        static string HexLine(int address, int type, byte[] data)
        {
            // Intel HEX record: byte count, 16-bit address high byte first, record type, data,
            // then a checksum. Only the low 16 bits of address are kept, and data must be at most
            // 255 bytes because the count is cast to a byte.
            byte[] record = new byte[] { (byte)data.Length, (byte)(address >> 8), (byte)address, (byte)type }.Concat(data).ToArray();
            // Two's complement of the byte sum, so all bytes of the record including the checksum
            // add up to zero mod 256. Example: the end record {00 00 00 01} sums to 1, so its
            // checksum is FF.
            byte sum = (byte)(-record.Sum(b => (int)b));
            // BitConverter writes uppercase pairs such as "00-00-00-01-FF"; removing the dashes
            // gives ":00000001FF".
            return ":" + BitConverter.ToString(record.Concat(new[] { sum }).ToArray()).Replace("-", "");
        }

        /// <summary>
        /// count bytes of firmware at 0x1D000000 + offset, with an extended linear address record.
        /// </summary>
        static string WriteHexFile(int offset, byte[] data)
        {
            StringBuilder text = new StringBuilder();
            // Type 4 record: 0x1D00 becomes the upper 16 bits of every later data address.
            text.AppendLine(HexLine(0, 4, new byte[] { 0x1D, 0x00 }));
            // One data record per 16 bytes, the last one shorter. offset + i must stay below
            // 0x10000, since HexLine keeps only 16 address bits.
            for (int i = 0; i < data.Length; i += 16)
                text.AppendLine(HexLine(offset + i, 0, data.Skip(i).Take(16).ToArray()));
            // Type 1 end-of-file record.
            text.AppendLine(HexLine(0, 1, new byte[0]));
            // The temp file is left in place after the test.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text.ToString());
            return file;
        }

        [Fact]
        public void CrcAndEscapingFollowTheBootLoaderRules()
        {
            MircoChipFirmwareUpdate update = new MircoChipFirmwareUpdate();
            // These values fit CRC-16 with polynomial 0x1021 and initial value zero. 0x31C3 is
            // that CRC's usual check value for "123456789".
            Assert.Equal(0x3063, update.CalcuteCRCChecksum(new byte[] { 0x03 }, 1));
            Assert.Equal(0x4084, update.CalcuteCRCChecksum(new byte[] { 0x04 }, 1));
            Assert.Equal(0x31C3, update.CalcuteCRCChecksum(Encoding.ASCII.GetBytes("123456789"), 9));

            // Leading 01 stays as is. The inner 04 and 05 each gain a 05 prefix, and 04 is
            // appended at the end. 0F and 10 pass unchanged.
            byte[] command = { 0x01, 0x04, 0x05, 0x0F, 0x10 };
            update.AppendCommandEscaped(ref command);
            Assert.Equal(new byte[] { 0x01, 0x05, 0x04, 0x05, 0x05, 0x05, 0x0F, 0x10, 0x04 }, command);
        }

        [Fact]
        public void IntelHexRecordsGatherIntoSegments()
        {
            IntelHexFile file = new IntelHexFile();
            // There are no segments until a file has loaded.
            Assert.Null(file.FileBDSegment);
            string path = Path.GetTempFileName();
            // A hole inside the program flash is erased flash; a jump past it starts a segment.
            File.WriteAllLines(path, new[] {
                HexLine(0, 2, new byte[] { 0x10, 0x00 }),
                HexLine(0x0010, 0, new byte[] { 1, 2, 3 }),
                HexLine(0x0013, 0, new byte[] { 4 }),
                HexLine(0x0016, 0, new byte[] { 9 }),
                HexLine(0, 4, new byte[] { 0x1F, 0xC0 }),
                HexLine(0x0000, 0, new byte[] { 7 }),
                HexLine(0, 1, new byte[0]) });
            // Type 2 base 0x1000 shifted by 4 bits gives 0x10000, so the first data record lands
            // at 0x10010. The type 4 record moves later data to 0x1FC00000, which starts the
            // second segment.
            Assert.True(file.LoadFile(path));
            Assert.Equal(new uint[] { 0x10010, 0x1FC00000 }, file.FileBDSegmentAddr);
            // The two-byte gap at 0x10014-0x10015 is filled with 0xFF.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 0xFF, 0xFF, 9 }, file.FileBDSegment[0]);
            Assert.Equal(new byte[] { 7 }, file.FileBDSegment[1]);

            // A count byte that disagrees with the record's data makes the whole load fail.
            File.WriteAllLines(path, new[] { HexLine(0x0010, 0, new byte[] { 1, 2, 3 }).Replace(":03", ":04") });
            Assert.False(new IntelHexFile().LoadFile(path));
            // A non-hex digit also fails the load.
            File.WriteAllLines(path, new[] { HexLine(0x0010, 0, new byte[] { 1, 2, 3 }).Replace("01", "0G") });
            Assert.False(new IntelHexFile().LoadFile(path));
        }

        [Fact]
        public void TheSubChipIsFlashedFromAHexFile()
        {
            using (DeviceLink link = new DeviceLink())
            {
                // Three hundred bytes make 18 full records and one of 12. The first four bytes are
                // 4, 11, 18 and 25.
                byte[] firmware = Enumerable.Range(0, 300).Select(i => (byte)(i * 7 + 4)).ToArray();
                string file = WriteHexFile(0x0400, firmware);
                mixerchip0004adv.FormFirmwareUpdate form = new mixerchip0004adv.FormFirmwareUpdate();
                form.ChipCtrl = link.DevCtrl;

                // A null result is the passing outcome.
                Assert.Null(form.UpdateSubChipFirmware(file));
                for (int i = 0; i < firmware.Length; i++)
                    Assert.Equal(firmware[i], link.Device.SubChipFlash[(uint)(0x1D000400 + i)]);
                // The last write hands the file's first four bytes to the boot loader.
                for (int i = 0; i < 4; i++)
                    Assert.Equal(firmware[i], link.Device.SubChipFlash[(uint)(0x0001F7C0 + 60 + i)]);
                // After the update, sub-chip 0 has left boot loader mode.
                Assert.False(link.Device.BootLoader[0]);
                // Erasing starts at the file's first address, 0x1D000000 + 0x400.
                Assert.Contains("sub-chip 0 erase 0x1D000400", link.Log.ToString());
            }
        }

        [Fact]
        public void AFlashStepOutsideTheBootLoaderFails()
        {
            using (DeviceLink link = new DeviceLink())
            {
                Assert.True(link.DevCtrl.SubFWCtrl.LoadHexFile(WriteHexFile(0, new byte[] { 1, 2, 3, 4, 5 })));
                Assert.True(link.DevCtrl.SubChipWriteFlashPreparing(0));
                // Outside boot loader mode the step returns 5. After SubChipBootLoaderMode the
                // same step returns 4.
                Assert.Equal(5, link.DevCtrl.SubChipWriteFlashStep(0));
                Assert.True(link.DevCtrl.SubChipBootLoaderMode(0));
                Assert.Equal(4, link.DevCtrl.SubChipWriteFlashStep(0));
            }
        }
    }
}
