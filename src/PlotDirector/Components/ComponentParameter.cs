/*
 * On start, writes value by reflection to the event's target component. It uses the public field
 * called name, or else the property of that name; if neither exists, nothing is written. value is
 * passed as is, so it must already be of the member's type.
 */
using UnityEngine;
using System;
using PlotDirector.PlotEvent;
using System.Reflection;

namespace PlotDirector.Components
{
	public class ComponentParameter : ComponentBase, IPlotActionStart {
		public enum ParameterType
		{
			Int,
			Float,
			String,
			Bool,
		}

		[PlotVariable]
		public string name=string.Empty;

		[PlotVariable]
		public ParameterType type = ParameterType.Float;

		[PlotVariable]
		public object value;

		public ComponentParameter (PlotElement element):base(element)
		{
		}



		public void Start(PlotEvent.IPlotEventBase plotEvent){
			var target = (plotEvent as IPlotEventComponent).targetComponent;
			Type _type =target.GetType();
			FieldInfo fieldinfo = _type.GetField(name);
			if(fieldinfo!=null){
				fieldinfo.SetValue(target,value);
				return;
			}
			PropertyInfo propertyInfo = _type.GetProperty(name);
			if(propertyInfo!=null){
				propertyInfo.SetValue(target,value,null);
				return;
			}
		}
	}
}
