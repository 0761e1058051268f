// Stands in for the Cinema Director timeline asset's TimelineItem: an item placed on a track at a fire time.
using UnityEngine;

namespace CinemaDirector
{
    public abstract class TimelineItem : MonoBehaviour
    {
        [SerializeField]
        protected float firetime;

        public float Firetime
        {
            get { return firetime; }
            set { firetime = value; }
        }

        /// <summary>The cutscene this item sits under, or null.</summary>
        public Cutscene Cutscene
        {
            get { return ExtendedGameObject.GetComponenetInParents<Cutscene>(gameObject); }
        }

        /// <summary>Called once when the cutscene starts playing.</summary>
        public virtual void Initialize() { }

        /// <summary>Called by the editor when the item is created.</summary>
        public virtual void SetDefaults() { }

        /// <summary>Called by the editor when an asset is dropped on the item.</summary>
        public virtual void OnDragPerformed(Object asset) { }
    }

    /// <summary>An item with a duration on an actor track: Trigger at Firetime, UpdateTime while running (time local to the item), End at EndTime.</summary>
    public abstract class CinemaActorAction : TimelineAction
    {
        public abstract void Trigger(GameObject actor);
        public virtual void UpdateTime(GameObject actor, float time, float deltaTime) { }
        public abstract void End(GameObject actor);
        public virtual void ReverseTrigger(GameObject actor) { }
        public virtual void Pause(GameObject actor) { }
        public virtual void Resume(GameObject actor) { }
    }

    /// <summary>An instant item on an actor track: Trigger once at Firetime.</summary>
    public abstract class CinemaActorEvent : TimelineItem
    {
        public abstract void Trigger(GameObject actor);
    }
}
