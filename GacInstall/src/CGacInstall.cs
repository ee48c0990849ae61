/*
 * Adds an assembly file to, or removes it from, the global assembly cache through the Publish
 * class of System.EnterpriseServices.Internal. Main checks the argument count, then that the file
 * exists, then acts on the verb, reporting the outcome only through Environment.ExitCode (0 to 4);
 * only the help text is printed.
 */
using System;
using System.IO;
using System.EnterpriseServices.Internal;

namespace GacInstall
{
    class CGacInstall
    {
        public static void Main(String[] args)
        {
            // Any argument count other than exactly two prints the usage text and ends with exit
            // code 1.
            if (args.Length != 2)
            {
                Console.WriteLine("GacInstall 1.0");
                Console.WriteLine("");
                Console.WriteLine("  Copyright 2004-2005 - All rights reserved");
                Console.WriteLine("  Written by Velviro Dorvevex (http://www.elberio.biz/)");
                Console.WriteLine("");
                Console.WriteLine("The syntax of this tool is:");
                Console.WriteLine("");
                Console.WriteLine("For install your helloworld.dll into GAC type:");
                Console.WriteLine("");
                Console.WriteLine("    gacinstall install helloworld.dll");
                Console.WriteLine("");
                Console.WriteLine("For remove your helloworld.dll from GAC type:");
                Console.WriteLine("");
                Console.WriteLine("    gacinstall remove helloworld.dll");
                Console.WriteLine("");
                Console.WriteLine("Exit codes:");
                Console.WriteLine("");
                Console.WriteLine("0 - No error, Successful operation");
                Console.WriteLine("1 - Invalid params number, showing this help");
                Console.WriteLine("2 - File in argument 1 doesn't exists");
                Console.WriteLine("3 - Invalid argument 0 (must be \"install\" or \"remove\")");
                Console.WriteLine("4 - Exception raised by the publish class method invocation");
                Environment.ExitCode = 1;
                return;
            }

            // The file is checked before the verb, so a bad verb with a missing file yields 2, not
            // 3.
            if (!File.Exists(args[1]))
            {
                Environment.ExitCode = 2;
                return;
            }

            Publish p = new Publish();

            try
            {
                // String.Compare here is case-sensitive, so "Install" or "REMOVE" falls through to
                // exit code 3.
                if (String.Compare(args[0], "install") == 0)
                {
                    p.GacInstall(args[1]);
                }
                else if (String.Compare(args[0], "remove") == 0)
                {
                    p.GacRemove(args[1]);
                }
                else
                {
                    Environment.ExitCode = 3;
                    return;
                }
            }
            catch
            {
                // Any exception from GacInstall or GacRemove becomes exit code 4, and its details
                // are discarded.
                Environment.ExitCode = 4;
                return;
            }

            // This line is reached only when install or remove returns without throwing.
            Environment.ExitCode = 0;
            return;
        }
    }
}
