// Stand-in for Microsoft.DirectX.AudioVideoPlayback (Managed DirectX, a video renderer that
// cannot run here). It keeps only the members GardaVio calls: the length of the movie is read
// by TagLibSharp, the position runs with the clock while playing, nothing is drawn.
using System;
using System.Diagnostics;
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

        /// <summary>Reads the length of the movie; a file TagLib cannot read throws, as the renderer would.</summary>
        public void Open(string fileName)
        {
            using (TagLib.File file = TagLib.File.Create(fileName))
                Duration = file.Properties.Duration.TotalSeconds;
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
