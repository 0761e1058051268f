/*
 * Quick one-finger swipe recognizer: the touch must travel at least 100 units from its start
 * within 0.2 seconds, or it fails. On reaching that distance it stores EndPos, becomes Recognized
 * and raises OnSwipe. IsEnd then reports the end once the touch stops moving, lifts or a second
 * finger joins.
 */
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 划屏识别类
    /// </summary>
    class SwipeGestureRecognizer : GestureRecognizer
    {
        public delegate bool EventDelegate(SwipeGestureRecognizer source);

        public EventDelegate OnSwipe;

        Vector2 _startPos;
        Vector2 _endPos;

        /// <summary>
        /// Failure limit; it is checked before the distance, so a move that reaches 100 units after
        /// this time fails.
        /// </summary>
        const float MaxDuration = 0.2f; // max time to recognize
        const float MinDistance = 100.0f; // min distance during recognizing for one finger

        public Vector2 StartPos
        {
            get { return _startPos; }
            set { _startPos = value; }
        }

        public Vector2 EndPos
        {
            get { return _endPos; }
            set { _endPos = value; }
        }

        protected override int GetRequiredFingerCount()
        {
            return 1;
        }

        protected override bool CanBegin(TouchList touchInfos)
        {
            if (touchInfos.Count != GetRequiredFingerCount())
                return false;

            if (touchInfos[0].IsDown == false)
                return false;

            return true;
        }

        protected override void OnBegin(TouchList touchInfos)
        {
            _startPos = touchInfos[0].Pos;
            StartTime = Time.time;
        }

        protected override void OnProcessing(TouchList touchInfos)
        {
            // turn to failed if finger moving too much near or too long
            if (touchInfos.Count != GetRequiredFingerCount() ||
                touchInfos[0].IsDown == false ||
                ElapsedTime > MaxDuration)
            {
                State = GestureState.Failed;
                return;
            }

            var distance = Vector2.Distance(touchInfos[0].Pos, _startPos);
            // Example: from (0,0), a touch at (60,80) is exactly 100 units away and succeeds;
            // (60,79) is about 99.2 units away and keeps waiting.
            if (distance >= MinDistance)
            {
                State = GestureState.Recognized;
                _endPos = touchInfos[0].Pos;
                if (OnSwipe != null)
                    OnSwipe(this);
            }
        }

        protected override bool IsEnd(TouchList touchInfos)
        {
            // judge end
            if (State != GestureState.Recognized)
                return false;

            if (touchInfos.Count != GetRequiredFingerCount())
                return true;
            
            // Only a Moved phase keeps it alive; a stationary frame ends it just as lifting does.
            if (touchInfos[0].Phase == TouchPhase.Moved)
                return false;

            return true;
        }
    }
};
