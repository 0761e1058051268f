/*
 * Holds a process-wide static map of effect track groups by integer id. The class can look up a
 * group, clear the whole map, or compute an unused id one above the largest key. Registration is
 * the caller's job, because no method here inserts into EffectTrackGroups.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Effect Track Group Class
    /// </summary>
    [TrackGroupAttribute("新增特效组", TimelineTrackGenre.ActorTrack)]
    public class EffectTrackGroup : ActorTrackGroup
    {
        public int effectid;
        public xml.cfg.skill.Effect effectData;

        //缓存所有的特效组，用于单击选中后再点击修改
        public static Dictionary<int, EffectTrackGroup> EffectTrackGroups = new Dictionary<int, EffectTrackGroup>();

        /// <summary>
        /// 清理
        /// </summary>
        public static void ClearEffectTrackGroup()
        {
            EffectTrackGroups.Clear();
        }

        /// <summary>
        /// 获取某个特效组
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static EffectTrackGroup GetEffectTrackGroup(int id)
        {
            EffectTrackGroup result = null;
            // A missing id leaves result at null, so callers get null rather than an exception.
            EffectTrackGroups.TryGetValue(id, out result);
            return result;
        }

        /// <summary>
        /// 返回最大的Id+1的Id
        /// </summary>
        /// <returns></returns>
        public static int GetNextId()
        {
            // The zero seed makes an empty map return 1 and keeps negative ids from mattering.
            // Keys 3 and 5 give 6.
            int maxId = 0;
            foreach (var item in EffectTrackGroups.Keys)
            {
                if (maxId < item)
                    maxId = item;
            }
            return maxId + 1;
        }
    }
}
