/*
 * Client-side operations on stock in/out bills: insert, update, load, delete, audit, cancel,
 * return, account and sale order creation. Each is sent to the server as a StoIoRequest through
 * Rpc.Call, and header-only reads go through StoIoProxy. Most operations send PkId together with
 * Version, so they need the Version from the caller's copy of the bill. Failures are shown through
 * CommonTools.ShowError and reported as false or null, so callers check the result instead of
 * catching.
 */
using System;
using System.Windows.Forms;

using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.DO;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;


namespace GARTEDOR.BLL
{
    public class StoIoHandler
    {
        /// <summary>
        /// 新增一个出入库单据
        /// </summary>
        /// <param name="vo">单据数据包</param>
        /// <param name="newBill">返回新增后单据</param>
        public static bool Insert(StoIoVO vo, out StoIo newBill)
        {
            // newBill is cleared first because an out parameter must be assigned on every path,
            // including the catch. Callers get null whenever false is returned.
            newBill = null;
            try
            {
                StoIoRequest request = new StoIoRequest();
                request.VO = vo;
                request.ActionMode = StoIoRequest.ActionType.Insert;

                // Insert expects the whole StoIoVO back but hands out only its StoIo header as
                // newBill.
                Response<StoIoVO> result = Rpc.Call<StoIoVO>(request);

                if (result.IsDone)
                {
                    // A completed call with no value is also treated as a failure and shown.
                    if (result.Value != null)
                    {
                        newBill = result.Value.StoIo;
                        return true;
                    }
                    else
                    {
                        CommonTools.ShowError(result.Exception);
                        return false;
                    }
                }
                else
                {
                    CommonTools.ShowError(result.Exception);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception raised inside the try, including one from Rpc.Call, is shown here
                // instead of reaching the caller.
                CommonTools.ShowError(ex);
                return false;
            }
        }

        /// <summary>
        /// 更新单据
        /// </summary>
        public static bool Update(StoIoVO vo, out StoIo newBill)
        {
            newBill = null;
            try
            {
                StoIoRequest request = new StoIoRequest();
                request.VO = vo;
                request.ActionMode = StoIoRequest.ActionType.Update;

                // Update, unlike Insert, expects the server to return the StoIo header directly
                // instead of a StoIoVO.
                Response<StoIo> result = Rpc.Call<StoIo>(request);
                if (result.IsDone)
                {
                    if (result.Value != null)
                    {
                        newBill = result.Value;
                        return true;
                    }
                    else
                    {
                        CommonTools.ShowError(result.Exception);
                        return false;
                    }
                }
                else
                {
                    CommonTools.ShowError(result.Exception);
                    return false;
                }
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return false;
            }
        }

        public static bool Delete(StoIo bill)
        {
            // This shortcut takes the key and Version from a loaded bill.
            return Delete(bill.BillId, bill.Version);
        }

        public static bool Delete(string billId, DateTime version)
        {
            StoIoRequest request = new StoIoRequest();
            request.PkId = billId;
            request.Version = version;
            request.ActionMode = StoIoRequest.ActionType.Delete;

            Response<bool> result = Rpc.Call<bool>(request);

            // A failed call and a completed call whose Value is false are handled apart. The first
            // is shown as an error; the second is shown as a plain message built from the
            // Exception.
            if (!result.IsDone)
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }

            if (result.Value)
            {
                return true;
            }
            else
            {
                CommonTools.ShowMsg(result.Exception.ToString());
                return false;
            }
        }

        /// <summary>
        /// This variant is for callers that handle the error text themselves. It shows nothing and
        /// returns the exception text in msg, or an empty msg on success.
        /// </summary>
        public static StoIoVO Get(string billId, DateTime version, out string msg)
        {
            StoIoRequest request = new StoIoRequest();
            request.ActionMode = StoIoRequest.ActionType.Get;
            request.PkId = billId;
            request.Version = version;
            Response<StoIoVO> result = Rpc.Call<StoIoVO>(request);
            if (result.IsDone)
            {
                msg = "";
                return result.Value;
            }
            else
            {
                // On failure msg holds the full ToString text of the exception, not just its
                // message.
                msg = result.Exception.ToString();
                return null;
            }
        }

        public static StoIoVO Get(string billId, DateTime version)
        {
            string msg = "";
            StoIoVO vo = Get(billId, version, out msg);
            // An error is shown only when the call failed. A completed call that returns no bill
            // gives null silently, because msg stays empty.
            if (vo == null && !string.IsNullOrEmpty(msg))
                CommonTools.ShowError(msg);
            return vo;
        }

        /// <summary>
        /// Without a Version, this overload uses GetAndLock instead of Get and shows failures
        /// itself.
        /// </summary>
        public static StoIoVO Get(string billId)
        {
            StoIoRequest request = new StoIoRequest();
            request.ActionMode = StoIoRequest.ActionType.GetAndLock;
            request.PkId = billId;
            Response<StoIoVO> result = Rpc.Call<StoIoVO>(request);
            if (result.IsDone)
            {
                return result.Value;
            }
            else
            {
                CommonTools.ShowError(result.Exception);
                return null;
            }
        }

