// Stand-in for db4o (Db4objects.Db4o.IObjectContainer): the members the offline stores call.
using System;
using System.Collections.Generic;

namespace Db4objects.Db4o
{
    public interface IObjectContainer
    {
        /// <summary>Adds the object, or keeps it if this container already holds it.</summary>
        void Store(object obj);
        void Delete(object obj);
        /// <summary>Writes the stored objects to the file.</summary>
        void Commit();
        /// <summary>Drops what was stored or deleted since the last commit.</summary>
        void Rollback();
        /// <summary>Commits and closes.</summary>
        bool Close();
        /// <summary>
        /// Stored objects of the template's class whose fields equal every field of the template
        /// that holds a value (not null, zero or false); all objects for a null template.
        /// </summary>
        IObjectSet QueryByExample(object template);
        IList<T> Query<T>();
        IList<T> Query<T>(Predicate<T> match);
    }

    public interface IObjectSet : System.Collections.IEnumerable
    {
        int Count { get; }
        object this[int index] { get; }
    }
}
