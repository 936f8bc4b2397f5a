// Stand-in for Microsoft.DirectX.AudioVideoPlayback (Managed DirectX, a video renderer that
// cannot run here). It keeps only the members GardaVio calls: the length of the movie is read
// from the AVI main header, the position runs with the clock while playing, nothing is drawn.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.DirectX.AudioVideoPlayback
{
    [Flags]
    public enum StateFlags { Stopped = 0, Paused = 1, Running = 2 }

    public class Audio
    {
        public int Volume { get; set; }
    }

    public class Video : IDisposable
    {
        private readonly Stopwatch clock = new Stopwatch();
        private double startPosition;

        public Video(string fileName)
        {
            Open(fileName);
        }

        public double Duration { get; private set; }

        public StateFlags State { get; private set; }

        public Control Owner { get; set; }

        public Audio Audio { get; } = new Audio();

        public double CurrentPosition
        {
            get { return Math.Min(Duration, startPosition + clock.Elapsed.TotalSeconds); }
            set
            {
                startPosition = Math.Max(0, Math.Min(Duration, value));
                if (clock.IsRunning)
                    clock.Restart();
                else
                    clock.Reset();
            }
        }

        /// <summary>Reads the length from the AVI main header ('avih'): microseconds per frame times total frames.</summary>
        public void Open(string fileName)
        {
            byte[] head = new byte[64 * 1024];
            int read;
            using (FileStream fs = File.OpenRead(fileName))
                read = fs.Read(head, 0, head.Length);
            if (read < 12 || Encoding.ASCII.GetString(head, 0, 4) != "RIFF" || Encoding.ASCII.GetString(head, 8, 4) != "AVI ")
                throw new InvalidDataException("Not an AVI file: " + fileName);
            int at = Encoding.ASCII.GetString(head, 0, read).IndexOf("avih", StringComparison.Ordinal);
            if (at < 0 || at + 28 > read)
                throw new InvalidDataException("No AVI main header: " + fileName);
            uint microSecPerFrame = BitConverter.ToUInt32(head, at + 8);
            uint totalFrames = BitConverter.ToUInt32(head, at + 24);
            Duration = microSecPerFrame * (double)totalFrames / 1000000d;
            State = StateFlags.Stopped;
            startPosition = 0;
            clock.Reset();
        }

        public void Play()
        {
            if (CurrentPosition >= Duration)
                CurrentPosition = 0;
            clock.Start();
            State = StateFlags.Running;
        }

        public void Pause()
        {
            startPosition = CurrentPosition;
            clock.Reset();
            State = StateFlags.Paused;
        }

        public void Dispose()
        {
            clock.Reset();
            State = StateFlags.Stopped;
        }
    }
}
