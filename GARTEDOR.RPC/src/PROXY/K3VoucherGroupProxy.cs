/*
 * Static remote-query helpers for K3 voucher groups, each sending a K3VoucherGroupDO method name
 * and its arguments through the inherited Call<T>. Beside the get, count and select overloads, one
 * lookup finds a single group by company ID and integer k3Id and another lists a company's groups.
 * No state is shared between methods.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;

namespace GARTEDOR.RPC.PROXY
{
    public abstract class K3VoucherGroupProxy : ProxyBase
    {
        #region ----- 单表基本记录查询操作 -----

        public static K3VoucherGroup Get(string groupId)
        {
            return Call<K3VoucherGroup>("K3VoucherGroupDO.get", groupId);
        }


        public static int Count()
        {
            return Call<int>("K3VoucherGroupDO.count");
        }


        public static int Count(String @where)
        {
            // Null or empty where reverts to the unfiltered Count() instead of sending an empty
            // filter.
            if(string.IsNullOrEmpty(@where))
            {
				return Count();
            }
			else
			{
                return Call<int>("K3VoucherGroupDO.count", @where);
            }
        }

        public static K3VoucherGroupList Select()
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.select");
        }

        /// <summary>
        /// Same fallback for Select: an empty or null where becomes the parameterless select call.
        /// </summary>
        public static K3VoucherGroupList Select(String @where)
        {
            if (string.IsNullOrEmpty(@where))
            {
                return Select();
            }
            else
            {
                return Call<K3VoucherGroupList>("K3VoucherGroupDO.select", @where);
            }
        }

        /// <summary>
        /// These Select overloads forward where unchanged even when empty; orderBy, record0 and
        /// record1 keep their positions after it.
        /// </summary>
        public static K3VoucherGroupList Select(String @where, Int32 record1)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.select", @where, record1);
        }

        public static K3VoucherGroupList Select(String @where, Int32 record0, Int32 record1)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.select", @where, record0, record1);
        }

        public static K3VoucherGroupList Select(String @where, String orderBy)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.select", @where, orderBy);
        }

        public static K3VoucherGroupList Select(String @where, String orderBy, Int32 record1)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.select", @where, orderBy, record1);
        }

        public static K3VoucherGroupList Select(String @where, String orderBy, Int32 record0, Int32 record1)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.select", @where, orderBy, record0, record1);
        }

		#endregion

        #region ----- 特定条件记录查询操作 -----

        /// <summary>
        /// k3Id is an int and goes to the remote call as a number after companyId; the result is a
        /// single group rather than a list.
        /// </summary>
        public static K3VoucherGroup GetByCompanyIdAndK3Id(string companyId, int k3Id)
        {
             return Call<K3VoucherGroup>("K3VoucherGroupDO.getByCompanyIdAndK3Id", companyId, k3Id);
        }

        /// <summary>
        /// Company filtering uses a dedicated remote name rather than a where clause; the orderBy
        /// overload just appends the ordering after companyId.
        /// </summary>
        public static K3VoucherGroupList SelectByCompanyId(string companyId)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.selectByCompanyId", companyId);
        }

        public static K3VoucherGroupList SelectByCompanyId(string companyId, String orderBy)
        {
            return Call<K3VoucherGroupList>("K3VoucherGroupDO.selectByCompanyId", companyId, orderBy);
        }

        #endregion
    }
}
