/*
 * A generic base for an in-memory cache of T records held in _Pool. It answers predicate queries,
 * and each query locks _Pool for its whole run. Code that also locks _Pool while changing it
 * therefore cannot interleave with a query. MasterType reports T itself. Subclasses fill the pool,
 * and Initailize is an empty hook they may override.
 */
#region
using System;
using System.Collections.Generic;

using GARTEDOR.MOD;
#endregion

namespace GARTEDOR.RPC.OffLine
{
    public abstract class CacheQueyBase<T> : CacheEntityBase, ICacheQuery<T>
    {
        #region fileds
        /// <summary>
        /// Set only by the constructor that takes a company id. The parameterless constructor
        /// leaves it null.
        /// </summary>
        protected string _CompanyId;
        /// <summary>
        /// Also serves as the lock object for every query, so code that fills or edits it should
        /// lock the same list.
        /// </summary>
        protected IList<T> _Pool;
        #endregion

        #region ctor
        public override Type MasterType
        {
            get{return typeof(T);}
        }

        public CacheQueyBase()
        {
            _Pool = new  List<T>();
        }

        /// <summary>
        /// A null predicate counts the whole pool. The other queries treat null differently: HasAny
        /// gives false, FirstDefault gives default(T), and Search gives null.
        /// </summary>
        public int Count(Predicate<T> match)
        {
            lock(_Pool)
            {
                if(object.ReferenceEquals(match,null))
                    return _Pool.Count;
                else
                    return QUERY.Count(_Pool, match);
            }
        }

        public bool HasAny(Predicate<T> match)
        {
            lock(_Pool)
            {
                if (object.ReferenceEquals(match, null))
                    return false;
                else
                    return QUERY.Any(_Pool, match);
            }
        }

        public T FirstDefault(Predicate<T> match)
        {
            lock(_Pool)
            {
                if (object.ReferenceEquals(match, null))
                    return default(T);
                else
                 return QUERY.FirstOrDefault(_Pool, match);
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when match is null, so callers must check for
        /// null.
        /// </summary>
        public IList<T> Search(Predicate<T> match)
        {
            lock(_Pool)
            {
                if (object.ReferenceEquals(match, null))
                    return null;
                else
                  return QUERY.Filter(_Pool, match);
            }
        }

        public CacheQueyBase(string companyId)
        {
            this._CompanyId = companyId;
            this._Pool = new List<T>();
        }
        protected virtual void Initailize()
        {
        }
        /// <summary>
        /// Because of the Conditional attribute, calls to this method are dropped entirely unless
        /// DEBUG is defined when the calling code is compiled.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        protected virtual void DisplayToConsole(string strMessage)
        {
            Console.WriteLine(" - : DEBUG\t:\t{0}\n\r", strMessage);
        }
        #endregion
    }
}
