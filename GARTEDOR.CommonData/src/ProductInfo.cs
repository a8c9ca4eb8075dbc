/*
 * Maps product ids to fixed version records, each holding whether it is eShang, its product id,
 * whether it is free, a channel name and a QQ value. The table is filled once in the static
 * constructor and is only read after that. Lookups of ids not in the table fall back to the
 * "eShang" record. ShowInfo acts only for trial users: it looks up the current OEM product id and
 * opens the trial flow form in free or non-free mode according to that record.
 */
namespace GARTEDOR.CommonData
{
    using System.Collections.Generic;

    public static class ProductInfo
    {
        /// <summary>
        /// Keyed by product id with case-sensitive matching. GetVersionInfo hands out the stored
        /// records themselves, not copies.
        /// </summary>
        private static Dictionary<string, ProductVersion> versionDic;
        /// <summary>
        /// Dictionary.Add throws on a repeated key, so adding a duplicate id here would make the
        /// static constructor fail and leave the class unusable.
        /// </summary>
        static ProductInfo()
        {
            versionDic = new Dictionary<string, ProductVersion>();
            // This entry must stay, because GetVersionInfo falls back to the "eShang" key for any
            // unknown id.
            versionDic.Add("eShang", new ProductVersion(true, "eShang", false, "e商官方", "100000001"));
            versionDic.Add("DalvaRo", new ProductVersion(false, "DalvaRo", false, "合作渠道一", "100000001"));
            versionDic.Add("SyriBex", new ProductVersion(false, "SyriBex", false, "合作渠道二", "100000001"));
            versionDic.Add("eShangGXB", new ProductVersion(true, "eShangGXB", true, "华军", "100000001"));
            versionDic.Add("eShangJxcFree", new ProductVersion(true, "eShangJxcFree", true, "华军", "100000001"));
            versionDic.Add("eShangFzdFree", new ProductVersion(true, "eShangFzdFree", true, "华军", "100000001"));
            versionDic.Add("eShangNydFree", new ProductVersion(true, "eShangNydFree", true, "华军", "100000001"));
            versionDic.Add("eShangBldFree", new ProductVersion(true, "eShangBldFree", true, "华军", "100000001"));
            versionDic.Add("eShangPurchaseFree", new ProductVersion(true, "eShangPurchaseFree", true, "华军", "100000001"));
            versionDic.Add("eShangWholesaleFree", new ProductVersion(true, "eShangWholesaleFree", true, "华军", "100000001"));
            versionDic.Add("eShangWarehouseFree", new ProductVersion(true, "eShangWarehouseFree", true, "华军", "100000001"));
            versionDic.Add("eShangPOSFree", new ProductVersion(true, "eShangPOSFree", true, "华军", "100000001"));
            versionDic.Add("eShangRetailFree", new ProductVersion(true, "eShangRetailFree", true, "华军", "100000001"));
            versionDic.Add("YiShangLsFree", new ProductVersion(true, "YiShangLsFree", true, "华军", "100000001"));
            // In the YiShangShang entries the dictionary key differs from the stored ProductId.
            // For example, the key "YiShangShangJxcFree" holds ProductId "YiShangJxcFree", and
            // GetVersionInfo matches on the key only.
            versionDic.Add("YiShangShangJxcFree", new ProductVersion(true, "YiShangJxcFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangFzdFree", new ProductVersion(true, "YiShangFzdFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangNydFree", new ProductVersion(true, "YiShangNydFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangBldFree", new ProductVersion(true, "YiShangBldFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangPurchaseFree", new ProductVersion(true, "YiShangPurchaseFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangWholesaleFree", new ProductVersion(true, "YiShangWholesaleFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangWarehouseFree", new ProductVersion(true, "YiShangWarehouseFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangPOSFree", new ProductVersion(true, "YiShangPOSFree", true, "华军", "100000001"));
            versionDic.Add("YiShangShangRetailFree", new ProductVersion(true, "YiShangRetailFree", true, "华军", "100000001"));
            versionDic.Add("DuoteLsFree", new ProductVersion(true, "DuoteLsFree", true, "多特", "100000001"));
            versionDic.Add("DuoteJxcFree", new ProductVersion(true, "DuoteJxcFree", true, "多特", "100000001"));
            versionDic.Add("DuoteFzdFree", new ProductVersion(true, "DuoteFzdFree", true, "多特", "100000001"));
            versionDic.Add("DuoteNydFree", new ProductVersion(true, "DuoteNydFree", true, "多特", "100000001"));
            versionDic.Add("DuoteBldFree", new ProductVersion(true, "DuoteBldFree", true, "多特", "100000001"));
            versionDic.Add("DuotePurchaseFree", new ProductVersion(true, "DuotePurchaseFree", true, "多特", "100000001"));
            versionDic.Add("DuoteWholesaleFree", new ProductVersion(true, "DuoteWholesaleFree", true, "多特", "100000001"));
            versionDic.Add("DuoteWarehouseFree", new ProductVersion(true, "DuoteWarehouseFree", true, "多特", "100000001"));
            versionDic.Add("DuotePOSFree", new ProductVersion(true, "DuotePOSFree", true, "多特", "100000001"));
            versionDic.Add("DuoteRetailFree", new ProductVersion(true, "DuoteRetailFree", true, "多特", "100000001"));
            versionDic.Add("CrskyLsFree", new ProductVersion(true, "CrskyLsFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyJxcFree", new ProductVersion(true, "CrskyJxcFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyFzdFree", new ProductVersion(true, "CrskyFzdFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyNydFree", new ProductVersion(true, "CrskyNydFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyBldFree", new ProductVersion(true, "CrskyBldFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyPurchaseFree", new ProductVersion(true, "CrskyPurchaseFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyWholesaleFree", new ProductVersion(true, "CrskyWholesaleFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyWarehouseFree", new ProductVersion(true, "CrskyWarehouseFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyPOSFree", new ProductVersion(true, "CrskyPOSFree", true, "非凡", "100000001"));
            versionDic.Add("CrskyRetailFree", new ProductVersion(true, "CrskyRetailFree", true, "非凡", "100000001"));
        }
        /// <summary>
        /// Any id that is not an exact, case-sensitive key returns the "eShang" record, so "eshang"
        /// also falls back. A null productId makes ContainsKey throw.
        /// </summary>
        public static ProductVersion GetVersionInfo(string productId)
        {
            if (versionDic.ContainsKey(productId))
            {
                return versionDic[productId];
            }
            return versionDic["eShang"];
        }
        /// <summary>
        /// Does nothing unless Global.IsTryAppUser is true.
        /// </summary>
        public static void ShowInfo()
        {
            if (Global.IsTryAppUser)
            {
                // An OEM product id that is not in the table resolves to the "eShang" record,
                // whose IsFree is false, so the non-free trial flow opens.
                ProductVersion version = GetVersionInfo(GARTEDOR.OEM.OEMInfo.ProductId);
                // The two branches differ only in the argument, which always equals
                // version.IsFree.
                if (version.IsFree)
                {
                    new ProductTryFlow(true).Show();
                }
                else
                {
                    new ProductTryFlow(false).Show();
                }
            }
        }
        /// <summary>
        /// The setters are public and lookups return the shared instance, so changing a property on
        /// a returned record changes what later lookups for that key see.
        /// </summary>
        public class ProductVersion
        {
            private bool isEshang;
            private string productId;
            private bool isFree;
            private string channel;
            private string qq;
            /// <summary>
            /// Arguments come in table order: isEshang, productId, isFree, channel, qq. For
            /// example, the "eShang" row passes true, "eShang", false.
            /// </summary>
            public ProductVersion(bool _isEshang, string _productId, bool _isFree, string _channel, string _qq)
            {
                this.isEshang = _isEshang;
                this.productId = _productId;
                this.isFree = _isFree;
                this.channel = _channel;
                this.qq = _qq;
            }
            public bool IsEshang
            {
                get
                {
                    return this.isEshang;
                }
                set
                {
                    this.isEshang = value;
                }
            }
            public string ProductId
            {
                get
                {
                    return this.productId;
                }
                set
                {
                    this.productId = value;
                }
            }
            public bool IsFree
            {
                get
                {
                    return this.isFree;
                }
                set
                {
                    this.isFree = value;
                }
            }
            public string Channel
            {
                get
                {
                    return this.channel;
                }
                set
                {
                    this.channel = value;
                }
            }
            public string QQ
            {
                get
                {
                    return this.qq;
                }
                set
                {
                    this.qq = value;
                }
            }
        }
    }
}
