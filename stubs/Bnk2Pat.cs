// Stand-in for Bnk2Pat.exe, the converter from an instrument bank to a PATCH
// resource: Bnk2Pat.exe "<bank.BNK>" "<PATCH.nnn>". The patch is the resource
// header 89 00 followed by the bank's bytes as they stand.
// Windows "\" in the paths become "/".
// Build: mcs -nologo -out:Bnk2Pat.exe Bnk2Pat.cs
using System;
using System.IO;

static class Bnk2Pat
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
            return Fail("usage: Bnk2Pat.exe \"<bank.BNK>\" \"<PATCH.nnn>\"");
        string bankPath = args[0].Replace('\\', '/');
        string patchPath = args[1].Replace('\\', '/');

        byte[] bank;
        try
        {
            bank = File.ReadAllBytes(bankPath);
        }
        catch (Exception e)
        {
            return Fail("cannot read " + bankPath + ": " + e.Message);
        }
        if (bank.Length == 0)
            return Fail(bankPath + " is empty, not a bank");
        if (bank.Length >= 2 && bank[0] == 0x89 && bank[1] == 0x00)
            return Fail(bankPath + " is already a PATCH resource (starts with 89 00), not a bank");

        var patch = new byte[bank.Length + 2];
        patch[0] = 0x89;
        patch[1] = 0x00;
        Array.Copy(bank, 0, patch, 2, bank.Length);
        try
        {
            File.WriteAllBytes(patchPath, patch);
        }
        catch (Exception e)
        {
            return Fail("cannot write " + patchPath + ": " + e.Message);
        }
        Console.WriteLine("Bnk2Pat: wrote " + patchPath + " (" + patch.Length + " bytes) from " + bankPath);
        return 0;
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine("Bnk2Pat: " + message);
        return 1;
    }
}
