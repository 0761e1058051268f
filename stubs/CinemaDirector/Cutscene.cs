// Stands in for the Cinema Director timeline asset's Cutscene, TrackGroup and actor item track: the play loop over the items.
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>Cutscene -> track groups (children) -> tracks (children) -> items (children). Each frame it advances RunningTime and drives the items; at Duration it stops and raises CutsceneFinished.</summary>
    public class Cutscene : MonoBehaviour
    {
        /// <summary>
        /// There are only two states: Cinema Director's cutscene also has a paused state and a
        /// Pause method. So nothing here ever calls an action's Pause or Resume.
        /// </summary>
        public enum CutsceneState { Inactive, Playing }

        public float Duration = 30f;
        public float PlaybackSpeed = 1f;
        public float RunningTime { get; private set; }
        public CutsceneState State { get; private set; }

        public event CutsceneHandler CutsceneFinished;

        public void Play()
        {
            if (State == CutsceneState.Inactive)
            {
                RunningTime = 0f;
                foreach (TrackGroup group in TrackGroups)
                    group.Initialize();
            }
            State = CutsceneState.Playing;
        }

        public void Stop()
        {
            foreach (TrackGroup group in TrackGroups)
                group.Stop();
            RunningTime = 0f;
            State = CutsceneState.Inactive;
        }

        private void Update()
        {
            if (State == CutsceneState.Playing)
                UpdateCutscene(Time.deltaTime);
        }

        public void UpdateCutscene(float deltaTime)
        {
            deltaTime *= PlaybackSpeed;
            RunningTime += deltaTime;
            foreach (TrackGroup group in TrackGroups)
                group.UpdateTrackGroup(RunningTime, deltaTime);
            if (RunningTime >= Duration)
            {
                Stop();
                if (CutsceneFinished != null)
                    CutsceneFinished(this, new CutsceneEventArgs());
            }
        }

        public List<TrackGroup> TrackGroups
        {
            get { return ChildComponents<TrackGroup>(transform); }
        }

        internal static List<T> ChildComponents<T>(Transform parent) where T : Component
        {
            List<T> list = new List<T>();
            for (int i = 0; i < parent.childCount; i++)
            {
                T c = parent.GetChild(i).GetComponent<T>();
                if (c != null)
                    list.Add(c);
            }
            return list;
        }
    }

    /// <summary>A group of tracks under a cutscene; an ActorTrackGroup's items act on its Actor.</summary>
    public class TrackGroup : MonoBehaviour
    {
        public TrackGroup()
        {
        }

        public Cutscene Cutscene
        {
            get { return ExtendedGameObject.GetComponenetInParents<Cutscene>(gameObject); }
        }

        private GameObject ActorObject
        {
            get
            {
                ActorTrackGroup group = this as ActorTrackGroup;
                return group != null && group.Actor != null ? group.Actor.gameObject : null;
            }
        }

        private List<ActorItemTrack> Tracks
        {
            get { return Cutscene.ChildComponents<ActorItemTrack>(transform); }
        }

        public void Initialize()
        {
            foreach (ActorItemTrack track in Tracks)
                track.Initialize();
        }

        public void UpdateTrackGroup(float time, float deltaTime)
        {
            GameObject actor = ActorObject;
            // A group that is not an ActorTrackGroup, or that has no Actor, drives nothing here,
            // and only ActorItemTrack children are run. Cinema Director's groups also run global
            // and other kinds of track.
            if (actor == null)
                return;
            foreach (ActorItemTrack track in Tracks)
                track.UpdateTrack(actor, time, deltaTime);
        }

        public void Stop()
        {
            foreach (ActorItemTrack track in Tracks)
                track.Stop(ActorObject);
        }
    }

    /// <summary>The track that holds actor events and actions (its children).</summary>
    public class ActorItemTrack : MonoBehaviour
    {
        private readonly HashSet<TimelineItem> fired = new HashSet<TimelineItem>();
        private readonly List<CinemaActorAction> running = new List<CinemaActorAction>();

        public List<TimelineItem> Items
        {
            get { return Cutscene.ChildComponents<TimelineItem>(transform); }
        }

        public void Initialize()
        {
            fired.Clear();
            running.Clear();
            foreach (TimelineItem item in Items)
                item.Initialize();
        }

        public void UpdateTrack(GameObject actor, float time, float deltaTime)
        {
            foreach (TimelineItem item in Items)
            {
                if (!fired.Contains(item) && time >= item.Firetime)
                {
                    fired.Add(item);
                    CinemaActorEvent actorEvent = item as CinemaActorEvent;
                    if (actorEvent != null)
                        actorEvent.Trigger(actor);
                    CinemaActorAction started = item as CinemaActorAction;
                    if (started != null)
                    {
                        started.Trigger(actor);
                        running.Add(started);
                    }
                }
                CinemaActorAction action = item as CinemaActorAction;
                if (action == null || !running.Contains(action))
                    continue;
                if (time < action.EndTime)
                {
                    action.UpdateTime(actor, time - action.Firetime, deltaTime);
                }
                else
                {
                    running.Remove(action);
                    action.End(actor);
                }
            }
        }

        public void Stop(GameObject actor)
        {
            foreach (CinemaActorAction action in running)
                action.End(actor);
            running.Clear();
            fired.Clear();
        }
    }
}
