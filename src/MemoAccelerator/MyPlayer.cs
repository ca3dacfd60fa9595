/*
 * Plays course sounds stored in PSSOUNDS by writing each sound's data to a temporary file and
 * pointing the shared Windows Media Player control at it. MyPlayer tracks the current PlayElement
 * and raises PlayElementChanged when it changes. It also caches the last sound ID and file path,
 * so repeated requests for the same sound reuse the file. WMPAudio wraps the player control behind
 * IAudio and converts between the control's seconds and integer milliseconds.
 */
using System;
using System.Text;
using System.IO;
using System.Data.Common;
using AxWMPLib;

namespace MyApplication
{
    class MyPlayer
    {
        //vars for WMPAudio
        private int previousSoundId = 0;
        /// <summary>
        /// Pairs with previousSoundId: ID 0 with an empty path means no sound file is loaded.
        /// RemoveCurrentFile resets both together.
        /// </summary>
        private string previousPathToSound;

        private WMPAudio wmpAudio = null;

        public PlayElement CurrentPlayElement = null;
        public event EventHandler PlayElementChanged = null;
        private void OnPlayElementChanged()
        {
            EventArgs eventArgs = new EventArgs();
            // The event is invoked without a null check, so a handler must be subscribed before
            // the current element can change.
            PlayElementChanged(this, eventArgs);
        }
        /// <summary>
        /// Raises PlayElementChanged only when a different element reference is assigned.
        /// </summary>
        public void setPlayElementChanged(PlayElement playElement)
        {
            if (CurrentPlayElement != playElement)
            {
                CurrentPlayElement = playElement;
                OnPlayElementChanged();
            }
        }
        /// <summary>
        /// The event fires only when a different element replaces a non-null one, so the first
        /// assignment after null is silent, unlike setPlayElementChanged. The method returns null
        /// when the active player is not Windows Media Player, or when no usable file path is
        /// obtained.
        /// </summary>
        public IAudio getAudioInterface(int soundId, PlayElement playElement)
        {
            IAudio audioInterface = null;
            if (CurrentPlayElement != playElement && CurrentPlayElement != null)
            {
                CurrentPlayElement = playElement;
                OnPlayElementChanged();
            }
            else
            {
                CurrentPlayElement = playElement;
            }
            if (ProgramParameters.CurrentlyActivePlayer == CurrentPlayer.WindowsMediaPlayer)
            {
                // A new file is written only when the sound ID changes. The same ID reuses
                // previousPathToSound without touching the database.
                if (previousSoundId != soundId)
                {
                    RemoveCurrentFile();//clean files from previous sounds
                    previousPathToSound = getSoundPathInFile(soundId);
                    // previousSoundId was already reset to 0 by RemoveCurrentFile, so a later call
                    // with the same ID tries again.
                    if (previousPathToSound.Length <= 1)
                    {
                        return null;
                    }
                    previousSoundId = soundId;
                }
                if (wmpAudio == null)
                {
                    wmpAudio = new WMPAudio();
                    wmpAudio.init(ProgramParameters.WindowsMediaPlayer);
                }
                // The URL is reassigned on every call. StopSound follows, so playback starts only
                // when the caller calls PlaySound.
                ProgramParameters.WindowsMediaPlayer.URL = previousPathToSound;

                wmpAudio.StopSound();
                audioInterface = wmpAudio;
            }
            return audioInterface;
        }
        public void RemoveCurrentFile()
        {
            // The player is pointed away from the file before the file is renamed and deleted.
            ProgramParameters.WindowsMediaPlayer.URL = "";
            if (File.Exists(previousPathToSound))
            {
                deleteFileLockedByWMP(previousPathToSound);
            }
            previousSoundId = 0;
            previousPathToSound = "";
        }

