/*
 * Drives Form1 from outside by reaching its private fields and handlers by name with FormDriver's
 * static helpers, and checks what the user sees: the clip list with its progress bars, the preview
 * player's address and whether the settings are enabled. The conversion cases run real encodes
 * through the BatchEncoder1Lib replacement, which starts ffmpeg, so they wait for the form's
 * bEncoding flag to drop before looking at the output folder. Dialog results are given with Answer
 * before the click that opens the dialog.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using ClipFisher;
using ListViewEmbeddedControls;
using Xunit;
using static FormDriver;

public class ClipFisherTests
{
    [Fact]
    public void ClipsAreAddedRemovedAndPreviewed()
    {
        Form1 form = NewForm();
        ListViewEx list = Get<ListViewEx>(form, "ListViewInput");
        AxWMPLib.AxWindowsMediaPlayer player = Get<AxWMPLib.AxWindowsMediaPlayer>(form, "MediaPlayer");
        IntPtr handle = list.Handle; // the list reports selections once it has a window
        Call(form, "AddFileToList", "/clips/one.flv");
        Call(form, "AddFileToList", "/clips/two.v2.flv");

        // The item text drops only the last extension, so two.v2.flv stays two.v2.
        Assert.Equal(new[] { "one", "two.v2" }, new[] { list.Items[0].Text, list.Items[1].Text });
        Assert.True(list.Items[0].Checked && list.Items[1].Checked);
        Assert.IsType<ProgressBar>(list.GetEmbeddedControl(1, 0));
        Assert.Equal("/clips/two.v2.flv", player.URL);

        list.Items[0].Selected = true;
        Assert.Equal("/clips/one.flv", player.URL);

        Control second = list.GetEmbeddedControl(1, 1);
        // Deletes the selected row, one; two.v2 moves up to row 0, and its progress bar must move
        // with it rather than stay behind at row 1.
        Click(form, "BtnDeleteFile_Click");
        Assert.Single(list.Items);
        Assert.Equal("two.v2", list.Items[0].Text);
        Assert.Same(second, list.GetEmbeddedControl(1, 0));
        // The deleted clip was the one in the preview, so the player is left with no address.
        Assert.Equal("", player.URL);
    }

    [Fact]
    public void OnlyDroppedFilesWithAFilterExtensionAreAdded()
    {
        Form1 form = NewForm();
        // The extension check ignores case: b.MPG is taken, notes.txt is not.
        DataObject drop = new DataObject(DataFormats.FileDrop, new[] { "/clips/a.flv", "/clips/notes.txt", "/clips/b.MPG" });
        Call(form, "ListViewInput_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None));

        ListViewEx list = Get<ListViewEx>(form, "ListViewInput");
        Assert.Equal(new[] { "a", "b" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
    }

    [Fact]
    public void TickedClipsAreConvertedToWmv()
    {
        string dir = TempFolder(), output = TempFolder();
        Form1 form = NewForm();
        ListViewEx list = Get<ListViewEx>(form, "ListViewInput");
        Get<TextBox>(form, "TargetPath").Text = output;
        Call(form, "AddFileToList", MakeClip(dir, "one", 2));
        Call(form, "AddFileToList", MakeClip(dir, "skipped", 1));
        Call(form, "AddFileToList", MakeClip(dir, "two", 2));
        // The unticked middle clip must be passed over: no skipped.wmv is written, and its
        // progress bar stays at 0.
        list.Items[1].Checked = false;

        Click(form, "BtnEncode_Click");
        Assert.False(Get<ComboBox>(form, "ComboQuality").Enabled);
        WaitFor(() => !Get<bool>(form, "bEncoding"));

        Assert.Equal(new[] { "one.wmv", "two.wmv" }, Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(n => n));
        Assert.Contains("wmv2", Run("ffprobe", "-v error -show_entries stream=codec_name \"" + Path.Combine(output, "two.wmv") + "\""));
        Assert.Equal(100, ((ProgressBar)list.GetEmbeddedControl(1, 2)).Value);
        Assert.Equal(0, ((ProgressBar)list.GetEmbeddedControl(1, 1)).Value);
        Assert.True(Get<ComboBox>(form, "ComboQuality").Enabled);
    }

    [Fact]
    public void FitToBitrateAndSplitSizeReachTheEncoder()
    {
        string dir = TempFolder(), output = TempFolder();
        Form1 form = NewForm();
        Get<TextBox>(form, "TargetPath").Text = output;
        // The second choice of each list; the profile string below shows what reaches the encoder.
        Get<ComboBox>(form, "ComboFitTo").SelectedIndex = 1;
        Get<ComboBox>(form, "ComboSplit").SelectedIndex = 1;
        Call(form, "AddFileToList", MakeClip(dir, "one", 2));

        Click(form, "BtnEncode_Click");
        WaitFor(() => !Get<bool>(form, "bEncoding"));

        // a clip of a few seconds fitted into 50 MB takes the highest bitrate, 2000 kbit/s
        Assert.Equal("320x240;2000;10", Get<string>(form, "g_sProfile"));
        // A 10 MB split gives the encoder parts of max(1, 10*8192/(2000+128)) = 38 seconds, longer
        // than the clip, so only the first part is written, numbered _001.
        Assert.Equal(new[] { "one_001.wmv" }, Directory.GetFiles(output).Select(Path.GetFileName));
    }

    [Fact]
    public void RefusedOverwriteEndsTheBatch()
    {
        string dir = TempFolder(), output = TempFolder();
        File.WriteAllText(Path.Combine(output, "one.wmv"), "old");
        Form1 form = NewForm();
        Get<TextBox>(form, "TargetPath").Text = output;
        Call(form, "AddFileToList", MakeClip(dir, "one", 1));

        // Refusing the overwrite must end the batch before anything is encoded: the flag is off,
        // the label is back to Convert, the settings are free and the old file is untouched.
        Answer(DialogResult.No);
        Click(form, "BtnEncode_Click");

        Assert.False(Get<bool>(form, "bEncoding"));
        Assert.Equal("Convert", Get<Label>(form, "BtnEncode").Text);
        Assert.True(Get<ComboBox>(form, "ComboSplit").Enabled);
        Assert.Equal("old", File.ReadAllText(Path.Combine(output, "one.wmv")));
    }

    [Fact]
    public void OutputFolderIsChosenExceptWhileConverting()
    {
        string chosen = TempFolder();
        Form1 form = NewForm();
        // With stdfolder set and the dialog answered OK, TargetPath takes the chosen folder.
        Set(form, "stdfolder", chosen);
        Answer(DialogResult.OK);
        Click(form, "BtnTargetPath_Click");
        Assert.Equal(chosen, Get<TextBox>(form, "TargetPath").Text);

        // While a conversion runs, the button must leave TargetPath alone, even with another
        // folder and OK ready.
        Set(form, "bEncoding", true);
        Set(form, "stdfolder", TempFolder());
        using (Answer(DialogResult.OK))
            Click(form, "BtnTargetPath_Click");
        Assert.Equal(chosen, Get<TextBox>(form, "TargetPath").Text);
    }

    [Fact]
    public void SecondClickAndExitStopARunningConversion()
    {
        string dir = TempFolder();
        Form1 form = NewForm();
        // Showing the form would run Form1_Load, so that handler is detached first.
        form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load");
        form.Show();
        Get<TextBox>(form, "TargetPath").Text = TempFolder();
        Call(form, "AddFileToList", MakeClip(dir, "long", 120));
        // The encoder's private running field holds the live ffmpeg process, the one EncStop
        // kills.
        object encoder = Get<object>(form, "oBatchEnc");

        // The first round stops with a second click on the convert button, the second with the
        // Exit menu item.
        foreach (string stop in new[] { "BtnEncode_Click", "FileMenu_Exit_Click" })
        {
            // the second round overwrites what the first one left
            using (Answer(DialogResult.Yes))
            {
                Click(form, "BtnEncode_Click");
                // Yes answers the overwrite question of the second round; the wait makes sure
                // there is a process to stop.
                WaitFor(() => Get<Process>(encoder, "running") != null);
            }
            Process ffmpeg = Get<Process>(encoder, "running");
            Click(form, stop);

            Assert.True(ffmpeg.WaitForExit(10000));
            // The stopped encoder leaves its loop and raises its stop event with 0 jobs done,
            // posted back to this thread, before bEncoding drops.
            WaitFor(() => !Get<bool>(form, "bEncoding"));
            Assert.Equal("Convert", Get<Label>(form, "BtnEncode").Text);
        }
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void FailedEncodingEndsTheBatch()
    {
        string dir = TempFolder(), output = TempFolder();
        // Not a real clip, so ffmpeg exits non-zero; the encoder clears its queue, reports the
        // last line of ffmpeg's error output and then stops with 0 done.
        File.WriteAllText(Path.Combine(dir, "broken.flv"), "not a clip");
        Form1 form = NewForm();
        Get<TextBox>(form, "TargetPath").Text = output;
        Call(form, "AddFileToList", Path.Combine(dir, "broken.flv"));

        Click(form, "BtnEncode_Click");
        WaitFor(() => !Get<bool>(form, "bEncoding"));

        // Nothing is written, the settings are free again and the row's progress stays at 0.
        Assert.Empty(Directory.GetFiles(output));
        Assert.True(Get<ComboBox>(form, "ComboFitTo").Enabled);
        Assert.Equal(0, ((ProgressBar)Get<ListViewEx>(form, "ListViewInput").GetEmbeddedControl(1, 0)).Value);

        // an encoder that refuses the job: the user is told, and the settings are free again
        Set(form, "oBatchEnc", new RefusingEncoder());
        Answered answered = Answer(DialogResult.OK);
        Click(form, "BtnEncode_Click");

        Assert.Equal("The job cannot be run.", answered.Message);
        Assert.False(Get<bool>(form, "bEncoding"));
        Assert.Equal("Convert", Get<Label>(form, "BtnEncode").Text);
        Assert.True(Get<ComboBox>(form, "ComboFitTo").Enabled);
    }

    /// <summary>
    /// Every event has empty accessors, so the handlers the form attaches are dropped and nothing
    /// is ever raised; only EncRun acts, by throwing.
    /// </summary>
    class RefusingEncoder : BatchEncoder1Lib.CBatchEncoder1Impl
    {
        public event BatchEncoder1Lib.OnBatchEncoderStartEventHandler OnBatchEncoderStart { add { } remove { } }
        public event BatchEncoder1Lib.OnBatchEncoderStopEventHandler OnBatchEncoderStop { add { } remove { } }
        public event BatchEncoder1Lib.OnBatchEncoderErrorEventHandler OnBatchEncoderError { add { } remove { } }

        public void AddJob(BatchEncoder1Lib.CBatchEncoder1JobImpl job)
        {
        }

        public void EncRun()
        {
            throw new InvalidOperationException("The job cannot be run.");
        }

        public void EncStop()
        {
        }
    }
}
