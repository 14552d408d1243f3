// Stand-in for explorer.exe, the Windows file browser: explorer.exe "<folder>"
// shows nothing; it writes "explorer: <folder>" to standard output and, when
// STUB_LOG is set, appends the same line to that file.
// Build: mcs -nologo -out:explorer.exe explorer.cs
using System;
using System.IO;

static class Explorer
{
    static int Main(string[] args)
    {
        string line = "explorer: " + string.Join(" ", args);
        Console.Out.WriteLine(line);
        string log = Environment.GetEnvironmentVariable("STUB_LOG");
        if (!string.IsNullOrEmpty(log))
            File.AppendAllText(log, line + Environment.NewLine);
        return 0;
    }
}
