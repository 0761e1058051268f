/*
 * Class attributes: one carries a label plus a list of behaviour types, the other names a single
 * behaviour type.
 */
using UnityEngine;
using System;

namespace PlotDirector
{
    /// <summary>
    /// Plot事件类的特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class PlotBehaviourAttribute:Attribute
    {
        public string Label;
        public Type[] Behaviours;  
    }


    [AttributeUsage(AttributeTargets.Class)]
    public class PlotBehaviourControlAttribute : Attribute
    {
        public Type BehaviourType;
    }
    
}
