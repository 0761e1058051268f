/*
 * Holds the per-finger record that TouchList refreshes: finger id, start time and position,
 * current position and phase, plus a trace of visited positions. Setting Pos adds to the trace
 * only when the new point is at least 3 units from the last recorded one. Setting Phase to Began
 * empties the trace, so each new press starts a fresh trace. Clear resets every field through the
 * backing fields, so no trace point is added and no phase side effect runs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 触摸信息
    /// </summary>
    public class TouchInfo
    {
        /// <summary>
        /// 最小记录轨迹长度
        /// </summary>
        private const float MinTracePointDistance = 3f;

        /// <summary>
        /// 手指id
        /// </summary>
        /// <value>The finger identifier.</value>
        public int FingerId {get;set;}
        /// <summary>
        /// 触摸开始时间
        /// </summary>
        public float StartTime {get;set;}
        /// <summary>
        /// 开始触摸点
        /// </summary>
        public Vector2 StartPos {get;set;}
        /// <summary>
        /// 结束触摸点
        /// </summary>
        public Vector2 EndPos {get;set;}

        /// <summary>
        /// 触摸点
        /// </summary>
        private Vector2 m_Position;
        public Vector2 Pos
        {
            get { return m_Position;}
            set{
                m_Position = value;
                // m_Position always takes the new value, even when AddTracePoint drops the point
                // as too close.
                AddTracePoint(m_Position);
            }
        }

        //触摸状态
        private TouchPhase m_Phase = TouchPhase.Canceled;
        public TouchPhase Phase
        {
            get {return m_Phase;}
            set{
                m_Phase = value;

                // Only Began clears the trace; Moved, Stationary and Ended keep extending the
                // existing one.
                if(m_Phase == TouchPhase.Began)
                {
                    ClearTrace();
                }
            }
        }
        /// <summary>
        /// 是否是按下状态
        /// </summary>
        public bool IsDown
        {
            get
            {
                // Began, Moved and Stationary all count as pressed.
                return Phase != TouchPhase.Ended && Phase != TouchPhase.Canceled;
            }
        }

        //触摸轨迹
        private List<Vector2> m_TracePoints = new List<Vector2>();
        public int TracePointCount
        {
            get { return m_TracePoints.Count; }
        }

        /// <summary>
        /// 清除轨迹
        /// </summary>
        public void ClearTrace()
        {
            m_TracePoints.Clear();
        }

        /// <summary>
        /// 添加轨迹点
        /// </summary>
        /// <param name="pos">Position.</param>
        private void AddTracePoint(Vector2 pos)
        {
            // The first point is always kept. After (0,0), the point (2,2) at about 2.83 units is
            // skipped, while (3,0) at exactly 3 units is added.
            if (m_TracePoints.Count > 0 && Vector2.Distance(pos, m_TracePoints[m_TracePoints.Count - 1]) < MinTracePointDistance)
                return;

            m_TracePoints.Add(pos);
        }

        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            ClearTrace();
            FingerId = 0;
            StartTime = 0;
            StartPos = Vector2.zero;
            EndPos = Vector2.zero;
            // The backing fields are written directly, so the reset neither clears the trace twice
            // nor records (0,0) as a trace point.
            m_Phase = TouchPhase.Canceled;
            m_Position = Vector2.zero;
        }
    }
}
