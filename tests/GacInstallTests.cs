/*
 * Runs the installer's Main in-process, reads its exit codes, and checks with gacutil that a
 * strong-named assembly, built here with sn and mcs, enters and then leaves the global assembly
 * cache.
 */
using System;
using System.IO;
using GacInstall;
using Xunit;
using static FormDriver;

public class GacInstallTests
{
    static int Gacinstall(params string[] args)
    {
        // ExitCode is set to -1 first, so a run that never sets it cannot pass for 0; resetting it
        // afterwards keeps the test host's own exit code unchanged.
        Environment.ExitCode = -1;
        CGacInstall.Main(args);
        int code = Environment.ExitCode;
        Environment.ExitCode = 0;
        return code;
    }

    [Fact]
    public void InstallsAndRemovesAStrongNamedAssembly()
    {
        string dir = TempFolder();
        string key = Path.Combine(dir, "k.snk"), src = Path.Combine(dir, "a.cs"), dll = Path.Combine(dir, "GacInstallProbe.dll");
        File.WriteAllText(src, "public class Probe {}");
        Run("sn", "-k \"" + key + "\"");
        Run("mcs", "-t:library -keyfile:\"" + key + "\" -out:\"" + dll + "\" \"" + src + "\"");

        Assert.Equal(0, Gacinstall("install", dll));
        Assert.Contains("GacInstallProbe, Version=", Run("gacutil", "-l GacInstallProbe"));
        Assert.Equal(0, Gacinstall("remove", dll));
        Assert.DoesNotContain("GacInstallProbe, Version=", Run("gacutil", "-l GacInstallProbe"));
    }

    [Fact]
    public void WrongArgumentsGiveTheirExitCodes()
    {
        TextWriter console = Console.Out;
        StringWriter help = new StringWriter();
        // Console output is captured to read the usage text, and restored in finally even if the
        // assertion fails.
        Console.SetOut(help);
        try { Assert.Equal(1, Gacinstall()); }
        finally { Console.SetOut(console); }
        Assert.Contains("gacinstall install helloworld.dll", help.ToString());

        string notAssembly = Path.GetTempFileName();
        File.WriteAllText(notAssembly, "not an assembly");
        // Code 2 is for a missing file, 3 for the action word in other case, and 4 for an existing
        // file that is not an assembly.
        Assert.Equal(2, Gacinstall("install", notAssembly + ".missing"));
        Assert.Equal(3, Gacinstall("Install", notAssembly));
        Assert.Equal(4, Gacinstall("install", notAssembly));
    }
}
