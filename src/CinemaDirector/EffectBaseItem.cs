/*
 * Base class for effect actions: Initialize decides once whether the effect runs, and the empty
 * timeline callbacks are left for subclasses such as CameraShakeItem to override.
 */
using UnityEngine;
using xml.cfg.entity;

namespace CinemaDirector
{
    public class EffectBaseItem : CinemaActorAction
    {
        public bool IsRunInCutscene;

        public bool IsNoEditEffect;

        public override void Initialize()
        {
            base.Initialize();
            IsNoEditEffect = false;
            IsRunInCutscene = false;
            // Under a RunTimeTrackGroup the effect runs and is marked as not edited; otherwise it
            // runs only if its own EffectTrackGroup is the one referenced by the cutscene's first
            // PlayAnimationItem.
            var runtimeTrackGroup = ExtendedGameObject.GetComponenetInParents<RunTimeTrackGroup>(gameObject);
            if (runtimeTrackGroup != null)
            {
                IsNoEditEffect = true;
                IsRunInCutscene = true;
            }
            else
            {
                var effectGroup = ExtendedGameObject.GetComponenetInParents<EffectTrackGroup>(gameObject);
                // This needs an EffectTrackGroup ancestor, or it throws; without a PlayAnimationItem
                // in the cutscene the effect does not run.
                var _PlayAnimationItem = effectGroup.Cutscene.GetComponentInChildren<PlayAnimationItem>();
                if (_PlayAnimationItem != null && effectGroup == _PlayAnimationItem.m_EffectGroup)
                {
                    IsRunInCutscene = true;
                }
            }

        }

        public override void Trigger(GameObject Actor)
        {
           
        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            
        }

        public override void End(GameObject actor)
        {
           
        }
    }
}
