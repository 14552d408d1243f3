// Stand-in for SoundToMidi.exe, the converter from a SOUND resource to a MIDI
// file: SoundToMidi.exe "<SOUND.nnn>" "<SOUND_nnn.MID>" [-I n] [-W] [-X "<x.XML>"].
// The SOUND is 84 00, the digital-sample flag, sixteen channel entries (voices,
// device mask), then the event stream from offset 35. It becomes a type-0 MIDI
// file with 30 ticks a quarter at 120 beats a minute (one tick = 1/60 s): each
// delta byte becomes a variable-length delta (F8 adds 240 and another delta byte
// follows), events are copied with running status resolved, and FC ends the
// track. -I n puts a program change to n on each used channel (device mask not
// zero) before the first event; -X writes an XML list of the used channels; -W is
// accepted and recorded in that XML. Windows "\" in the paths become "/".
// Build: mcs -nologo -out:SoundToMidi.exe SoundToMidi.cs
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;

static class SoundToMidi
{
    const int Division = 30;
    const int StreamStart = 35;

    static int Main(string[] args)
    {
        string inPath = null, outPath = null, xmlPath = null;
        int instrument = -1;
        bool w = false;
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i];
            if (a.Equals("-I", StringComparison.OrdinalIgnoreCase))
            {
                if (i + 1 >= args.Length || !int.TryParse(args[i + 1], out instrument) || instrument < 0 || instrument > 127)
                    return Fail("-I needs an instrument number from 0 to 127");
                i++;
            }
            else if (a.Equals("-W", StringComparison.OrdinalIgnoreCase))
                w = true;
            else if (a.Equals("-X", StringComparison.OrdinalIgnoreCase))
            {
                if (i + 1 >= args.Length)
                    return Fail("-X needs an XML file name");
                xmlPath = args[++i].Replace('\\', '/');
            }
            else if (inPath == null)
                inPath = a.Replace('\\', '/');
            else if (outPath == null)
                outPath = a.Replace('\\', '/');
            else
                return Fail("unexpected argument " + a);
        }
        if (inPath == null || outPath == null)
            return Fail("usage: SoundToMidi.exe \"<SOUND.nnn>\" \"<SOUND_nnn.MID>\" [-I n] [-W] [-X \"<file.XML>\"]");

        byte[] s;
        try
        {
            s = File.ReadAllBytes(inPath);
        }
        catch (Exception e)
        {
            return Fail("cannot read " + inPath + ": " + e.Message);
        }
        if (s.Length < StreamStart || s[0] != 0x84 || s[1] != 0x00)
            return Fail(inPath + " is not a SOUND resource (it does not start with 84 00 and a 33-byte header)");

        var track = new List<byte>();
        // Tempo 500000 microseconds a quarter: with 30 ticks a quarter, a tick is 1/60 s.
        track.AddRange(new byte[] { 0x00, 0xFF, 0x51, 0x03, 0x07, 0xA1, 0x20 });
        if (instrument >= 0)
        {
            for (int ch = 0; ch < 16; ch++)
            {
                if (s[4 + 2 * ch] != 0)
                    track.AddRange(new byte[] { 0x00, (byte)(0xC0 | ch), (byte)instrument });
            }
        }
        int events;
        string error = ConvertEvents(s, track, out events);
        if (error != null)
            return Fail(inPath + ": " + error);

        var midi = new List<byte>();
        midi.AddRange(Encoding.ASCII.GetBytes("MThd"));
        midi.AddRange(new byte[] { 0, 0, 0, 6, 0, 0, 0, 1, Division >> 8, Division & 0xFF });
        midi.AddRange(Encoding.ASCII.GetBytes("MTrk"));
        int n = track.Count;
        midi.AddRange(new byte[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n });
        midi.AddRange(track);
        try
        {
            File.WriteAllBytes(outPath, midi.ToArray());
            if (xmlPath != null)
                File.WriteAllText(xmlPath, Xml(s, inPath, outPath, instrument, w));
        }
        catch (Exception e)
        {
            return Fail("cannot write output: " + e.Message);
        }
        Console.WriteLine("SoundToMidi: wrote " + outPath + " (" + events + " events) from " + inPath
                          + (xmlPath != null ? " and " + xmlPath : ""));
        return 0;
    }

    // Copies the SOUND's event stream into the track; gives null or what is wrong.
    static string ConvertEvents(byte[] s, List<byte> track, out int events)
    {
        events = 0;
        int pos = StreamStart;
        int status = 0;
        long delta = 0;
        while (pos < s.Length)
        {
            byte d = s[pos++];
            if (d == 0xFC)
                break;
            if (d == 0xF8)
            {
                delta += 240;
                continue;
            }
            delta += d;
            if (pos >= s.Length)
                return "stream ends after a delta time";
            byte b = s[pos];
            if (b == 0xFC)
                break;
            if (b >= 0x80)
            {
                status = b;
                pos++;
            }
            else if (status == 0)
                return "data byte " + b.ToString("X2") + " at offset " + pos + " without a status byte";

            if (status == 0xF0)
            {
                int end = Array.IndexOf(s, (byte)0xF7, pos);
                if (end < 0)
                    return "sysex at offset " + (pos - 1) + " has no F7";
                WriteDelta(track, delta);
                track.Add(0xF0);
                WriteDelta(track, end + 1 - pos);
                for (int i = pos; i <= end; i++)
                    track.Add(s[i]);
                pos = end + 1;
                status = 0;
            }
            else if (status >= 0xF0)
            {
                return "unknown status byte " + status.ToString("X2") + " at offset " + (pos - 1);
            }
            else
            {
                int length = (status & 0xF0) == 0xC0 || (status & 0xF0) == 0xD0 ? 1 : 2;
                if (pos + length > s.Length)
                    return "stream ends inside an event";
                WriteDelta(track, delta);
                track.Add((byte)status);
                for (int i = 0; i < length; i++)
                    track.Add((byte)(s[pos + i] & 0x7F));
                pos += length;
            }
            delta = 0;
            events++;
        }
        WriteDelta(track, delta);
        track.AddRange(new byte[] { 0xFF, 0x2F, 0x00 });
        return null;
    }

    static void WriteDelta(List<byte> track, long value)
    {
        var bytes = new Stack<byte>();
        bytes.Push((byte)(value & 0x7F));
        while ((value >>= 7) > 0)
            bytes.Push((byte)(0x80 | (value & 0x7F)));
        track.AddRange(bytes);
    }

    static string Xml(byte[] s, string inPath, string outPath, int instrument, bool w)
    {
        var sb = new StringBuilder();
        sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        sb.AppendLine("<sound file=\"" + SecurityElement.Escape(inPath) + "\" midi=\"" + SecurityElement.Escape(outPath)
                      + "\" digitalSample=\"" + (s[2] != 0 ? "true" : "false")
                      + "\" instrument=\"" + (instrument >= 0 ? instrument.ToString() : "") + "\" optionW=\"" + (w ? "true" : "false") + "\">");
        for (int ch = 0; ch < 16; ch++)
        {
            int voices = s[3 + 2 * ch], mask = s[4 + 2 * ch];
            if (mask != 0)
                sb.AppendLine("  <channel number=\"" + ch + "\" voices=\"" + voices + "\" devices=\"0x" + mask.ToString("X2") + "\" />");
        }
        sb.AppendLine("</sound>");
        return sb.ToString();
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine("SoundToMidi: " + message);
        return 1;
    }
}
