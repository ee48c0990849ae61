using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Reaches the forms' private members and answers their dialogs as a user would.
static class FormDriver
{
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    public static T Get<T>(object o, string field)
    {
        return (T)o.GetType().GetField(field, Any).GetValue(o);
    }

    public static void Set(object o, string field, object value)
    {
        o.GetType().GetField(field, Any).SetValue(o, value);
    }

    public static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, Any).Invoke(o, args);
    }

    public static void Click(object o, string handler)
    {
        Call(o, handler, null, EventArgs.Empty);
    }

    // The main window as the program builds it, on a thread that runs like the program's UI thread.
    public static ClipFisher.Form1 NewForm()
    {
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        return new ClipFisher.Form1();
    }

    // Pumps the message loop until the condition holds.
    public static void WaitFor(Func<bool> condition, int seconds = 60)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    public class Answered : IDisposable
    {
        public string Message;
        public System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer();

        // for a dialog that must not open: no answer is left waiting for a later one
        public void Dispose()
        {
            Timer.Stop();
        }
    }

    // The first dialog that opens gets the answer given, by the button of that result or of that
    // text; the message it showed is kept (Mono's message box holds it in msgbox_text).
    public static Answered Answer(DialogResult answer, string text = null)
    {
        Answered answered = new Answered();
        System.Windows.Forms.Timer timer = answered.Timer;
        timer.Interval = 200;
        timer.Tick += delegate
        {
            foreach (Form form in Application.OpenForms)
            {
                FieldInfo message = form.GetType().GetField("msgbox_text", Any);
                answered.Message = message != null ? (string)message.GetValue(form) : null;
                if (form.Modal && PressButton(form, answer, text ?? answer.ToString()))
                {
                    timer.Stop();
                    return;
                }
            }
        };
        timer.Start();
        return answered;
    }

    static bool PressButton(Control parent, DialogResult answer, string text)
    {
        foreach (Control c in parent.Controls)
        {
            Button b = c as Button;
            if (b != null && (b.DialogResult == answer || b.Text.Replace("&", "") == text))
            {
                b.PerformClick();
                return true;
            }
            if (PressButton(c, answer, text))
                return true;
        }
        return false;
    }

    public static string TempFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "cftest" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string Run(string tool, string args)
    {
        ProcessStartInfo info = new ProcessStartInfo(tool, args);
        info.UseShellExecute = false;
        info.RedirectStandardOutput = true;
        Process p = Process.Start(info);
        string output = p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        Assert.Equal(0, p.ExitCode);
        return output;
    }

    // A test clip in FLV, made by ffmpeg.
    public static string MakeClip(string dir, string name, int seconds)
    {
        string path = Path.Combine(dir, name + ".flv");
        Run("ffmpeg", "-v error -y -f lavfi -i testsrc=duration=" + seconds + ":size=320x240:rate=25 -f lavfi -i sine=duration=" + seconds
            + " -c:v flv -c:a adpcm_swf -ar 22050 \"" + path + "\"");
        return path;
    }
}
