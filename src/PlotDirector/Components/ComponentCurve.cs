/*
 * Each update evaluates an animation curve at the event time and writes the float by reflection to
 * the event's target component. It writes to the public field called name, or else to the property
 * of that name; if neither exists, nothing is written.
 */
using UnityEngine;
using PlotDirector.PlotEvent;
using System.Collections.Generic;
using System;
using System.Reflection;

namespace PlotDirector.Components
{
	public class ComponentCurve : ComponentBase, IPlotActionUpdate
	{
		[PlotVariable]
		public List<Keyframe> KeyList {
			get {
				// Returns a copy, so edits to the list take effect only when it is assigned back
				// through the setter.
				return new List<Keyframe>(curve.keys);
			}
			set {
				curve = new AnimationCurve(value.ToArray());
			}
		}

		[PlotVariable]
		public string name=string.Empty;
		
		public AnimationCurve curve = new AnimationCurve();

		public ComponentCurve (PlotElement element):base(element)
		{
		}
		
		public void Update(PlotEvent.IPlotEventBase plotEvent, float time, float deltaTime){
			var target = (plotEvent as IPlotEventComponent).targetComponent;
			Type _type =target.GetType();
			FieldInfo fieldinfo = _type.GetField(name);
			if(fieldinfo!=null){
				fieldinfo.SetValue(target,curve.Evaluate(time));
				return;
			}
			PropertyInfo propertyInfo = _type.GetProperty(name);
			if(propertyInfo!=null){
				propertyInfo.SetValue(target,curve.Evaluate(time),null);
				return;
			}

		}
	}
}
