/*
 * Base for timeline actions whose Trigger takes no actor; subclasses must supply Trigger and End,
 * while the update, seek, pause, resume and reverse hooks default to doing nothing.
 */
using UnityEngine;
using System;
using UnityEngine.Events;
namespace CinemaDirector
{
    [ExecuteInEditMode]
    public abstract class CinemaGlobalAction : TimelineAction, IComparable
    {
        public int CompareTo(object other)
        {
            // The cast throws InvalidCastException if other is not a CinemaGlobalAction, and a
            // null other throws when Firetime is read.
            CinemaGlobalAction other2 = (CinemaGlobalAction)other;
            // Sorts later fire times first. Times are compared directly, so any difference counts.
            return other2.Firetime.CompareTo(this.Firetime);
        }
        public abstract void Trigger();
        /// <summary>
        /// Constructor.
        /// </summary>
        protected CinemaGlobalAction()
        {
        }
        public abstract void End();
        public virtual void UpdateTime(float time, float deltaTime) { }
        public virtual void SetTime(float time, float deltaTime) { }
        public virtual void Pause() { }
        public virtual void Resume() { }
        public virtual void ReverseTrigger() { }
        public virtual void ReverseEnd() { }
    }
}
