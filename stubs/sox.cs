// Stand-in for the Windows build of sox.exe: hands its arguments on to the
// system's sox (/usr/bin/sox, else sox on PATH), with each Windows "\" in an
// argument turned into "/". "--i" is sox's own info mode. Standard output and
// standard error are the child's, and its exit code is passed through.
// Build: mcs -nologo -out:sox.exe sox.cs
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

static class Sox
{
    static int Main(string[] args)
    {
        var sb = new StringBuilder();
        foreach (string a in args)
        {
            if (sb.Length > 0)
                sb.Append(' ');
            sb.Append(Quote(a.Replace('\\', '/')));
        }
        string sox = File.Exists("/usr/bin/sox") ? "/usr/bin/sox" : "sox";
        var psi = new ProcessStartInfo(sox, sb.ToString());
        psi.UseShellExecute = false;
        try
        {
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("sox: cannot run " + sox + ": " + e.Message);
            return 127;
        }
    }

    // Quotes an argument so that Mono's Process splits it back into the same text.
    static string Quote(string a)
    {
        bool plain = a.Length > 0;
        foreach (char c in a)
        {
            if (!(char.IsLetterOrDigit(c) || "-_./:=+,@%".IndexOf(c) >= 0))
                plain = false;
        }
        if (plain)
            return a;
        var sb = new StringBuilder("\"");
        foreach (char c in a)
        {
            if (c == '\\' || c == '"' || c == '$' || c == '`')
                sb.Append('\\');
            sb.Append(c);
        }
        return sb.Append('"').ToString();
    }
}
