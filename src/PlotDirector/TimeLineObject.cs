/*
 * Container that samples its object and animator events against the timeline. Sample first samples
 * child containers, then sorts a copy of its own elements by sample-order time and either plays
 * forward or rewinds. Going forward, elements overlapping the step are sampled with element-local
 * times, or ended once past their end. Going backward, elements are walked in reverse, then every
 * element is re-applied at the new time. GetElementType decides which rewind rule each element
 * gets.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

namespace PlotDirector
{
    /// <summary>
    /// 角色对象
    /// </summary>
    [PlotBehaviour(Label = "Object", Behaviours = new Type[] {typeof(PlotEventObjectLoad),
                                                              typeof(PlotEventObjectDestroy),
                                                              typeof(PlotEventObjectCreate),
                                                              typeof(PlotEventObjectParent),
                                                              typeof(PlotEventObjectUnParent), 
                                                              typeof(PlotEventObjectShowHide),
                                                              typeof(PlotEventObjectTransform),
                                                              typeof(PlotEventObjectPath),
                                                              typeof(PlotEventEventSequence),
                                                              typeof(PlotEventObjectSpecialCreate),
                                                              typeof(PlotEventObjectShock), 
                                                              typeof(PlotEventAnimatorAdd),
                                                              typeof(PlotEventAnimatorPlay),
                                                              typeof(PlotEventAnimatorPlayMulti),
                                                              typeof(PlotEventAnimatorParameter),
                                                              typeof(PlotEventAnimatorParameterMulti),
                                                              typeof(PlotEventAnimatorCurve),
                                                              typeof(PlotEventAnimatorCurveMulti),
                                                              typeof(PlotEventAnimatorSpeed),
															  typeof(PlotEventObjectSound),
                                                              })]
    public class TimeLineObject : PlotContainer
    {
        // Splits elements into those that change object setup (Object) and everything else
        // (Animator); the rewind pass uses this split.
        public enum ObjectElementType
        {
            Animator = 0,
            Object = 1
        }

        public void TransformSet(float time, float preTime)
        {
            List<PlotElement> ElementList = new List<PlotElement>();

            ElementList.AddRange(gameObject.GetComponentsInChildren<PlotEventObjectTransform>());
            ElementList.AddRange(gameObject.GetComponentsInChildren<PlotEventObjectPath>());
        }

        public void ShowHideSet(float time, float preTime)
        {
        }

        // Returns true only for create, special-create, load, transform and path elements. It
        // compares exact types, so subclasses of these do not match.
        public bool CanSample(PlotElement element)
        {
            Type elementType = element.GetType();

            if (elementType == typeof(PlotEventObjectCreate)
                || elementType == typeof(PlotEventObjectSpecialCreate)
                || elementType == typeof(PlotEventObjectLoad)
                || elementType == typeof(PlotEventObjectTransform)
                || elementType == typeof(PlotEventObjectPath))
            {
                return true;
            }

            return false;
        }

        // Also an exact-type check. The five sampleable kinds plus parent, show/hide and unparent
        // count as Object; any other type, including subclasses of these, is Animator.
        public ObjectElementType GetElementType(PlotElement element)
        {
            Type elementType = element.GetType();

            if (elementType == typeof(PlotEventObjectCreate)
                || elementType == typeof(PlotEventObjectSpecialCreate)
                || elementType == typeof(PlotEventObjectLoad)
                || elementType == typeof(PlotEventObjectTransform)
                || elementType == typeof(PlotEventObjectPath)
                || elementType == typeof(PlotEventObjectParent)
                || elementType == typeof(PlotEventObjectShowHide)
                || elementType == typeof(PlotEventObjectUnParent))
            {
                return ObjectElementType.Object;
            }

            return ObjectElementType.Animator;
        }

        public override void Load()
        {
            base.Load();
        }

        /// <summary>
        /// 采样
        /// </summary>
        /// <param name="time"></param>
        /// <param name="preTime"></param>
        public override void Sample(float time, float preTime)
        {
            base.Sample(time, preTime);

            // Sample containers first.
            foreach (var container in Containers)
            {
                container.Sample(time, preTime);
            }

            // Sort Element List
            List<PlotElement> SortList = new List<PlotElement>(Elements);
            // Sorting a copy keeps Elements in its own order; the rewind's final pass below still
            // walks Elements in that original order.
            SortList.Sort(new PlotContainer.SampleTimeComparer());

            // Begin.
            if (time > preTime)
            {
                foreach (var element in SortList)
                {
                    // An element is handled when its span overlaps the step. For an element
                    // running from 2 to 5, a step from 1 to 3 samples it at local 1 with previous
                    // -1, and a step from 4 to 6 ends it.
                    if (element.StartTime <= time && preTime <= element.EndTime)
                    {
                        if (time < element.EndTime)
                        {
                            element.Sample(time - element.StartTime, preTime - element.StartTime);
                        }
                        else
                        {
                            element.End();
                        }
                    }
                }
            }
            else if (time < preTime)
            {
                // Reversing undoes later elements before earlier ones, so the earlier elements'
                // state is restored last.
                SortList.Reverse();

                foreach (var element in SortList)
                {
                    ObjectElementType type = GetElementType(element);
                    if (type == ObjectElementType.Animator)
                    {
                        // Elements that had not started at preTime are left alone. An animator
                        // element whose start is at or before the new time is resampled at local
                        // time; otherwise it is reset.
                        if (preTime >= element.StartTime)
                        {
                            if (time >= element.StartTime)
                            {
                                element.Sample(time - element.StartTime, preTime - element.StartTime);
                            }
                            else
                            {
                                element.Reset();
                            }
                        }
                    }
                    else
                    {
                        // Object-kind elements are reset whenever they had started, even if the
                        // new time is still inside them; the pass below then rebuilds their state.
                        if (preTime >= element.StartTime)
                        {
                            element.Reset();
                        }
                    }
                }

                // Re-applies every element at the new time in original order: elements past their
                // end are ended and started ones are sampled. For example, rewinding from 6 to 3
                // resets a 2-to-5 transform element, then samples it at local 1 with previous 4.
                foreach (var element in Elements)
                {
                    if (time >= element.EndTime)
                    {
                        element.End();
                    }
                    else if (time >= element.StartTime)
                    {
                        element.Sample(time - element.StartTime, preTime - element.StartTime);
                    }
                }
            }
        }
    }
}
