using System.Collections.Generic;

namespace Game
{
    /// <summary>
    /// Keeps up to maxNum idle objects for reuse. GetObject gives null when none is idle, unless
    /// createWhenPoolIsFull asks for a new one; PutObject refuses an object when the pool is full.
    /// </summary>
    public class ObjectPool<T> where T : class, new()
    {
        private int m_MaxNum;
        private bool m_CreateWhenPoolIsFull;
        private Stack<T> m_Idle = new Stack<T>();

        public ObjectPool(int maxNum, bool createWhenPoolIsFull)
        {
            m_MaxNum = maxNum;
            m_CreateWhenPoolIsFull = createWhenPoolIsFull;
        }

        public T GetObject()
        {
            if (m_Idle.Count > 0)
                return m_Idle.Pop();
            return m_CreateWhenPoolIsFull ? new T() : null;
        }

        public bool PutObject(T obj)
        {
            if (m_Idle.Count >= m_MaxNum)
                return false;
            m_Idle.Push(obj);
            return true;
        }

        public T[] ToArray()
        {
            return m_Idle.ToArray();
        }
    }
}
