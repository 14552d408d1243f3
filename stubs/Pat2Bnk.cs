// Stand-in for Pat2Bnk.exe, the converter from a PATCH resource to an
// instrument bank: Pat2Bnk.exe "<PATCH.nnn>" "<PATCH_nnn.BNK>". The patch must
// start with the resource header 89 00; the bank is the bytes after it.
// Windows "\" in the paths become "/".
// Build: mcs -nologo -out:Pat2Bnk.exe Pat2Bnk.cs
using System;
using System.IO;

static class Pat2Bnk
{
    static int Main(string[] args)
    {
        if (args.Length != 2)
            return Fail("usage: Pat2Bnk.exe \"<PATCH.nnn>\" \"<PATCH_nnn.BNK>\"");
        string patchPath = args[0].Replace('\\', '/');
        string bankPath = args[1].Replace('\\', '/');

        byte[] patch;
        try
        {
            patch = File.ReadAllBytes(patchPath);
        }
        catch (Exception e)
        {
            return Fail("cannot read " + patchPath + ": " + e.Message);
        }
        if (patch.Length < 2 || patch[0] != 0x89 || patch[1] != 0x00)
            return Fail(patchPath + " is not a PATCH resource (it does not start with 89 00)");

        var bank = new byte[patch.Length - 2];
        Array.Copy(patch, 2, bank, 0, bank.Length);
        try
        {
            File.WriteAllBytes(bankPath, bank);
        }
        catch (Exception e)
        {
            return Fail("cannot write " + bankPath + ": " + e.Message);
        }
        Console.WriteLine("Pat2Bnk: wrote " + bankPath + " (" + bank.Length + " bytes) from " + patchPath);
        return 0;
    }

    static int Fail(string message)
    {
        Console.Error.WriteLine("Pat2Bnk: " + message);
        return 1;
    }
}
