/*
 * Recognizes two taps by one finger at nearly the same spot within one second, using a private
 * tap-state machine on top of the base recognizer's Ready/Processing/Recognized cycle. CanBegin
 * needs exactly one touch that has just begun while no tap sequence is in progress; OnBegin stores
 * the start position and time. OnProcessing steps from FirstTapDown to FirstTapUp, then
 * SecondTapDown, then SecondTapUp as the touch phases change. It fires OnDoubleTap on the last
 * step and fails on timeout, drift, cancellation or a second finger.
 */
using UnityEngine;

namespace Game
{
    class DoubleTapGestureRecognizer : GestureRecognizer
    {

        private enum DoubleTapState
        {
            None,
            FirstTapDown,
            FirstTapUp,
            SecondTapDown,
            SecondTapUp
        }

        private const float MaxDuration = 1.0f;
        /// <summary>
        /// The distance is checked against the touch position on every processing frame, not only
        /// on the second press.
        /// </summary>
        private const float MaxDistance = 50.0f;// 点击位置与第一次按下位置的距离在此之内 才认为是双击

        public delegate bool EventDelegate(DoubleTapGestureRecognizer source);
        public EventDelegate OnDoubleTap; 

        public Vector2 StartPos
        {
            set;
            get;
        }


        /// <summary>
        /// Is None whenever no sequence is running; both the failure path and the success path set
        /// it back to None.
        /// </summary>
        private DoubleTapState m_TapState;

        protected override int GetRequiredFingerCount()
        {
            return 1;
        }

      

        protected override bool CanBegin(TouchList touchInfos)
        {
            if (touchInfos.Count != GetRequiredFingerCount())
            {
                return false;
            }

            if (touchInfos[0].Phase != TouchPhase.Began)
            {
                return false;
            }
            if (m_TapState != DoubleTapState.None)
            {
                return false;
            }
            return true;
        }

        protected override void OnBegin(TouchList touchInfos)
        {
            StartPos = touchInfos[0].Pos;
            StartTime = Time.time;
            m_TapState = DoubleTapState.FirstTapDown;
        }

        protected override void OnProcessing(TouchList touchInfos)
        {
            // Frames with no touch, such as the gap between the two taps, are skipped instead of
            // failing the gesture. The one-second limit still applies, because ElapsedTime is
            // measured from StartTime on the next frame that has a touch.
            if (touchInfos.Count == 0)
            {
                return;
            }
            // For example, a second tap 60 units from the first press fails here, as does any
            // touch more than 1.0 s after OnBegin.
            if (touchInfos.Count != GetRequiredFingerCount()
                || touchInfos[0].Phase == TouchPhase.Canceled
                || ElapsedTime > MaxDuration
                || Vector2.Distance(StartPos, touchInfos[0].Pos) > MaxDistance)
            {
                State = GestureState.Failed;
                m_TapState = DoubleTapState.None;
                return;
            }



            // Each branch needs a matching phase, so a frame in Moved or Stationary leaves the
            // state unchanged, and at most one step happens per call.
            if (m_TapState == DoubleTapState.FirstTapDown && touchInfos[0].Phase == TouchPhase.Ended)
            {
                m_TapState = DoubleTapState.FirstTapUp;
            }
            else if (m_TapState == DoubleTapState.FirstTapUp && touchInfos[0].Phase == TouchPhase.Began)
            {
                m_TapState = DoubleTapState.SecondTapDown;
            }
            else if (m_TapState == DoubleTapState.SecondTapDown && touchInfos[0].Phase == TouchPhase.Ended)
            {
                m_TapState = DoubleTapState.SecondTapUp;
            }

            if (m_TapState == DoubleTapState.SecondTapUp)
            {
                State = GestureState.Recognized;
                // The tap state goes back to None so that CanBegin accepts a new sequence once the
                // base class returns to Ready.
                m_TapState = DoubleTapState.None;
                if (OnDoubleTap != null)
                {
                    OnDoubleTap(this);
                }
            }
        }

        protected override bool IsEnd(TouchList touchInfos)
        {
            // Returns true as soon as the gesture is recognized, so the base OnRecognized resets
            // to Ready on the very next Update.
            if (State != GestureState.Recognized)
            {
                return false;
            }
            return true;
        }

       
    }
}
