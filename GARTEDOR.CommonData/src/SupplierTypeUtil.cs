/*
 * Finds or creates supplier types through RPC calls. GetDefaultSupplierType tries the id
 * "default", then a fixed type name, and inserts a new type only when both lookups find nothing;
 * NewSupplierType always inserts, with a fresh sequence key. Both take their InsideId from
 * NewCode, which scans every stored type. On a failed insert, both show the response exception and
 * return null.
 */
namespace GARTEDOR.CommonData
{
    using System;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.UtilityTools;

    public class SupplierTypeUtil
    {
        public static SupplierType GetDefaultSupplierType()
        {
            // Checking for an existing record before inserting keeps repeated calls from adding a
            // second default type.
            SupplierType existing = SupplierTypeProxy.Get("default");
            if (existing != null)
            {
                return existing;
            }
            // This fallback finds a type with the same name that is stored under a different id.
            existing = SupplierTypeProxy.GetBySupplierTypeName("其他供应商类别");
            if (existing != null)
            {
                return existing;
            }
            SupplierType newType = new SupplierType();
            newType.SupplierTypeId = "default";
            newType.SupplierTypeName = "其他供应商类别";
            newType.InsideId = NewCode();
            newType.Remark = "导入供应商资料所添加的供应商类别。";
            // The method returns response.Value rather than newType, so callers get the record the
            // server returns.
            Response<SupplierType> response = Rpc.Call<SupplierType>(new SupplierTypeRequest { ActionMode = SupplierTypeRequest.ActionType.Insert, Type = newType });
            if (response.IsDone)
            {
                return response.Value;
            }
            CommonTools.ShowError(response.Exception);
            return null;
        }

        public static SupplierType NewSupplierType(string supplierTypeName)
        {
            SupplierType type = new SupplierType();
            type.SupplierTypeId = Sequence.NewKey();
            type.SupplierTypeName = supplierTypeName;
            type.InsideId = NewCode();
            type.Remark = "导入供应商资料所添加的供应商类别。";
            // No name check is made here, so calling this twice with the same name inserts two
            // types.
            Response<SupplierType> response = Rpc.Call<SupplierType>(new SupplierTypeRequest { ActionMode = SupplierTypeRequest.ActionType.Insert, Type = type });
            if (response.IsDone)
            {
                return response.Value;
            }
            CommonTools.ShowError(response.Exception);
            return null;
        }

        private static string NewCode()
        {
            // 0x989680 is 10000000, so codes start at 10000001 at the lowest. With no usable codes
            // the result is "10000001"; with codes "10000005" and "1234" the short one is skipped
            // and the result is "10000006".
            int result = 0x989680;
            SupplierTypeList allSupplierType = SupplierTypeProxy.Select();
            foreach (SupplierType type in allSupplierType)
            {
                int num = 0;
                // Only InsideIds of exactly eight characters that int.TryParse accepts take part;
                // all others are ignored.
                if (type.InsideId.Length == 8)
                {
                    if (int.TryParse(type.InsideId, out num))
                    {
                        result = (result > num) ? result : num;
                    }
                }
            }
            result++;
            return result.ToString();
        }
    }
}
