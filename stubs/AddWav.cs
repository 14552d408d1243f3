// Stand-in for AddWav.exe, the tool that adds a digital sample to a SOUND
// resource: AddWav.exe "<SOUND file>" "<WAV file>". The WAV must be 8-bit mono
// PCM with at most 65535 samples. The SOUND's digital-sample flag (the byte after
// the 84 00 header) is set to 02 and the sample block is appended to the file:
// 1A 00 01, 11 zero bytes, the rate (LE16), FF 00 FF FF 2C, 11 zero bytes, the
// sample count (LE16), 10 zero bytes, then the samples.
// Windows "\" in the paths become "/".
// Build: mcs -nologo -out:AddWav.exe AddWav.cs
using System;
using System.IO;

static class AddWav
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
            return Fail("usage: AddWav.exe \"<SOUND file>\" \"<WAV file>\"");
        string soundPath = args[0].Replace('\\', '/');
        string wavPath = args[1].Replace('\\', '/');

        byte[] sound, wav;
        try
        {
            sound = File.ReadAllBytes(soundPath);
            wav = File.ReadAllBytes(wavPath);
        }
        catch (Exception e)
        {
            return Fail("cannot read input: " + e.Message);
        }
        if (sound.Length < 3 || sound[0] != 0x84 || sound[1] != 0x00)
            return Fail(soundPath + " is not a SOUND resource (it does not start with 84 00)");

        int rate, start, count;
        string error = ReadWav(wav, out rate, out start, out count);
        if (error != null)
            return Fail(wavPath + ": " + error);
        if (count > 65535)
            return Fail(wavPath + ": " + count + " samples, more than the 65535 a SOUND can hold");
        if (rate > 65535)
            return Fail(wavPath + ": sample rate " + rate + " Hz does not fit in 16 bits");

        var block = new byte[44 + count];
        block[0] = 0x1A;
        block[1] = 0x00;
        block[2] = 0x01;
        block[14] = (byte)(rate & 0xFF);
        block[15] = (byte)(rate >> 8);
        block[16] = 0xFF;
        block[17] = 0x00;
        block[18] = 0xFF;
        block[19] = 0xFF;
        block[20] = 0x2C;
        block[32] = (byte)(count & 0xFF);
        block[33] = (byte)(count >> 8);
        Array.Copy(wav, start, block, 44, count);

        sound[2] = 0x02;
        try
        {
            using (var fs = new FileStream(soundPath, FileMode.Create, FileAccess.Write))
            {
                fs.Write(sound, 0, sound.Length);
                fs.Write(block, 0, block.Length);
            }
        }
        catch (Exception e)
        {
            return Fail("cannot write " + soundPath + ": " + e.Message);
        }
        Console.WriteLine("AddWav: added " + count + " samples at " + rate + " Hz from " + wavPath + " to " + soundPath);
        return 0;
    }

    // Finds the "fmt " and "data" chunks; gives null, or what is wrong with the file.
    static string ReadWav(byte[] b, out int rate, out int start, out int count)
    {
        rate = start = count = 0;
        if (b.Length < 12 || Text(b, 0) != "RIFF" || Text(b, 8) != "WAVE")
            return "not a RIFF WAVE file";
        bool haveFormat = false;
        int pos = 12;
        while (pos + 8 <= b.Length)
        {
            string id = Text(b, pos);
            long size = BitConverter.ToUInt32(b, pos + 4);
            int body = pos + 8;
            if (id == "fmt ")
            {
                if (size < 16 || body + 16 > b.Length)
                    return "broken fmt chunk";
                int format = BitConverter.ToUInt16(b, body);
                int channels = BitConverter.ToUInt16(b, body + 2);
                rate = (int)BitConverter.ToUInt32(b, body + 4);
                int bits = BitConverter.ToUInt16(b, body + 14);
                if (format != 1 || channels != 1 || bits != 8)
                    return "not 8-bit mono PCM (format " + format + ", " + channels + " channels, " + bits + " bits)";
                haveFormat = true;
            }
            else if (id == "data")
            {
                if (!haveFormat)
                    return "data chunk before fmt chunk";
                start = body;
                count = (int)Math.Min(size, b.Length - body);
                return null;
            }
            pos = (int)Math.Min((long)b.Length, body + size + (size & 1));
        }
        return haveFormat ? "no data chunk" : "no fmt chunk";
    }

    static string Text(byte[] b, int at)
    {
        return at + 4 <= b.Length ? System.Text.Encoding.ASCII.GetString(b, at, 4) : "";
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine("AddWav: " + message);
        return 1;
    }
}
