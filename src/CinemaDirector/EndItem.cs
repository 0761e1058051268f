/*
 * Carries a nextskillexpiretime value on a cutscene actor event whose trigger does nothing.
 */
using UnityEngine;

namespace CinemaDirector
{
    [System.Serializable]
    [ExecuteInEditMode]
    [CutsceneItem("Base", "End", CutsceneItemGenre.ActorItem)]
    public class EndItem : CinemaActorEvent
    {
        public float nextskillexpiretime;


        public override void Trigger(GameObject actor)
        {           
        }
    }
}
