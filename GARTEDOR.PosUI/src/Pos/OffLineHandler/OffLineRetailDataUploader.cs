/*
 * Sends every locally stored retail bill still marked 未上传 to the server in one request. Once the
 * call completes, it marks each bill 已上传 in the local store. A failed call shows the error and
 * changes nothing, so the same bills are sent again on the next upload.
 */
using System.Collections.Generic;
using GARTEDOR.LocalDataAccess;
using GARTEDOR.LocalDataAcceess;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.OffLine;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.OffLineHandler
{
    /// <summary>
    /// 离线零售单上传：联机时把本机“未上传”的离线单据（OffLineRetailDataUploadRequest）交给服务器，成功后标为“已上传”
    /// </summary>
    public static class OffLineRetailDataUploader
    {
        public const string NOT_UPLOADED = "未上传";
        public const string UPLOADED = "已上传";

        /// <summary>
        /// 上传未上传的离线单据，返回上传的张数
        /// </summary>
        public static int Upload()
        {
            IList<StoIoVO> list = CacheForStoIoVO.GetStoIoVOForAll(s => s.StateNameOfState == NOT_UPLOADED);
            // When nothing is pending, no server call is made.
            if (list.Count == 0) return 0;
            OffLineRetailDataUploadRequest req = new OffLineRetailDataUploadRequest();
            req.StoIoVOList.AddRange(list);
            Response<bool> rsp = Rpc.Call<bool>(req);
            if (!rsp.IsDone)
            {
                CommonTools.ShowError(rsp.Exception);
                return 0;
            }
            foreach (StoIoVO vo in list)
            {
                // Bills are marked only after the call has completed, so none is marked before it
                // was sent.
                vo.StateNameOfState = UPLOADED;
                Single<OffLineDBForBiz>.Instance.Store(vo);
            }
            return list.Count;
        }
    }
}
