/*
 * Wraps a db4o object container, taken from a shared pool under a per-customer key, and offers
 * typed query, count, store and delete calls on it. Initailze must run first: until it sets the
 * container, every call falls back to default, zero, an empty list or false. Each data method is
 * Synchronized, so calls on one instance run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Db4objects.Db4o;
using GARTEDOR.LocalDataAcceess;

namespace GARTEDOR.LocalDataAccess { 


	/// <summary>
	/// BusinessBasicObject活字の倉庫
	/// </summary>
	[DebuggerDisplay("{KEY}")]
	public sealed class OffLineDBForBase : Single<OffLineDBForBase> ,IOffLineDBMotion
	{

#region 変数
		/// <summary>
		/// Joined to the customer name with a hyphen to form the pool key, e.g. customer "A" gives
		/// "A-BaesResource.Yad".
		/// </summary>
		new public const string KEY = "BaesResource.Yad";
		private		IObjectContainer	_Reposite;
		private		bool				_IsExistYad;
		public		bool	IsExistYad	{ get { return _IsExistYad; }}
#endregion


#region コンストラクション
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public	OffLineDBForBase() 
		{

		}
		
#endregion


#region 封印Method
        public void Initailze(string customer) {
	      // Register takes _IsExistYad by ref before Get fetches the container for the same key.
	      DB40Pool.Instance.Register(customer + "-" + KEY, ref _IsExistYad);
	      _Reposite = DB40Pool.Instance.Get(customer + "-" + KEY);
	    }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public T FirstAll<T>() {
            if (_Reposite == null) { return default(T); }
            var newone = DB40Query.FirstOrDefault<T>(_Reposite);
            // With no stored T, a new T is built, which needs a public parameterless constructor;
            // otherwise the query runs a second time for the returned value.
            if (ReferenceEquals(newone, default(T))) { return Activator.CreateInstance<T>(); }
            return DB40Query.FirstOrDefault<T>(_Reposite);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int Count<T>(T template) {
            if (_Reposite == null) { return 0; }
            return DB40Query.Get<T>(_Reposite, template).Count;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public int Count<T>() {
            if (_Reposite == null) { return 0; }
            return DB40Query.GetForAll<T>(_Reposite).Count;
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public T Get<T>(T template) {
	      if (_Reposite == null) return default(T);
	      return DB40Query.FirstOrDefault<T>(_Reposite, template);
	    }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public IList<T> Get<T>() {
	      if (_Reposite == null) return new List<T>();
	      return DB40Query.GetForAll<T>(_Reposite);
	    }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public IList<T> Select<T>(T template) {
	      if (_Reposite == null) return new List<T>();
	      // Returns every match for the template, whereas Get(template) returns only the first.
	      return DB40Query.GetForAll<T>(_Reposite, template);
	    }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public IList<T> Select<T>() {
	      if (_Reposite == null) return new List<T>();
	      return DB40Query.GetForAll<T>(_Reposite);
	    }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Store(object item) {
		    if (ReferenceEquals(item, null) || ReferenceEquals(_Reposite, null)) { return false; }
		    DB40Query.Store(_Reposite, item);
		    return true;
	    }

        [MethodImpl(MethodImplOptions.Synchronized)]
        public bool Delete(object item) {
		    if (ReferenceEquals(item, null) || ReferenceEquals(_Reposite, null)) { return false; }
		    // Calls the container directly rather than DB40Query; true means only that both
		    // arguments were non-null.
		    _Reposite.Delete(item);
		    return true;
	    }

#endregion

	}


}
