/*
 * Client for stock-check input bills: each public method sets the inherited Action, sends this
 * request through Rpc.Call and reports failure through an out exception. The shared RpcCall swaps
 * in the server's returned VO on success, while Delete returns the server's bool and leaves VO as
 * it was.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    [JavaClassAttribute("GARTEDOR.RPC.StoCheckInputRequest")]
    public class StoCheckInputRequest : BillRequest
    {
        public string BillId = "";
        public StoCheckInputVO VO;
        public string AuditId = "";
        public Employee Auditer = null;

        public bool Insert(out Exception ex) 
        {
            Action = Actions.Insert;
            return RpcCall(out ex);
        }

        public bool Update(out Exception ex) 
        {
            Action = Actions.Update;
            return RpcCall(out ex);
        }

        public bool Delete(out Exception ex) 
        {
            Action = Actions.Delete;
            // VO and its MasterBill must be set, since the bill Id and version are copied from
            // them; a null there throws before any request is sent.
            BillId = VO.MasterBill.BillId;
            Version = VO.MasterBill.Version;
            ex = null;
            // The reply is a bool rather than a VO, so this path cannot reuse RpcCall.
            Response<bool> r = Rpc.Call<bool>(this);
            if (r.IsDone) 
            {
                return r.Value;
            }
            else
            {
                ex = r.Exception;
                return false;
            }
        }

        public bool Audit(out Exception ex)
        {
            Action = Actions.Audit;
            return RpcCall(out ex);
        }

        public bool AntiAudit(out Exception ex)
        {
            Action = Actions.UnAudit;
            return RpcCall(out ex);
        }

        private bool RpcCall(out Exception ex) 
        {
            ex = null;
            Response<StoCheckInputVO> r = Rpc.Call<StoCheckInputVO>(this);
            if (r.IsDone)
            {	
                VO = r.Value;
                return true;
            }
            else
            {
                ex = r.Exception;
                return false;
            }
        }


    }
}