        /// <summary>
        /// Writes the sound to the temp folder as "snd" plus ID plus extension; for example, ID 42
        /// with ".mp3" gives snd42.mp3. An extension shorter than 3 characters, including one left
        /// empty because no row was found, becomes ".wav". Exceptions propagate to the caller.
        /// </summary>
        public string getSoundPathInFile(int soundId)
        {
            bool res = true;
            string path = "";
            string pathToFile = "";
            string extension = "";
            try
            {
                string sqlComm = "SELECT EXTENSION FROM PSSOUNDS WHERE ID='" + soundId + "'";
                DbDataReader dtReader = MemoBase.GetDataReader(sqlComm);
                if (dtReader.Read())
                {
                    extension = dtReader.GetString(0);
                }
                if (extension.Length < 3)
                {
                    extension = ".wav";
                }
                pathToFile = MyUtilities.getTemporaryFolder() + Path.DirectorySeparatorChar + "snd" + soundId + extension;
                Byte[] bytes = MemoBase.LoadPicture("PSSOUNDS", soundId, "SOUNDDATA");

                // An existing file with the same name is removed first, through the
                // rename-then-delete path.
                if (File.Exists(pathToFile))
                {
                    deleteFileLockedByWMP(pathToFile);
                }
                FileStream fs = new FileStream(pathToFile, FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Close();
                path = pathToFile;
                res = true;
            }
            catch (Exception ex)
            {
                res = false;
                throw ex;
            }
            if (res == false)
            {
                path = "";
            }
            return path;
        }
        /// <summary>
        /// Renames the file within its directory to a name built from the current time, then
        /// deletes it. For example, 14:05:09.123 gives "14t5m9s123del", since the parts are not
        /// zero-padded.
        /// </summary>
        private void deleteFileLockedByWMP(string fileToDelete)
        {
            String dirPath = Path.GetDirectoryName(fileToDelete);
            DateTime now = DateTime.Now;
            string tempName = dirPath + Path.DirectorySeparatorChar + now.Hour + 't' + now.Minute + 'm' + now.Second + 's' + now.Millisecond + "del";
            File.Move(fileToDelete, tempName);
            File.Delete(tempName);
        }
    }

    /// <summary>
    /// Initialized stays false until init receives a non-null control. Until then, the properties
    /// return 0 and the play controls do nothing; GetState reads the control without that check.
    /// </summary>
    class WMPAudio : IAudio
    {
        private bool Initialized { get; set; }
        private AxWMPLib.AxWindowsMediaPlayer audio { get; set; }

        public int Duration
        {
            get
            {
                if (Initialized)
                {
                    // The control reports seconds as a double; for example, 2.5 becomes 2500 ms,
                    // truncated toward zero.
                    return (int)(audio.currentMedia.duration*1000);
                }
                else
                {
                    return 0;
                }
            }
        }
        public int Position
        {
            get
            {
                if (Initialized)
                {
                    return (int)(audio.Ctlcontrols.currentPosition * 1000);
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (Initialized)
                {
                    // Milliseconds are converted back to seconds; for example, 1500 becomes 1.5.
                    audio.Ctlcontrols.currentPosition = (double)value / 1000;
                }
            }
        }
        public void init(AxWindowsMediaPlayer _audio)
        {
            if (_audio != null)
            {
                audio = _audio;
                Initialized = true;
            }
        }
        public void StopSound()
        {
            if (Initialized)
            {
                audio.Ctlcontrols.stop();
            }
        }
        public void PauseSound()
        {
            if (Initialized)
            {
                audio.Ctlcontrols.pause();
            }
        }
        /// <summary>
        /// soundDelay is the start offset in milliseconds, applied before play.
        /// </summary>
        public void PlaySound(int soundDelay)
        {
            if (Initialized)
            {
                audio.Ctlcontrols.currentPosition = (double)soundDelay / 1000;
                audio.Ctlcontrols.play();
            }
        }
        /// <summary>
        /// Any play state other than stopped or playing, such as paused or buffering, is reported
        /// as Paused.
        /// </summary>
        public StateFlags GetState()
        {
            StateFlags flag = StateFlags.Paused;
            if (audio.playState == WMPLib.WMPPlayState.wmppsStopped)
            {
                flag = StateFlags.Stopped;
            }
            if (audio.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                flag = StateFlags.Running;
            }
            return flag;
        }
    }
}
