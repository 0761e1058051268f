/*
 * Plays a single Animator state on a named object and fits the element's Duration to it. Load
 * bakes the state's length into Duration. Begin starts the state with Play or CrossFade; in game
 * mode it does so only when an Animator exists. Outside game mode, or when scrubbing, Loop and
 * Sample drive the Animator by hand: they set playbackTime and call Update(0) so the pose matches
 * the timeline time.
 */
using UnityEngine;

namespace PlotDirector
{
    [PlotBehaviour(Label = "Animator Play")]
    public class PlotEventAnimatorPlay : PlotElement
    {
        [PlotVariable]
        public string ObjectName = string.Empty;
        [PlotVariable]
        public string StateName = string.Empty;
        [PlotVariable]
        public bool IsLoop = false;
        /// <summary>
        /// The value -1 makes Begin use the overloads without a layer, which also ignore
        /// NormalizedTime; Sample maps -1 to layer 0.
        /// </summary>
        [PlotVariable]
        public int Layer = -1;
        /// <summary>
        /// Start offset in normalized state time; Sample adds time / Duration to it.
        /// </summary>
        [PlotVariable]
        public float NormalizedTime = 0;
        [PlotVariable]
        public bool IsCrossFade = false;
        /// <summary>
        /// Passed to CrossFade, and added to Duration by Load.
        /// </summary>
        [PlotVariable]
        public float TransitionDuration = 0;

        public PlotEventAnimatorPlay()
        {
        }  

        public GameObject targetGameObject
        {
            get
            {
                return Cutscene.objectPool.Get(ObjectName);
            }
        }

        public Animator targetAnimator
        {
            get
            {
                return targetGameObject.GetComponent<Animator>();
            }
        }

        public void SetDuration()
        {
            if (targetAnimator != null)
            {
                var animatorController = targetAnimator.runtimeAnimatorController;
            }
        }

        //静态动画接口 不会等待过渡完成
        private void PlayAnimatorState()
        {
            if (!IsCrossFade)
            {
                // Layer -1 calls the short overload, so NormalizedTime has no effect on this path.
                if (Layer == -1)
                {
                    targetAnimator.Play(StateName);
                }
                else
                {
                    targetAnimator.Play(StateName,Layer,NormalizedTime);
                }
            }
            else
            {
                if (Layer == -1)
                {
                    targetAnimator.CrossFade(StateName, TransitionDuration);
                }
                else
                {
                    targetAnimator.CrossFade(StateName, TransitionDuration, Layer,NormalizedTime);
                }
            }
        }

        //TimeLine编辑界面
        private void EditPlayAnimatorState()
        {
            PlayAnimatorState();
        }

        //动态计算Loop和Duration也会被Preview调用
        public override void Load()
        {
            base.Load();
            Debug.Log("Load Anim "+ ObjectName + " " + StateName);
            // The baked length is read even for looping states, but Duration is replaced only when
            // IsLoop is off, so a looping element keeps the Duration it already has.
            float length = ExtendedAnimator.Bake(targetAnimator, StateName);

            if(!IsLoop)
            {
                if (!IsCrossFade)
                {
                    Duration = length;
                }
                else
                {
                    // Example: a 2.0 second state with TransitionDuration 0.25 gives a Duration of
                    // 2.25.
                    Duration = length+ TransitionDuration;
                }
            }
        }

        public override void Begin()
        {
            base.Begin();
            // In game mode a missing Animator is reported through the log; the edit path goes
            // straight to PlayAnimatorState.
            if (Cutscene.isGameMode)
            {
                if (targetAnimator != null)
                {
                    PlayAnimatorState();
                }
                else
                {
                    Debug.LogError("找不到Animator:"+ObjectName);
                }
            }
            else
            {
               EditPlayAnimatorState();
            }
        }

        public override void Loop(float time, float deltaTime)
        {
            base.Loop(time, deltaTime);
            if (!Cutscene.isGameMode)
            {
                // Outside game mode the element time is pushed into playbackTime, and Update(0)
                // evaluates the Animator without a time step, so the pose follows the timeline
                // rather than real time.
                targetAnimator.playbackTime = time;
                targetAnimator.Update(0);
            }
        }

        public override void End()
        {
            base.End();
        }

        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);
            // When the cutscene is stopped, the state is only restarted at the sampled offset,
            // with no manual evaluation.
            if(Cutscene.PlayState == PlotCutscene.PlayStateType.Stop)
            {
                if (!IsCrossFade)
                {
                    // Example: NormalizedTime 0, time 1 and Duration 2 give an offset of 0.5,
                    // halfway through the state.
                    targetAnimator.Play(StateName, Layer == -1 ? 0 : Layer, NormalizedTime+time/Duration);
                }
                else
                {
                    targetAnimator.CrossFade(StateName, TransitionDuration, Layer == -1 ? 0 : Layer, NormalizedTime + time / Duration);
                }
            }
            else
            {
                if (!IsCrossFade)
                {
                    targetAnimator.Play(StateName, Layer == -1 ? 0 : Layer, NormalizedTime + time / Duration);
                    targetAnimator.playbackTime = time;
                    targetAnimator.Update(0);
                }
                else
                {
                    // Until TransitionDuration of element time has passed, playbackTime stays at
                    // 0; from then on it follows time.
                    if(time >= TransitionDuration)
                    {
                        targetAnimator.CrossFade(StateName, TransitionDuration, Layer == -1 ? 0 : Layer, NormalizedTime + time / Duration);
                        targetAnimator.playbackTime = time;
                        targetAnimator.Update(0);
                    }
                    else
                    {
                        targetAnimator.CrossFade(StateName, TransitionDuration, Layer == -1 ? 0 : Layer, NormalizedTime + time / Duration);
                        targetAnimator.playbackTime = 0;
                        targetAnimator.Update(0);
                    }
                }
            }
        }

        public override void Reset()
        {
            base.Reset();
        }
    }
}
