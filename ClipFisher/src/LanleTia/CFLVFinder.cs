/*
 * Finds the direct FLV address and page title for a video page on one of several hosting sites,
 * chosen by a substring of the given URL. After Init sets a scratch file path under the user's
 * application data folder, GetFLVVideoUrl picks the matching parser. Each parser calls
 * DownloadWebPage, which saves the page into that one scratch file, then reads it back, deletes it
 * and cuts the title and video address out with IndexOf and Remove. Results go into the public
 * fields sFLVVideoUrl and sFLVVideoTitle, and the bool return reports success. Because every
 * download reuses the same file, calls on one instance must not overlap, and Init must run first.
 */
using System;
using System.Net;
using System.IO;

namespace LanleTia
{
    /// <summary>
    /// On a failed lookup sFLVVideoUrl keeps whatever an earlier call stored, so callers should
    /// check the return value before reading it.
    /// </summary>
    class CFLVFinder
    {
        #region Variables

        //
        // Return FLV file url and video title
        //
        public string sFLVVideoUrl; 
        /// <summary>
        /// Taken from the page's title element, or set to a fixed site name when no title can be
        /// cut out; it can change even when the address lookup then fails.
        /// </summary>
        public string sFLVVideoTitle;
        public string sFLVVideoFilePath;

        private string sFLVInputUrl;
        /// <summary>
        /// Scratch file shared by DownloadWebPage and every parser; it stays null until Init runs,
        /// and opening a FileStream on a null path throws.
        /// </summary>
        private string sFLVUrlFilePath;

        #endregion

        #region Public methods (environment, component)

        /// <summary>
        /// Builds the folder path as AppData\manufacturer\name, creates it when missing, and places
        /// the scratch file flvhtml.txt inside it.
        /// </summary>
        public void Init(string sAppManufacturer, string sAppName)
        {
            DirectoryInfo DirAppRoot;
            string sAppRoot;

            sAppRoot = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            sAppRoot += "\\" + sAppManufacturer + "\\" + sAppName;
            DirAppRoot = new DirectoryInfo(sAppRoot);

            // Errors creating the folder are swallowed; a missing folder then shows up later as an
            // exception when DownloadWebPage creates the scratch file.
            try
            {
                if (!DirAppRoot.Exists)
                    DirAppRoot.Create();
            }
            catch
            {
            }

            sFLVUrlFilePath = sAppRoot + "\\flvhtml.txt";
        }

        /// <summary>
        /// Returns false when no pattern matches; patterns are matched case-sensitively anywhere in
        /// the URL, and a null URL throws NullReferenceException at the first Contains call.
        /// </summary>
        public bool GetFLVVideoUrl(string sInputUrl)
        {
            bool bResult = false;

            //
            // Save input url
            //
            sFLVInputUrl = sInputUrl;

            //
            // Select the right parser
            //
            string sUrlPatternYouTube = "youtube";
            string sUrlPatternGoogleVideo = "video.google";
            string sUrlPatternClipFish = "clipfish";
            string sUrlPatternMyVideo = "myvideo";
            string sUrlPatternVideU = "videu";
            string sUrlPatternIFilm = "ifilm";
            string sUrlPatternDailyMotion = "dailymotion";
            string sUrlPatternBlip = "blip";


            // These are independent ifs, not else-ifs: a URL containing several patterns runs each
            // matching parser in this order, and only the last one's result is returned. For
            // example, a URL containing both youtube and blip ends with the result of ParseBlipTV.
            if (sInputUrl.Contains(sUrlPatternYouTube))
            {
                bResult = ParseYouTube(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternGoogleVideo))
            {
                bResult = ParseGoogleVideo(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternClipFish))
            {
                bResult = ParseClipFish(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternMyVideo))
            {
                bResult = ParseMyVideo(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternVideU))
            {
                bResult = ParseVideU(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternIFilm))
            {
                bResult = ParseIFilm(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternDailyMotion))
            {
                bResult = ParseDailyMotion(sInputUrl);
            }
            if (sInputUrl.Contains(sUrlPatternBlip))
            {
                bResult = ParseBlipTV(sInputUrl);
            }
            return bResult;
        }

