/*
 * Provides the shared helpers: unique temp folders, SOUND bodies and sample blocks, WAV files and
 * their samples, and a process runner. Parallel runs are switched off for the whole assembly. The
 * tests share the current user's registry key, the process's current directory and environment,
 * and the list of open forms.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SoundUtilities.Tests
{
    /// <summary>
    /// Makes the sound files the tests feed the programs, and runs the programs' executables.
    /// </summary>
    static class TestFiles
    {
        public static string NewFolder()
        {
            // The GUID gives each call a folder of its own. The folders are not deleted
            // afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "sndtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>An empty SOUND's body: sample flag, sixteen channel entries, end of stream.</summary>
        public static List<byte> SoundBody(byte sampleFlag)
        {
            // 1 flag byte + 32 bytes for sixteen two-byte channel entries + 2 closing bytes = 35
            // bytes.
            List<byte> body = new List<byte> { sampleFlag };
            body.AddRange(new byte[32]);
            body.AddRange(new byte[] { 0x00, 0xFC });
            return body;
        }

        /// <summary>The digital sample block as a SOUND holds it.</summary>
        public static byte[] SampleBlock(int rate, byte[] samples, int declaredCount)
        {
            // rate and declaredCount are both stored low byte first. declaredCount is separate
            // from samples.Length, so a block can declare a different count from the one it holds.
            List<byte> block = new List<byte> { 0x1A, 0x00, 0x01 };
            block.AddRange(new byte[11]);
            block.AddRange(new byte[] { (byte)rate, (byte)(rate >> 8), 0xFF, 0x00, 0xFF, 0xFF, 0x2C });
            block.AddRange(new byte[11]);
            block.AddRange(new byte[] { (byte)declaredCount, (byte)(declaredCount >> 8) });
            block.AddRange(new byte[10]);
            block.AddRange(samples);
            return block.ToArray();
        }

        /// <summary>A PCM WAV file of the given format holding the given sample bytes.</summary>
        public static void WriteWav(string path, int rate, int bits, int channels, byte[] data)
        {
            using (BinaryWriter writer = new BinaryWriter(File.Create(path)))
            {
                // Bytes per sample frame, for example 2 channels × 16 bits / 8 = 4.
                int blockAlign = channels * bits / 8;
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                // The RIFF size counts everything after this field: the 4-byte "WAVE", 8 bytes of
                // fmt chunk header, 16 bytes of format and 8 bytes of data chunk header make 36,
                // plus the data.
                writer.Write(36 + data.Length);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)channels);
                writer.Write(rate);
                // Byte rate, for example 22050 × 4 = 88200.
                writer.Write(rate * blockAlign);
                writer.Write((short)blockAlign);
                writer.Write((short)bits);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(data.Length);
                writer.Write(data);
            }
        }

        /// <summary>The sample bytes of a WAV file written by ExtractWav (44-byte header).</summary>
        public static byte[] WavSamples(string path)
        {
            byte[] wav = File.ReadAllBytes(path);
            // Everything after byte 44 is taken as sample data, matching the header that WriteWav
            // writes. A file shorter than 44 bytes makes the array length negative and throws.
            byte[] samples = new byte[wav.Length - 44];
            Array.Copy(wav, 44, samples, 0, samples.Length);
            return samples;
        }

        public static string Run(string exe, string arguments, string workingFolder, out int exitCode)
        {
            ProcessStartInfo info = new ProcessStartInfo(exe, arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.WorkingDirectory = workingFolder;
            // MONO_IOMAP=all lets Mono resolve paths regardless of case and with backslashes.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process process = Process.Start(info))
            {
                // Output is read to the end before waiting, so a full output pipe cannot hold up
                // the child while this thread waits.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output;
            }
        }
    }
}
