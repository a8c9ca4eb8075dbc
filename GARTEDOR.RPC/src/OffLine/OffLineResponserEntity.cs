/*
 * Shared contracts for the offline cache: connection and cache-mode enums, interfaces for cache
 * entities, queries and loading items, and delegate types for notifications and for fetching lists
 * of T.
 */
#region
using System;
using System.Collections.Generic;
#endregion

namespace GARTEDOR.RPC.OffLine
{
    /// <summary>
    /// The explicit values make CS_OFF_LINE the default (0) of an uninitialized ConnectedState.
    /// </summary>
    public enum ConnectedState
    {
        CS_OFF_LINE=0,
        CS_ON_LINE=1
    }

    public interface ICacheEntity
    {
        bool Enabled { get; set; }

        Type MasterType { get;}

        CacheMode Mode { get; set; }

        TimeSpan Interval { get; set; }

        void DoLoading();
    }

    /// <summary>
    /// CacheQueyBase implements this by running each predicate over its locked pool.
    /// </summary>
    public interface ICacheQuery<T>
    {
        int Count(Predicate<T> match);
        bool HasAny(Predicate<T> match);

        T FirstDefault(Predicate<T> match);

        IList<T> Search(Predicate<T> match);
    }

    public interface ILoadingItem
    {
        string Titile { get; }
        DateTime LastedLoaded { get; set; }

        bool LoadingResult { get; }
        bool DoLoading();
    }

    /// <summary>
    /// The values start at 1, so default(CacheMode), which is 0, matches neither member.
    /// </summary>
    public enum CacheMode
    {
        CM_ONCE=1,
        CM_PER_TIME=2
    }
    public delegate bool EqualItemHandle<T>(T item1, T item2);
    public delegate void NotifyLoadingHandle(string message);
    public delegate void CompletedLoadHandle(string message);
    public delegate void ConnectStateChangedHandle(string message, ConnectedState State);

    public delegate IList<T> RequestHandle<T>();
    public delegate IList<T> RequestByTimeHandle<T>(DateTime maxTime);
    public delegate DateTime ReadMaxTimeHandle<T>(T item);
}