        private bool DownloadVideoFile(string sInputUrl)
        {
            return true;
        }

        private bool GetVideoFileSize(string sInputUrl)
        {
            return true;
        }

        /// <summary>
        /// Fetches the page with a desktop browser user agent and writes its text to the scratch
        /// file, replacing earlier contents; it returns false without touching the file if the
        /// request fails.
        /// </summary>
        private bool DownloadWebPage(string sInputUrl)
        {
            HttpWebRequest wRequest = (HttpWebRequest)WebRequest.Create(sInputUrl);
            wRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)";
            HttpWebResponse wResponse = null;
            // Any exception, including the WebException that HttpWebRequest throws for error
            // status codes, is reported as false.
            try
            {
                wResponse = (HttpWebResponse)wRequest.GetResponse();
            }
            catch
            {
                return false;
            }

            // Redirects are rejected too: when the response came from another address than
            // requested, Address differs from RequestUri, so a page that forwards elsewhere counts
            // as a failure.
            if (wResponse.StatusCode != HttpStatusCode.OK || wRequest.RequestUri != wRequest.Address)
            {
                wResponse.Close();
                wRequest.Abort();
                return false;
            }

            //
            // Get stream from response
            //
            Stream receiveStream = wResponse.GetResponseStream();

            //
            // Setup reader stream to stream response
            //
            StreamReader readStream = new StreamReader(receiveStream);

            //
            // Put whole page in string variable
            //
            string sWebPage;
            // The reader decodes with its default UTF-8 detection, and the whole body is held in
            // memory before it is written.
            sWebPage = readStream.ReadToEnd();

            //
            // Save string in file for further processing
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Create, FileAccess.Write);
            // FileMode.Create truncates the previous contents, so a parser must read the file
            // before its next download.
            StreamWriter swDestFile = new StreamWriter(fsSourceFile);
            swDestFile.Write(sWebPage);
            swDestFile.Close();
            fsSourceFile.Close();
            readStream.Close();
            wResponse.Close();