        /// <summary>
        /// 根据单据编号获得该单据的数据包
        /// </summary>
        public static DataPack GetByNo(string billno)
        {
            StoIoRequest request = new StoIoRequest();
            request.ActionMode = StoIoRequest.ActionType.GetByBillNo;
            request.BillNo = billno;

            Response<DataPack> result = Rpc.Call<DataPack>(request);

            // A completed call returns its Value, null included. Both null paths end at the final
            // return null, and only the failed call shows an error.
            if (result.IsDone)
            {
                if (result.Value != null)
                    return result.Value;
            }
            else
            {
                CommonTools.ShowError(result.Exception);
                return null;
            }
            return null;
        }

        /// <summary>
        /// Header-only reads skip Rpc.Call and go to StoIoProxy.GetWith, with or without the
        /// Version. Any exception is shown and turned into null.
        /// </summary>
        public static StoIo GetOnlyMaster(string billId, DateTime version)
        {
            try
            {
                return StoIoProxy.GetWith(billId, version);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        public static StoIo GetOnlyMaster(string billId)
        {
            try
            {
                return StoIoProxy.GetWith(billId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        /// <summary>
        /// 审核单据
        /// </summary>
        public
        static bool Audit(StoIo bill)
        {
            // Audit, UnAudit and Cancel share one shape: the key and Version come from the bill, a
            // failed call is shown as an error, and the server's bool is returned as is, with no
            // message when it is false.
            StoIoRequest request = new StoIoRequest();
            request.PkId = bill.BillId;
            request.Version = bill.Version;
            request.ActionMode = StoIoRequest.ActionType.Audit;

            Response<bool> result = Rpc.Call<bool>(request);

            if (!result.IsDone)
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }

            if (result.Value)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 反审核
        /// </summary>
        public
        static bool UnAudit(StoIo bill)
        {
            StoIoRequest request = new StoIoRequest();
            request.PkId = bill.BillId;
            request.Version = bill.Version;
            request.ActionMode = StoIoRequest.ActionType.UnAudit;

            Response<bool> result = Rpc.Call<bool>(request);
            if (!result.IsDone)
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }
            if (result.Value)
                return true;
            else
                return false;
        }

        public static bool Cancel(StoIo bill)
        {
            StoIoRequest request = new StoIoRequest();
            request.PkId = bill.BillId;
            request.Version = bill.Version;
            request.ActionMode = StoIoRequest.ActionType.Cancel;

            Response<bool> result = Rpc.Call<bool>(request);
            if (!result.IsDone)
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }
            if (result.Value)
                return true;
            else
                return false;
        }

        public static StoBillStateList GetStateList()
        {
            StoIoRequest request = new StoIoRequest();
            request.ActionMode = StoIoRequest.ActionType.GetStateList;
            Response<StoBillStateList> result = Rpc.Call<StoBillStateList>(request);

            if (result.IsDone)
            {
                return result.Value;
            }
            else
            {
                // On failure an empty StoBillStateList is returned instead of null, so callers can
                // iterate without a null check.
                CommonTools.ShowError(result.Exception);
                return new StoBillStateList();
            }
        }

        /// <summary>
        /// 退货
        /// </summary>
        public static bool Return(StoIoVO vo)
        {
            // Return and SaleOut send the whole StoIoVO, while Account and ReceivableAccount send
            // only the key and Version taken from vo.StoIo.
            StoIoRequest request = new StoIoRequest();
            request.VO = vo;
            request.ActionMode = StoIoRequest.ActionType.Return;
            Response<bool> result = Rpc.Call<bool>(request);
            if (result.IsDone)
                return result.Value;
            else
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }

        }

        /// <summary>
        /// 生成账款
        /// </summary>
        public static bool Account(StoIoVO vo)
        {
            StoIoRequest request = new StoIoRequest();
            request.ActionMode = StoIoRequest.ActionType.Account;
            // vo.StoIo must be set, because its BillId and Version identify the bill; the rest of
            // vo is not sent.
            request.PkId = vo.StoIo.BillId;
            request.Version = vo.StoIo.Version;
            Response<bool> result = Rpc.Call<bool>(request);
            if (result.IsDone)
                return result.Value;
            else
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }
        }

        /// <summary>
        /// ReceivableAccount differs from Account only in its ActionMode.
        /// </summary>
        public static bool ReceivableAccount(StoIoVO vo)
        {
            StoIoRequest request = new StoIoRequest();
            request.ActionMode = StoIoRequest.ActionType.ReceivableAccount;
            request.PkId = vo.StoIo.BillId;
            request.Version = vo.StoIo.Version;
            Response<bool> result = Rpc.Call<bool>(request);
            if (result.IsDone)
                return result.Value;
            else
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }

        }

        /// <summary>
        /// 创建销售订单
        /// </summary>
        public static bool SaleOut(StoIoVO vo)
        {
            StoIoRequest request = new StoIoRequest();
            request.VO = vo;
            // The SaleOrder action is used here. As in Return, the server's bool is passed back
            // and only a failed call shows an error.
            request.ActionMode = StoIoRequest.ActionType.SaleOrder;
            Response<bool> result = Rpc.Call<bool>(request);
            if (result.IsDone)
                return result.Value;
            else
            {
                CommonTools.ShowError(result.Exception);
                return false;
            }
        }
    }
}
