// Stand-in for System.EnterpriseServices.Internal.Publish (the framework's GAC publisher). Mono's copy
// throws NotImplementedException from GacInstall and GacRemove, so this replacement, compiled into
// GacInstall in place of the framework assembly, hands on to Mono's gacutil and throws when it fails.
using System.Diagnostics;
using System.Reflection;

namespace System.EnterpriseServices.Internal
{
    public class Publish
    {
        public void GacInstall(string AssemblyPath)
        {
            RunGacutil("-i \"" + AssemblyPath + "\"");
        }

        public void GacRemove(string AssemblyPath)
        {
            // gacutil removes by assembly name, so the name is read from the file.
            RunGacutil("-u \"" + AssemblyName.GetAssemblyName(AssemblyPath).FullName + "\"");
        }

        private static void RunGacutil(string Arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("gacutil", Arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process gacutil = Process.Start(info);
            string output = gacutil.StandardOutput.ReadToEnd();
            gacutil.WaitForExit();
            if (gacutil.ExitCode != 0)
                throw new InvalidOperationException(output);
        }
    }
}