            return true;
        }

        /// <summary>
        /// Alternative download through WebClient that saves straight to the scratch file; it does
        /// not check for redirects and reports any exception as false.
        /// </summary>
        private bool _DownloadWebPage_(string sInputUrl)
        {
            WebClient wclSourcePage = new WebClient();
            wclSourcePage.Headers.Add("user-agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1)");

            bool bDownloadResult = false;
            try
            {
                wclSourcePage.DownloadFile(sInputUrl, sFLVUrlFilePath);
                bDownloadResult = true;
            }
            catch
            {
                bDownloadResult = false;
            }

            wclSourcePage.Dispose();

            return bDownloadResult;
        }

        #endregion

        #region Private methods (Parsers etc.)

        /// <summary>
        /// Reads the saved page, takes the title, then copies the query string of the
        /// watch_fullscreen link, up to the &amp;fs=1&amp;title= marker, onto the get_video
        /// address.
        /// </summary>
        private bool ParseYouTube(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            // The file is deleted as soon as its text is in memory; every parser repeats this
            // read-then-delete step after each download.
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                // When a marker is missing IndexOf returns -1, and Remove then throws
                // ArgumentOutOfRangeException, which the catch turns into the fallback title.
                // Example: for '<head><title>My clip</title>' the three steps leave 'My clip'.
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "YouTube";
            }

            //
            // Search for flv file url
            //
            sTempToken = sLineInFile;
            try
            {
                // Example: '...watch_fullscreen?a=1&b=2&fs=1&title=x' is cut to 'a=1&b=2'; the
                // first '?' after the cut is always the one that follows watch_fullscreen.
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("watch_fullscreen?"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("?") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("&fs=1&title="));
            }
            catch
            {
                return false;
            }

            sFLVVideoUrl = "http://youtube.com/get_video?" + sTempToken;

            // bResult is true here, since a failed download has already returned.
            return bResult;
        }

        /// <summary>
        /// The title step matches the other parsers; the video address comes out of the player
        /// embed parameters and is then unescaped.
        /// </summary>
        private bool ParseGoogleVideo(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "GoggleVideo";
            }

            //
            // Search for flv file url
            //
            sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("/googleplayer.swf?&videoUrl\\u003dhttp%3A%2F%2Fvp.video.google.com"));
                sTempToken = sTempToken.Remove(0, 33);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("allowScriptAccess\\u003d"));
                // Drops the last three characters before that marker; if fewer than three remain,
                // Remove throws and the method returns false.
                sTempToken = sTempToken.Remove(sTempToken.Length - 3);
            }
            catch
            {
                return false;
            }

            string sVideoUrl = sTempToken;
            // A fixed table of replacements, not full URL decoding: escapes not listed stay as
            // they are. Order matters: '%25' becomes '%' after the other codes, so '%253A' ends as
            // '%3A' rather than ':'.
            sVideoUrl = sVideoUrl.Replace("\\u003d", "=");
            sVideoUrl = sVideoUrl.Replace("%3A", ":");
            sVideoUrl = sVideoUrl.Replace("%2F", "/");
            sVideoUrl = sVideoUrl.Replace("%5C", "\\");
            sVideoUrl = sVideoUrl.Replace("%2E", ".");
            sVideoUrl = sVideoUrl.Replace("%20", " ");
            sVideoUrl = sVideoUrl.Replace("%3F", "?");
            sVideoUrl = sVideoUrl.Replace("%3D", "=");
            sVideoUrl = sVideoUrl.Replace("%2D", "-");
            sVideoUrl = sVideoUrl.Replace("%5F", "_");
            sVideoUrl = sVideoUrl.Replace("%2B", "+");
            sVideoUrl = sVideoUrl.Replace("%25", "%");
            sVideoUrl = sVideoUrl.Replace("%26", "&");
            sVideoUrl = sVideoUrl.Replace("%28", "(");
            sVideoUrl = sVideoUrl.Replace("%29", ")");
            sFLVVideoUrl = sVideoUrl;

            return bResult;
        }

        /// <summary>
        /// Needs two downloads: the first page gives the title, then the same URL with player.php
        /// swapped for video_n.php gives a first line that holds the address.
        /// </summary>
        private bool ParseClipFish(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "ClipFish";
            }

            //
            // Download and access actual FLV url
            //
            string sClipFishNoAdsUrl = sInputUrl.Replace("player.php", "video_n.php");

            bResult = DownloadWebPage(sClipFishNoAdsUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile2 = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile2 = new StreamReader(fsSourceFile2);
            // Only the first line is read; an empty file makes ReadLine return null, and the
            // Remove below then throws NullReferenceException, which the catch also turns into
            // false.
            string sLineInFile2 = srSourceFile2.ReadLine();
            srSourceFile2.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get flv file url, remove pre- and postfixes
            //
            sTempToken = sLineInFile2;
            try
            {
                // Drops the first five characters and the last one, so a line 'abcdeURLx' yields
                // 'URL'; a line shorter than six characters throws and returns false.
                sTempToken = sTempToken.Remove(0, 5);
                sTempToken = sTempToken.Remove(sTempToken.Length - 1);
            }
            catch
            {
                return false;
            }

            sFLVVideoUrl = sTempToken;

            return bResult;
        }

        /// <summary>
        /// Takes the title from the page, then requests the URL with 'watch' replaced by 'movie'
        /// and reads the video address from the address the request ended at after redirects.
        /// </summary>
        private bool ParseMyVideo(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "MyVideo";
            }


            // Every occurrence of 'watch' in the URL is replaced, not only the one in the path.
            string sVideoUrl = sInputUrl.Replace("watch", "movie");

            // This request sends no custom user agent and, unlike DownloadWebPage, accepts
            // redirects; only the final address is used, and the body is never read.
            HttpWebRequest wRequest = (HttpWebRequest)WebRequest.Create(sVideoUrl);
            HttpWebResponse wResponse = null;
            try
            {
                wResponse = (HttpWebResponse)wRequest.GetResponse();
            }
            catch
            {
                return false;
            }
            // find is true only when the request was redirected, and it becomes the return value,
            // so without a redirect the method returns false even if an address is parsed and
            // stored.
            bool find = (wRequest.RequestUri != wRequest.Address);
            string sTemp = wRequest.Address.AbsoluteUri;
            wResponse.Close();

            try
            {
                // The address is the text after 'swf?V=' (six characters, removed next) up to
                // '&ID'; for '...player.swf?V=abc&ID=9' it is 'abc'.
                sVideoUrl = sTemp.Remove(0, sTemp.IndexOf("swf?V="));
                sVideoUrl = sVideoUrl.Remove(0, 6);
                sVideoUrl = sVideoUrl.Remove(sVideoUrl.IndexOf("&ID"));
            }
            catch
            {
                return false;
            }

            sFLVVideoUrl = sVideoUrl;

            return find;
        }

        /// <summary>
        /// Takes the title with a case-insensitive tag search, then fetches a second data page
        /// built from the input URL and assembles the FLV address from three values in it.
        /// </summary>
        private bool ParseVideU(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                // OrdinalIgnoreCase lets '<TITLE>' match as well; the other parsers search
                // case-sensitively.
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>", StringComparison.OrdinalIgnoreCase));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>", StringComparison.OrdinalIgnoreCase));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "videU";
            }


            //
            // Get xml file for video source file url
            //
            // Swapping "video/" for the named script gives the address of the data that lists the
            // file id, user id and server.
            string sVideoXmlUrl = sInputUrl.Replace("video/", "zgst372zst4u3.php?iid=");

            bResult = DownloadWebPage(sVideoXmlUrl);
            if (!bResult)
                return bResult;

            // The data page is read in full, unlike the single line ParseClipFish reads.
            FileStream fsSourceFile2 = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile2 = new StreamReader(fsSourceFile2);
            string sLineInFile2 = srSourceFile2.ReadToEnd();
            srSourceFile2.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // From string get file id, user id, server
            //
            string sVideoFileId = null;
            string sVideoUserId = null;
            string sVideoServer = null;

            try
            {
                // Each value runs from its marker to the next '&': the file id after the first
                // '=', the user id after the first 'it=', the server after the first 'u='. A
                // missing marker or '&' throws and gives false. Example: 'a=7&it=8&u=9&' gives 7,
                // 8 and 9.
                sVideoFileId = sLineInFile2.Remove(0, sLineInFile2.IndexOf("=") + 1);
                sVideoFileId = sVideoFileId.Remove(sVideoFileId.IndexOf("&"));
                sVideoUserId = sLineInFile2.Remove(0, sLineInFile2.IndexOf("it="));
                sVideoUserId = sVideoUserId.Remove(0, 3);
                sVideoUserId = sVideoUserId.Remove(sVideoUserId.IndexOf("&"));
                sVideoServer = sLineInFile2.Remove(0, sLineInFile2.IndexOf("u="));
                sVideoServer = sVideoServer.Remove(0, 2);
                sVideoServer = sVideoServer.Remove(sVideoServer.IndexOf("&"));
                sTempToken = sLineInFile2.Remove(0, sLineInFile2.IndexOf("host=") + 5);
            }
            catch
            {
                return false;
            }

            //
            // Build flv file url
            //
            // For example, file id 123, user id 45 and server 6 give
            // ".../userfiles/items/45/6/123_VIDEO1.flv".
            string sVideoUrl = "http://www.videu.de/userfiles/items/" + sVideoUserId + "/" + sVideoServer + "/" + sVideoFileId + "_VIDEO1.flv";

            sFLVVideoUrl = sVideoUrl;

            // Returns true once the three values are found; the built address is never requested
            // to confirm it exists.
            return true;
        }

        private bool ParseIFilm(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "IFILM";
            }

            //
            // Search for flv file url
            //
            sTempToken = sLineInFile;
            string sPromoVideoUrl = null;
            if (sTempToken.Contains("so.addVariable(\"promourl\", "))
            {
                //
                // "promourl" found
                //
                try
                {
                    // The marker is 27 characters long, so adding 28 also skips the opening quote
                    // of the value, and cutting one character before the next ')' drops the
                    // closing quote. For 'so.addVariable("promourl", "X");' this leaves X.
                    sPromoVideoUrl = sTempToken.Remove(0, sTempToken.IndexOf("so.addVariable(\"promourl\", ") + 28);
                    sPromoVideoUrl = sPromoVideoUrl.Remove(sPromoVideoUrl.IndexOf(")") - 1);
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                //
                // Search for other href to flv before ad
                //
                try
                {
                    sPromoVideoUrl = sTempToken.Remove(0, sTempToken.IndexOf("http://ifilm"));
                    sPromoVideoUrl = sPromoVideoUrl.Remove(sPromoVideoUrl.IndexOf("?"));
                }
                catch
                {
                    return false;
                }
            }

            // The check is case-sensitive; a rejected address leaves sFLVVideoUrl unchanged.
            if (sPromoVideoUrl.Contains("secure"))
            {
                return false;
            }
            else
            {
                sFLVVideoUrl = sPromoVideoUrl;
                return true;
            }
        }

        private bool ParseDailyMotion(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "Dailymotion";
            }

            //
            // Search for flv file url
            //
            sTempToken = sLineInFile;
            try
            {
                // The marker 'so1.addVariable("url", ' is 23 characters, so removing 24 also drops
                // the opening quote, and the value ends one character before the next ')'. A
                // missing marker makes IndexOf return -1, so Remove throws and false is returned.
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("so1.addVariable(\"url\", "));
                sTempToken = sTempToken.Remove(0, 24);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf(")") - 1);
            }
            catch
            {
                return false;
            }

            string sVideoUrl = sTempToken;
            sVideoUrl = sVideoUrl.Replace("%3A", ":");
            sVideoUrl = sVideoUrl.Replace("%2F", "/");
            sVideoUrl = sVideoUrl.Replace("%5C", "\\");
            sVideoUrl = sVideoUrl.Replace("%2E", ".");
            sVideoUrl = sVideoUrl.Replace("%20", " ");
            sVideoUrl = sVideoUrl.Replace("%3F", "?");
            sVideoUrl = sVideoUrl.Replace("%3D", "=");
            sVideoUrl = sVideoUrl.Replace("%2D", "-");
            sVideoUrl = sVideoUrl.Replace("%5F", "_");
            sVideoUrl = sVideoUrl.Replace("%2B", "+");
            sVideoUrl = sVideoUrl.Replace("%25", "%");
            sVideoUrl = sVideoUrl.Replace("%26", "&");
            sVideoUrl = sVideoUrl.Replace("%28", "(");
            sVideoUrl = sVideoUrl.Replace("%29", ")");
            sFLVVideoUrl = sVideoUrl;

            return true;
        }

        private bool ParseBlipTV(string sInputUrl)
        {
            bool bResult = false;

            //
            // Download input url and save it in a file
            //
            bResult = DownloadWebPage(sInputUrl);
            if (!bResult)
                return bResult;

            //
            // Read local source page from file
            //
            FileStream fsSourceFile = new FileStream(sFLVUrlFilePath, FileMode.Open, FileAccess.Read);
            StreamReader srSourceFile = new StreamReader(fsSourceFile);
            string sLineInFile = srSourceFile.ReadToEnd();
            srSourceFile.Close();
            File.Delete(sFLVUrlFilePath);

            //
            // Get video file title
            //
            string sTempToken = sLineInFile;
            try
            {
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("<title>"));
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf(">") + 1);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("</title>"));
                sFLVVideoTitle = sTempToken;
            }
            catch
            {
                sFLVVideoTitle = "BlipTV";
            }

            //
            // Search for flv file url
            //
            sTempToken = sLineInFile;
            try
            {
                // 'setPrimaryMediaUrl(' is 19 characters; removing 20 also drops the character
                // right after the parenthesis, and the address ends at the next '?'. For
                // 'setPrimaryMediaUrl("abc.flv?x")' the result is 'abc.flv'.
                sTempToken = sTempToken.Remove(0, sTempToken.IndexOf("setPrimaryMediaUrl("));
                sTempToken = sTempToken.Remove(0, 20);
                sTempToken = sTempToken.Remove(sTempToken.IndexOf("?"));
            }
            catch
            {
                return false;
            }

            // Stored exactly as cut from the page, with no unescaping.
            sFLVVideoUrl = sTempToken;

            return true;
        }

        #endregion
    }
}
