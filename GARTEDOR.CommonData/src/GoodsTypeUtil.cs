/*
 * Finds or creates goods types over RPC and gives them hierarchical codes with three digits per
 * level. GetDefaultGoodsType looks up a fixed id, then a fixed name, and only then inserts a new
 * top-level type. NewGoodsType inserts on every call. In both paths a failed insert shows the RPC
 * error and returns null.
 */
using System;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.CommonData
{
    public class GoodsTypeUtil
    {
        public static GoodsType GetDefaultGoodsType()
        {
            GoodsType item = GoodsTypeProxy.Get("default");
            if (item != null)
            {
                return item;
            }
            item = GoodsTypeProxy.GetByGoodsTypeName("其他商品类型");
            if (item != null) return item;
            item = new GoodsType();
            item.GoodsTypeId = "default";
            item.GoodsTypeName = "其他商品类型";
            // A null parent id makes NewCode produce a top-level six-digit code.
            item.Code = NewCode(null);
            item.Remark = "导入商品资料所添加的商品类别。";
            GoodsTypeRequest request = new GoodsTypeRequest();
            request.Action = Actions.Insert;
            request.GoodsType = item;
            Response<GoodsType> rps = Rpc.Call<GoodsType>(request);
            if (rps.IsDone)
                return rps.Value;
            else
            {
                CommonTools.ShowError(rps.Exception);
                return null;
            }
        }

        public static GoodsType NewGoodsType(string goodsTypeName)
        {
            return NewGoodsType(goodsTypeName, null);
        }
        public static GoodsType NewGoodsType(string goodsTypeName, string parentid)
        {
            GoodsType item = new GoodsType();
            // A fresh key is used as the id, so the same name can be inserted more than once.
            item.GoodsTypeId = Sequence.NewKey();
            item.GoodsTypeName = goodsTypeName;
            item.Code = NewCode(parentid);
            item.ParentId = parentid;
            item.Remark = "导入商品资料所添加的商品类别。";
            GoodsTypeRequest request = new GoodsTypeRequest();
            request.Action = Actions.Insert;
            request.GoodsType = item;
            Response<GoodsType> rps = Rpc.Call<GoodsType>(request);
            if (rps.IsDone)
                return rps.Value;
            else
            {
                CommonTools.ShowError(rps.Exception);
                return null;
            }
        }

        private static string NewCode(string parentId)
        {
            long num;
            // At the top level, only six-character codes that parse as numbers are counted. The
            // largest plus one is padded to six digits, so 001003 gives 001004. With no such
            // codes, num ends at 1 and the result is 001001.
            if (string.IsNullOrEmpty(parentId))
            {
                num = 0;
                GoodsTypeList list = GoodsTypeProxy.Select();
                foreach (GoodsType item in list)
                {
                    if (item.Code.Length == 6)
                    {
                        int tmpCode;
                        if (int.TryParse(item.Code, out tmpCode))
                        {
                            num = num > tmpCode ? num : tmpCode;
                        }
                    }
                }
                num++;
                return num == 1 ? "001001" : num.ToString().PadLeft(6, '0');
            }
            else
            {
                num = 0;
                GoodsType parent = GoodsTypeProxy.Get(parentId);
                // Children are selected with a filter string. Single quotes in the id are doubled
                // so the id stays inside the quoted literal.
                GoodsTypeList list = GoodsTypeProxy.Select(string.Format(" parent_id = '{0}' ", parentId.Replace("'", "''")));
                // The child code is the largest numeric child code plus one, left-padded to the
                // parent code's length plus three. For example, parent 001001 with children
                // 001001001 and 001001002 gives 001001003.
                if (list != null && list.Count > 0)
                {
                    foreach (GoodsType item in list)
                    {
                        long tmpCode;
                        if (long.TryParse(item.Code, out tmpCode))
                        {
                            num = num > tmpCode ? num : tmpCode;
                        }
                    }
                    num++;
                    return num.ToString().PadLeft(parent.Code.Length + 3, '0');
                }
                else
                {
                    // A parent with no children gets its first child code as its own code followed
                    // by 001.
                    return parent.Code + "001";
                }
            }
        }
    }
}
