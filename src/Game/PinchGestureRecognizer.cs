/*
 * Two-finger pinch recognizer. It begins when exactly two touches are down and becomes Recognized
 * once their gap differs from the starting gap by more than one unit. While it is recognized and
 * both fingers stay down, each step stores the gap change since the previous step in
 * DeltaDistance, updates the current positions and raises OnPinch. Losing either finger resets it
 * without an event.
 */
using System;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 缩放识别类
    /// </summary>
    class PinchGestureRecognizer : GestureRecognizer
    {
        public delegate bool EventDelegate(PinchGestureRecognizer source);

        public EventDelegate OnPinch;

        Vector2 _startPos0;
        Vector2 _startPos1;
        Vector2 _curPos0;
        Vector2 _curPos1;
        /// <summary>
        /// Signed per-step change in finger gap: positive when spreading, negative when closing.
        /// </summary>
        float _deltaDistance;

        public Vector2 StartPos0
        {
            get { return _startPos0; }
            set { _startPos0 = value; }
        }

        public Vector2 StartPos1
        {
            get { return _startPos1; }
            set { _startPos1 = value; }
        }

        public Vector2 CurPos0
        {
            get { return _curPos0; }
            set { _curPos0 = value; }
        }

        public Vector2 CurPos1
        {
            get { return _curPos1; }
            set { _curPos1 = value; }
        }

        public float DeltaDistance
        {
            get { return _deltaDistance; }
            set { _deltaDistance = value; }
        }

        /// <summary>
        /// Recomputed on every read from the stored start positions.
        /// </summary>
        public float StartDistance
        {
            get { return Vector2.Distance(_startPos0, _startPos1); }
        }

        public float CurDistance
        {
            get { return Vector2.Distance(_curPos0, _curPos1); }
        }

        protected override int GetRequiredFingerCount()
        {
            return 2;
        }

        protected override bool CanBegin(TouchList touchInfos)
        {
            if (touchInfos.Count != GetRequiredFingerCount())
                return false;

            if (touchInfos[0].IsDown == false ||
                touchInfos[1].IsDown == false)
                return false;

            return true;
        }

        protected override void OnBegin(TouchList touchInfos)
        {
            _startPos0 = touchInfos[0].Pos;
            _startPos1 = touchInfos[1].Pos;
            StartTime = Time.time;
        }

        protected override void OnProcessing(TouchList touchInfos)
        {
            // Lifting either finger before recognition fails the gesture.
            if (touchInfos.Count != GetRequiredFingerCount() ||
                touchInfos[0].IsDown == false ||
                touchInfos[1].IsDown == false)
            {
                State = GestureState.Failed;
                return;
            }

            var distance = Vector2.Distance(touchInfos[0].Pos, touchInfos[1].Pos);
            // Example: a start gap of 200 and a current gap of 200.5 keeps processing; 202 becomes
            // Recognized and seeds CurPos with the current touches, the baseline for the first
            // delta.
            if (Math.Abs(distance - StartDistance) > 1.0f)
            {
                State = GestureState.Recognized;
                _curPos0 = touchInfos[0].Pos;
                _curPos1 = touchInfos[1].Pos;
            }
        }

        protected override bool IsEnd(TouchList touchInfos)
        {
            // judge end
            if (State != GestureState.Recognized)
                return false;

            if (touchInfos.Count != GetRequiredFingerCount())
                return true;

            // Continues only while both tracked touches are down.
            if (touchInfos[0].IsDown == true &&
                touchInfos[1].IsDown == true)
                return false;

            return true;
        }

        protected override void OnRecognized(TouchList touchInfos)
        {
            if (IsEnd(touchInfos) == true)
            {
                Reset();
            }
            else
            {
                // process pinch gesture. set delta distance
                _deltaDistance = Vector2.Distance(touchInfos[0].Pos, touchInfos[1].Pos) - Vector2.Distance(_curPos0, _curPos1);
                // CurPos is overwritten only after the delta, which compares against the previous
                // step. Example: a previous gap of 202 and a current gap of 210 give DeltaDistance
                // 8.
                _curPos0 = touchInfos[0].Pos;
                _curPos1 = touchInfos[1].Pos;
                if (OnPinch != null)
                    OnPinch(this);
            }
        }
    }
};
