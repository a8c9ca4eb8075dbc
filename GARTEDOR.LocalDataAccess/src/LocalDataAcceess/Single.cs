/*
 * Lazily creates one shared instance of T per closed generic type and returns it on every later
 * call. The first check skips the lock once the instance exists, and T needs a public
 * parameterless constructor.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace GARTEDOR.LocalDataAcceess
{
    [DebuggerStepThrough]
    public abstract class Single<T> where T : class,new()
    {
        private static object _Lock=new object();
        private static T _Instance;
        public static  T Instance {
            get
            {
                if (object.ReferenceEquals(_Instance, null))
                {
                    Monitor.Enter(_Lock);
                    try
                    {
                        // Checked again under the lock because another thread may have created the
                        // instance while this one waited.
                        if (object.ReferenceEquals(_Instance, null))
                        {
                            _Instance = new T();
                        }
                    }
                    finally
                    {
                        Monitor.Exit(_Lock);
                    }
                   
                }
                return _Instance;
            }
        }
    }
}
