/*
 * Plays a workspace's sound elements one after another. readPlayElementsFromWorkSpace gathers the
 * elements set to play automatically in the current mode, subscribes to their finished event and
 * sorts them top to bottom, then left to right. play starts the first element, and each finished
 * event starts the next; after the last one, Clear unsubscribes all of them.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace MyApplication
{
    class PlayElementsAutomatically
    {
        public PlayElementsAutomatically()
        {
            playElementsList = new List<PlayElement>();
        }

        List<PlayElement> playElementsList = null;

        public void readPlayElementsFromWorkSpace(XtraScrollableControl workSpace, CurrentMode currentMode)
        {
            // Clearing first removes the previous read's handlers so they are not doubled; when
            // sounds are off, the list stays empty and play does nothing.
            Clear();

            if (MyApplication.Properties.Settings.Default.PlaySounds == false)
            {
                return;
            }

            PlayElement playElement;

            foreach (Control control in workSpace.Controls)
            {
                playElement = control as PlayElement;

                if (playElement != null)
                {
                    // Elements without a sound are skipped; an element is taken when it is shown
                    // and auto-playing in the current mode, so it is added at most once.
                    if (playElement.SoundId != 0)
                    {
                        if (currentMode == CurrentMode.QueryMode && playElement.playElementProperties.QueryMode && playElement.playElementProperties.playAutomaticllyInQueryMode)
                        {
                            playElementsList.Add(playElement);
                            playElement.PlayingFinished += playElement_PlayingFinished;
                        }
                        if (currentMode == CurrentMode.AnswerMode && playElement.playElementProperties.AnswerMode && playElement.playElementProperties.playAutomaticllyInAnswerMode)
                        {
                            playElementsList.Add(playElement);
                            playElement.PlayingFinished += playElement_PlayingFinished;
                        }
                    }
                }
            }

            if (playElementsList.Count > 0)
            {
                playElementsList.Sort(delegate(PlayElement playElement1, PlayElement playElement2)
                {
                    // The sort key is Top*10000+Left, so rows come before columns: Top 20, Left
                    // 300 gives 200300, which precedes Top 21, Left 0 at 210000.
                    return (playElement1.Top * 10000 + playElement1.Left >= playElement2.Top * 10000 + playElement2.Left) ? 1 : -1;
                });
            }
        }

        void playElement_PlayingFinished(object sender, EventArgs e)
        {
            PlayElement playElement = sender as PlayElement;

            int index = 0;

            if (playElement != null)
            {
                // The next element to play is found from the finished element's position in the
                // sorted list.
                index = playElementsList.IndexOf(playElement);

                index++;

                if (index < playElementsList.Count)
                {
                    playElementsList[index].playMe();
                }
                else
                {
                    Clear();
                }
            }
            
        }

        public void play()
        {
            if (playElementsList.Count > 0)
            {
                playElementsList[0].playMe();
            }
        }

        public void Clear()
        {
            foreach (PlayElement playElement in playElementsList)
            {
                playElement.PlayingFinished -= playElement_PlayingFinished;
            }

            playElementsList.Clear();
        }
    }

   
}
