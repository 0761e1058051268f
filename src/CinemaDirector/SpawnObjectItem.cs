using System;
using UnityEngine;

namespace CinemaDirector
{
    /// <summary>
    /// 产生子物体
    /// </summary>
    [CutsceneItemAttribute("Action", "子物体", CutsceneItemGenre.ActorItem)]
    public class SpawnObjectItem : CinemaActorAction
    {
        /// <summary>
        /// These fields mirror the spawn config. The ids are resolved into groups and the hit
        /// effect by Init.
        /// </summary>
        public int id;
        public int spawntype;
        public int bombtype;
        public bool totarget;
        public int effectid;
        public int tracecurveid;
        public float bulletradius;
        public bool passbody;
        public float delayflytime;
        public int beattackeffectid;
        public int attacklistid;

        public EffectTrackGroup m_EffectGroup;
        public AttackTrackGroup m_AttackGroup;
        public BeAttackEffectItem m_BeAttackEffectItem;
        public Vector3 m_Offset;
        /// <summary>
        /// The overrides below are empty, so this item carries data only and does nothing when
        /// played.
        /// </summary>
        public SpawnObjectItem()
        {

        }

        /// <summary>
        /// Looks up the hit effect, effect group and attack group by their ids.
        /// </summary>
        public void Init()
        {
            m_BeAttackEffectItem = BeAttackEffectItem.BeAttackEffect(beattackeffectid);
            m_EffectGroup = EffectTrackGroup.GetEffectTrackGroup(effectid);
            m_AttackGroup = AttackTrackGroup.GetGroup(attacklistid);
        }

        /// <summary>
        /// Trigger the item. This event is called when passing the firing time.
        /// </summary>
        public override void Trigger(GameObject actor)
        {
        }

        /// <summary>
        /// Process the item, when passsing though the item's duration. You should sample your fields here, to ensure scrubbing works!
        /// </summary>
        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
        }

        public override void End(GameObject actor)
        {
        }

        public void OnDestroy()
        {
        }

        public void Update()
        {
        }
    }
}
