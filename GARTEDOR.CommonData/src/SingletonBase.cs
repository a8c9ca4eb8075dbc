/*
 * Gives each class T one lazily created, shared instance, built with T's public parameterless
 * constructor under a lock. Each closed type such as SingletonBase<Foo> has its own instance and
 * its own lock.
 */
namespace GARTEDOR.CommonData
{
    /// <remarks>
    /// 2012-12-19 更新，对于服务端而言，使用此单实例模式，需要注意的是，改变了原先无状态的特性变为了有状态的特点。
    /// </remarks>
    public class SingletonBase<T>  where T : class,  new()
    {
        /// <summary>
        /// Replaces any existing instance unconditionally, so code that already holds the old
        /// instance keeps it while Instance returns the new one.
        /// </summary>
        protected static void CreateInstance()
        {
            try
            {
                System.Threading.Monitor.Enter(_Lock);
                _Instance = new T();
            }
            finally
            {
                System.Threading.Monitor.Exit(_Lock);
            }
        }

        private static T _Instance;
        private static object _Lock=new object();
        /// <summary>
        /// 返回单例实例
        /// </summary>
        public static T Instance
        {
            get
            {
                // Double-checked: the unlocked test skips the lock once the instance exists, and
                // the second test inside the lock stops two threads that both saw null from
                // creating two instances.
                if (object.ReferenceEquals(_Instance, null))
                {
                    System.Threading.Monitor.Enter(_Lock);
                    try
                    {
                        if (object.ReferenceEquals(_Instance, null))
                        {
                            _Instance = new T();
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(_Lock);
                    }
                }
                return _Instance;
            }
        }

    }
}
