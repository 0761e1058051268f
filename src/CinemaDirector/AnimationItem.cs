/*
 * Registers an actor event in the editor's item list; its Trigger does nothing, so firing it has
 * no effect.
 */
using UnityEngine;


namespace CinemaDirector
{
    [CutsceneItem("Base", "Item", CutsceneItemGenre.ActorItem)]
    [System.Serializable]
    [ExecuteInEditMode]
    public class AnimationItem : CinemaActorEvent
    {
        public AnimationItem()
        {
        }

        public override void Trigger(GameObject actor)
        {
        }
    }
}
