/*
 * Singleton factory that creates, copies and destroys plot elements and can build an instance of
 * any type. CreateClass picks the path by type: subclasses of PlotElement go through Create, other
 * MonoBehaviour subclasses get a new GameObject to sit on, and anything else is built with
 * Activator.CreateInstance.
 */
using UnityEngine;

namespace PlotDirector
{
    /// <summary>
    /// Plot的基础工厂类
    /// </summary>
    public class PlotFactory:PlotSingleton<PlotFactory>
    {

        /// <summary>
        /// 创建一个PlotElement,需要制定其Element的类型和Element的名字
        /// </summary>
        /// <typeparam name="TM"></typeparam>
        /// <param name="type"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual TM Create<TM>(System.Type type, string name) where TM : PlotElement
        {
            GameObject go = new GameObject(name, type);
            // Initialize runs only when the component casts to TM; otherwise the error is logged
            // and null returned.
            TM e = go.GetComponent(type) as TM;
            if (e != null)
            {
                e.Initialize();
                return e;
            }
            Debug.LogError("Create Type \"" + type.Name + "\" failed.");
            return null;
        }

        /// <summary>
        /// 工厂的拷贝模式
        /// </summary>
        /// <typeparam name="TM"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public virtual TM Copy<TM>(TM source) where TM : PlotElement
        {
            // The clone does not go through Initialize.
            return Object.Instantiate(source);
        }

        /// <summary>
        /// 创建任意的类
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual System.Object CreateClass(System.Type type)
        {
            // IsSubclassOf is false for the type itself, so passing exactly PlotElement skips this
            // branch.
            if (type.IsSubclassOf(typeof(PlotElement)))
            {
                return Create<PlotElement>(type, "PlotElement");  
            }

            if (type.IsSubclassOf(typeof(MonoBehaviour)))
            { 
                GameObject go =new GameObject();
                return go.AddComponent(type); 
            }
            return System.Activator.CreateInstance(type);
        }

        public virtual  void Destroy(PlotElement element)
        {
          
            Object.Destroy(element.gameObject);
        }
    }
}
