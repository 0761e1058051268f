using UnityEngine;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components{
	public class ComponentFollowing : ComponentBase, IPlotActionLateUpdate {
		/// <summary>
		/// Nothing assigns this, so LateUpdate does nothing until a target is
		/// set.
		/// </summary>
		GameObject _followTarget;
		GameObject followTarget {
			get {
				return _followTarget;
			}
			set {
				_followTarget = value;
			}
		}

		public ComponentFollowing (PlotElement element):base(element){
		}

		/// <summary>
		/// Copies position only, after the animation pass, so the element follows where the target
		/// ended up this frame.
		/// </summary>
		public void LateUpdate(PlotEvent.IPlotEventBase plotEvent, float time, float deltaTime){
			if(followTarget!=null){
				element.gameObject.transform.position=followTarget.transform.position;
			}
		}

	}
}
