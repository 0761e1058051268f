/*
 * Declares a sequence element that holds a mode and a list of other plot elements. Its Begin, Loop
 * and End only forward to the base class, so neither field changes playback here.
 */
using UnityEngine;
using System.Collections.Generic;

namespace PlotDirector
{
	/// <summary>
	/// 1、两个动画在什么模式下时间很有影响，2、比如顺序做动作，并行做动作
	/// </summary>
	[PlotBehaviour( Label = "Event Sequence" )]
	public class PlotEventEventSequence : PlotElement
	{
		public enum ModeType
		{
			Serial = 0,
			Parallel = 1
		}

		[PlotVariable]
		public ModeType Mode = ModeType.Serial;

		[PlotVariable]
		public List<PlotElement> Events = new List<PlotElement>();

		public override void Begin()
		{
			base.Begin();
		}

		public override void Loop( float time, float deltaTime )
		{
			base.Loop( time, deltaTime );
		}

		public override void End()
		{
			base.End();
		}
	}
}
