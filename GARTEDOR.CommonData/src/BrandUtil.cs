/*
 * Finds or creates brand records through the RPC brand proxy and generates their brand numbers.
 * GetDefaultBrand looks for a default brand by id, then by name, and inserts one only if neither
 * lookup finds it. NewBrand inserts a brand under a freshly generated key. Both take the number
 * from GetBrandNo before sending the insert request, and on a failed insert they show the error to
 * the user and return null.
 */
using System;

namespace GARTEDOR.CommonData
{
    /// <summary>
    /// 品牌工具封装
    /// </summary>
    public class BrandUtil
    {
        /// <summary>
        /// 其他品牌
        /// </summary>
        /// <returns></returns>
        public static MOD.Brand GetDefaultBrand()
        {
            // Lookup order is the fixed id "default", then the name "其他品牌", and only then a new
            // insert, so an existing brand with that name is reused even if its id differs.
            MOD.Brand brand = RPC.PROXY.BrandProxy.Get("default");
            if (brand != null) return brand;
            else
            {
                brand = RPC.PROXY.BrandProxy.GetByBrandName("其他品牌");
                if (brand != null)
                    return brand;

                brand = new GARTEDOR.MOD.Brand();
                brand.BrandId = "default";
                brand.BrandName = "其他品牌";
                // BrandNo is still empty on this new object, so GetBrandNo generates a number from
                // the name.
                brand.BrandNo = BrandUtil.GetBrandNo(brand);
                brand.BrandCode = "QTPP";
                brand.Remark = "导入商品资料所添加的品牌。";
                brand.IsValid = 1;
                RPC.Response<MOD.Brand> res =  RPC.Rpc.Call<MOD.Brand>(
                    new RPC.BrandRequest { ActionMode = RPC.BrandRequest.ActionType.Insert, Brand = brand });
                if (res.IsDone)
                    return res.Value;
                UtilityTools.CommonTools.ShowError(res.Exception);
                return null;
            }
        }
        /// <summary>
        /// 新增品牌编号
        /// </summary>
        /// <param name="brandName"></param>
        /// <returns></returns>
        public static MOD.Brand NewBrand(string brandName)
        {
            MOD.Brand brand = new GARTEDOR.MOD.Brand();
            brand.BrandId = UtilityTools.Sequence.NewKey();
            brand.BrandName = brandName;
            brand.BrandNo = BrandUtil.GetBrandNo(brand);
            brand.Remark = "导入商品资料所添加的品牌。";
            brand.IsValid = 1;
            RPC.Response<MOD.Brand> res = RPC.Rpc.Call<MOD.Brand>(
                new RPC.BrandRequest { ActionMode = RPC.BrandRequest.ActionType.Insert, Brand = brand });
            if (res.IsDone)
                return res.Value;
            UtilityTools.CommonTools.ShowError(res.Exception);
            return null;
        }
        /// <summary>
        /// 获取品牌编号
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string GetBrandNo(MOD.Brand obj)
        {
            if (string.IsNullOrEmpty(obj.BrandNo))
            {
                //生成一个编号
                string brandNo = UtilityTools.ChineseCodeUtil.Convert2En(obj.BrandName);
                // Counts the other brands (those with a different BRAND_ID) that already use the
                // generated number; a count of zero means the number is used as it is.
                int c = RPC.PROXY.BrandProxy.Count(
                    UtilityTools.SqlBuilder.Equal("BRAND_NO", brandNo)
                    .Add(UtilityTools.SqlBuilder.NotEqual("BRAND_ID", obj.BrandId)).ToString());
                if (c > 0)
                {
                    // Takes the highest integer found after the base number among the matched
                    // brands and adds one. With base "ABC" and existing "ABC" and "ABC2" this
                    // gives "ABC3"; with only "ABC" it gives "ABC1". Suffixes that are not
                    // integers are ignored.
                    MOD.BrandList bl = RPC.PROXY.BrandProxy.Select(UtilityTools.SqlBuilder.Left("BRAND_NO", brandNo).ToString());
                    int i = 0;
                    foreach (MOD.Brand b in bl)
                    {
                        if (b.BrandNo.Length == brandNo.Length) continue;
                        int n;
                        if (int.TryParse(b.BrandNo.Substring(brandNo.Length, b.BrandNo.Length - brandNo.Length), out n))
                        {
                            i = i > n ? i : n;
                        }
                    }
                    i += 1;
                    brandNo += i.ToString();
                    return brandNo;
                }
                else
                    return brandNo;
            }
            // An existing number is returned unchanged, without any uniqueness check.
            return obj.BrandNo;
        }
    }
}
