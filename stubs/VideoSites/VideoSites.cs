// Stand-in for the eight video sites whose pages LanleTia.CFLVFinder reads (YouTube, Google Video,
// ClipFish, MyVideo, videU, IFILM, Dailymotion, Blip.tv), which this machine cannot reach. A small
// HTTP server on 127.0.0.1 that the program reaches as its proxy (http_proxy). It holds the FLV
// clips of one folder: for a page address of a site that names one of them it answers a page in
// the layout that site's parser reads, pointing at the clip's address on that site's host, and
// for a clip's address it sends the clip's bytes at a modest rate, as a remote site would.
// Anything else, a clip it does not hold among them, gets 404.
// Usage: VideoSites.exe <clip folder> [port, 8181] [bytes per second, 102400]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace VideoSites
{
    public static class VideoSiteServer
    {
        // Page addresses, each with the page it gets; {0} is the clip's name, {1} its size.
        private static readonly string[][] Pages =
        {
            new[] { @"^http://www\.youtube\.com/watch\?v=([\w-]+)$",
                "<html><head><title>YouTube - {0}</title></head><body><script>var fullscreenUrl = '/watch_fullscreen?video_id={0}&t={1}&fs=1&title={0}';</script></body></html>" },
            new[] { @"^http://video\.google\.com/videoplay\?docid=([\w-]+)$",
                "<html><head><title>Google Video - {0}</title></head><body><script>var flashObj = \"/googleplayer.swf?&videoUrl\\u003dhttp%3A%2F%2Fvp.video.google.com%2Fvideodownload%3Fdocid%3D{0}%26allowScriptAccess\\u003dsameDomain\";</script></body></html>" },
            new[] { @"^http://www\.clipfish\.de/player\.php\?videoid=([\w-]+)$",
                "<html><head><title>ClipFish - {0}</title></head><body></body></html>" },
            new[] { @"^http://www\.clipfish\.de/video_n\.php\?videoid=([\w-]+)$",
                "&url=http://www.clipfish.de/media/{0}.flv&\n" },
            new[] { @"^http://www\.myvideo\.de/watch/([\w-]+)$",
                "<html><head><title>MyVideo - {0}</title></head><body></body></html>" },
            new[] { @"^http://www\.videu\.de/video/([\w-]+)$",
                "<HTML><HEAD><TITLE>videU - {0}</TITLE></HEAD><BODY></BODY></HTML>" },
            new[] { @"^http://www\.videu\.de/zgst372zst4u3\.php\?iid=([\w-]+)$",
                "fid={0}&uit=1&u=1&host=www.videu.de&" },
            new[] { @"^http://www\.ifilm\.com/video/([\w-]+)$",
                "<html><head><title>IFILM - {0}</title></head><body><script>so.addVariable(\"promourl\", \"http://www.ifilm.com/media/{0}.flv\");</script></body></html>" },
            new[] { @"^http://www\.dailymotion\.com/video/([\w-]+)$",
                "<html><head><title>Dailymotion - {0}</title></head><body><script>so1.addVariable(\"url\", \"http%3A%2F%2Fwww.dailymotion.com%2Fget%2F{0}.flv\");</script></body></html>" },
            new[] { @"^http://blip\.tv/file/([\w-]+)$",
                "<html><head><title>Blip.tv - {0}</title></head><body><script>player.setPrimaryMediaUrl(\"http://blip.tv/file/get/{0}.flv?source=3\");</script></body></html>" },
            // MyVideo's player, which its "movie" address redirects to
            new[] { @"^http://www\.myvideo\.de/player\.swf\?V=http://www\.myvideo\.de/files/([\w-]+)\.flv&ID=", "player" },
        };

        // The clip's address on each site's host.
        private static readonly string[] Clips =
        {
            @"^http://youtube\.com/get_video\?video_id=([\w-]+)&t=\d+$",
            @"^http://vp\.video\.google\.com/videodownload\?docid=([\w-]+)$",
            @"^http://www\.clipfish\.de/media/([\w-]+)\.flv$",
            @"^http://www\.myvideo\.de/files/([\w-]+)\.flv$",
            @"^http://www\.videu\.de/userfiles/items/1/1/([\w-]+)_VIDEO1\.flv$",
            @"^http://www\.ifilm\.com/media/([\w-]+)\.flv$",
            @"^http://www\.dailymotion\.com/get/([\w-]+)\.flv$",
            @"^http://blip\.tv/file/get/([\w-]+)\.flv$",
        };

        private const string MyVideoMovie = @"^http://www\.myvideo\.de/movie/([\w-]+)$";

        private static string clipFolder;
        private static int bytesPerSecond;

        public static void Main(string[] args)
        {
            Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 8181, args.Length > 2 ? int.Parse(args[2]) : 102400);
            Thread.Sleep(Timeout.Infinite);
        }

        // Listens on 127.0.0.1 (port 0 takes a free one) and answers each request on a thread of its own.
        public static TcpListener Start(string folder, int port, int rate)
        {
            clipFolder = folder;
            bytesPerSecond = rate;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(delegate()
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread answer = new Thread(delegate() { Serve(client); });
                    answer.IsBackground = true;
                    answer.Start();
                }
            });
            accept.IsBackground = true;
            accept.Start();
            return listener;
        }

        private static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                // through a proxy the request line holds the whole address
                string[] request = reader.ReadLine().Split(' ');
                while (reader.ReadLine().Length > 0)
                {
                }
                try
                {
                    Answer(stream, request[1]);
                }
                catch (IOException)
                {
                    // the program cancelled a download
                }
            }
        }

        private static void Answer(Stream stream, string url)
        {
            foreach (string pattern in Clips)
            {
                string clip = Held(pattern, url);
                if (clip != null)
                {
                    SendClip(stream, clip);
                    return;
                }
            }
            string movie = Held(MyVideoMovie, url);
            if (movie != null)
            {
                Send(stream, "302 Found", "Location: http://www.myvideo.de/player.swf?V=http://www.myvideo.de/files/" + movie + ".flv&ID=" + movie + "\r\n", "");
                return;
            }
            foreach (string[] page in Pages)
            {
                string clip = Held(page[0], url);
                if (clip != null)
                {
                    Send(stream, "200 OK", "", string.Format(page[1], clip, new FileInfo(ClipPath(clip)).Length));
                    return;
                }
            }
            Send(stream, "404 Not Found", "", "not found");
        }

        // The clip that the address names when it fits the pattern and the folder holds it, else null.
        private static string Held(string pattern, string url)
        {
            Match m = Regex.Match(url, pattern);
            return m.Success && File.Exists(ClipPath(m.Groups[1].Value)) ? m.Groups[1].Value : null;
        }

        private static string ClipPath(string clip)
        {
            return Path.Combine(clipFolder, clip + ".flv");
        }

        // Also the tests' answer for pages laid out otherwise.
        public static void Send(Stream stream, string status, string headers, string body)
        {
            byte[] content = Encoding.UTF8.GetBytes(body);
            WriteHead(stream, status, headers, "text/html", content.Length);
            stream.Write(content, 0, content.Length);
        }

        // Mono keeps a connection to a proxy open unless Proxy-Connection says close, and would
        // send a redirect's request on it.
        private static void WriteHead(Stream stream, string status, string headers, string type, int length)
        {
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\n" + headers + "Content-Type: " + type + "\r\nContent-Length: "
                + length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n");
            stream.Write(head, 0, head.Length);
        }

        // Sends the clip in tenths of the rate, a tenth of a second apart.
        private static void SendClip(Stream stream, string clip)
        {
            byte[] content = File.ReadAllBytes(ClipPath(clip));
            WriteHead(stream, "200 OK", "", "video/x-flv", content.Length);
            int chunk = Math.Max(1, bytesPerSecond / 10);
            for (int sent = 0; sent < content.Length; sent += chunk)
            {
                stream.Write(content, sent, Math.Min(chunk, content.Length - sent));
                Thread.Sleep(100);
            }
        }
    }
}
