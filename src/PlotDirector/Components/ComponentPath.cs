/*
 * Each update samples the list of path nodes at the event time and applies the resulting position,
 * rotation and scale to the event's target object. It samples with PathBezierInterp when pathMode
 * is Bessel, and with PathLinearInterp otherwise. Each of the three values is written only when
 * its Vary flag is set, so a cleared flag leaves that part of the transform unchanged.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using PlotDirector.PlotEvent;

namespace PlotDirector.Components
{
	[Serializable]
	public class ComponentPath : ComponentBase, IPlotActionUpdate
	{
		public enum PathModeType
		{
			Linear,
			Bessel,
		}
		[PlotVariable]
		public List<PlotPathNode> pathList = new List<PlotPathNode>();
		[PlotVariable]
		public PathModeType pathMode = PathModeType.Bessel;
		[PlotVariable]
		public bool positionVary = true;
		[PlotVariable]
		public bool rotationVary = true;
		[PlotVariable]
		public bool scaleVary = true;

		public ComponentPath (PlotElement element):base(element)
		{
		}
		
		public void Update(PlotEvent.IPlotEventBase plotEvent, float time, float deltaTime){
			var target = (plotEvent as IPlotEventObject).targetGameObject;
			Vector3 pos;
			Quaternion rotation;
			Vector3 scale;
			if(pathMode==PathModeType.Bessel){
				PlotMathHelper.PathBezierInterp(time, this.pathList, out pos, out rotation, out scale);
			}else{
				PlotMathHelper.PathLinearInterp(time, this.pathList, out pos, out rotation, out scale);
			}
			if(positionVary)
				target.transform.position = pos;
			if(rotationVary)
				target.transform.rotation = rotation;
			if(scaleVary)
				target.transform.localScale = scale;
		}
	}
}
