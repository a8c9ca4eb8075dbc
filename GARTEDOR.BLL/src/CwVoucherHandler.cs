/*
 * Loads and saves voucher templates and vouchers. Reads go straight through the proxies and build
 * the full object graph on the client: the header first, then its entries, then each entry's audit
 * items with one call per entry. Writes go through Rpc.Call request objects. Every failure here is
 * shown with CommonTools.ShowError and reported as null or false rather than thrown.
 */
using System;

using GARTEDOR.MOD;

using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;

using GARTEDOR.UtilityTools;
using GARTEDOR.CommonData;

namespace GARTEDOR.BLL
{
    public class CwVoucherHandler
    {
        public static K3VoucherTpl GetTpl(string tplId)
        {
            try
            {
                return K3VoucherTplProxy.Get(tplId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        public static K3VoucherTpl GetTplWithDetail(string tplId)
        {
            try
            {
                K3VoucherTpl tpl = K3VoucherTplProxy.Get(tplId);
                // A missing template returns null without loading any entries. Audit items cost
                // one extra round-trip per entry, so a template with 10 entries takes 1 + 1 + 10 =
                // 12 calls.
                if (tpl != null)
                {
                    tpl.Entrys = K3VoucherTplEntryProxy.SelectWithByTplId(tplId);
                    foreach (K3VoucherTplEntry entry in tpl.Entrys)
                    {
                        entry.AuditItems = K3VoucherTAuditProxy.SelectWithByTplEntryId(entry.EntryId);
                    }
                }
                return tpl;
            }
            catch (Exception ex)
            {
                // An exception at any step discards the partly built template, so callers never
                // receive one with only some entries filled in.
                CommonTools.ShowError(ex);
                return null;
            }
        }

        public static bool SaveTpl(K3VoucherTpl tpl)
        {
            CwVoucherTplRequest request = new CwVoucherTplRequest();
            // Templates are saved with the UpdateOnly action. Unlike SaveMaster below, the
            // caller's own object goes into the request.
            request.Action = CwVoucherTplRequest.ActionType.UpdateOnly;
            request.VoucherTpl = tpl;

            Response<bool> response = Rpc.Call<bool>(request);
            if (response.IsDone)
            {
                return true;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
        }

        public static K3Voucher Get(string voucherId)
        {
            try
            {
                return K3VoucherProxy.GetWith(voucherId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        public static K3Voucher GetWithDetail(string voucherId)
        {
            try
            {
                // This is the same three-level load as GetTplWithDetail, but audit items are keyed
                // by DetailId instead of EntryId.
                K3Voucher voucher = K3VoucherProxy.GetWith(voucherId);
                if (voucher != null)
                {
                    voucher.Entrys = K3VoucherEntryProxy.SelectWithByVoucherId(voucherId);
                    foreach (K3VoucherEntry entry in voucher.Entrys)
                    {
                        entry.AuditItems = K3VoucherAuditItemProxy.SelectWithByEntryDetailId(entry.DetailId);
                    }
                }
                return voucher;
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }

        public static bool Save(K3Voucher voucher)
        {
            CwVoucherRequest request = new CwVoucherRequest();
            request.Action = CwVoucherRequest.ActionType.Save;
            request.Voucher = voucher;

            Response<bool> response = Rpc.Call<bool>(request);
            if (response.IsDone)
            {
                return true;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
        }

        public static bool SaveMaster(K3Voucher voucher)
        {
            // SaveMaster puts the result of voucher.Copy() into the request instead of the
            // caller's instance.
            K3Voucher newVoucher = voucher.Copy();
            CwVoucherRequest request = new CwVoucherRequest();
            request.Action = CwVoucherRequest.ActionType.SaveMaster;
            request.Voucher = newVoucher;
            Response<bool> response = Rpc.Call<bool>(request);
            if (response.IsDone)
            {
                return true;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return false;
            }
        }
    }
}
