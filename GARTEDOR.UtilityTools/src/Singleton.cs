/*
 * Lazily creates one shared T per closed generic type on the first read of Instance;
 * RenewSingleton swaps in a fresh T under the same lock.
 */
namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 单例基类：class X : Singleton&lt;X&gt;，用 Singleton&lt;X&gt;.Instance 取得唯一实例
    /// </summary>
    public class Singleton<T> where T : class, new()
    {
        private static T instance;
        private static readonly object syncRoot = new object();

        public static T Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // The second check stops a thread that waited on the lock from creating
                        // another instance.
                        if (instance == null)
                            instance = new T();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// 以新实例替换当前实例
        /// </summary>
        protected static void RenewSingleton()
        {
            lock (syncRoot)
            {
                // References already taken from Instance keep pointing at the old object.
                instance = new T();
            }
        }
    }
}
