/*
 * Static remote-query helpers for VipSimple records, sending VipSimpleDO method names and
 * arguments through the inherited Call<T>. The plain region offers get, count and select
 * overloads; the second region repeats them under getWith, countWith and selectWith, and there
 * GetWith can also take a version. Each method is a single call with no shared state.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class VipSimpleProxy : ProxyBase
    {
        #region ----- 单表基本记录查询操作 -----

        public static VipSimple Get(string vipId)
        {
            return Call<VipSimple>("VipSimpleDO.get", vipId);
        }

        public static VipSimple Get(string vipId, DateTime version)
        {
            return Call<VipSimple>("VipSimpleDO.get", vipId);
        }

        public static int Count()
        {
            return Call<int>("VipSimpleDO.count");
        }


        public static int Count(String @where)
        {
            // A null or empty where falls back to the unfiltered Count(), so an empty filter is
            // never sent to the remote count.
            if(string.IsNullOrEmpty(@where))
            {
				return Count();
            }
			else
			{
                return Call<int>("VipSimpleDO.count", @where);
            }
        }

        public static VipSimpleList Select()
        {
            return Call<VipSimpleList>("VipSimpleDO.select");
        }

        public static VipSimpleList Select(String @where)
        {
            // Same fallback for Select: an empty or null where becomes the parameterless select
            // call.
            if (string.IsNullOrEmpty(@where))
            {
                return Select();
            }
            else
            {
                return Call<VipSimpleList>("VipSimpleDO.select", @where);
            }
        }

        /// <summary>
        /// These overloads forward where unchanged even when empty; orderBy, record0 and record1
        /// keep their positions after it.
        /// </summary>
        public static VipSimpleList Select(String @where, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.select", @where, record1);
        }

        public static VipSimpleList Select(String @where, Int32 record0, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.select", @where, record0, record1);
        }

        public static VipSimpleList Select(String @where, String orderBy)
        {
            return Call<VipSimpleList>("VipSimpleDO.select", @where, orderBy);
        }

        public static VipSimpleList Select(String @where, String orderBy, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.select", @where, orderBy, record1);
        }

        public static VipSimpleList Select(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.select", @where, orderBy, record0, record1);
        }

		#endregion

        #region ----- 外表记录查询操作 -----

        public static VipSimple GetWith(string vipId)
        {
            return Call<VipSimple>("VipSimpleDO.getWith", vipId);
        }

        /// <summary>
        /// This overload sends version after vipId to getWith; the one-argument form sends only the
        /// ID.
        /// </summary>
        public static VipSimple GetWith(string vipId, DateTime version)
        {
            return Call<VipSimple>("VipSimpleDO.getWith", vipId, version);
        }

        /// <summary>
        /// No empty-filter fallback here: a null or empty where goes to countWith unchanged.
        /// </summary>
        public static int CountWith(String @where)
        {
            return Call<int>("VipSimpleDO.countWith", @where);
        }

        public static VipSimpleList SelectWith()
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith");
        }

        /// <summary>
        /// SelectWith(where) likewise forwards an empty or null where instead of switching to the
        /// parameterless SelectWith().
        /// </summary>
        public static VipSimpleList SelectWith(String @where)
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith", @where);
        }

        /// <summary>
        /// record0 and record1 follow where, or where and orderBy, in that order for each
        /// selectWith overload.
        /// </summary>
        public static VipSimpleList SelectWith(String @where, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith", @where, record1);
        }

        public static VipSimpleList SelectWith(String @where, Int32 record0, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith", @where, record0, record1);
        }

        public static VipSimpleList SelectWith(String @where, String orderBy)
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith", @where, orderBy);
        }

        public static VipSimpleList SelectWith(String @where, String orderBy, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith", @where, orderBy, record1);
        }

        public static VipSimpleList SelectWith(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<VipSimpleList>("VipSimpleDO.selectWith", @where, orderBy, record0, record1);
        }

		#endregion
    }
}
