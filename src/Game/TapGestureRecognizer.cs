/*
 * Recognizes a single-finger tap. A gesture may begin only when exactly one pressed touch is
 * present, and OnBegin records that touch's position and the current time. OnProcessing then marks
 * the gesture Failed if the finger count changes, the touch is cancelled, more than 0.3 seconds
 * pass, or the finger moves more than 30 units. Otherwise, lifting the finger or an emptied touch
 * list marks it Recognized and invokes OnTap. IsEnd reports completion only in the Recognized
 * state.
 */
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 点击手势识别器
    /// </summary>
    public class TapGestureRecognizer : GestureRecognizer
    {
        /// <summary>
        /// 最大持续时间
        /// </summary>
        private const float MaxDuration = 0.3f;
        /// <summary>
        /// 最大位移
        /// </summary>
        private const float MaxDistance = 30f;

        /// <summary>
        /// 点击事件委托
        /// </summary>
        public delegate bool EventDelegate(TapGestureRecognizer source);

        /// <summary>
        /// 点击事件,若返回true,则消耗完事件.
        /// </summary>
        public EventDelegate OnTap;

        /// <summary>
        /// 开始触摸点
        /// </summary>
        /// <value>开始触摸点.</value>
        public Vector2 StartPos { get; set; }
        /// <summary>
        /// 返回识别该手势需要的手指数量
        /// </summary>
        /// <returns>The required finger count.</returns>
        protected override int GetRequiredFingerCount()
        {
            return 1;
        }

        /// <summary>
        /// 返回能否开始识别该手势
        /// </summary>
        /// <returns><c>true</c>能开始识别该手势 <c>false</c>不能开始识别该手势</returns>
        protected override bool CanBegin(TouchList touchInfos)
        {
            // A second finger, or a single touch already Ended or Canceled, blocks the start.
            if (touchInfos.Count == GetRequiredFingerCount() &&
                touchInfos[0].IsDown)
            {
                return true;
            }

            return false;
        }

        protected override void OnBegin(TouchList touchInfos)
        {
            // StartPos and StartTime are the reference points for the distance and duration limits
            // checked in OnProcessing.
            StartPos = touchInfos[0].Pos;
            StartTime = Time.time;
        }

        protected override void OnProcessing(TouchList touchInfos)
        {
            // An empty list counts as a completed tap with no distance or time check, for example
            // when the ended touch has already been removed from the list.
            if(touchInfos.Count <= 0)
            {
                CallOnTap();
                return;
            }
                
            // These checks come before the Ended case, so a touch that drifted 31 units or lasted
            // 0.35 s fails even when it ends in this same call.
            if (touchInfos.Count != GetRequiredFingerCount()
                || touchInfos[0].Phase == TouchPhase.Canceled
                || ElapsedTime > MaxDuration
                || Vector2.Distance(StartPos, touchInfos[0].Pos) > MaxDistance)
            {
                State = GestureState.Failed;
            }
            else if (touchInfos[0].Phase == TouchPhase.Ended)
            {
                CallOnTap();
            }
        }

        private void CallOnTap()
        {
            // State is set before the callback runs, so a handler already sees Recognized; the
            // bool the delegate returns is discarded here.
            State = GestureState.Recognized;

            if (OnTap != null)
                OnTap(this);
        }

        protected override bool IsEnd( TouchList touchInfos)
        {
            // A Failed gesture also returns false here; only Recognized ends it.
            if (State != GestureState.Recognized)
                return false;

            return true;
        }
    }
}
