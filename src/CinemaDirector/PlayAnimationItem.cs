/*
 * Previews an actor's action on a cutscene timeline as three phases played back to back: a fore
 * clip, a main clip repeated loopplay times, and a success clip. Init stores the action data,
 * bakes the three clips through RefreshAnimationClips to fill Durations, EndTimes and Duration,
 * and creates a yellow attack-range circle object. Init must run before UpdateTime, which reads
 * those arrays and m_Circle. Each UpdateTime picks the phase for the running time, rebakes the
 * animator when the phase changes, and samples it at the phase-local time. It then places the
 * actor along Z from the cutscene's MoveItems and refreshes the range gizmos.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Object = UnityEngine.Object;

namespace CinemaDirector
{
    /// <summary>
    /// Implements CutsceneItem to Play Animations on an actor.
    /// </summary>
    [CutsceneItem ( "Base", "Animation", CutsceneItemGenre.ActorItem )]
    [Serializable]
    [ExecuteInEditMode]
    public class PlayAnimationItem : CinemaActorAction
    {
        public string actionname;                       //动作名称
        public string actionfile;                       //动作
        public float actionspeed;                       //动作速度
        public int loopplay;                            //连续播放次数
        public string foreactionfile;                   //前摇动作
        public string succactionfile;                   //成功动作
        public bool needtarget;                         //动作是否需要目标
        public bool showprogress;                       //动作时间条显示
        public bool caninterrupt;                       //动作是否可中断
        public float attackrange;                       //动作攻击范围
        public bool showattackaera;                     //是否显示攻击范围
        public bool canmove;                            //动作是否可移动
        public float startmovetime;                     //动作移动起始时间
        public float endmovetime;                       //动作移动结束时间
        public bool canrotate;                          //动作是否可旋转
        public int relatetype;                          //目标绑点

        public int effectid;                            //ID
        public EffectTrackGroup m_EffectGroup;           //资源组
        public Animator animator;                       //Animator

        public SkillConfig.ActionHost m_Host;

        public Vector3 InitPostion = new Vector3();

        public enum AnimType
        {  
            None = -1,
            ForeAction = 0,
            Action = 1,
            SuccAction = 2,
            Max = 3,
        };
        /// <summary>
        /// EndTimes holds the cumulative end time of each phase and Durations one play of each
        /// clip, both in timeline seconds, indexed by AnimType and filled only by
        /// RefreshAnimationClips.
        /// </summary>
        private float[] EndTimes = new float[(int)AnimType.Max];
        private float[] Durations = new float[(int)AnimType.Max];
        /// <summary>
        /// Starting at None makes the first UpdateAnimator call always bake, since any phase it
        /// computes differs from None.
        /// </summary>
        private AnimType currentAnimType = AnimType.None;

        public bool ShowCube = true;
        GameObject m_Circle;
        GizmosCircle AttackRangeCircle;
        SkillConfig.ShowAction showaction; //对应逻辑行为表数据

        public void Init(SkillConfig.ShowAction showaction)
        {
            this.showaction = showaction;
            RefreshAnimationClips();
            // The circle is built only once, so its radius stays the attackrange seen on the first
            // Init; later calls only reload the clips and the effect group.
            if (m_Circle == null)
            {
                m_Circle = new GameObject("AttackRange");
                CutsceneRunTimeObjects.AddRunTimeObject(m_Circle, RunTimeObjectType.SelfCharacters);
                var gc = m_Circle.AddComponent<GizmosCircle>();
                gc.SetColor(Color.yellow);
                gc.m_Radius = attackrange;
                gc.m_Transform = m_Circle.transform;
            }

            //特效资源组赋值
            SetEffectGroup(EffectTrackGroup.GetEffectTrackGroup(showaction.action.effectid));
        }
        
        public void RefreshAnimationClips()
        {
            foreactionfile = showaction.action.foreactionfile;
            actionfile = showaction.action.actionfile;
            succactionfile = showaction.action.succactionfile;
            currentAnimType = AnimType.None;
            // A zero or negative speed is replaced with 1 so the divisions below and the later
            // Sample multiplication stay finite.
            if (actionspeed <= 0)
                actionspeed = 1.0f;

            // The value returned by Bake is used as the clip length; dividing by actionspeed turns
            // it into playback seconds, e.g. a 2 s clip at speed 2 takes 1 s.
            float foreactionduration = ExtendedAnimator.Bake(animator,GetAnimNameByType(AnimType.ForeAction)) / actionspeed;
            float actionduration = ExtendedAnimator.Bake(animator, GetAnimNameByType(AnimType.Action)) / actionspeed;
            float succactionduration = ExtendedAnimator.Bake(animator, GetAnimNameByType(AnimType.SuccAction)) / actionspeed;

            //时间轴上的显示时间
            Durations[0] = foreactionduration;
            Durations[1] = actionduration;
            Durations[2] = succactionduration;
            //播放时间
            EndTimes[0] = foreactionduration;
            // Example: fore 0.5, action 1.0, loopplay 3, success 0.8 gives EndTimes {0.5, 3.5,
            // 4.3} and Duration 4.3. With loopplay 0 the main phase is empty and EndTimes[1]
            // equals EndTimes[0].
            EndTimes[1] = foreactionduration + actionduration * loopplay;
            EndTimes[2] = foreactionduration + actionduration * loopplay + succactionduration;
            Duration = foreactionduration + actionduration * loopplay + succactionduration;
        }

        public void SetEffectGroup(EffectTrackGroup effectgroup)
        {
            m_EffectGroup = effectgroup;
        }

        public void Update()
        {
            BeAttackEffectManager.Instance.Update();
        }

        public override void Trigger ( GameObject actor)
        {
            return;
        }

        public override void UpdateTime(GameObject actor, float runningTime, float deltaTime)
        {
            // The animator is sampled before the actor is moved and the gizmos are updated, so all
            // four steps see the same runningTime.
            UpdateAnimator(actor, runningTime);
            UpdateMove(actor, runningTime);
            UpdateSelfRange(actor);
            UpdateAttackRange(actor);
        }

        private void UpdateAnimator(GameObject actor, float runningTime)
        {
            if (animator == null)
            {
                return;
            }
            AnimType newAnimType = GetCurrentAnimType(runningTime);
            if (newAnimType != currentAnimType)
            {
                currentAnimType = newAnimType;
                // The animator is rebaked only on a phase change. Sample gets the phase-local time
                // multiplied by actionspeed, which turns timeline seconds back into clip seconds.
                ExtendedAnimator.Bake(animator, GetAnimNameByType(currentAnimType));
            }
            ExtendedAnimator.Sample(animator, GetCurrentRunningTime(runningTime) * actionspeed);
        }

        /// <summary>
        /// The position is rebuilt from scratch on every call rather than accumulated, so scrubbing
        /// backward gives the same result as playing forward. Each MoveItem that started before
        /// runningTime adds speed times its elapsed time, capped at its Duration. Example: an item
        /// at 1 s with duration 2 and speed 3 at runningTime 2.5 adds 4.5.
        /// </summary>
        private void UpdateMove(GameObject actor, float runningTime)
        {
            Cutscene cut = GetComponentInParent<Cutscene>();
            float distance = 0;

            List<MoveItem> mlist = new List<MoveItem>(cut.GetComponentsInChildren<MoveItem>());
            // Sorting by Firetime lets the loop stop at the first item that has not started yet.
            mlist.Sort(delegate(MoveItem p1, MoveItem p2) { return p1.Firetime.CompareTo(p2.Firetime); });

            foreach (MoveItem m in mlist)
            {
                if (m.Firetime < runningTime)
                {
                    float duration = m.Duration;

                    if (runningTime < m.Firetime + duration)
                    {
                        duration = runningTime - m.Firetime;
                    }
                    distance += m.speed * duration;
                }
                else
                    break;
            }
            // Only the Z offset from InitPostion changes; X and Y stay at their initial values.
            actor.transform.position = InitPostion + new Vector3(0, 0, distance);
        }

        private void UpdateSelfRange(GameObject actor)
        {

        }

        /// <summary>
        /// Two circles are kept in sync: one added lazily to this item that follows the actor, and
        /// the standalone object from Init. Both are toggled by ActionSettings.ShowAttackRange.
        /// </summary>
        private void UpdateAttackRange(GameObject actor)
        {
            if (AttackRangeCircle == null)
                AttackRangeCircle = gameObject.AddComponent<GizmosCircle>();

            AttackRangeCircle.m_Transform = actor.transform;
            AttackRangeCircle.m_Radius = attackrange;

            AttackRangeCircle.enabled = ActionSettings.ShowAttackRange;
            m_Circle.GetComponent<GizmosCircle>().enabled = ActionSettings.ShowAttackRange;
        }

        public override void End(GameObject actor)
        {
            // Only a legacy Animation component is stopped; the Animator sampled in UpdateAnimator
            // is not reset here.
            Animation anim = actor.GetComponent<Animation>();
            if(anim)
            {
                anim.Stop();
            }
        }

        public void OnDestroy()
        {
            if (m_Circle != null)
                DestroyImmediate(m_Circle, true);
        }
        public string GetAnimNameByType(AnimType animType)
        {
            switch (animType)
            {
                case AnimType.ForeAction:
                    return foreactionfile;
                case AnimType.Action:
                    return actionfile;
                case AnimType.SuccAction:
                    return succactionfile;
                default:
                    return string.Empty;
            }
        }

        //获取当前的动作类型
        public AnimType GetCurrentAnimType(float currentTime)
        {
            if (currentTime < EndTimes[0])
            {
                return AnimType.ForeAction;
            }
            else if (currentTime < EndTimes[1])
            {
                return AnimType.Action;
            }
            else
            {
                return AnimType.SuccAction;
            }
        }

        /// <summary>
        /// The result depends on currentAnimType, which UpdateAnimator sets just before calling
        /// this. In the main phase the modulo wraps each repetition: with EndTimes[0] 0.5 and
        /// duration 1.0, time 2.2 gives 1.7 % 1.0 = 0.7 into the second loop.
        /// </summary>
        public float GetCurrentRunningTime(float runningTime)
        {
            switch (currentAnimType)
            {
                case AnimType.ForeAction:
                    return runningTime;
                case AnimType.Action:
                    float duration = Durations[1];
                    float offsetTime = runningTime - EndTimes[0];
                    return offsetTime % duration;
                case AnimType.SuccAction:
                    return runningTime - EndTimes[1];
                default:
                    return 0.0f;
            }
        }

        /// <summary>
        /// Keys are phase start times, one per main-clip repetition. Using the numbers above gives
        /// {0: fore, 0.5, 1.5, 2.5: action, 3.5: success}. A zero-length fore clip makes the first
        /// action key 0 overwrite the fore entry.
        /// </summary>
        public Dictionary<float, string> GetAllAnimationItems()
        {
            Dictionary<float, string> animItems = new Dictionary<float, string>();
            if (ExtendedString.IsNullOrEmpty(foreactionfile) == false)
            {
                animItems[0.0f] = foreactionfile;
            }
            if (ExtendedString.IsNullOrEmpty(actionfile) == false)
            {
                for (int idx = 0; idx < loopplay; idx++)
                {
                    float key = EndTimes[0] + Durations[(int)AnimType.Action] * idx;
                    animItems[key] = actionfile;
                }
            }
            if (ExtendedString.IsNullOrEmpty(succactionfile) == false)
            {
                animItems[EndTimes[1]] = succactionfile;
            }
            return animItems;
        }
    }
}
