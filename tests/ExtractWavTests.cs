/*
 * Runs the ExtractWav tool from the test output folder on SOUND resource files and on a resource
 * volume, then checks the WAV files, stripped copies, messages and exit codes it produces. Inputs
 * are built byte by byte. TestFiles supplies SOUND bodies and sample blocks, Entry wraps data as a
 * volume entry, and Lzw packs an entry's data for the compressed case.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace SoundUtilities.Tests
{
    public class ExtractWavTests
    {
        /// <summary>
        /// This copy of the tool sits in the output folder itself, not in its Tools folder.
        /// </summary>
        static readonly string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExtractWav.exe");

        /// <summary>
        /// Runs the tool with the input and output folder quoted and the output folder as working
        /// directory, fails the test on any nonzero exit code, and otherwise returns what the tool
        /// printed.
        /// </summary>
        static string RunExtractWav(string input, string folder)
        {
            int exitCode;
            string output = TestFiles.Run(Exe, "\"" + input + "\" \"" + folder + "\"", folder, out exitCode);
            Assert.Equal(0, exitCode);
            return output;
        }

        [Fact]
        public void PatchFileGivesWavAndStrippedSound()
        {
            string folder = TestFiles.NewFolder();
            byte[] samples = Enumerable.Range(0, 100).Select(i => (byte)(i * 2)).ToArray();
            List<byte> sound = new List<byte> { 0x84, 0x00 };
            sound.AddRange(TestFiles.SoundBody(0x02));
            // bodyEnd marks where the sample block starts, so the stripped copy has to equal
            // exactly the bytes before it.
            int bodyEnd = sound.Count;
            sound.AddRange(TestFiles.SampleBlock(11025, samples, samples.Length));
            File.WriteAllBytes(Path.Combine(folder, "SOUND.001"), sound.ToArray());

            Assert.Contains("succesfully", RunExtractWav(Path.Combine(folder, "SOUND.001"), folder));

            string wav = Path.Combine(folder, "SOUND_001.wav");
            // Offset 24 of a RIFF WAV header is the sample rate.
            Assert.Equal(11025, BitConverter.ToInt32(File.ReadAllBytes(wav), 24));
            Assert.Equal(samples, TestFiles.WavSamples(wav));
            Assert.Equal(sound.Take(bodyEnd), File.ReadAllBytes(Path.Combine(folder, "stripped", "SOUND.001")));
        }

        [Fact]
        public void VolumeGivesRawAndCompressedEntries()
        {
            string folder = TestFiles.NewFolder();
            byte[] rawSamples = Enumerable.Range(0, 50).Select(i => (byte)(0x40 + i)).ToArray();
            List<byte> raw = TestFiles.SoundBody(0x02);
            raw.AddRange(TestFiles.SampleBlock(8000, rawSamples, rawSamples.Length));

            // The compressed sample ends in a run of sevens, which the last code copies from the
            // table; the entry's stated size cuts the last byte off, so that run is clipped.
            byte[] packedSamples = Enumerable.Range(0, 40).Select(i => (byte)(0x80 + i)).Concat(Enumerable.Repeat((byte)7, 9)).ToArray();
            List<byte> packed = TestFiles.SoundBody(0x02);
            packed.AddRange(TestFiles.SampleBlock(11025, packedSamples, packedSamples.Length - 1));

            List<byte> volume = new List<byte>();
            volume.AddRange(Entry(0x005, 0, raw.ToArray(), raw.Count));
            volume.AddRange(Entry(0x10A, 1, Lzw(packed.ToArray()), packed.Count - 1));
            File.WriteAllBytes(Path.Combine(folder, "resource.001"), volume.ToArray());

            RunExtractWav(Path.Combine(folder, "resource.001"), folder);

            // The file names carry each id in decimal: 0x005 gives 005 and 0x10A gives 266.
            Assert.Equal(rawSamples, TestFiles.WavSamples(Path.Combine(folder, "resource_001_005.wav")));
            Assert.Equal(packedSamples.Take(packedSamples.Length - 1), TestFiles.WavSamples(Path.Combine(folder, "resource_001_266.wav")));
        }

        [Fact]
        public void SoundWithoutSampleAndWrongArgumentsAreReported()
        {
            string folder = TestFiles.NewFolder();
            List<byte> sound = new List<byte> { 0x84, 0x00 };
            sound.AddRange(TestFiles.SoundBody(0x00));
            File.WriteAllBytes(Path.Combine(folder, "SOUND.002"), sound.ToArray());

            Assert.Contains("No suitable WAV data found to extract.", RunExtractWav(Path.Combine(folder, "SOUND.002"), folder));
            int exitCode;
            // A single argument is refused with the usage text and exit code 1.
            Assert.Contains("Usage: ExtractWav.exe", TestFiles.Run(Exe, "onlyone", folder, out exitCode));
            Assert.Equal(1, exitCode);
        }

        /// <summary>A volume entry: id and sound type, stored sizes, compression method.</summary>
        static byte[] Entry(int id, int method, byte[] data, int unpackedSize)
        {
            // The first byte is the id's low 8 bits; the second puts 4 in its upper five bits and
            // the id's bits above 8 in its low three, so 0x10A gives 0x0A, 0x21, and an id above
            // 0x7FF would spill into the type bits.
            List<byte> entry = new List<byte> { (byte)id, (byte)((4 << 3) | (id >> 8)) };
            // The stored size counts the data plus the four bytes of unpacked size and method that
            // follow it; BitConverter writes both sizes in the machine's byte order.
            entry.AddRange(BitConverter.GetBytes((ushort)(data.Length + 4)));
            entry.AddRange(BitConverter.GetBytes((ushort)unpackedSize));
            entry.AddRange(new byte[] { (byte)method, 0 });
            entry.AddRange(data);
            return entry.ToArray();
        }

        /// <summary>LZW with 9- to 12-bit codes packed low bit first; 0x101 ends, entries from 258.</summary>
        static byte[] Lzw(byte[] data)
        {
            Dictionary<string, int> table = new Dictionary<string, int>();
            List<byte> output = new List<byte>();
            // Codes start 9 bits wide, with room up to 511; codes 256 and 257 are never assigned,
            // and new entries start at 258.
            int width = 9, limit = 512, next = 258, bitCount = 0;
            long bits = 0;
            // emit ORs the code in above the bits still pending and writes out each whole byte,
            // lowest first; for example, code 0x80 sent first gives the byte 0x80 and leaves one
            // zero bit pending.
            Action<int> emit = code =>
            {
                bits |= (long)code << bitCount;
                for (bitCount += width; bitCount >= 8; bitCount -= 8, bits >>= 8)
                    output.Add((byte)bits);
            };
            // A single byte is its own code; longer strings take their code from the table.
            Func<string, int> codeOf = s => s.Length == 1 ? s[0] : table[s];
            string current = "";
            foreach (byte b in data)
            {
                string longer = current + (char)b;
                if (current.Length == 0 || table.ContainsKey(longer))
                {
                    current = longer;
                    continue;
                }
                emit(codeOf(current));
                // The width grows once next reaches limit, after the code just emitted has gone
                // out at the old width; at 12 bits limit stays 4096, so no further entries are
                // added.
                if (next == limit && width < 12)
                {
                    width++;
                    limit <<= 1;
                }
                if (next < limit)
                    table[longer] = next++;
                current = ((char)b).ToString();
            }
            emit(codeOf(current));
            emit(0x101);
            // A last partial byte is written out with its unused high bits set to zero.
            if (bitCount > 0)
                output.Add((byte)bits);
            return output.ToArray();
        }
    }
}
