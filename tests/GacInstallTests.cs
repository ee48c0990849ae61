using System;
using System.Diagnostics;
using System.IO;
using GacInstall;
using Xunit;

public class GacInstallTests
{
    static int Run(params string[] args)
    {
        Environment.ExitCode = -1;
        CGacInstall.Main(args);
        int code = Environment.ExitCode;
        Environment.ExitCode = 0;
        return code;
    }

    static string Tool(string name, string args)
    {
        ProcessStartInfo info = new ProcessStartInfo(name, args);
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        Process p = Process.Start(info);
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return output;
    }

    [Fact]
    public void InstallsAndRemovesAStrongNamedAssembly()
    {
        string dir = Path.Combine(Path.GetTempPath(), "gactest" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string key = Path.Combine(dir, "k.snk"), src = Path.Combine(dir, "a.cs"), dll = Path.Combine(dir, "GacInstallProbe.dll");
        File.WriteAllText(src, "public class Probe {}");
        Tool("sn", "-k \"" + key + "\"");
        Tool("mcs", "-t:library -keyfile:\"" + key + "\" -out:\"" + dll + "\" \"" + src + "\"");

        Assert.Equal(0, Run("install", dll));
        Assert.Contains("GacInstallProbe, Version=", Tool("gacutil", "-l GacInstallProbe"));
        Assert.Equal(0, Run("remove", dll));
        Assert.DoesNotContain("GacInstallProbe, Version=", Tool("gacutil", "-l GacInstallProbe"));
    }

    [Fact]
    public void WrongArgumentsGiveTheirExitCodes()
    {
        TextWriter console = Console.Out;
        StringWriter help = new StringWriter();
        Console.SetOut(help);
        try { Assert.Equal(1, Run()); }
        finally { Console.SetOut(console); }
        Assert.Contains("gacinstall install helloworld.dll", help.ToString());

        string notAssembly = Path.GetTempFileName();
        File.WriteAllText(notAssembly, "not an assembly");
        Assert.Equal(2, Run("install", notAssembly + ".missing"));
        Assert.Equal(3, Run("Install", notAssembly));
        Assert.Equal(4, Run("install", notAssembly));
    }
}
