/*
 * Models a composite node of the plot timeline that holds leaf Elements and nested Containers.
 * Each lifecycle call runs the base logic first, then the elements, then the child containers.
 * Loop ends elements whose end time has passed, begins those whose start time is reached, and
 * ticks active ones with time relative to their start. Sample scrubs between two absolute times,
 * visiting elements in sampleOrderTime order when moving forward and in reverse order when moving
 * backward.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using LuaInterface;
using Game;

namespace PlotDirector
{
	/// <summary>
	/// Plot container.
	/// 为功能模块的调度提供帮助
	/// </summary>
	public class PlotContainer : PlotElement
	{
		public bool IsEffect = true;
		public bool Foldout = true;
		public PlotContainerMode ContainerMode = PlotContainerMode.TrackGroup;
		
		public List<PlotContainer> Containers = new List<PlotContainer> ();

		public List<PlotElement> Elements = new List<PlotElement> ();

		
		public void Rebind ()
		{
		}
		public override void Load ()
		{
			base.Load ();
			Rebind ();
			foreach (PlotElement plotElement in Elements) {
				plotElement.Load ();
				// Forces each element back to Loaded at time 0 after its own Load runs.
				plotElement.CurrentState = (int)PlotElementState.Loaded;
				plotElement.CurrentTime = 0;
			}
			foreach (PlotContainer con  in Containers) {
				con.Load ();
			}
			
		}
		
		public override void Begin ()
		{
			// Begin reloads the whole subtree first; elements are not begun here but in Loop once
			// time reaches their StartTime.
			this.Load ();
			base.Begin ();
			foreach (PlotContainer con  in Containers) {
				con.Begin ();
			}
		}
		
		public override void Loop (float time, float deltaTime)
		{
			
			base.Loop (time, deltaTime);
			//停止Element
			foreach (PlotElement ele  in Elements) {
				// Because this pass runs before the begin pass, an element whose whole window
				// falls inside one frame is handled over two frames. For example, with StartTime
				// 1, EndTime 1.5 and time jumping from 0.9 to 2, it is begun but not looped, then
				// ended on the next frame.
				if (time >= ele.EndTime && ele.CurrentState >= (int)PlotElementState.Started && ele.CurrentState < (int)PlotElementState.Ended) {
					ele.End ();
				}
			}
			//loop Element
			foreach (PlotElement ele  in Elements) {

				if (time >= ele.StartTime && ele.CurrentState < (int)PlotElementState.Started) {
					ele.Begin ();
				}
				if (time >= ele.StartTime && time <= ele.EndTime && ele.CurrentState >= (int)PlotElementState.Started && ele.CurrentState < (int)PlotElementState.Ended) {
					// Passes local time: at time 5 with StartTime 3 the element receives 2.
					ele.Loop (time - ele.StartTime, deltaTime);
				}
			}
			
			foreach (PlotContainer con  in Containers) {
				con.Loop (time, deltaTime);
			}

		}
		
		public override void End ()
		{			
			base.End ();
			foreach (PlotElement ele  in Elements) {
				if (ele.CurrentState < (int)PlotElementState.Ended) {
					ele.End ();
				}
			}
			foreach (PlotContainer con  in Containers) {
				con.End ();
			}
		}
		#region Editor
		public class SampleTimeComparer : IComparer<PlotElement>
		{
			public int Compare(PlotElement x, PlotElement y) 
			{  
				// Sorts by ascending sampleOrderTime; List.Sort is unstable, so elements with
				// equal keys have no fixed order.
				if(x.sampleOrderTime<y.sampleOrderTime)
				{
					return -1;
				}
				else if(x.sampleOrderTime>y.sampleOrderTime)
				{
					return 1;
				}
				else
				{
					return 0;
				}
			} 
		}
		public override void Sample (float time, float preTime)
		{
			base.Sample (time, preTime);
			// Sorts a copy so the order of Elements is left untouched.
			List<PlotElement> newElements = new List<PlotElement>(Elements);
			newElements.Sort(new SampleTimeComparer());
			if (time > preTime) {
				foreach (PlotElement ele  in newElements) {
						
					// Visits elements overlapping the scrubbed interval. For example, from 2 to 6
					// an element spanning 3 to 5 is ended, and one spanning 1 to 8 gets Sample(5,
					// 1).
					if (ele.StartTime <= time && preTime <= ele.EndTime) {

						if (time < ele.EndTime) {
							ele.Sample (time - ele.StartTime, preTime - ele.StartTime);
						} else {
							ele.End ();
						}
					}
				}
			} else if (time < preTime) {
				// Moving backward, an element that starts after the new time is reset. For
				// example, from 6 to 2 an element spanning 3 to 5 is reset.
				newElements.Reverse();
				foreach (PlotElement ele  in newElements) {
					if (ele.EndTime >= time && preTime >= ele.StartTime) {
	
						if (ele.StartTime <= time) {
							ele.Sample (time - ele.StartTime, preTime - ele.StartTime);
						} else {
							ele.Reset ();
						}
					}
				}
			}
			
			// Runs even when time equals preTime, in which case no element is sampled.
			foreach (PlotContainer con  in Containers) {
				con.Sample (time, preTime);
			}
		}
		

		
		#endregion

		public override void Stop ()
		{
			base.Stop ();
			foreach (PlotElement ele  in Elements) {
				ele.Stop ();
			}
			foreach (PlotContainer con  in Containers) {
				con.Stop ();
			}
		}

		public override void Pause ()
		{
			base.Pause ();
			foreach (PlotElement ele  in Elements) {
				ele.Pause ();
			}
			foreach (PlotContainer con  in Containers) {
				con.Pause ();
			}
		}
		
		public override void Reset ()
		{
			Rebind ();
			base.Reset ();
			foreach (PlotElement ele  in Elements) {				
				ele.Reset ();
			}
			foreach (PlotContainer con  in Containers) {
				con.Reset ();
			}			
		}
		public enum PlotContainerMode
		{
			TrackGroup,
			TimeLine,
		}
	}

}
