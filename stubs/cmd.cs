// Stand-in for cmd.exe, the Windows command interpreter: "cmd /c <batch file>"
// runs the batch file's lines one by one, "cmd /c <command line>" runs one line.
// A line is a program (quoted, or the first word) and its arguments, optionally
// followed by "> file" or ">> file". %NAME% is taken from the environment
// (case-insensitively; Temp falls back to the system temp folder), %% gives %,
// and %0-%9 are the batch file and its arguments. "echo", "rem", "::" and a
// leading "@" are handled plainly. Windows "\" in the program path and in the
// redirect file become "/". The exit code is that of the last command.
// Build: mcs -nologo -out:cmd.exe cmd.cs
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;

/// <summary>
/// Runs a batch file, or one command line rebuilt from the arguments, by expanding each line,
/// cutting off a standard-output redirect and starting the named program directly with its
/// arguments re-quoted. Unlike cmd.exe, it has no built-in commands beyond echo and rem, so set,
/// cd, if, goto and labels are not understood, and batch lines are never echoed.
/// </summary>
static class Cmd
{
    static string[] batchArgs = new string[0];

    static int Main(string[] args)
    {
        int i = 0;
        while (i < args.Length && (args[i].Equals("/d", StringComparison.OrdinalIgnoreCase)
                                   || args[i].Equals("/q", StringComparison.OrdinalIgnoreCase)
                                   || args[i].Equals("/s", StringComparison.OrdinalIgnoreCase)))
            i++;
        // /k is treated like /c here: the stub exits after the command, where cmd.exe stays open.
        if (i >= args.Length || !(args[i].Equals("/c", StringComparison.OrdinalIgnoreCase)
                                  || args[i].Equals("/k", StringComparison.OrdinalIgnoreCase)))
        {
            Console.Error.WriteLine("cmd: usage: cmd.exe /c \"<batch file>\" | /c <command line>");
            return 1;
        }
        i++;
        if (i >= args.Length)
            return 0;

        string batch = FindBatch(args[i]);
        if (batch != null)
        {
            batchArgs = new string[args.Length - i];
            Array.Copy(args, i, batchArgs, 0, batchArgs.Length);
            string[] lines;
            try
            {
                lines = File.ReadAllLines(batch);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("cmd: cannot read " + args[i] + ": " + e.Message);
                return 1;
            }
            int code = 0;
            foreach (string line in lines)
            {
                if (line.Trim().Length > 0)
                    code = RunLine(line);
            }
            return code;
        }

        var sb = new StringBuilder();
        for (int j = i; j < args.Length; j++)
        {
            if (sb.Length > 0)
                sb.Append(' ');
            sb.Append(args[j].IndexOfAny(new[] { ' ', '\t' }) >= 0 ? "\"" + args[j] + "\"" : args[j]);
        }
        return RunLine(sb.ToString());
    }

    // The path of the batch file named by arg, or null when arg names no .bat/.cmd file.
    static string FindBatch(string arg)
    {
        string ext = Path.GetExtension(arg.Replace('\\', '/')).ToLowerInvariant();
        if (ext != ".bat" && ext != ".cmd")
            return null;
        if (File.Exists(arg))
            return arg;
        if (File.Exists(arg.Replace('\\', '/')))
            return arg.Replace('\\', '/');
        return arg;
    }

