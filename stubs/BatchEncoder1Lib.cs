// Replacement for BatchEncoder1Lib, the WMV batch encoder component (a COM type library, here as
// the interface and ...Class pairs of its import). It does the real work by handing each job on to
// ffmpeg: wmv2 video and wmav2 audio in ASF, at the profile's bitrate and frame size.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace BatchEncoder1Lib
{
    public delegate void OnBatchEncoderStartEventHandler();
    public delegate void OnBatchEncoderStopEventHandler(int nJobsDone);
    public delegate void OnBatchEncoderErrorEventHandler(int hrCode, string strDescription);

    public interface CBatchEncoder1Impl
    {
        event OnBatchEncoderStartEventHandler OnBatchEncoderStart;
        event OnBatchEncoderStopEventHandler OnBatchEncoderStop;
        event OnBatchEncoderErrorEventHandler OnBatchEncoderError;
        void AddJob(CBatchEncoder1JobImpl job);
        void EncRun();
        void EncStop();
    }

    public interface CBatchEncoder1SampleProfileImpl
    {
        void SetFrameSize(int nWidth, int nHeight);
        void SetSplitSize(int nSplitSizeMB);
        void SetVideoBitrate(int nBitrateKbit);
        void GetProfile(ref string sProfile);
    }

    public interface CBatchEncoder1JobImpl
    {
        void SetProfile(string sProfile);
        void CreateFileJob(string sOutputFile, string sInputFile, int nStart, int nEnd);
        void AddVideoStream(int nInputStream, int nOutputStream);
        void AddAudioStream(int nInputStream, int nOutputStream);
    }

    public class CBatchEncoder1SampleProfileImplClass : CBatchEncoder1SampleProfileImpl
    {
        private int width = 320, height = 240, splitSizeMB, videoBitrate = 768;

        public void SetFrameSize(int nWidth, int nHeight)
        {
            width = nWidth;
            height = nHeight;
        }

        public void SetSplitSize(int nSplitSizeMB)
        {
            splitSizeMB = nSplitSizeMB;
        }

        public void SetVideoBitrate(int nBitrateKbit)
        {
            videoBitrate = nBitrateKbit;
        }

        // The profile as text: "<width>x<height>;<video kbit/s>;<split MB, 0 for none>".
        public void GetProfile(ref string sProfile)
        {
            sProfile = width + "x" + height + ";" + videoBitrate + ";" + splitSizeMB;
        }
    }

    public class CBatchEncoder1JobImplClass : CBatchEncoder1JobImpl
    {
        private const int AudioBitrate = 128;
        private string profile, outputFile, inputFile;
        private int start, end;
        private bool video, audio;

        public void SetProfile(string sProfile)
        {
            profile = sProfile;
        }

        // Start and end are in milliseconds; 0 and -1 mean the whole clip.
        public void CreateFileJob(string sOutputFile, string sInputFile, int nStart, int nEnd)
        {
            outputFile = sOutputFile.Replace('\\', '/');
            inputFile = sInputFile.Replace('\\', '/');
            start = nStart;
            end = nEnd;
        }

        public void AddVideoStream(int nInputStream, int nOutputStream)
        {
            video = true;
        }

        public void AddAudioStream(int nInputStream, int nOutputStream)
        {
            audio = true;
        }

        internal string FfmpegArguments()
        {
            string[] parts = profile.Split(';');
            int bitrate = int.Parse(parts[1]), splitSizeMB = int.Parse(parts[2]);
            string args = "-nostdin -y";
            if (start > 0)
                args += " -ss " + (start / 1000.0).ToString(CultureInfo.InvariantCulture);
            if (end >= 0)
                args += " -to " + (end / 1000.0).ToString(CultureInfo.InvariantCulture);
            args += " -i \"" + inputFile + "\"";
            args += video ? " -c:v wmv2 -b:v " + bitrate + "k -s " + parts[0] : " -vn";
            args += audio ? " -c:a wmav2 -b:a " + AudioBitrate + "k" : " -an";
            if (splitSizeMB <= 0)
                return args + " -f asf \"" + outputFile + "\"";
            // Parts of about the split size: the time that the total bitrate takes to fill it.
            int seconds = Math.Max(1, splitSizeMB * 8192 / (bitrate + AudioBitrate));
            string numbered = Path.Combine(Path.GetDirectoryName(outputFile), Path.GetFileNameWithoutExtension(outputFile) + "_%03d" + Path.GetExtension(outputFile));
            return args + " -force_key_frames \"expr:gte(t,n_forced*" + seconds + ")\" -f segment -segment_format asf -segment_time " + seconds
                + " -segment_start_number 1 -reset_timestamps 1 \"" + numbered + "\"";
        }
    }

    public class CBatchEncoder1ImplClass : CBatchEncoder1Impl
    {
        public event OnBatchEncoderStartEventHandler OnBatchEncoderStart;
        public event OnBatchEncoderStopEventHandler OnBatchEncoderStop;
        public event OnBatchEncoderErrorEventHandler OnBatchEncoderError;

        private Queue<CBatchEncoder1JobImplClass> jobs = new Queue<CBatchEncoder1JobImplClass>();
        private Process running;
        private bool stopped;

        public void AddJob(CBatchEncoder1JobImpl job)
        {
            lock (jobs)
                jobs.Enqueue((CBatchEncoder1JobImplClass)job);
        }

        // Encodes the queued jobs in the background and returns at once. The events are raised on
        // the thread that called EncRun.
        public void EncRun()
        {
            SynchronizationContext caller = SynchronizationContext.Current;
            lock (jobs)
                stopped = false;
            if (OnBatchEncoderStart != null)
                OnBatchEncoderStart();
            Thread worker = new Thread(delegate() { Run(caller); });
            worker.IsBackground = true;
            worker.Start();
        }

        public void EncStop()
        {
            lock (jobs)
            {
                stopped = true;
                jobs.Clear();
                if (running != null)
                {
                    try { running.Kill(); }
                    catch (InvalidOperationException) { }
                }
            }
        }

        private void Run(SynchronizationContext caller)
        {
            int done = 0;
            while (true)
            {
                Process ffmpeg;
                lock (jobs)
                {
                    if (stopped || jobs.Count == 0)
                        break;
                    ProcessStartInfo info = new ProcessStartInfo("ffmpeg", jobs.Peek().FfmpegArguments());
                    info.UseShellExecute = false;
                    info.RedirectStandardError = true;
                    running = ffmpeg = Process.Start(info);
                }
                string log = ffmpeg.StandardError.ReadToEnd();
                ffmpeg.WaitForExit();
                lock (jobs)
                {
                    running = null;
                    if (stopped)
                    {
                        done = 0;
                        break;
                    }
                    if (ffmpeg.ExitCode != 0)
                    {
                        jobs.Clear();
                        done = 0;
                        string[] lines = log.Trim().Split('\n');
                        Raise(caller, delegate { if (OnBatchEncoderError != null) OnBatchEncoderError(ffmpeg.ExitCode, lines[lines.Length - 1]); });
                        break;
                    }
                    jobs.Dequeue();
                    done++;
                }
            }
            Raise(caller, delegate { if (OnBatchEncoderStop != null) OnBatchEncoderStop(done); });
        }

        private static void Raise(SynchronizationContext caller, SendOrPostCallback raise)
        {
            if (caller != null)
                caller.Post(raise, null);
            else
                raise(null);
        }
    }
}
