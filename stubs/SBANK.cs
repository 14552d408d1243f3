// Stand-in for SBANK.EXE, the instrument bank librarian:
// SBANK.EXE [SBANK] <bank> [-A -U -M -D -X -L -V -S -T] [-I <list file>] <out file> [>log].
// It reads the bank and writes the out file from its bytes as they stand, and
// prints each flag it was given and each line of the list file. The program
// passes the whole command text, so a leading word "SBANK" is skipped and a last
// item ">file" (">>file" appends) sends the printed lines to that file.
// Windows "\" in the paths become "/".
// Build: mcs -nologo -out:SBANK.EXE SBANK.cs
using System;
using System.Collections.Generic;
using System.IO;

static class Sbank
{
    static int Main(string[] args)
    {
        var items = new List<string>(args);
        if (items.Count > 0 && items[0].Equals("SBANK", StringComparison.OrdinalIgnoreCase))
            items.RemoveAt(0);

        string log = null;
        bool append = false;
        var flags = new List<string>();
        var files = new List<string>();
        string listPath = null;
        for (int i = 0; i < items.Count; i++)
        {
            string a = items[i];
            if (a.StartsWith(">"))
            {
                append = a.StartsWith(">>");
                log = a.TrimStart('>');
                if (log.Length == 0 && i + 1 < items.Count)
                    log = items[++i];
                log = log.Replace('\\', '/');
            }
            else if (a.Equals("-I", StringComparison.OrdinalIgnoreCase))
            {
                if (i + 1 >= items.Count)
                    return Fail("-I needs a list file");
                listPath = items[++i].Replace('\\', '/');
            }
            else if (a.Length == 2 && (a[0] == '-' || a[0] == '/') && "AUMDXLVST".IndexOf(char.ToUpperInvariant(a[1])) >= 0)
                flags.Add("-" + char.ToUpperInvariant(a[1]));
            else if (a.StartsWith("-"))
                return Fail("unknown option " + a);
            else
                files.Add(a.Replace('\\', '/'));
        }
        if (files.Count != 2)
            return Fail("usage: SBANK.EXE <bank> [-A -U -M -D -X -L -V -S -T] [-I <list file>] <out file>");

        byte[] bank;
        string[] list = new string[0];
        try
        {
            bank = File.ReadAllBytes(files[0]);
        }
        catch (Exception e)
        {
            return Fail("cannot read bank " + files[0] + ": " + e.Message);
        }
        if (listPath != null)
        {
            try
            {
                list = File.ReadAllLines(listPath);
            }
            catch (Exception e)
            {
                return Fail("cannot read list file " + listPath + ": " + e.Message);
            }
        }
        try
        {
            File.WriteAllBytes(files[1], bank);
        }
        catch (Exception e)
        {
            return Fail("cannot write " + files[1] + ": " + e.Message);
        }

        var lines = new List<string>();
        foreach (string f in flags)
            lines.Add("SBANK: flag " + f);
        foreach (string l in list)
            lines.Add("SBANK: list " + l);
        lines.Add("SBANK: wrote " + files[1] + " (" + bank.Length + " bytes) from " + files[0]);
        string text = string.Join(Environment.NewLine, lines.ToArray()) + Environment.NewLine;
        try
        {
            if (log == null)
                Console.Out.Write(text);
            else if (append)
                File.AppendAllText(log, text);
            else
                File.WriteAllText(log, text);
        }
        catch (Exception e)
        {
            return Fail("cannot write " + log + ": " + e.Message);
        }
        return 0;
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine("SBANK: " + message);
        return 1;
    }
}
