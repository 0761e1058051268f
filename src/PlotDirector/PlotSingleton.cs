/*
 * Lazily creates one instance per T on first Instance access, under a lock with a second null
 * check so concurrent first calls create only one; T must derive from PlotSingleton<T> and have a
 * public parameterless constructor.
 */
using UnityEngine;
namespace PlotDirector
{
    /// <summary>
    /// Plot的单键工厂模式
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class PlotSingleton<T> where T : PlotSingleton<T>, new()
    {
        private static T _instance = null;
        private static object _lockObject = new object();

        /// <summary>
        /// 单键的访问接口
        /// </summary>
        public static T Instance
        {         
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new T();                          
                        }
                    }
                }
                return _instance;
            }
        }
    }
}
