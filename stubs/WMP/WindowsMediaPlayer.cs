// Stands in for Windows Media Player's ActiveX control (AxWMPLib.AxWindowsMediaPlayer and the
// WMPLib types it hands out), which no registry serves and which does not exist outside Windows.
// A player is a device, so this is a plain control that plays silently: it keeps the URL, reads
// the duration from a WAV file's header, and counts playback time with a Stopwatch. playState
// goes from playing to stopped once the duration has passed. Only the members src/ uses.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WMPLib
{
    /// <summary>Play states, numbered as Windows Media Player numbers them.</summary>
    public enum WMPPlayState
    {
        wmppsUndefined = 0,
        wmppsStopped = 1,
        wmppsPaused = 2,
        wmppsPlaying = 3,
        wmppsScanForward = 4,
        wmppsScanReverse = 5,
        wmppsBuffering = 6,
        wmppsWaiting = 7,
        wmppsMediaEnded = 8,
        wmppsTransitioning = 9,
        wmppsReady = 10,
        wmppsReconnecting = 11,
        wmppsLast = 12
    }

    /// <summary>The player's transport controls.</summary>
    public interface IWMPControls
    {
        void play();
        void pause();
        void stop();
        /// <summary>Position in seconds from the start of the media.</summary>
        double currentPosition { get; set; }
    }

    /// <summary>The media item the player has open.</summary>
    public interface IWMPMedia
    {
        /// <summary>Length in seconds; 0 when unknown.</summary>
        double duration { get; }
    }

    internal sealed class WavMedia : IWMPMedia
    {
        public WavMedia(double duration)
        {
            this.duration = duration;
        }

        public double duration { get; private set; }

        /// <summary>
        /// Duration of a RIFF/WAVE file: the "data" chunk's size over the "fmt " chunk's byte rate.
        /// 0 for a missing file or one that is not a readable WAV. The file is closed at once, so
        /// the program may move or delete it while "playing".
        /// </summary>
        public static double ReadWavDuration(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return 0;
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                using (var r = new BinaryReader(fs))
                {
                    if (fs.Length < 12) return 0;
                    if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "RIFF") return 0;
                    r.ReadUInt32();
                    if (Encoding.ASCII.GetString(r.ReadBytes(4)) != "WAVE") return 0;
                    uint byteRate = 0;
                    while (fs.Length - fs.Position >= 8)
                    {
                        string id = Encoding.ASCII.GetString(r.ReadBytes(4));
                        long size = r.ReadUInt32();
                        long start = fs.Position;
                        if (id == "fmt " && size >= 12)
                        {
                            r.ReadUInt16();          // format tag
                            r.ReadUInt16();          // channels
                            r.ReadUInt32();          // sample rate
                            byteRate = r.ReadUInt32();
                        }
                        else if (id == "data")
                        {
                            long available = fs.Length - start;
                            if (size > available) size = available; // streamed or truncated files
                            return byteRate == 0 ? 0 : (double)size / byteRate;
                        }
                        fs.Position = start + size + (size & 1); // chunks are word-aligned
                    }
                }
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            return 0;
        }
    }
}

namespace AxWMPLib
{
    using WMPLib;

    /// <summary>Silent stand-in for the Windows Media Player ActiveX control.</summary>
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        private readonly PlayerControls controls;
        private IWMPMedia media = new WavMedia(0);
        private string url = "";

        // Playback clock: position = startPosition + (playing ? stopwatch elapsed : 0).
        private readonly Stopwatch stopwatch = new Stopwatch();
        private double startPosition;
        private WMPPlayState state = WMPPlayState.wmppsUndefined;

        public AxWindowsMediaPlayer()
        {
            controls = new PlayerControls(this);
        }

        /// <summary>The designer's saved ActiveX state; kept, not used.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>
        /// The media to play. Setting it stops playback and opens the file; like the real player
        /// (whose settings.autoStart is true by default) a non-empty URL then starts playing.
        /// </summary>
        [DefaultValue("")]
        public string URL
        {
            get { return url; }
            set
            {
                url = value ?? "";
                Stop();
                media = new WavMedia(WavMedia.ReadWavDuration(url));
                state = url.Length == 0 ? WMPPlayState.wmppsUndefined : WMPPlayState.wmppsStopped;
                if (url.Length != 0) Play();
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IWMPControls Ctlcontrols { get { return controls; } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IWMPMedia currentMedia { get { return media; } }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WMPPlayState playState
        {
            get
            {
                CheckEnded();
                return state;
            }
        }

        private double Position
        {
            get
            {
                CheckEnded();
                double p = startPosition + (state == WMPPlayState.wmppsPlaying ? stopwatch.Elapsed.TotalSeconds : 0);
                return Math.Min(p, media.duration);
            }
            set
            {
                CheckEnded();
                startPosition = Math.Max(0, Math.Min(value, media.duration));
                if (state == WMPPlayState.wmppsPlaying) stopwatch.Restart();
            }
        }

        // Once the duration has passed, playing turns into stopped (position back to 0).
        private void CheckEnded()
        {
            if (state == WMPPlayState.wmppsPlaying && startPosition + stopwatch.Elapsed.TotalSeconds >= media.duration)
                Stop();
        }

        private void Play()
        {
            if (url.Length == 0) return;
            CheckEnded();
            if (state == WMPPlayState.wmppsPlaying) return;
            if (startPosition >= media.duration) startPosition = 0;
            state = WMPPlayState.wmppsPlaying;
            stopwatch.Restart();
            CheckEnded(); // an empty or unreadable file ends at once
        }

        private void Pause()
        {
            if (state != WMPPlayState.wmppsPlaying) return;
            startPosition = Position;
            stopwatch.Reset();
            state = WMPPlayState.wmppsPaused;
        }

        private void Stop()
        {
            stopwatch.Reset();
            startPosition = 0;
            if (state == WMPPlayState.wmppsPlaying || state == WMPPlayState.wmppsPaused)
                state = WMPPlayState.wmppsStopped;
        }

        private sealed class PlayerControls : IWMPControls
        {
            private readonly AxWindowsMediaPlayer player;
            public PlayerControls(AxWindowsMediaPlayer player) { this.player = player; }
            public void play() { player.Play(); }
            public void pause() { player.Pause(); }
            public void stop() { player.Stop(); }
            public double currentPosition
            {
                get { return player.Position; }
                set { player.Position = value; }
            }
        }
    }
}
