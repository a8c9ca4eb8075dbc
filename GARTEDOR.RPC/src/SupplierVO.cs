/*
 * Supplier view object holding a Master Supplier and its LinkmanList, plus static lookups that
 * each send one request through Rpc.Call and unwrap the Response. All three follow the same rule:
 * when IsDone is true they return the value, otherwise they throw the Exception the response
 * carries, so callers see failures as exceptions. GetSupplierByNo alone maps an empty result list
 * to null.
 */
using System;

namespace GARTEDOR.RPC {
    /// <summary>
    /// 供应商单据视图对象
    /// </summary>
    [MOD.JavaClass("GARTEDOR.MOD.SupplierVO")]
    public class SupplierVO {
        /// <summary>
        /// 供应商公共实体
        /// </summary>
        public MOD.Supplier Master;

        /// <summary>
        /// 供应商联系人列表
        /// </summary>
        public MOD.SupplierLinkmanList LinkmanList;

        /// <summary>
        /// 查询供应商
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public static GARTEDOR.MOD.SupplierList Select(SupplierQueryRequest request) {
            // The caller's SupplierQueryRequest is sent as given, so its filters alone decide the
            // result.
            Response<MOD.SupplierList> _response = Rpc.Call<MOD.SupplierList>(request);
            if (_response.IsDone)
                return _response.Value;
            else
                throw _response.Exception;
        }

        /// <summary>
        /// 读取供应商
        /// </summary>
        /// <param name="SupplierId"></param>
        /// <returns></returns>
        public static GARTEDOR.RPC.SupplierVO GetSupplier(string SupplierId) {
            // Builds a SupplierRequest in Get mode with PkId set to SupplierId and asks for a
            // whole SupplierVO back.
            var response = Rpc.Call<SupplierVO>(
                                            new SupplierRequest {
                                                ActionMode = SupplierRequest.ActionType.Get,
                                                PkId = SupplierId
                                            }
                );
            if (response.IsDone) {
                return response.Value;
            } else {
                throw response.Exception;
            }
        }

        /// <summary>
        /// 通过编码查询供应商
        /// </summary>
        /// <param name="SupplierNo"></param>
        /// <returns></returns>
        public static GARTEDOR.MOD.Supplier GetSupplierByNo(string SupplierNo) {
            var response = Rpc.Call<GARTEDOR.MOD.SupplierList>(
                                            new GARTEDOR.RPC.SupplierQueryRequest {
                                                No = SupplierNo
                                            }
            );
            if (response.IsDone) {
                // Only the first match is returned; a list of two suppliers gives Value[0].
                if (response.Value.Count > 0) {
                    return response.Value[0];
                } else {
                    return null;
                }
            } else {
                throw response.Exception;
            }
        }

    }
}
