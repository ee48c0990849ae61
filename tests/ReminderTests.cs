/*
 * Checks the demo reminder window and the main form's language setting against the registry and
 * the executable's file date. InstalledDaysAgo backdates the executable's last-write time and
 * clears every value under the Controls Folder key, runs the test, then restores both. The
 * language test saves the program's own cfLang value and restores or deletes it the same way. The
 * static constructor sets the native library mapping once, before any test reaches the reminder.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using ClipFisher;
using Microsoft.Win32;
using Xunit;
using static FormDriver;

public class ReminderTests
{
    /// <summary>
    /// The reminder reads expiry flags from values under this key in the current user's hive.
    /// </summary>
    const string ControlsFolder = @"Software\Microsoft\Windows\CurrentVersion\Controls Folder";
    // the program's own key: Application.CompanyName and ProductName read in its assembly
    const string AppKey = @"SOFTWARE\Pelmerel\ClipFisher";

    [DllImport("__Internal")]
    static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);

    // Mono reads the dllmap of ClipFisher.exe.config only where ClipFisher.exe is the program
    // started; under the test host the same map is set here.
    static ReminderTests()
    {
        // Maps that library and entry name to bashreg in libash_reg.so, as the executable's config
        // would.
        mono_dllmap_insert(IntPtr.Zero, "ash_reg", "?bashreg@@YA_NPBD0@Z", "libash_reg.so", "bashreg");
    }

    // The reminder counts the days from the executable's date; this runs a test as if the
    // program was installed that many days ago, with no expiry flags, and puts the date and the
    // flags back as they were.
    static void InstalledDaysAgo(int days, Action test)
    {
        DateTime installed = File.GetLastWriteTime(Application.ExecutablePath);
        string[] names;
        object[] values;
        using (RegistryKey flags = Registry.CurrentUser.CreateSubKey(ControlsFolder))
        {
            names = flags.GetValueNames();
            // Names and values are copied out before the key is wiped, so that the finally block
            // can write them back.
            values = Array.ConvertAll(names, flags.GetValue);
        }
        PutFlags(new string[0], new object[0]);
        // Setting the date to now minus the given days makes the program appear installed that
        // many days ago; for example, 3 gives the "7 more days" text expected below.
        File.SetLastWriteTime(Application.ExecutablePath, DateTime.Now.AddDays(-days));
        try
        {
            test();
        }
        finally
        {
            File.SetLastWriteTime(Application.ExecutablePath, installed);
            PutFlags(names, values);
        }
    }

    /// <summary>
    /// Deletes every value and then writes the given pairs, so the key ends up holding exactly
    /// them; empty arrays leave it empty.
    /// </summary>
    static void PutFlags(string[] names, object[] values)
    {
        using (RegistryKey flags = Registry.CurrentUser.CreateSubKey(ControlsFolder))
        {
            foreach (string name in flags.GetValueNames())
                flags.DeleteValue(name);
            for (int i = 0; i < names.Length; i++)
                flags.SetValue(names[i], values[i]);
        }
    }

    /// <summary>
    /// Returns null when the program's key is absent, and otherwise its "Key" value, which may also
    /// be null.
    /// </summary>
    static object StoredKey()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(AppKey))
            return key == null ? null : key.GetValue("Key");
    }

    [Fact]
    public void WithoutAKeyTheDemoShowsItsDaysLeft()
    {
        InstalledDaysAgo(3, delegate
        {
            NAGScreen reminder = new NAGScreen();
            // The tests expect GetRegMode to return 1 while the demo runs and -1 once it has
            // ended.
            Assert.Equal(1, reminder.GetRegMode());
            Assert.Contains("for 7 more days", Get<Label>(reminder, "LabelInfoText").Text);
            Assert.Equal("Continue", Get<Button>(reminder, "BtnContinue").Text);
        });
    }

    [Fact]
    public void StoredExpiryFlagEndsTheDemo()
    {
        InstalledDaysAgo(0, delegate
        {
            using (RegistryKey flags = Registry.CurrentUser.CreateSubKey(ControlsFolder))
                flags.SetValue("Group Data ACF0A", "1");
            NAGScreen reminder = new NAGScreen();
            Assert.Equal(-1, reminder.GetRegMode());
            Assert.StartsWith("The demo period of ClipFisher is over.", Get<Label>(reminder, "LabelInfoText").Text);
            Assert.Equal("Quit", Get<Button>(reminder, "BtnContinue").Text);
        });
    }

    [Fact]
    public void EmptyAndWrongCodesAreRefusedAndNothingIsStored()
    {
        InstalledDaysAgo(0, delegate
        {
            // The Windows Forms sync context lets the answer timer's ticks run while the message
            // box is open.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            NAGScreen reminder = new NAGScreen();
            Click(reminder, "BtnEnterCode_Click");
            // Entering a code enlarges the window's client area to 414 pixels high.
            Assert.Equal(414, reminder.ClientSize.Height);
            foreach (string code in new[] { "", "ABCDEFG77HIJKLMN" })
            {
                Get<TextBox>(reminder, "CodeText").Text = code;
                // A fresh answer is needed for each code, because an answer stops its timer after
                // its first press.
                Answered answered = Answer(DialogResult.OK);
                Click(reminder, "BtnCheckCode_Click");
                Assert.Equal("The code you entered is invalid.", answered.Message);
            }
            Assert.Null(StoredKey());
            // A refused code leaves the reminder open instead of closing it.
            Assert.False(reminder.IsDisposed);
        });
    }

    [Fact]
    public void StoredLanguageSetsTheCultureAndTheTickedEntry()
    {
        CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
        object language;
        using (RegistryKey app = Registry.CurrentUser.CreateSubKey(AppKey))
        {
            language = app.GetValue("cfLang");
            // The previous value is kept first, so the finally block can restore it.
            app.SetValue("cfLang", "de-DE");
        }
        try
        {
            // The form reads cfLang while it is built, which sets the thread's UI culture and the
            // ticked menu entry.
            Form1 form = NewForm();
            Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
            Assert.True(Get<ToolStripMenuItem>(form, "Language_German").Checked);
            Assert.False(Get<ToolStripMenuItem>(form, "Language_English").Checked);
            Assert.Equal("&Datei", Get<ToolStripMenuItem>(form, "FileMenu").Text);
            Assert.Equal("keine", Get<ComboBox>(form, "ComboSplit").Text);
            Assert.Equal("http://www.pelmerel.de/clipfisher/", Get<string>(form, "stdlink"));
        }
        finally
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            using (RegistryKey app = Registry.CurrentUser.CreateSubKey(AppKey))
            {
                // When no value existed before, it is deleted rather than written back as null.
                if (language == null)
                    app.DeleteValue("cfLang");
                else
                    app.SetValue("cfLang", language);
            }
        }
    }
}
