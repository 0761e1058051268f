/*
 * Keeps the current TouchInfo records, one per finger id, and refreshes them from Unity Touch
 * arrays. Add(Touch[]) first marks every known record Canceled, then updates or creates a record
 * for each incoming touch. Any finger absent from the array is therefore left Canceled. UpdateEnd
 * removes every Ended or Canceled record, so code that reads the list between Add and UpdateEnd is
 * the only place a touch can be seen in its final phase. The remaining members give indexed
 * access, enumeration, and removal by index or finger id.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 触摸点列表
    /// </summary>
    public class TouchList : IEnumerable<TouchInfo>, IEnumerable
    {
        /// <summary>
        /// The non-generic enumerator forwards to the generic one below.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        /// <summary>
        /// 触摸信息列表
        /// </summary>
        private List<TouchInfo> m_TouchInfos = new List<TouchInfo>();

        /// <summary>
        /// 索引
        /// </summary>
        /// <param name="index"></param>
        public TouchInfo this[int index]
        {
            get
            {
                return m_TouchInfos[index];
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Count
        {
            get
            {
                return m_TouchInfos.Count;
            }
        }

        /// <summary>
        /// 获取枚举
        /// </summary>
        /// <returns>The enumerator.</returns>
        public IEnumerator<TouchInfo> GetEnumerator()
        {
            return m_TouchInfos.GetEnumerator();
        }

        /// <summary>
        /// 结束更新
        /// </summary>
        public void UpdateEnd()
        {
            for (int i = 0; i < Count; i++)
            {
                if (m_TouchInfos[i].Phase == TouchPhase.Ended || m_TouchInfos[i].Phase == TouchPhase.Canceled)
                {
                    m_TouchInfos.RemoveAt(i);
                    // Stepping back keeps i on the element that shifted into the removed slot.
                    // Without it, two finished touches at indices 0 and 1 would leave the second
                    // one in the list.
                    i--;
                }
            }
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="touchs">Touchs.</param>
        public void Add(Touch[] touchs)
        {
            // Marking all records Canceled first makes disappeared fingers removable by UpdateEnd.
            // Touches present in the array overwrite this with their real phase.
            foreach (var known in m_TouchInfos)
                known.Phase = TouchPhase.Canceled;

            foreach (var touch in touchs)
            {
                TouchInfo info = GetTouch(touch.fingerId);
                if (info != null)
                {
                    // When a known finger id reports Began again, its record is wiped and refilled
                    // so the start data describes the new press.
                    if(touch.phase == TouchPhase.Began)
                    {
                        info.Clear();
                        info.FingerId = touch.fingerId;
                        info.StartPos = touch.position;
                        info.StartTime = Time.time;
                    }
                    // Phase is set before Pos, so a Began phase clears the trace before the new
                    // position becomes its first point.
                    info.Phase = touch.phase;
                    info.Pos = touch.position;
                    continue;
                }

                info = new TouchInfo();
                info.FingerId = touch.fingerId;
                // The same phase-then-position order applies to a new record, so its trace begins
                // with the starting point.
                info.Phase = touch.phase;
                info.StartPos = touch.position;
                info.StartTime = Time.time;
                info.Pos = touch.position;
                m_TouchInfos.Add(info);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="info">Info.</param>
        public void Add(TouchInfo info)
        {
            // There is no check for an existing record with the same finger id; GetTouch and
            // Remove would act on the first one.
            m_TouchInfos.Add(info);
        }
            
        /// <summary>
        /// 移除所有
        /// </summary>
		public void Clear()
		{
			m_TouchInfos.Clear();
		}

        /// <summary>
        /// 获取触摸点通过手指ID
        /// </summary>
        /// <returns>The touch.</returns>
        /// <param name="id">Identifier.</param>
        public TouchInfo GetTouch(int id)
        {
            // This is a linear search that returns the first record with the id, or null when none
            // matches.
            foreach (var info in m_TouchInfos)
            {
                if (info.FingerId == id)
                    return info;
            }

            return null;
        }

        /// <summary>
        ///  移除位置索引
        /// </summary>
        /// <param name="index">Index.</param>
		public void RemoveAt(int index)
		{
			// An out-of-range index is ignored instead of throwing.
			if (index >= 0 && index < m_TouchInfos.Count)
				m_TouchInfos.RemoveAt(index);
		}

        /// <summary>
        /// 移除指定ID的TouchInfo
        /// </summary>
        /// <param name="id"></param>
		public void Remove(int id)
		{
			// When no record matches, index ends equal to Count and the check below skips removal.
			// Only the first matching record is removed.
			int index = 0;
			foreach (var info in m_TouchInfos)
			{
				if (info.FingerId == id)
					break;
				index++;
			}
			if (index < m_TouchInfos.Count)
			    RemoveAt(index);
		}
    }
}
