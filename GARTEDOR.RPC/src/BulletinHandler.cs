/*
 * Static client-side entry points for bulletins and their attachments. Each write operation
 * (insert, update, delete, issue, unissue, cancel, read flag, saving a bulletin type) builds one
 * BulletinRequest. That request carries an ActionMode plus only the fields the action needs, goes
 * through Rpc.Call<Boolean>, and success is reported as the response's IsDone flag. Reads skip the
 * request object and go straight to the generated proxies, either by id or by a where clause built
 * here from the bulletin id. No state is kept between calls, so the methods may be called in any
 * order.
 */
using System;
using System.Data;

using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Has only static members and no fields, so nothing here needs an instance.
    /// </summary>
    public class BulletinHandler
    {
        #region 公告附件处理

        /// <summary>
        /// 获取一个附件内容
        /// </summary>
        /// <param name="attId"></param>
        /// <returns></returns>
        public static GARTEDOR.MOD.BulletinAttach GetAttach(String attId)
        {
            // Returns whatever the proxy's get yields for attId, with no null check and no
            // exception handling at this level.
            return GARTEDOR.RPC.PROXY.BulletinAttachProxy.Get(attId);

        }

        #endregion 公告附件处理

        #region 公告操作

        /// <summary>
        /// 增加新公告
        /// </summary>
        /// <param name="b">公告主体</param>
        /// <param name="attList">公告附件列表</param>
        /// <returns></returns>
        public static Boolean Insert(GARTEDOR.MOD.Bulletin b, GARTEDOR.MOD.BulletinAttachList attList)
        {
            // The bulletin body and its whole attachment list travel together in this one request
            // object.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.Insert, Bulletin = b, AttachList = attList });
            // The result depends only on IsDone; no Boolean payload from the response is read, and
            // an exception thrown by Rpc.Call is not caught here. Every write method below follows
            // this same pattern.
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 修改公告
        /// </summary>
        /// <param name="b">公告主体</param>
        /// <param name="newAttList">新增附件</param>
        /// <param name="delAttList">删除附件</param>
        /// <returns></returns>
        public static Boolean Update(GARTEDOR.MOD.Bulletin b, GARTEDOR.MOD.BulletinAttachList newAttList, GARTEDOR.MOD.BulletinAttachSimpleList delAttList)
        {
            // Adds two attachment sets. newAttList goes in AttachList as additions, and
            // delAttList, a simple list type, goes in DeletedAttachList as removals. Neither is
            // checked, so null is sent as given.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.Update, Bulletin = b, AttachList = newAttList, DeletedAttachList = delAttList });
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 删除公告
        /// </summary>
        /// <param name="bulletinId"></param>
        /// <returns></returns>
        public static Boolean Delete(String bulletinId)
        {
            // Delete, Issue, Unissue, Cancel and UpdateReadFlag set only BulletinId, leaving
            // Bulletin, AttachList, DeletedAttachList and BulletinType at their defaults.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.Delete, BulletinId = bulletinId });
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 发布公告
        /// </summary>
        /// <param name="bulletinId">公告ID</param>
        /// <returns></returns>
        public static Boolean Issue(String bulletinId)
        {
            // Same request shape as Delete. Only ActionMode differs, so the enum value alone
            // decides which operation is asked for.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.Issue, BulletinId = bulletinId });
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 保存公告分类
        /// </summary>
        /// <param name="bulletinType">公告分类</param>
        /// <returns></returns>
        public static Boolean SaveBulletinType(GARTEDOR.MOD.BulletinType bulletinType)
        {
            
            // The only action that fills BulletinType; BulletinId and Bulletin stay unset.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.SaveBulletinType, BulletinType = bulletinType});
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 解除发布公告
        /// </summary>
        /// <param name="bulletinId">公告ID</param>
        /// <returns></returns>
        public static Boolean Unissue(String bulletinId)
        {
            // Fields are identical to Issue; only the enum value is reversed.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.Unissue, BulletinId = bulletinId });
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 使已发布公告过期
        /// </summary>
        /// <param name="bulletinId">公告ID</param>
        /// <returns></returns>
        public static Boolean Cancel(String bulletinId)
        {
            // Sends exactly the same fields as Unissue and differs from it only in ActionMode.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.Cancel, BulletinId = bulletinId });
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// APP更新已读状态
        /// </summary>
        /// <param name="bulletinId">公告ID</param>
        /// <returns></returns>
        public static Boolean UpdateReadFlag(String bulletinId)
        {
            // Takes no employee id; only the bulletin id is put into the request.
            Response<bool> r = Rpc.Call<Boolean>(new BulletinRequest() { ActionMode = BulletinRequest.ActionType.UpdateReadFlag, BulletinId = bulletinId });
            if (r.IsDone)
                return true;
            else return false;
        }

        /// <summary>
        /// 获取一个公告
        /// </summary>
        /// <param name="bulletinId"></param>
        /// <returns></returns>
        public static GARTEDOR.MOD.Bulletin Get(String bulletinId)
        {
            // Calls GetWith rather than a plain get and returns its result unchanged, null
            // included.
            return GARTEDOR.RPC.PROXY.BulletinProxy.GetWith(bulletinId);
        }

        public static Boolean DeleteBulletinReceiver(String bulletinId, String empid)
        {
            return true;
        }
        #endregion 公告操作

        #region 公告附件列表

        /// <summary>
        /// 获取一个公告的附件名清单
        /// </summary>
        /// <param name="bulletinId"></param>
        /// <returns></returns>
        public static BulletinAttachSimpleList GetBulletinAttachSimpleList(String bulletinId)
        {
            try
            {
                // Null becomes an empty string and each single quote is doubled, so an id of ab'c
                // yields the clause bulletin_id = 'ab''c'.
                String where = " bulletin_id = '" + (bulletinId ?? "").Replace("'", "''") + "'";

                return GARTEDOR.RPC.PROXY.BulletinAttachSimpleProxy.Select(where);
            }
            catch (System.Exception ex)
            {
                // Any failure is passed to ShowError and turned into a null return, so callers
                // must test for null rather than catch.
                GARTEDOR.UtilityTools.CommonTools.ShowError(ex);
                return null;
            }
        }

        #endregion 公告附件列表

        #region 公告列表

        /// <summary>
        /// 取公告信息(员工端)
        /// </summary>
        /// <param name="empId">字符串类型的员工ID</param>
        /// <returns></returns>
        public static BulletinOfEmpList GetBulletinOfEmpList(String empId, String where)
        {
            // Both empId and where reach the proxy unchanged. Unlike GetBulletinOfEmp below, no
            // quoting is applied to where here.
            return GARTEDOR.RPC.PROXY.BulletinOfEmpProxy.Select(empId, where);
        }

        /// <summary>
        /// 获取某个公告信息
        /// </summary>
        /// <param name="empId"></param>
        /// <param name="bulletinId"></param>
        /// <returns></returns>
        public static BulletinOfEmp GetBulletinOfEmp(String empId, String bulletinId)
        {
            // Uses the same null and quote handling as the attachment list, but the column carries
            // the b. prefix: an id x'y gives b.bulletin_id = 'x''y'.
            String where = " b.bulletin_id = '" + (bulletinId ?? "").Replace("'", "''") + "'";

            GARTEDOR.MOD.BulletinOfEmpList l = GARTEDOR.RPC.PROXY.BulletinOfEmpProxy.Select(empId, where);
            // A null or empty result gives null. If several rows come back, only the first is
            // returned.
            if (l != null && l.Count > 0)
            {
                return l[0];
            }

            return null;

        }


        #endregion 公告列表
    }
}
