/*
 * Single-method proxy that forwards a filter to the BulletinAttachSimple.select operation and
 * returns the list.
 */
using GARTEDOR.MOD;
namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// 公告附件表。 数据代理。
    /// </summary>
    public abstract class BulletinAttachSimpleProxy : ProxyBase
    {
        #region select with
        public static BulletinAttachSimpleList Select(string varWhere)
        {
            // The operation name has no DO suffix, and varWhere is sent unchanged.
            return Call<BulletinAttachSimpleList>("BulletinAttachSimple.select", varWhere);
        }
        #endregion

    } // end of BulletinAttachSimpleProxy
} // end of namespace GARTEDOR.RPC.PROXY
