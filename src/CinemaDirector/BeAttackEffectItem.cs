/*
 * Describes a hit reaction through a curve, a defender action and an effect id, and keeps a static
 * registry of such items keyed by id. Other items find an entry by id, and Init resolves the
 * effect id to an EffectTrackGroup.
 */
using UnityEngine;
using System.Collections.Generic;

namespace CinemaDirector
{
    [System.Serializable]
    [ExecuteInEditMode]
    [CutsceneItem("Base", "被击效果", CutsceneItemGenre.ActorItem)]
    public class BeAttackEffectItem : CinemaActorEvent
    {
        /// <summary>
        /// Static and shared by all instances until ClearBeAttackEffect runs; no method in this
        /// class adds entries.
        /// </summary>
        public static Dictionary<int, BeAttackEffectItem> BeAttackEffects = new Dictionary<int, BeAttackEffectItem>();

        public int id;
        public int curve;
        public string defenceraction;
        public int defencereffectid;
        public EffectTrackGroup m_EffectGroup;

        public override void Trigger(GameObject actor)
        {
        }

        public void Init()
        {
            m_EffectGroup = EffectTrackGroup.GetEffectTrackGroup(defencereffectid);
        }

        public static void ClearBeAttackEffect()
        {
            BeAttackEffects.Clear();
        } 

        public static BeAttackEffectItem BeAttackEffect(int id)
        {
            BeAttackEffectItem item = null;
            // TryGetValue leaves item null when the id is absent, so callers get null instead of
            // an exception.
            BeAttackEffects.TryGetValue(id, out item);
            return item;
        }

        public static int GetNextId()
        {
            int result = 0;
            foreach (int key in BeAttackEffects.Keys)
            {
                if (result < key)
                {
                    result = key;
                }
            }

            // One more than the largest key: keys {3, 7} give 8 and an empty registry gives 1;
            // gaps are not reused, and negative keys count as 0.
            return result + 1;
        }
    }
}
