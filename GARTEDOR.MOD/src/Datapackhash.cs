/*
 * Provides a non-generic Hashtable subclass that can also be viewed as a typed generic dictionary.
 * AsGeneric wraps the table in a private adapter that keeps a reference to it and forwards every
 * read and write, casting keys and values to the requested types as they pass through. The adapter
 * stores no entries of its own, so changes made through either view appear in the other. Keys,
 * Values and enumeration read the live table at the moment they are called.
 */
namespace GARTEDOR.MOD
{
	/// <summary>
	/// DataPackHash
	/// </summary>
	[JavaClassAttribute("GARTEDOR.MOD.DataPackHash")]
	public class DataPackHash:System.Collections.Hashtable
	{
		#region constructures
		public DataPackHash()
		{
		}
		public DataPackHash(int capacity):base(capacity)
		{
		}
		public DataPackHash(System.Collections.IDictionary d):base(d)
		{
		}
		public DataPackHash(int capacity,float loadFactor):base(capacity,loadFactor)
		{
		}
		public DataPackHash(System.Collections.IEqualityComparer comparer):base(comparer)
		{
		}
		public DataPackHash(System.Collections.IDictionary d,float loadFactor):base(d,loadFactor)
		{
		}
		public DataPackHash(System.Collections.IDictionary d,System.Collections.IEqualityComparer comparer):base(d,comparer)
		{
		}
		#endregion constructures

		/// <summary>
		/// Each call returns a new adapter over this same table and copies no entries. A stored
		/// value whose type does not match TValue fails only when it is read and cast.
		/// </summary>
		public System.Collections.Generic.IDictionary<TKey,TValue> AsGeneric<TKey,TValue>()
		{
			return new InternalDataPackHash<TKey,TValue>(this);
		}

		private class InternalDataPackHash<TKey,TValue>:System.Collections.Generic.IDictionary<TKey,TValue>
		{
			private DataPackHash ownerHash;
			public InternalDataPackHash(DataPackHash ownerHash)
			{
				this.ownerHash=ownerHash;
			}

			public void Add(TKey key,TValue value)
			{
				ownerHash.Add(key,value);
			}

			public bool ContainsKey(TKey key)
			{
				return ownerHash.ContainsKey(key);
			}

			public System.Collections.Generic.ICollection<TKey> Keys
			{
				get
				{
					// Copies the keys into a new list sized to Count, so the returned collection
					// is a snapshot and editing it does not change the table.
					System.Collections.Generic.List<TKey> l=new System.Collections.Generic.List<TKey>(Count);
					foreach(TKey k in ownerHash.Keys)
					{
						l.Add(k);
					}
					return l;
				}
			}

			public bool Remove(TKey key)
			{
				// Hashtable.Remove does not report whether a key was present, so the key is
				// checked first to produce the bool result.
				if(ownerHash.ContainsKey(key))
				{
					ownerHash.Remove(key);
					return true;
				}
				return false;
			}

			public bool TryGetValue(TKey key,out TValue value)
			{
				if(ownerHash.ContainsKey(key))
				{
					value=(TValue)ownerHash[key];
					return true;
				}
				value=default(TValue);
				return false;
			}

			public System.Collections.Generic.ICollection<TValue> Values
			{
				get
				{
					System.Collections.Generic.List<TValue> l=new System.Collections.Generic.List<TValue>(Count);
					foreach(TValue v in ownerHash.Values)
					{
						l.Add(v);
					}
					return l;
				}
			}
			public TValue this[TKey key]
			{
				get
				{
					// Hashtable returns null for an absent key, so for a reference-type TValue
					// this getter yields null instead of throwing.
					return (TValue)ownerHash[key];
				}
				set
				{
					ownerHash[key]=value;
				}
			}

			public void Add(System.Collections.Generic.KeyValuePair<TKey,TValue> item)
			{
				ownerHash.Add(item.Key,item.Value);
			}

			public void Clear()
			{
				ownerHash.Clear();
			}

			public bool Contains(System.Collections.Generic.KeyValuePair<TKey,TValue> item)
			{
				if(ownerHash.ContainsKey(item.Key))
				{
					TValue v=(TValue)ownerHash[item.Key];
					// Matches when the stored value equals the given value.
					return System.Collections.Generic.EqualityComparer<TValue>.Default.Equals(v,item.Value);
				}
				return false;
			}

			public void CopyTo(System.Collections.Generic.KeyValuePair<TKey,TValue>[] array,int arrayIndex)
			{
				// Writes entries in the table's enumeration order, starting at arrayIndex; the
				// array must have room for Count entries past that index.
				foreach(System.Collections.DictionaryEntry e in ownerHash)
				{
					array[arrayIndex++]=new System.Collections.Generic.KeyValuePair<TKey,TValue>((TKey)e.Key,(TValue)e.Value);
				}
			}

			public int Count
			{
				get
				{
					return ownerHash.Count;
				}
			}

			public bool IsReadOnly
			{
				get
				{
					return ownerHash.IsReadOnly;
				}
			}

			public bool Remove(System.Collections.Generic.KeyValuePair<TKey,TValue> item)
			{
				if(ownerHash.ContainsKey(item.Key))
				{
					ownerHash.Remove(item.Key);
					return true;
				}
				return false;
			}

			public System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<TKey,TValue>> GetEnumerator()
			{
				foreach(System.Collections.DictionaryEntry e in ownerHash)
				{
					yield return new System.Collections.Generic.KeyValuePair<TKey,TValue>((TKey)e.Key,(TValue)e.Value);
				}
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return GetEnumerator();
			}
		}
	}
}
