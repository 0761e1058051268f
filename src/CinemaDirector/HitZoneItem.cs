/*
 * Holds a hit-zone shape definition with offsets, extents, heights, angles and a target cap, plus
 * a static registry of zones keyed by id that AttackItem reads through GetHitZone.
 */
using UnityEngine;
using System.Collections.Generic;
using CinemaDirector;

namespace CinemaDirector
{
    [System.Serializable]
    [ExecuteInEditMode]
    [CutsceneItem("Base", "打击区域", CutsceneItemGenre.ActorItem)]
    public class HitZoneItem : CinemaActorEvent
    {
        /// <summary>
        /// Static state shared until ClearHitZone runs; a missing id reads back as null.
        /// </summary>
        public static Dictionary<int, HitZoneItem> HitZones = new Dictionary<int, HitZoneItem>();

        public int id;
        public float timeline;
        public float duration;
        public int shape;
        public float zoffset;
        public float xlength;
        public float bottomheight;
        public float topheight;
        public float zlength;
        public float yangle;
        public float yrotationangle;
        public int maxtarget;

        public override void Trigger(GameObject actor)
        {
        }
        public static void ClearHitZone()
        {
            HitZones.Clear();
        } 

        public static HitZoneItem GetHitZone(int id)
        {
            HitZoneItem item = null;
            HitZones.TryGetValue(id, out item);
            return item;
        }

        public static int GetNextId()
        {
            int result = 0;
            foreach (int key in HitZones.Keys)
            {
                if (result < key)
                {
                    result = key;
                }
            }
            // The next id is the largest key plus one: keys {2, 5} give 6 and an empty registry
            // gives 1.
            return result + 1;
        }

        public int GetYangle()
        {
            if (yangle < 10)
                return 10;
            else if (yangle > 360)
                return 360;
            // Clamps to 10–360 and rounds down to a multiple of ten, so 95.7 gives 90 and 5 gives
            // 10, matching the cylinder model names that HitObject loads.
            return (int)yangle / 10 * 10;
        }
    }
}
