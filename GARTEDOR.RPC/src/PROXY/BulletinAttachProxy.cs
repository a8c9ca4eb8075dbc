/*
 * Forwards bulletin attachment reads to ProxyBase.Call; every method names a BulletinAttachDO
 * operation and passes its arguments unchanged and in order. Get returns one attachment by id,
 * Count an Int32 and Select a BulletinAttachList, with overloads for where, orderBy and
 * record0/record1. When where is null or empty, Count(where) and Select(where) switch to the
 * argument-free calls, while the other overloads send it as given. BulletinHandler.GetAttach
 * relies on Get here for a single attachment.
 */
#pragma warning disable 1591

namespace GARTEDOR.RPC.PROXY
{
	using System;
	
	using GARTEDOR.MOD;

	public abstract class BulletinAttachProxy : RPC.ProxyBase
	{
		public static BulletinAttach Get(System.String bulletinAttachId)
		{
			return RPC.ProxyBase.Call<BulletinAttach>("BulletinAttachDO.get", bulletinAttachId);
		}

		/// <summary>
		/// The version argument is not sent, so the result matches Get(bulletinAttachId).
		/// </summary>
		public static BulletinAttach Get(System.String bulletinAttachId, System.DateTime version)
		{
			// No version for RPC Call.
			return RPC.ProxyBase.Call<BulletinAttach>("BulletinAttachDO.get", bulletinAttachId);
		}

		public static System.Int32 Count()
		{
			return RPC.ProxyBase.Call<System.Int32>("BulletinAttachDO.count");
		}

		public static System.Int32 Count(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Count();
			return RPC.ProxyBase.Call<System.Int32>("BulletinAttachDO.count", where);
		}

		public static BulletinAttachList Select()
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select");
		}

		public static BulletinAttachList Select(System.String where)
		{
			if (string.IsNullOrEmpty(where))
				return Select();
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select", where);
		}

		/// <summary>
		/// Passes record1 alone after where; this overload does not check where for null or empty.
		/// </summary>
		public static BulletinAttachList Select(System.String where, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select", where, record1);
		}

		public static BulletinAttachList Select(System.String where, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select", where, record0, record1);
		}

		public static BulletinAttachList Select(System.String where, System.String orderBy)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select", where, orderBy);
		}

		public static BulletinAttachList Select(System.String where, System.String orderBy, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select", where, orderBy, record1);
		}

		public static BulletinAttachList Select(System.String where, System.String orderBy, System.Int32 record0, System.Int32 record1)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.select", where, orderBy, record0, record1);
		}

		/// <summary>
		/// The bulletin id is sent as a value, so no where text or quote doubling is built on this
		/// side, unlike BulletinHandler's attachment-name lookup.
		/// </summary>
		public static BulletinAttachList SelectWithByBulletinId(System.String bulletinId)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.selectWithByBulletinId", bulletinId);
		}

		/// <summary>
		/// orderBy follows the id as the second argument.
		/// </summary>
		public static BulletinAttachList SelectWithByBulletinId(System.String bulletinId, System.String orderBy)
		{
			return RPC.ProxyBase.Call<BulletinAttachList>("BulletinAttachDO.selectWithByBulletinId", bulletinId, orderBy);
		}

	}
}
#pragma warning restore 1591
