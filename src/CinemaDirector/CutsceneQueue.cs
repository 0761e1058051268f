/*
 * Plays the listed cutscenes one after another, starting the first in Start. The finished handler
 * stays subscribed only to the current cutscene and moves to the next when that one ends.
 */
using System.Collections.Generic;

namespace CinemaDirector
{
    public class CutsceneQueue : UnityEngine.MonoBehaviour
    {
        public List<Cutscene> Cutscenes;

        /// <summary>
        /// Index of the current cutscene. It only grows, so the queue runs once and stops after the
        /// last entry.
        /// </summary>
        private int index = 0;

        private void Start()
        {
            if (Cutscenes != null && Cutscenes.Count > 0)
            {
                Cutscenes[index].CutsceneFinished += CutsceneQueue_CutsceneFinished;
                Cutscenes[index].Play();
            }
        }

        private void CutsceneQueue_CutsceneFinished(object sender, CutsceneEventArgs e)
        {
            Cutscenes[index].CutsceneFinished -= CutsceneQueue_CutsceneFinished;
            if (Cutscenes != null && index + 1 < Cutscenes.Count)
            {
                index++;
                Cutscenes[index].Play();
                Cutscenes[index].CutsceneFinished += CutsceneQueue_CutsceneFinished;
            }
        }
    }
}
