// Stand-in for Notepad.exe, the Windows text editor: Notepad.exe "<file>"
// writes the text file it is given to standard output instead of showing it.
// Windows "\" in the path become "/".
// Build: mcs -nologo -out:Notepad.exe Notepad.cs
using System;
using System.IO;

static class Notepad
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("Notepad: usage: Notepad.exe \"<file>\"");
            return 1;
        }
        string path = args[0].Replace('\\', '/');
        string text;
        try
        {
            text = File.ReadAllText(path);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("Notepad: cannot read " + path + ": " + e.Message);
            return 1;
        }
        Console.Out.Write(text);
        Console.Out.Flush();
        return 0;
    }
}
