// Stand-in for SndPrf.exe, the SOUND resource profiler: SndPrf.exe "<SOUND>"
// prints to standard output whether the SOUND holds a digital sample (the flag
// byte after the 84 00 header) and, for each of the sixteen channels, its voice
// count and the devices its mask names (bit 0 upward: MT-32, Yamaha, AdLib,
// Casio, Tandy, PC speaker, unknown, new GM). Windows "\" in the path become "/".
// Build: mcs -nologo -out:SndPrf.exe SndPrf.cs
using System;
using System.Collections.Generic;
using System.IO;

static class SndPrf
{
    static readonly string[] Devices = { "MT-32", "Yamaha", "AdLib", "Casio", "Tandy", "PC speaker", "unknown", "new GM" };

    static int Main(string[] args)
    {
        if (args.Length != 1)
            return Fail("usage: SndPrf.exe \"<SOUND file>\"");
        string path = args[0].Replace('\\', '/');
        byte[] s;
        try
        {
            s = File.ReadAllBytes(path);
        }
        catch (Exception e)
        {
            return Fail("cannot read " + path + ": " + e.Message);
        }
        if (s.Length < 35 || s[0] != 0x84 || s[1] != 0x00)
            return Fail(path + " is not a SOUND resource (it does not start with 84 00 and a 33-byte header)");

        Console.WriteLine("Profile of " + path);
        Console.WriteLine("Digital sample: " + (s[2] != 0 ? "yes (flag " + s[2].ToString("X2") + ")" : "no"));
        int used = 0;
        for (int ch = 0; ch < 16; ch++)
        {
            int voices = s[3 + 2 * ch], mask = s[4 + 2 * ch];
            var names = new List<string>();
            for (int bit = 0; bit < 8; bit++)
            {
                if ((mask & (1 << bit)) != 0)
                    names.Add(Devices[bit]);
            }
            if (mask != 0)
                used++;
            Console.WriteLine("Channel " + (ch + 1).ToString().PadLeft(2) + ": " + voices + " voice(s), devices: "
                              + (names.Count > 0 ? string.Join(", ", names.ToArray()) : "none"));
        }
        Console.WriteLine("Channels used: " + used);
        return 0;
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine("SndPrf: " + message);
        return 1;
    }
}