    static int RunLine(string raw)
    {
        string line = Expand(raw).Trim();
        if (line.StartsWith("@"))
            line = line.Substring(1).TrimStart();
        if (line.Length == 0 || line.StartsWith("::"))
            return 0;
        string word = FirstWord(line).ToLowerInvariant();
        if (word == "rem")
            return 0;

        string outFile;
        bool append;
        line = CutRedirect(line, out outFile, out append);

        if (word == "echo" || word.StartsWith("echo."))
        {
            // A bare "echo." prints nothing in this stub, where cmd.exe prints an empty line; a
            // bare "echo" also prints nothing instead of the echo state.
            string text = line.Length > 5 ? line.Substring(5) : "";
            string t = text.Trim().ToLowerInvariant();
            if (text.Length == 0 || t == "off" || t == "on")
                return 0;
            Write(text + Environment.NewLine, outFile, append);
            return 0;
        }

        string rest;
        string program = TakeProgram(line, out rest).Replace('\\', '/');
        var psi = new ProcessStartInfo(program, QuoteAll(SplitWindows(rest)));
        psi.UseShellExecute = false;
        psi.RedirectStandardOutput = outFile != null;
        try
        {
            using (Process p = Process.Start(psi))
            {
                if (outFile != null)
                {
                    using (var fs = new FileStream(outFile, append ? FileMode.Append : FileMode.Create, FileAccess.Write))
                        p.StandardOutput.BaseStream.CopyTo(fs);
                }
                p.WaitForExit();
                return p.ExitCode;
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("'" + program + "' is not recognized as an internal or external command, operable program or batch file. (" + e.Message + ")");
            // A program that cannot be started gives 127 here, where cmd.exe gives 9009.
            return 127;
        }
    }

    static void Write(string text, string outFile, bool append)
    {
        if (outFile == null)
        {
            Console.Out.Write(text);
            Console.Out.Flush();
        }
        else if (append)
            File.AppendAllText(outFile, text);
        else
            File.WriteAllText(outFile, text);
    }

    // Replaces %%, %0-%9 and %NAME% the way a batch file does; undefined names give "".
    static string Expand(string s)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < s.Length; i++)
        {
            if (s[i] != '%')
            {
                sb.Append(s[i]);
                continue;
            }
            if (i + 1 < s.Length && s[i + 1] == '%')
            {
                sb.Append('%');
                i++;
                continue;
            }
            if (i + 1 < s.Length && char.IsDigit(s[i + 1]))
            {
                // Only single digits are replaced; %* and the %~ modifiers are not expanded as
                // cmd.exe does.
                int n = s[i + 1] - '0';
                if (n < batchArgs.Length)
                    sb.Append(batchArgs[n]);
                i++;
                continue;
            }
            int end = s.IndexOf('%', i + 1);
            if (end < 0)
                continue;
            sb.Append(Lookup(s.Substring(i + 1, end - i - 1)));
            i = end;
        }
        return sb.ToString();
    }

    static string Lookup(string name)
    {
        foreach (DictionaryEntry e in Environment.GetEnvironmentVariables())
        {
            if (string.Equals((string)e.Key, name, StringComparison.OrdinalIgnoreCase))
                return (string)e.Value;
        }
        if (name.Equals("temp", StringComparison.OrdinalIgnoreCase) || name.Equals("tmp", StringComparison.OrdinalIgnoreCase))
            return Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
        return "";
    }

    static string FirstWord(string line)
    {
        int end = 0;
        while (end < line.Length && !char.IsWhiteSpace(line[end]) && line[end] != '>')
            end++;
        return line.Substring(0, end);
    }

    // Removes "> file" or ">> file" (outside quotes) from the line and gives the file.
    static string CutRedirect(string line, out string outFile, out bool append)
    {
        outFile = null;
        append = false;
        bool quoted = false;
        for (int i = 0; i < line.Length; i++)
        {
            if (line[i] == '"')
                quoted = !quoted;
            if (line[i] != '>' || quoted)
                continue;
            int start = i;
            // A leading 2 is not recognized, so "2> file" sends standard output to the file and
            // passes 2 as an argument, where cmd.exe redirects standard error.
            if (start > 0 && line[start - 1] == '1' && (start == 1 || char.IsWhiteSpace(line[start - 2])))
                start--;
            int j = i + 1;
            if (j < line.Length && line[j] == '>')
            {
                append = true;
                j++;
            }
            string after;
            outFile = TakeProgram(line.Substring(j).TrimStart(), out after).Replace('\\', '/');
            return (line.Substring(0, start) + " " + after).Trim();
        }
        return line;
    }

    // The first item of the line (quoted or up to white space) and the text after it.
    static string TakeProgram(string line, out string rest)
    {
        line = line.TrimStart();
        int end;
        string item;
        if (line.StartsWith("\""))
        {
            end = line.IndexOf('"', 1);
            if (end < 0)
                end = line.Length;
            item = line.Substring(1, Math.Max(0, end - 1));
            end = Math.Min(line.Length, end + 1);
        }
        else
        {
            end = 0;
            while (end < line.Length && !char.IsWhiteSpace(line[end]))
                end++;
            item = line.Substring(0, end);
        }
        rest = line.Substring(end).Trim();
        return item;
    }

    // Splits arguments the plain Windows way: white space separates, quotes group.
    static List<string> SplitWindows(string s)
    {
        var list = new List<string>();
        var cur = new StringBuilder();
        bool quoted = false, any = false;
        foreach (char c in s)
        {
            if (c == '"')
            {
                quoted = !quoted;
                any = true;
            }
            else if (char.IsWhiteSpace(c) && !quoted)
            {
                if (any)
                    list.Add(cur.ToString());
                cur.Length = 0;
                any = false;
            }
            else
            {
                cur.Append(c);
                any = true;
            }
        }
        if (any)
            list.Add(cur.ToString());
        return list;
    }

    // Builds an argument string that Mono's Process splits back into the same items.
    static string QuoteAll(IEnumerable<string> items)
    {
        var sb = new StringBuilder();
        foreach (string a in items)
        {
            if (sb.Length > 0)
                sb.Append(' ');
            sb.Append(Quote(a));
        }
        return sb.ToString();
    }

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
