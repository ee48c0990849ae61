/*
 * Drives the clip finder and the main form against a local HTTP server that is set as the default
 * web proxy, so requests for the sites' addresses are answered from clips made in a temporary
 * folder. The static constructor makes the clips and starts that server once for the class. The
 * finder tests check the title and clip address read from each page. The form tests press the
 * download button and pump the message loop with WaitFor until the background download settles.
 * ThroughPages swaps in a second proxy that serves fixed pages and always restores the first,
 * because the proxy is process-wide state and tests run one at a time.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClipFisher;
using LanleTia;
using ListViewEmbeddedControls;
using VideoSites;
using Xunit;
using static FormDriver;

public class DownloadTests
{
    /// <summary>
    /// One folder for the whole class: it is handed to the server, and the finder and form tests
    /// compare downloaded bytes with its one.flv.
    /// </summary>
    static readonly string Clips = TempFolder();

    // The video sites' stand-in, reached as the proxy as http_proxy would point the program at it.
    static DownloadTests()
    {
        MakeClip(Clips, "one", 1);
        // The 40-second clip makes the file large enough that the cancel test can click while
        // progress is still moving.
        MakeClip(Clips, "long", 40);
        TcpListener server = VideoSiteServer.Start(Clips, 0, 1024 * 1024);
        // The port is read back from the listener's bound endpoint, so the proxy matches whichever
        // port the server took.
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
    }

    [Theory]
    [InlineData("http://www.youtube.com/watch?v=one", "YouTube - one", "http://youtube.com/get_video?video_id=one&t=")]
    [InlineData("http://video.google.com/videoplay?docid=one", "Google Video - one", "http://vp.video.google.com/videodownload?docid=one")]
    [InlineData("http://www.clipfish.de/player.php?videoid=one", "ClipFish - one", "http://www.clipfish.de/media/one.flv")]
    [InlineData("http://www.myvideo.de/watch/one", "MyVideo - one", "http://www.myvideo.de/files/one.flv")]
    [InlineData("http://www.videu.de/video/one", "videU - one", "http://www.videu.de/userfiles/items/1/1/one_VIDEO1.flv")]
    [InlineData("http://www.ifilm.com/video/one", "IFILM - one", "http://www.ifilm.com/media/one.flv")]
    [InlineData("http://www.dailymotion.com/video/one", "Dailymotion - one", "http://www.dailymotion.com/get/one.flv")]
    [InlineData("http://blip.tv/file/one", "Blip.tv - one", "http://blip.tv/file/get/one.flv")]
    public void FinderReadsTitleAndClipAddressOfEachSite(string page, string title, string clip)
    {
        CFLVFinder finder = new CFLVFinder();
        finder.Init("Pelmerel", "ClipFisher");

        // again and again: each call gives its connections back to the pool
        for (int i = 0; i < 3; i++)
            Assert.True(finder.GetFLVVideoUrl(page));
        Assert.Equal(title, finder.sFLVVideoTitle);
        // StartsWith is used because a clip address may carry a trailing part, as the first row's
        // "&t=" does.
        Assert.StartsWith(clip, finder.sFLVVideoUrl);
        // Fetching the found address through the same proxy must return exactly one.flv's bytes,
        // which shows the address leads to the served clip.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Clips, "one.flv")), new WebClient().DownloadData(finder.sFLVVideoUrl));
    }

    [Fact]
    public void FinderFailsForAClipNotHeldAndAnAddressOfNoSite()
    {
        CFLVFinder finder = new CFLVFinder();
        finder.Init("Pelmerel", "ClipFisher");

        // The first two rows name clips the server does not hold, and the third names a host the
        // finder has no rule for; each one must return false rather than throw.
        Assert.False(finder.GetFLVVideoUrl("http://www.dailymotion.com/video/missing"));
        Assert.False(finder.GetFLVVideoUrl("http://www.myvideo.de/watch/missing"));
        Assert.False(finder.GetFLVVideoUrl("http://www.example.com/watch?v=one"));
    }

    // Pages whose layout lacks the clip address's markers, or whose clip address fails.
    [Theory]
    [InlineData("http://www.dailymotion.com/video/a", "<title>a</title><script>so1.addVariable(\"title\", \"a\");</script>")]
    [InlineData("http://blip.tv/file/a", "<title>a</title><a href=\"/file/a?page=2\">next</a>")]
    [InlineData("http://www.clipfish.de/player.php?videoid=a", "<title>a</title>", "http://www.clipfish.de/video_n.php?videoid=a", "")]
    [InlineData("http://www.videu.de/video/a", "<title>a</title>", "http://www.videu.de/zgst372zst4u3.php?iid=a", "fid=a&host=www.videu.de&")]
    [InlineData("http://www.myvideo.de/watch/a", "<title>a</title>")]
    [InlineData("http://www.myvideo.de/watch/a", "<title>a</title>", "http://www.myvideo.de/movie/a", "<title>a</title>")]
    public void FinderFailsForAPageWithoutAClipAddress(params string[] addressesAndPages)
    {
        CFLVFinder finder = new CFLVFinder();
        finder.Init("Pelmerel", "ClipFisher");
        // The first array entry is the page address given to the finder, and the whole array is
        // the address/page pairs the proxy serves.
        ThroughPages(() => Assert.False(finder.GetFLVVideoUrl(addressesAndPages[0])), addressesAndPages);
    }

    // Runs the test through a proxy that answers each address given with the page after it, and
    // any other with 404, in place of the video sites' stand-in.
    static void ThroughPages(Action test, params string[] addressesAndPages)
    {
        // Port 0 lets the system pick a free loopback port, which is read back when the proxy is
        // set.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Thread accept = new Thread(delegate()
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    int i = Array.IndexOf(addressesAndPages, reader.ReadLine().Split(' ')[1]);
                    // Header lines are read and dropped up to the blank line that ends them.
                    while (reader.ReadLine().Length > 0)
                    {
                    }
                    VideoSiteServer.Send(stream, i >= 0 ? "200 OK" : "404 Not Found", "", i >= 0 ? addressesAndPages[i + 1] : "");
                }
            }
        });
        // As a background thread, the endless accept loop does not keep the process alive after
        // the tests end.
        accept.IsBackground = true;
        accept.Start();
        // The current proxy is kept so that the finally block can put it back even when the test
        // throws; otherwise later tests would reach this listener.
        IWebProxy sites = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        try
        {
            test();
        }
        finally
        {
            WebRequest.DefaultWebProxy = sites;
        }
    }

    [Fact]
    public void DownloadedClipIsSavedAndJoinsTheList()
    {
        string folder = TempFolder();
        Form1 form = NewForm();
        Set(form, "stdfolder", folder);
        DataObject address = new DataObject(DataFormats.StringFormat, "http://www.clipfish.de/player.php?videoid=one");
        // The address arrives as string data in a drop, as if dragged onto the input box.
        Call(form, "InputURL_DragDrop", null, new DragEventArgs(address, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        ListViewEx list = Get<ListViewEx>(form, "ListViewInput");

        // The answer is armed before the click, because the save dialog opens during the click and
        // the timer's tick presses its Save button.
        Answer(DialogResult.OK, "Save");
        Click(form, "BtnDownload_Click");
        WaitFor(() => list.Items.Count == 1);

        Assert.Equal("ClipFish - one", list.Items[0].Text);
        // The saved file's name is the title read from the page plus ".flv", placed in the folder
        // set in stdfolder.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Clips, "one.flv")), File.ReadAllBytes(Path.Combine(folder, "ClipFish - one.flv")));
        Click(form, "InputURL_Click");
        Assert.Equal("", Get<TextBox>(form, "InputURL").Text);
    }

    [Fact]
    public void SecondClickCancelsTheDownloadAndDeletesThePartialFile()
    {
        string folder = TempFolder();
        Form1 form = NewForm();
        Set(form, "stdfolder", folder);
        Get<TextBox>(form, "InputURL").Text = "http://blip.tv/file/long";

        Answer(DialogResult.OK, "Save");
        Click(form, "BtnDownload_Click");
        // Waiting for the first progress lets the second click land while the transfer is under
        // way.
        WaitFor(() => Get<ProgressBar>(form, "ProgressDownload").Value > 0);
        Assert.Equal("Cancel", Get<Label>(form, "BtnDownload").Text);
        Click(form, "BtnDownload_Click");
        // Once the flag clears, the folder must hold no leftover file and the list no entry.
        WaitFor(() => !Get<bool>(form, "bDownloadingVideo"));

        Assert.Empty(Directory.GetFiles(folder));
        Assert.Empty(Get<ListViewEx>(form, "ListViewInput").Items);
    }

    [Fact]
    public void FailedDownloadAndAnUnreadAddressAddNoClip()
    {
        string folder = TempFolder();
        Form1 form = NewForm();
        Set(form, "stdfolder", folder);
        TextBox address = Get<TextBox>(form, "InputURL");
        ProgressBar progress = Get<ProgressBar>(form, "ProgressDownload");
        // the page is read, but its clip address answers 404
        ThroughPages(delegate
        {
            address.Text = "http://blip.tv/file/gone";
            Answer(DialogResult.OK, "Save");
            Click(form, "BtnDownload_Click");
            // The form counts as idle again when the bar is back in Blocks style and the download
            // flag is off.
            WaitFor(() => progress.Style == ProgressBarStyle.Blocks && !Get<bool>(form, "bDownloadingVideo"));

            Assert.Empty(Directory.GetFiles(folder));
            Assert.Empty(Get<ListViewEx>(form, "ListViewInput").Items);

            // an address without its scheme cannot be read, and the previous page's clip is not offered again
            address.Text = "www.clipfish.de/player.php?videoid=one";
            // Disposing the answer stops its timer, so if no dialog opens here, it cannot press a
            // dialog in a later test.
            using (Answer(DialogResult.OK, "Save"))
            {
                Click(form, "BtnDownload_Click");
                WaitFor(() => progress.Style == ProgressBarStyle.Blocks);
            }
            Assert.False(Get<bool>(form, "bDownloadingVideo"));
        }, "http://blip.tv/file/gone", "<title>gone</title><script>player.setPrimaryMediaUrl(\"http://blip.tv/file/get/gone.flv?source=3\");</script>");
    }
}
