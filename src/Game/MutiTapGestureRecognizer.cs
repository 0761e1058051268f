/*
 * Counts repeated single-finger taps near one spot. CanBegin starts it only from the idle state;
 * each later touch in Began phase advances it from FirstTap to FourthTap, and the third or fourth
 * tap asks its handler whether to accept. A true answer, or reaching the fourth tap, marks it
 * Recognized and returns it to idle. More than one finger, over 1.5 seconds, or a touch over 50
 * units from the start fails it and resets the count.
 */
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 多次点击识别类
    /// </summary>
    class MutiTapGestureRecognizer : GestureRecognizer
    {
        public delegate bool EventDelegate(MutiTapGestureRecognizer source);

        public EventDelegate OnThirdTap;
        public EventDelegate OnFourthTap;

        Vector2 _startPos;

        /// <summary>
        /// MaxTapState shares the value 4 with FourthTap and is the cap checked at the end of
        /// OnProcessing.
        /// </summary>
        private enum MutiTapState
        {
            None = 0,
            FirstTap = 1,
            SecondTap = 2,
            ThirdTap = 3,
            FourthTap = 4,
            MaxTapState = 4
        };

        MutiTapState m_TapState = MutiTapState.None;

        /// <summary>
        /// A third tap after 1.2 s skips OnThirdTap but can still lead to a fourth tap within 1.5
        /// s.
        /// </summary>
        const float MaxThirdDuration = 1.2f; // max time to recognize
        const float MaxFourthDuration = 1.5f; // max time to recognize
        const float MaxDuration = 1.5f; // max time to recognize
        const float MaxDistance = 50.0f; // max distance during recognizing for one finger

        public Vector2 StartPos
        {
            get { return _startPos; }
            set { _startPos = value; }
        }

        protected override int GetRequiredFingerCount()
        {
            return 1;
        }

        protected override bool CanBegin(TouchList touchInfos)
        {
            if (touchInfos.Count != GetRequiredFingerCount())
                return false;

            if (m_TapState != MutiTapState.None)
                return false;

            return true;
        }

        protected override void OnBegin(TouchList touchInfos)
        {
            _startPos = touchInfos[0].Pos;
            StartTime = Time.time;
            m_TapState = MutiTapState.FirstTap;
        }

        protected override void OnProcessing(TouchList touchInfos)
        {
            // An empty frame, such as between taps, is not a failure, so the sequence survives the
            // finger lifting.
            if (touchInfos.Count == 0)
                return;

            // turn to failed if finger moving too much far or too long
            if (touchInfos.Count != GetRequiredFingerCount() ||
                ElapsedTime > MaxDuration ||
                Vector2.Distance(_startPos, touchInfos[0].Pos) > MaxDistance)
            {
                State = GestureState.Failed;
                m_TapState = MutiTapState.None;
                return;
            }

            // 根据当前的状态转换
            if (m_TapState == MutiTapState.FirstTap && touchInfos[0].Phase == TouchPhase.Began)
                m_TapState = MutiTapState.SecondTap;
            else if (m_TapState == MutiTapState.SecondTap && touchInfos[0].Phase == TouchPhase.Began)
                m_TapState = MutiTapState.ThirdTap;
            else if (m_TapState == MutiTapState.ThirdTap && touchInfos[0].Phase == TouchPhase.Began)
                m_TapState =  MutiTapState.FourthTap;

            if (m_TapState == MutiTapState.ThirdTap && ElapsedTime <= MaxThirdDuration)
            {
                if (OnThirdTap != null && OnThirdTap(this) == true)
                {
                    State = GestureState.Recognized;
                    m_TapState = MutiTapState.None;
                }
            }
            else if (m_TapState == MutiTapState.FourthTap && ElapsedTime <= MaxFourthDuration)
            {
                if (OnFourthTap != null && OnFourthTap(this) == true)
                {
                    State = GestureState.Recognized;
                    m_TapState = MutiTapState.None;
                }
            }

            // Reached after a fourth tap whatever the handler returned, so the count never goes
            // past FourthTap.
            if (m_TapState >= MutiTapState.MaxTapState)
            {
                State = GestureState.Recognized;
                m_TapState = MutiTapState.None;
            }
        }

        /// <summary>
        /// Ends as soon as the gesture is Recognized, whatever the current touches are.
        /// </summary>
        protected override bool IsEnd(TouchList touchInfos)
        {
            // judge end
            if (State != GestureState.Recognized)
                return false;

            return true;
        }
    }
};
