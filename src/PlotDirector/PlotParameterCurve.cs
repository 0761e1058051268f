/*
 * Named AnimationCurve whose keys can also be read or replaced as a list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PlotDirector
{
	[Serializable]
	public class PlotParameterCurve
	{

        [PlotVariable]
        public string Name = string.Empty;
		
		[PlotVariable]
		public List<Keyframe> KeyList
		{
			get
			{
				// Each read builds a new list, so editing the returned list does not change the
				// curve; the list must be assigned back.
				var list = new List<Keyframe>();
				foreach(var item in Curve.keys)
				{
					list.Add(item);
				}
				return list; 
			}
			
			set
			{
				// Setting the list replaces the curve with a new one, and a null list leaves it
				// empty. AddKey does not add a key whose time is already present.
				Curve = new AnimationCurve();
				if(value != null)
				{
					foreach(var v in value)
                    {
                        Curve.AddKey(v);
                    }
				}
			}
		}

		public AnimationCurve Curve = new AnimationCurve();

		public PlotParameterCurve()
		{
		}
	}

}
