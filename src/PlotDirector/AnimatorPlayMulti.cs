/*
 * Plays a queue of Animator states one after another on a named object. Load sums each state's
 * baked length into Duration. Begin copies the state names into a private queue and plays the
 * first one. Loop plays the next queued name once IsPlaying reports that the last one has finished
 * on layer 0. The queue, the skip counter and the last played name are shared between Begin, Loop
 * and End, so Begin must run before Loop.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PlotDirector
{
	[System.Serializable]
	public class AnimatorState
	{
        [PlotVariable]
        public string StateName = string.Empty;
		/// <summary>
		/// Filled by Load rather than by the editor; it holds the baked length used to build
		/// Duration.
		/// </summary>
		public float Length;
	}

	[PlotBehaviour(Label = "Animator Play Multi")]
	public class PlotEventAnimatorPlayMulti : PlotElement
    {
        [PlotVariable]
        public string ObjectName = string.Empty;
		[PlotVariable]
		public bool IsLoop = false;
        [PlotVariable]
        public List<AnimatorState> States = new List<AnimatorState>();

        private List<string> stateName = new List<string>();
		private int count = 0;
        private string lastStateName = string.Empty;

        public PlotEventAnimatorPlayMulti()
        {
            States.Add(new AnimatorState());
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

		/// <summary>
		/// Matches the layer-0 current state by its full path hash, built as the layer name, a dot,
		/// then the state name. A state counts as playing while its normalized time is below 1, or
		/// at any time when it loops, so a looping state keeps the queue from advancing.
		/// </summary>
		private bool IsPlaying(string name)
		{
			AnimatorStateInfo info = targetAnimator.GetCurrentAnimatorStateInfo(0);
			string layerName = targetAnimator.GetLayerName(0);
			if (info.fullPathHash == Animator.StringToHash(layerName + "." + name))
			{
				return ((info.normalizedTime < 1.0f) || (info.loop));
			}
            return false;
		}

		//动态计算Loop和Duration也会被Preview调用
		public override void Load()
		{
			base.Load();
			// Example: states baked at 1.2 and 0.8 seconds give a Duration of 2.0.
			float length = 0f;
            foreach(var state in States)
            {
				state.Length = ExtendedAnimator.Bake(targetAnimator, state.StateName);  
                length += state.Length;
            }
            Duration = length;
		}

		public override void Begin()
		{
			base.Begin();
			// The queue is rebuilt from States on each Begin; it needs at least one state, which
			// the constructor provides.
			stateName.Clear();
			count = 0;
            foreach (var state in States)
			{
                stateName.Add(state.StateName);
            }
			Debug.Log("PlayAnimator:" + stateName[0]);
            targetAnimator.Play(stateName[0]);
            lastStateName = stateName[0];
            stateName.RemoveAt(0);
        }
        
        public override void Loop(float time, float preTime)
        {
			base.Loop(time, preTime);
            if (stateName.Count <= 0)
            {
                return;
            }

			// The first Loop call after a Begin is skipped, because the state that was just played
			// is not reported as current until the animator updates. The count is reset in Begin, so
			// every play skips once.
			if (count <= 0)
			{
				count = 1;
				return;
			}
            count++;
            
            // Example with states A, B, C: Begin plays A and leaves [B, C]. Once A stops playing,
            // B is played and [C] remains. After C starts the queue is empty, and later calls
            // return early.
            if (!string.IsNullOrEmpty(lastStateName) && !IsPlaying(lastStateName))
            {
				Debug.Log("PlayAnimator:" + stateName[0]);
				targetAnimator.Play(stateName[0]);
                lastStateName = stateName[0];
                stateName.RemoveAt(0);
            }
		}

		public override void End()
		{
			base.End();
            // Emptying the queue makes any Loop after End return at once until the next Begin.
            stateName.Clear();
		}
	}
}
