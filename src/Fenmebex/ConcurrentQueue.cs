/*
 * Wraps a plain Queue behind one private lock object. Socket or worker threads can enqueue while
 * the Unity main thread drains, and the inner queue stays consistent. Every member holds that same
 * lock for its whole body, so no two operations interleave.
 */
using System.Collections.Generic;

namespace Fenmebex
{
    /// <summary>
    /// 简版并发队列，用于Unity下的异步回调
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal sealed class ConcurrentQueue<T>
    {
        private readonly Queue<T> _inner = new Queue<T>();
        private readonly object _obj = new object();

        /// <summary>
        /// 构造一个并发队列
        /// </summary>
        public ConcurrentQueue()
        {
        }

        /// <summary>
        /// 弹出一个元素，线程安全
        /// </summary>
        /// <param name="item">返回的元素，如果空则置为该类型的默认值</param>
        /// <returns>返回是否有元素可供弹出</returns>
        public bool TryDequeue(out T item)
        {
            lock (_obj)
            {
                // The emptiness check and the dequeue share one lock, so another thread cannot
                // take the last item between them. On an empty queue the out value is default(T)
                // and the method returns false.
                if (_inner.Count == 0)
                {
                    item = default(T);
                    return false;
                }

                item = _inner.Dequeue();
                return true;
            }
        }

        /// <summary>
        /// 将一个元素入队，线程安全
        /// </summary>
        /// <param name="item"></param>
        public void Enqueue(T item)
        {
            lock (_obj)
            {
                _inner.Enqueue(item);
            }
        }

        /// <summary>
        /// 元素个数，线程安全
        /// </summary>
        public int Count
        {
            get
            {
                // The count is only a snapshot, and other threads may change it as soon as the
                // lock is released.
                lock (_obj)
                {
                    return _inner.Count;
                }
            }
        }

        /// <summary>
        /// 清空，线程安全
        /// </summary>
        public void Clear()
        {
            lock (_obj)
            {
                _inner.Clear();
            }
        }
    }
}
