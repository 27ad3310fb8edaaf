using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace jrdFirmwareUpdate
{
    /// <summary>
    /// An Intel HEX file: records 00 (data), 01 (end), 02 and 04 (extended address). Data is
    /// gathered into one segment, a hole inside the program flash filled with 0xFF (erased flash);
    /// a jump back or past the program flash starts a new segment. FileBDSegmentAddr holds each
    /// segment's start address. Both arrays stay null until a file is loaded.
    /// </summary>
    public class IntelHexFile
    {
        // The sub-chip's program flash: 128 KiB, its last command at 0x1F7C0.
        const UInt32 ProgramFlashSize = 0x20000;

        public UInt32[] FileBDSegmentAddr;
        public byte[][] FileBDSegment;

        public bool LoadFile(string FileName)
        {
            List<UInt32> addrs = new List<UInt32>();
            List<List<byte>> segments = new List<List<byte>>();
            UInt32 baseAddress = 0;
            UInt32 nextAddress = 0;

            foreach (string text in File.ReadAllLines(FileName))
            {
                string line = text.Trim();
                if (line.Length == 0)
                    continue;
                if (line[0] != ':' || line.Length < 11)
                    return false;
                byte[] record = new byte[(line.Length - 1) / 2];
                byte sum = 0;
                for (int i = 0; i < record.Length; i++)
                {
                    if (!Byte.TryParse(line.Substring(1 + i * 2, 2), NumberStyles.AllowHexSpecifier, null, out record[i]))
                        return false;
                    sum += record[i];
                }
                if (sum != 0 || record.Length != record[0] + 5)
                    return false;

                UInt32 offset = (UInt32)((record[1] << 8) + record[2]);
                switch (record[3])
                {
                    case 0x00:
                        UInt32 address = baseAddress + offset;
                        if (segments.Count > 0 && address > nextAddress && address - addrs[addrs.Count - 1] < ProgramFlashSize)
                        {
                            for (; nextAddress < address; nextAddress++)
                                segments[segments.Count - 1].Add(0xFF);
                        }
                        if (segments.Count == 0 || address != nextAddress)
                        {
                            addrs.Add(address);
                            segments.Add(new List<byte>());
                        }
                        for (int i = 0; i < record[0]; i++)
                            segments[segments.Count - 1].Add(record[4 + i]);
                        nextAddress = address + record[0];
                        break;
                    case 0x01:
                        break;
                    case 0x02:
                        baseAddress = (UInt32)(((record[4] << 8) + record[5]) << 4);
                        break;
                    case 0x04:
                        baseAddress = (UInt32)(((record[4] << 8) + record[5]) << 16);
                        break;
                }
            }
            if (segments.Count == 0)
                return false;

            FileBDSegmentAddr = addrs.ToArray();
            FileBDSegment = new byte[segments.Count][];
            for (int i = 0; i < segments.Count; i++)
                FileBDSegment[i] = segments[i].ToArray();
            return true;
        }
    }
}
