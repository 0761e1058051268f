/*
 * Base state machine for touch gestures, driven by calling Update once per frame with the current
 * touch list. In Ready it asks CanBegin and, if that passes, calls OnBegin and moves to
 * Processing. In Processing it hands control to the subclass, which sets Recognized or Failed.
 * Recognized lasts until IsEnd returns true, and Failed goes back to Ready on the next call.
 */
using UnityEngine;

namespace Game
{
    public abstract  class GestureRecognizer
    {
        public enum GestureState
        {
            Ready, 
            Processing,  
            Recognized, 
            Failed,   
        }


        protected abstract int GetRequiredFingerCount();
        protected abstract bool CanBegin(TouchList touchInfos);
        protected abstract void OnBegin(TouchList touchInfos);
        protected abstract void OnProcessing(TouchList touchInfos);
        protected abstract bool IsEnd(TouchList touchInfos);

        public float StartTime
        {
            get;
            set;
        }

        public float ElapsedTime
        {
            get
            {
                // Only meaningful after a subclass sets StartTime in OnBegin; Time.time is seconds
                // since the game started.
                return Time.time - StartTime;
            }
        }

        public GestureState State
        {
            get;
            set;
        }

		public void Reset()
        {
            State = GestureState.Ready;
        }



        protected virtual void OnReady(TouchList touchInfos)
        {
            if (CanBegin(touchInfos))
            {
                OnBegin(touchInfos);
                // The state changes after OnBegin, so OnBegin runs once per attempt, and the first
                // OnProcessing call comes on the next Update.
                State = GestureState.Processing;
            }
        }





        protected virtual void OnRecognized(TouchList touchInfos)
        {
            if (IsEnd(touchInfos))
            {
                Reset();
            }
        }

        public void Update(TouchList touchInfos)
        {
            switch (State)
            {
                case GestureState.Ready:
                    OnReady(touchInfos);
                    break;

                case GestureState.Processing:
                    OnProcessing(touchInfos);
                    break;

                case GestureState.Recognized:
                    OnRecognized(touchInfos);
                    break;

                // A failed gesture spends one Update in Failed and can only begin again on the
                // call after that.
                case GestureState.Failed:
                    this.Reset();
                    break;
            }
        }
    }
}
