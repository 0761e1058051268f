/*
 * Lazily creates one shared T the first time Instance is read, then returns that same object on
 * every later read.
 */
namespace BloomProNS
{
    public abstract class Singleton<T> where T : class, new()
    {
        private static T instance;

        protected Singleton(){}

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }

    }
}
