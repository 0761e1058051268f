/*
 * Keeps a static registry of attack track groups keyed by integer id, shared by every caller in
 * the process. It offers lookup, clearing and next-id allocation over that one dictionary. Nothing
 * here adds entries, so callers must insert into AttackTrackGroups themselves.
 */
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// Attack Track Group Class
    /// </summary>
    [TrackGroupAttribute("新增打击点组", TimelineTrackGenre.ActorTrack)]
    public class AttackTrackGroup : ActorTrackGroup
    {
        public int id;
        public xml.cfg.skill.AttackList attacklist;

        //缓存所有的打击列表，用于单击选中后再点击修改
        public static Dictionary<int, AttackTrackGroup> AttackTrackGroups = new Dictionary<int, AttackTrackGroup>();

        /// <summary>
        /// 清理
        /// </summary>
        public static void ClearGroups()
        {
            AttackTrackGroups.Clear();
        }

        /// <summary>
        /// 获取某个打击点组
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static AttackTrackGroup GetGroup(int id)
        {
            AttackTrackGroup result = null;
            // TryGetValue leaves result null when the id is absent, so an unknown id returns null
            // instead of throwing.
            AttackTrackGroups.TryGetValue(id, out result);
            return result;
        }

        /// <summary>
        /// 返回最大的Id+1的Id
        /// </summary>
        /// <returns></returns>
        public static int GetNextId()
        {
            // Starting from zero means an empty registry yields 1, and negative keys never lower
            // the result. Keys 2 and 7 give 8.
            int maxId = 0;
            foreach (var item in AttackTrackGroups.Keys)
            {
                if (maxId < item)
                    maxId = item;
            }
            return maxId + 1;
        }
    }
}
