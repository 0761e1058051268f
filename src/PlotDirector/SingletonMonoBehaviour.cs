/*
 * Gives each MonoBehaviour subclass T a lazily created instance: the first Instance access makes a
 * new GameObject and adds T to it. It does not look for a T already in the scene, and lockObject
 * is public, so other code can lock on it as well.
 */
using UnityEngine;


namespace PlotDirector
{
    /// <summary>
    /// 单键类，继承于MonoBehaviour
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class SingletonMonoBehaviour<T> : MonoBehaviour where T : SingletonMonoBehaviour<T>
    {
        private static T instance = null;
        public static System.Object lockObject = new System.Object();


        /// <summary>
        /// 访问单键实例的接口
        /// </summary>
        public static T Instance
        {
            get{
                if(instance == null)
                {
                    lock(lockObject)
                    {
                        if(instance == null)
                        {
                            GameObject singleton = new GameObject();
                            instance = singleton.AddComponent<T>();
                        }                                                       
                    }
                }
                return instance;
            }
        }
                          
    }
}
