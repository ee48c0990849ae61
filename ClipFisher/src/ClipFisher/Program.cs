/*
 * Runs Form1 as a single instance: a second process that finds the named mutex already owned exits
 * at once.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace ClipFisher
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Boolean bAppMutexFirstInstance;
            Mutex AppMutex = new Mutex(true, "ClipFisher Mutex", out bAppMutexFirstInstance);

            if (!bAppMutexFirstInstance)
                return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            // Keeps the mutex reachable until Run returns, so collection cannot free it early.
            GC.KeepAlive(AppMutex);
        }
    }
}
