/*
 * Drives a timed attack action on a cutscene actor's track through a hit-zone volume. Init looks
 * up the hit zone and hit effect by id in their static registries and wraps both in a HitObject,
 * and Initialize decides from the ancestor track groups whether the action runs at all. While it
 * runs, UpdateTime places the HitObject each frame at the actor or at the runtime enemy, End and
 * ReverseTrigger move it out of view, and Trigger and OnDestroy destroy its GameObject. Init must
 * run before UpdateTime, because once m_HitZone is non-null UpdateTime calls into m_HitObject
 * without checking it.
 */
using UnityEngine;
using CinemaDirector;

namespace CinemaDirector
{
    [System.Serializable]
    [ExecuteInEditMode]
    [CutsceneItem("Action", "打击点", CutsceneItemGenre.ActorItem)]
    public class AttackItem : CinemaActorAction
    {
        public int id;
        public int buffid;
        /// <summary>
        /// Init looks this up in HitZoneItem.HitZones; an id with no entry leaves m_HitZone null,
        /// and UpdateTime then does nothing.
        /// </summary>
        public int hitzoneid;
        /// <summary>
        /// Init looks this up in BeAttackEffectItem.BeAttackEffects; a missing id yields null,
        /// which is passed to the HitObject and to each RangeAttack it creates.
        /// </summary>
        public int beattackeffectid;

        public HitZoneItem m_HitZone;
        public BeAttackEffectItem m_BeAttackEffectItem;

        public HitObject m_HitObject;

        /// <summary>
        /// Set by Initialize; when it is false, every timeline callback and OnDestroy return at
        /// once.
        /// </summary>
        public bool IsRunInCutscene;

        /// <summary>
        /// Set together with IsRunInCutscene when the action sits under a RunTimeTrackGroup.
        /// </summary>
        public bool IsNoEditEffect;

        public void Init()
        {
            m_HitZone = HitZoneItem.GetHitZone(hitzoneid);
            m_BeAttackEffectItem = BeAttackEffectItem.BeAttackEffect(beattackeffectid);
            // The wrapper is created even when either lookup returned null; the hit GameObject
            // itself is built on the first HitObject.Update.
            m_HitObject = new HitObject(m_BeAttackEffectItem, m_HitZone);
        }

        public override void Initialize()
        {
            base.Initialize();
            IsNoEditEffect = false;
            IsRunInCutscene = false;
            // A RunTimeTrackGroup ancestor takes precedence and sets both flags; otherwise an
            // ActionTrackGroup ancestor enables running alone, and with neither the action stays
            // inert.
            var runtimeTrackGroup = ExtendedGameObject.GetComponenetInParents<RunTimeTrackGroup>(gameObject);
            if (runtimeTrackGroup != null)
            {
                IsNoEditEffect = true;
                IsRunInCutscene = true;
            }
            else
            {
                var actionTrackGroup = ExtendedGameObject.GetComponenetInParents<ActionTrackGroup>(gameObject);
                if (actionTrackGroup != null)
                {
                    IsRunInCutscene = true;
                }
            }
        }


        public override void Trigger(GameObject actor)
        {
            if(IsRunInCutscene == false)
            {
                return;
            }
            // Destroying here discards any volume left from an earlier pass, so the next
            // UpdateTime builds a fresh one.
            if (m_HitObject != null)
            {
                m_HitObject.Destroy();
            }
        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            if (IsRunInCutscene == false)
            {
                return;
            }
            if (m_HitZone == null) return;
            // The cutscene is looked up every frame, and the first PlayAnimationItem found under
            // it decides where the zone goes.
            var cutscene = ExtendedGameObject.GetComponenetInParents<Cutscene>(this.gameObject);
            var _PlayAnimationItem = cutscene.GetComponentInChildren<PlayAnimationItem>();
            // RELATE_SELF places the zone at the actor; any other relation, or no
            // PlayAnimationItem, places it at the runtime enemy while still facing along the
            // actor's forward.
            if(_PlayAnimationItem != null && _PlayAnimationItem.relatetype == xml.cfg.skill.SkillAction.RELATE_SELF)
            {
                m_HitObject.Update(actor.transform.position, actor.transform.forward);
            }
            else
            {
                GameObject enemy = CutsceneRunTimeObjects.GetEnemy();
                // With no enemy, the zone stays where it was.
                if (enemy != null)
                {
                    m_HitObject.Update(enemy.transform.position, actor.transform.forward);
                }
            }
            // Pushed every frame so that reassigning either field on this item reaches the
            // HitObject on the next update.
            m_HitObject.m_BeAttackEffectItem = m_BeAttackEffectItem;
            m_HitObject.m_HitZone = m_HitZone;
        }

        public override void End(GameObject actor)
        {
            if (IsRunInCutscene == false)
            {
                return;
            }
            // Hiding moves the volume away instead of destroying it, so a later UpdateTime can
            // reuse it.
            if (m_HitObject != null)
            {
                m_HitObject.Hide();
            }
        }
        public override void ReverseTrigger(GameObject actor)
        {
            if (IsRunInCutscene == false)
            {
                return;
            }
            if (m_HitObject != null)
            {
                m_HitObject.Hide();
            }
        }

        public void OnDestroy()
        {
            if (IsRunInCutscene == false)
            {
                return;
            }
            // Releases the instantiated hit volume together with this component.
            if (m_HitObject != null)
            {
                m_HitObject.Destroy();
            }
        }
    }
}
