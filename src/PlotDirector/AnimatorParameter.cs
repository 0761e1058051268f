/*
 * Describes animator parameters as editor data and writes them to the Animator of a named object
 * when a timeline element begins. PlotAnimatorParameter holds one parameter's name, type and
 * default values. PlotEventAnimatorParameter applies one such parameter, and
 * PlotEventAnimatorParameterMulti applies a list of them in order. Both events find their target
 * by ObjectName through the cutscene's object pool on every access. They set values only in Begin,
 * so the values stay on the Animator after the element ends.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PlotDirector
{
    [System.Serializable]
    [PlotBehaviour(Label = "Animator Parameter")]
    public class PlotAnimatorParameter
    {
        /// <summary>
        /// The type picks which Animator setter Begin calls and which default field it reads;
        /// Trigger reads none of the default fields.
        /// </summary>
        public enum PlotAnimatorParameterType
        {
            Int,
            Float,
            Bool,
            Trigger,
        }

        /// <summary>
        /// The Animator setters are called with this name, so it must match a parameter name in the
        /// target's Animator controller.
        /// </summary>
        [PlotVariable]
        public string Name = string.Empty;
        [PlotVariable]
        public PlotAnimatorParameterType Type = PlotAnimatorParameterType.Float;
        [PlotVariable]
        public bool DefaultBool = true;
        [PlotVariable]
        public float DefaultFloat = 0;
        [PlotVariable]
        public int DefaultInt = 0;
    }

    [PlotBehaviour(Label = "Animator Parameter")]
    public class PlotEventAnimatorParameter : PlotElement
    {
        [PlotVariable]
        public PlotAnimatorParameter Parameter = new PlotAnimatorParameter();
        [PlotVariable]
        public string ObjectName = string.Empty;

        public PlotEventAnimatorParameter()
        {
        }

        /// <summary>
        /// The object is looked up again on every read, so a change to ObjectName or to the pool
        /// between calls takes effect at once.
        /// </summary>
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

        public override void Begin()
        {
            base.Begin();
            // Nothing is written when the object has no Animator component.
            if (targetAnimator != null)
            {
                switch (Parameter.Type)
                {
                    case PlotAnimatorParameter.PlotAnimatorParameterType.Bool:
                        targetAnimator.SetBool(Parameter.Name, Parameter.DefaultBool);
                        break;
                    case PlotAnimatorParameter.PlotAnimatorParameterType.Float:
                        targetAnimator.SetFloat(Parameter.Name, Parameter.DefaultFloat);
                        break;
                    case PlotAnimatorParameter.PlotAnimatorParameterType.Int:
                        targetAnimator.SetInteger(Parameter.Name, Parameter.DefaultInt);
                        break;
                    case PlotAnimatorParameter.PlotAnimatorParameterType.Trigger:
                        targetAnimator.SetTrigger(Parameter.Name);
                        break;
                }
            }
        }
    }

	[PlotBehaviour(Label = "Animator Parameter Multi")]
    public class PlotEventAnimatorParameterMulti : PlotElement
	{
		[PlotVariable]
        public List<PlotAnimatorParameter> ParameterList = new List<PlotAnimatorParameter>();
		[PlotVariable]
		public string ObjectName = string.Empty;

        /// <summary>
        /// The list starts with one default entry, a Float with an empty Name, so a new element has
        /// one row to edit.
        /// </summary>
        public PlotEventAnimatorParameterMulti()
		{
            ParameterList.Add(new PlotAnimatorParameter());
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

		public override void Begin()
		{
			base.Begin();
			if (targetAnimator != null)
			{
                // Entries are applied in list order, so when two entries share a Name and type,
                // the later entry's value is the one left on the Animator.
                foreach (var parm in ParameterList)
                {
                    switch (parm.Type)
                    {
                        case PlotAnimatorParameter.PlotAnimatorParameterType.Bool:
                            targetAnimator.SetBool(parm.Name, parm.DefaultBool);
                            break;
                        case PlotAnimatorParameter.PlotAnimatorParameterType.Float:
                            targetAnimator.SetFloat(parm.Name, parm.DefaultFloat);
                            break;
                        case PlotAnimatorParameter.PlotAnimatorParameterType.Int:
                            targetAnimator.SetInteger(parm.Name, parm.DefaultInt);
                            break;
                        case PlotAnimatorParameter.PlotAnimatorParameterType.Trigger:
                            targetAnimator.SetTrigger(parm.Name);
                            break;
                    }
                }
			}
		}
	}

}
