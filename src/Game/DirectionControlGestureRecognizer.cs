/*
 * Detects a finger pressed and held in the screen region where x runs from 0 to half the width and
 * y from half the height to the full height, then reports that finger's position each frame as a
 * direction control. CanBegin picks the first touch that just began inside that region and stores
 * its finger id. OnBegin records the start position and time, and OnProcessing fails the gesture
 * if that finger is anything but stationary before MinStayDuration has passed. Once recognized,
 * OnRecognized either ends the control and fires OnDirectionEnd, or updates CurPos, takes the
 * touch out of the shared list and fires OnControling.
 */
using UnityEngine;

namespace Game
{
    class DirectionControlGestureRecognizer : GestureRecognizer
    {
        private const float MinStayDuration = 0.5f;// 按住0.5秒后启动操控
        /// <summary>
        /// Once the gesture is recognized, moving the finger more than this many screen units away
        /// from StartPos ends the control (see IsEnd).
        /// </summary>
        private const float MaxDistance = 180.0f;

        public delegate bool EventDelegate(DirectionControlGestureRecognizer source);
        public EventDelegate OnDirection;
        public EventDelegate OnDirectionEnd;
        public EventDelegate OnControling;

        public Vector2 StartPos
        {
            set;
            get;
        }

        public Vector2 CurPos
        {
            get;
            set;
        }
        public int TouchId
        {
            get;
            set;
        }

        protected override int GetRequiredFingerCount()
        {
            return 1;
        }

        protected bool InArea(Vector2 point)
        {
            // The bounds are inclusive. For example, on a 1920x1080 screen the point (500, 800)
            // passes, while (500, 300) fails because its y is below 540.
            if (point.x < 0 || point.x > Screen.width * 0.5f
                || point.y < Screen.height * 0.5f || point.y > Screen.height)
            {
                return false;
            }
            return true;
        }

        protected override bool CanBegin(TouchList touchInfos)
        {
            foreach (var info in touchInfos)
            {
                // Only a touch that began this frame counts, so a finger that was already held
                // down while the recognizer was Ready cannot start it.
                if (InArea(info.Pos) && info.Phase == TouchPhase.Began)
                {
                    TouchId = info.FingerId;
                    return true;
                }
            }

            return false;

        }

        protected override void OnBegin(TouchList touchInfos)
        {
            StartPos = touchInfos.GetTouch(TouchId).Pos;
            StartTime = Time.time;
        }

        protected override void OnProcessing(TouchList touchInfos)
        {
            TouchInfo t = touchInfos.GetTouch(TouchId);
            // Any phase other than Stationary, including Moved and Ended, fails the hold; the base
            // Update then returns the state to Ready on the next call.
            if (t.Phase != TouchPhase.Stationary)
            {
                State = GestureState.Failed;
                return;
            }

            // ElapsedTime counts from the StartTime set in OnBegin. The state becomes Recognized
            // on the first Processing frame at or past 0.5 s, so OnDirection fires once per hold.
            if (ElapsedTime >= MinStayDuration)
            {
                State = GestureState.Recognized;
                if (OnDirection != null)
                {
                    OnDirection(this);
                }
            }
        }

        protected override bool IsEnd(TouchList touchInfos)
        {
            if (State != GestureState.Recognized)
            {
                return false;
            }

            TouchInfo t = touchInfos.GetTouch(TouchId);
            // Ends when the finger is released, or when it is dragged past MaxDistance. For
            // example, a start at (100, 700) and a current point at (300, 700) are 200 apart,
            // which exceeds 180.
            if (t.IsDown == false || Vector2.Distance(t.Pos, StartPos) > MaxDistance)
            {
                return true;
            }
            return false;
        }

        protected override void OnRecognized(TouchList touchInfos)
        {
            if (IsEnd(touchInfos))
            {
                // Reset runs before the callback, so the OnDirectionEnd handler already sees the
                // state back at Ready.
                Reset();
                if (OnDirectionEnd != null)
                {
                    OnDirectionEnd(this);
                }
            }
            else
            {
                TouchInfo t = touchInfos.GetTouch(TouchId);
                CurPos = t.Pos;

                // Removing the finger from the shared list means code that reads this list after
                // this call no longer sees it.
                touchInfos.Remove(TouchId);

                if (OnControling != null)
                {
                    OnControling(this);
                }
            }

        }
    }
}
