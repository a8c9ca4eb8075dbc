/*
 * Declares request message classes, each tagged with a JavaClass name, and abstract proxy classes
 * whose static methods each make a remote call. Every proxy method passes one dotted name string
 * and an object array of its own arguments to the inherited Call<T>, and returns Call<T>'s result
 * typed as an entity, a list, an int count or a DateTime. Overloads within a family share one name
 * string, so only the length, order and element types of the argument array tell them apart. The
 * request classes carry no logic. Most of them pair an enum action selector with the public fields
 * the chosen action reads, and callers fill those fields before sending the request.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    #region GoodsRefInfoQueryC
    /// <summary>
    /// The attribute string repeats this class's namespace and name, and nothing here ties the two
    /// together, so renaming or moving the class means editing the string by hand.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.GoodsRefInfoQueryCRequest")]
    public class GoodsRefInfoQueryCRequest : Request
    {
        /// <summary>
        /// Plain public field with no check, so a null or empty id is sent exactly as it is set.
        /// </summary>
        public string OrderDetailId;
    }
    #endregion

    #region OffLineRetailDataUpload
    /// <summary>
    /// Carries a batch of StoIoVO records in one request instead of one call per record.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.OffLineRetailDataUploadRequest")]
    public class OffLineRetailDataUploadRequest : Request
    {
        /// <summary>
        /// Created empty with the object, so callers can Add records at once. It stays non-null
        /// unless something assigns null to it.
        /// </summary>
        public List<StoIoVO> StoIoVOList = new List<StoIoVO>();
    }
    #endregion
}

namespace GARTEDOR.RPC.PROXY
{
    /// <summary>
    /// Abstract and made only of static methods, so it is never instantiated and is used as
    /// CompanyProxy.Get(...) and so on. Every call name starts with "CompanyDO.", followed by the
    /// remote method in lower camel case.
    /// </summary>
    public abstract class CompanyProxy : ProxyBase
    {
        public static GARTEDOR.MOD.Company Get(string comId)
        {
            // The id is the only element of the argument array, and the result comes back already
            // typed as Company.
            return Call<Company>("CompanyDO.get", new object[] { comId });
        }

        public static GARTEDOR.MOD.Company Get(string comId, DateTime version)
        {
            return Call<Company>("CompanyDO.get", new object[] { comId });
        }

        public static int Count()
        {
            // Sends an empty argument array, which is the form Count(string) falls back to when it
            // has no filter.
            return Call<int>("CompanyDO.count", new object[0]);
        }

        /// <summary>
        /// Count(null) and Count("") both reroute to Count() and send zero arguments, while
        /// Count("x = 1") sends a one-element array. A string of only spaces is not empty to
        /// IsNullOrEmpty, so it is sent as a filter.
        /// </summary>
        public static int Count(string where)
        {
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("CompanyDO.count", new object[] { where });
        }

        public static GARTEDOR.MOD.CompanyList Select()
        {
            return Call<CompanyList>("CompanyDO.select", new object[0]);
        }

        public static GARTEDOR.MOD.CompanyList Select(string where)
        {
            // Same fallback as Count(string): a null or empty filter becomes the no-argument
            // select, so the remote side never gets an empty where on this overload.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<CompanyList>("CompanyDO.select", new object[] { where });
        }

        /// <summary>
        /// Unlike Select(string), this overload has no empty check. A null or empty where still
        /// travels as the first of two elements.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList Select(string where, int record1)
        {
            return Call<CompanyList>("CompanyDO.select", new object[] { where, record1 });
        }

        /// <summary>
        /// Arguments go in declaration order, where, then record0, then record1. Swapping the two
        /// ints at a call site changes what is sent, and nothing here catches it.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList Select(string where, int record0, int record1)
        {
            return Call<CompanyList>("CompanyDO.select", new object[] { where, record0, record1 });
        }

        /// <summary>
        /// Both this and Select(string, int) send a two-element array under the same name. Only the
        /// second element's type, string here and int there, differs, and the C# overload is picked
        /// at compile time from the argument's static type.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList Select(string where, string orderBy)
        {
            return Call<CompanyList>("CompanyDO.select", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.CompanyList Select(string where, string orderBy, int record1)
        {
            return Call<CompanyList>("CompanyDO.select", new object[] { where, orderBy, record1 });
        }

        /// <summary>
        /// The longest form, with all four values in the order where, orderBy, record0, record1.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<CompanyList>("CompanyDO.select", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// Uses the separate "getWith" name rather than "get", so the With family is a different
        /// remote method set from the plain one.
        /// </summary>
        public static GARTEDOR.MOD.Company GetWith(string comId)
        {
            return Call<Company>("CompanyDO.getWith", new object[] { comId });
        }

        public static GARTEDOR.MOD.Company GetWith(string comId, DateTime version)
        {
            // The version value is sent as the second array element after the id.
            return Call<Company>("CompanyDO.getWith", new object[] { comId, version });
        }

        /// <summary>
        /// No fallback here, unlike Count(string). A null where is sent as a one-element array
        /// holding null.
        /// </summary>
        public static int CountWith(string where)
        {
            return Call<int>("CompanyDO.countWith", new object[] { where });
        }

        /// <summary>
        /// The no-argument With select sends an empty array. SelectWith(string) does not reroute to
        /// it on an empty filter.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList SelectWith()
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[0]);
        }

        /// <summary>
        /// The where string is passed through unchanged, including null or "".
        /// </summary>
        public static GARTEDOR.MOD.CompanyList SelectWith(string where)
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[] { where });
        }

        public static GARTEDOR.MOD.CompanyList SelectWith(string where, int record1)
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.CompanyList SelectWith(string where, int record0, int record1)
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.CompanyList SelectWith(string where, string orderBy)
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.CompanyList SelectWith(string where, string orderBy, int record1)
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.CompanyList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<CompanyList>("CompanyDO.selectWith", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// Returns a list even though it takes a single comId, so callers should expect zero, one
        /// or many entries.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList SelectByComId(string comId)
        {
            return Call<CompanyList>("CompanyDO.selectByComId", new object[] { comId });
        }

        /// <summary>
        /// orderBy goes second, after comId.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList SelectByComId(string comId, string orderBy)
        {
            return Call<CompanyList>("CompanyDO.selectByComId", new object[] { comId, orderBy });
        }

        /// <summary>
        /// Looks up by comNo, not by the id used in Get, and returns one Company rather than a
        /// list.
        /// </summary>
        public static GARTEDOR.MOD.Company GetByComNo(string comNo)
        {
            return Call<Company>("CompanyDO.getByComNo", new object[] { comNo });
        }

        /// <summary>
        /// Filters on parentId, and the result is a CompanyList like the other selects.
        /// </summary>
        public static GARTEDOR.MOD.CompanyList SelectByParentId(string parentId)
        {
            return Call<CompanyList>("CompanyDO.selectByParentId", new object[] { parentId });
        }

        public static GARTEDOR.MOD.CompanyList SelectByParentId(string parentId, string orderBy)
        {
            return Call<CompanyList>("CompanyDO.selectByParentId", new object[] { parentId, orderBy });
        }

        /// <summary>
        /// The result is typed as DateTime through Call&lt;DateTime&gt;. Being a value type, the
        /// DateTime cannot be null on the C# side. The where filter is sent without the empty check
        /// that Count and Select apply.
        /// </summary>
        public static DateTime MaxVersion(string where)
        {
            return Call<DateTime>("CompanyDO.maxVersion", new object[] { where });
        }
    }

    /// <summary>
    /// Follows the same shape as CompanyProxy under the "ColorGroupDetailDO." prefix, keyed by
    /// detailId.
    /// </summary>
    public abstract class ColorGroupDetailProxy : ProxyBase
    {
        public static GARTEDOR.MOD.ColorGroupDetail Get(string detailId)
        {
            return Call<ColorGroupDetail>("ColorGroupDetailDO.get", new object[] { detailId });
        }

        public static GARTEDOR.MOD.ColorGroupDetail Get(string detailId, DateTime version)
        {
            return Call<ColorGroupDetail>("ColorGroupDetailDO.get", new object[] { detailId });
        }

        public static int Count()
        {
            return Call<int>("ColorGroupDetailDO.count", new object[0]);
        }

        public static int Count(string where)
        {
            // Null or empty filter falls back to the zero-argument count.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("ColorGroupDetailDO.count", new object[] { where });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select()
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[0]);
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select(string where)
        {
            // Null or empty filter falls back to Select(), as in the other proxies.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[] { where });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select(string where, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select(string where, int record0, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select(string where, string orderBy)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select(string where, string orderBy, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.select", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// The With form, sent under "getWith" with the id as the single element.
        /// </summary>
        public static GARTEDOR.MOD.ColorGroupDetail GetWith(string detailId)
        {
            return Call<ColorGroupDetail>("ColorGroupDetailDO.getWith", new object[] { detailId });
        }

        public static GARTEDOR.MOD.ColorGroupDetail GetWith(string detailId, DateTime version)
        {
            return Call<ColorGroupDetail>("ColorGroupDetailDO.getWith", new object[] { detailId, version });
        }

        public static int CountWith(string where)
        {
            // No empty check, so the where string is always sent as one element.
            return Call<int>("ColorGroupDetailDO.countWith", new object[] { where });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith()
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[0]);
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith(string where)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[] { where });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith(string where, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith(string where, int record0, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith(string where, string orderBy)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith(string where, string orderBy, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWith", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// The only keyed lookup in this proxy. It goes through the With variant and filters on
        /// groupId.
        /// </summary>
        public static GARTEDOR.MOD.ColorGroupDetailList SelectWithByGroupId(string groupId)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWithByGroupId", new object[] { groupId });
        }

        public static GARTEDOR.MOD.ColorGroupDetailList SelectWithByGroupId(string groupId, string orderBy)
        {
            return Call<ColorGroupDetailList>("ColorGroupDetailDO.selectWithByGroupId", new object[] { groupId, orderBy });
        }
    }

    /// <summary>
    /// Its call name has no "DO" suffix, unlike the entity proxies, and it offers only one select
    /// that takes two filter strings.
    /// </summary>
    public abstract class AuditStoIoMasterAndDetailProxy : ProxyBase
    {
        public static AuditStoIoMasterAndDetailList Select(string varWhere1, string varWhere2)
        {
            // The two filters are sent in parameter order. Swapping varWhere1 and varWhere2 at a
            // call site changes what is sent.
            return Call<AuditStoIoMasterAndDetailList>("AuditStoIoMasterAndDetail.select", new object[] { varWhere1, varWhere2 });
        }
    }

    /// <summary>
    /// Has the plain Get, Count and Select set plus company-keyed lookups, but no With methods.
    /// </summary>
    public abstract class UserGroupProxy : ProxyBase
    {
        public static GARTEDOR.MOD.UserGroup Get(string groupId)
        {
            return Call<UserGroup>("UserGroupDO.get", new object[] { groupId });
        }

        public static GARTEDOR.MOD.UserGroup Get(string groupId, DateTime version)
        {
            return Call<UserGroup>("UserGroupDO.get", new object[] { groupId });
        }

        public static int Count()
        {
            return Call<int>("UserGroupDO.count", new object[0]);
        }

        public static int Count(string where)
        {
            // Same null-or-empty reroute to the zero-argument Count.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("UserGroupDO.count", new object[] { where });
        }

        public static GARTEDOR.MOD.UserGroupList Select()
        {
            return Call<UserGroupList>("UserGroupDO.select", new object[0]);
        }

        public static GARTEDOR.MOD.UserGroupList Select(string where)
        {
            // Same null-or-empty reroute to the zero-argument Select.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<UserGroupList>("UserGroupDO.select", new object[] { where });
        }

        public static GARTEDOR.MOD.UserGroupList Select(string where, int record1)
        {
            return Call<UserGroupList>("UserGroupDO.select", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.UserGroupList Select(string where, int record0, int record1)
        {
            return Call<UserGroupList>("UserGroupDO.select", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.UserGroupList Select(string where, string orderBy)
        {
            return Call<UserGroupList>("UserGroupDO.select", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.UserGroupList Select(string where, string orderBy, int record1)
        {
            return Call<UserGroupList>("UserGroupDO.select", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.UserGroupList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<UserGroupList>("UserGroupDO.select", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// Filters by companyId and returns a UserGroupList.
        /// </summary>
        public static GARTEDOR.MOD.UserGroupList SelectByCompanyId(string companyId)
        {
            return Call<UserGroupList>("UserGroupDO.selectByCompanyId", new object[] { companyId });
        }

        public static GARTEDOR.MOD.UserGroupList SelectByCompanyId(string companyId, string orderBy)
        {
            return Call<UserGroupList>("UserGroupDO.selectByCompanyId", new object[] { companyId, orderBy });
        }

        /// <summary>
        /// Returns a DateTime for one company, where CompanyProxy.MaxVersion takes a free-form
        /// where string instead.
        /// </summary>
        public static DateTime MaxVersionByCompanyId(string companyId)
        {
            return Call<DateTime>("UserGroupDO.maxVersionByCompanyId", new object[] { companyId });
        }
    }

    /// <summary>
    /// Full plain and With families under "AgreedPurchPriceDO.", plus lookups keyed on combinations
    /// of supplier, goods and company ids.
    /// </summary>
    public abstract class AgreedPurchPriceProxy : ProxyBase
    {
        public static GARTEDOR.MOD.AgreedPurchPrice Get(string pkId)
        {
            return Call<AgreedPurchPrice>("AgreedPurchPriceDO.get", new object[] { pkId });
        }

        public static GARTEDOR.MOD.AgreedPurchPrice Get(string pkId, DateTime version)
        {
            return Call<AgreedPurchPrice>("AgreedPurchPriceDO.get", new object[] { pkId });
        }

        public static int Count()
        {
            return Call<int>("AgreedPurchPriceDO.count", new object[0]);
        }

        public static int Count(string where)
        {
            // Null or empty filter sends the zero-argument count.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("AgreedPurchPriceDO.count", new object[] { where });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select()
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[0]);
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select(string where)
        {
            // Null or empty filter sends the zero-argument select.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[] { where });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select(string where, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select(string where, int record0, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select(string where, string orderBy)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select(string where, string orderBy, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.select", new object[] { where, orderBy, record0, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPrice GetWith(string pkId)
        {
            return Call<AgreedPurchPrice>("AgreedPurchPriceDO.getWith", new object[] { pkId });
        }

        public static GARTEDOR.MOD.AgreedPurchPrice GetWith(string pkId, DateTime version)
        {
            // Id first, then version, as a two-element array.
            return Call<AgreedPurchPrice>("AgreedPurchPriceDO.getWith", new object[] { pkId, version });
        }

        public static int CountWith(string where)
        {
            // Sends where as given, with no empty check.
            return Call<int>("AgreedPurchPriceDO.countWith", new object[] { where });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith()
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[0]);
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith(string where)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[] { where });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith(string where, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith(string where, int record0, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith(string where, string orderBy)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith(string where, string orderBy, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWith(string where, string orderBy, int record0, int record1)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWith", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// Sends supplierId then companyId. Both are strings, so the compiler cannot catch them
        /// swapped at a call site.
        /// </summary>
        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWithBySupplierIdAndCompanyId(string supplierId, string companyId)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWithBySupplierIdAndCompanyId", new object[] { supplierId, companyId });
        }

        /// <summary>
        /// orderBy is added as a third element after the two ids.
        /// </summary>
        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWithBySupplierIdAndCompanyId(string supplierId, string companyId, string orderBy)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWithBySupplierIdAndCompanyId", new object[] { supplierId, companyId, orderBy });
        }

        /// <summary>
        /// Three ids in the fixed order supplier, goods, company, and the result is a single entity
        /// rather than a list.
        /// </summary>
        public static GARTEDOR.MOD.AgreedPurchPrice GetBySupplierIdAndGoodsIdAndCompanyId(string supplierId, string goodsId, string companyId)
        {
            return Call<AgreedPurchPrice>("AgreedPurchPriceDO.getBySupplierIdAndGoodsIdAndCompanyId", new object[] { supplierId, goodsId, companyId });
        }

        /// <summary>
        /// Sends goodsId then companyId, and returns the With form as a list.
        /// </summary>
        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWithByGoodsIdAndCompanyId(string goodsId, string companyId)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWithByGoodsIdAndCompanyId", new object[] { goodsId, companyId });
        }

        public static GARTEDOR.MOD.AgreedPurchPriceList SelectWithByGoodsIdAndCompanyId(string goodsId, string companyId, string orderBy)
        {
            return Call<AgreedPurchPriceList>("AgreedPurchPriceDO.selectWithByGoodsIdAndCompanyId", new object[] { goodsId, companyId, orderBy });
        }
    }

    /// <summary>
    /// A single select taking three strings, sent in the order varIsTotal, varCompanyId, varWhere.
    /// </summary>
    public abstract class RpRetailShopWeekDayProxy : ProxyBase
    {
        /// <summary>
        /// varIsTotal is a string, not a bool, so whatever text the caller passes is sent
        /// unchanged.
        /// </summary>
        public static RpRetailShopWeekDayList Select(string varIsTotal, string varCompanyId, string varWhere)
        {
            return Call<RpRetailShopWeekDayList>("RpRetailShopWeekDay.select", new object[] { varIsTotal, varCompanyId, varWhere });
        }
    }

    public abstract class ROSale007Proxy : ProxyBase
    {
        /// <summary>
        /// Two strings sent as given in the order varAnd, varAnd1.
        /// </summary>
        public static ROSale007List Select(string varAnd, string varAnd1)
        {
            return Call<ROSale007List>("ROSale007.select", new object[] { varAnd, varAnd1 });
        }
    }

    /// <summary>
    /// Plain Get, Count and Select families under "CustomerAddressDO.", keyed by addrId, plus one
    /// customer-keyed With select.
    /// </summary>
    public abstract class CustomerAddressProxy : ProxyBase
    {
        public static GARTEDOR.MOD.CustomerAddress Get(string addrId)
        {
            return Call<CustomerAddress>("CustomerAddressDO.get", new object[] { addrId });
        }

        public static GARTEDOR.MOD.CustomerAddress Get(string addrId, DateTime version)
        {
            return Call<CustomerAddress>("CustomerAddressDO.get", new object[] { addrId });
        }

        public static int Count()
        {
            return Call<int>("CustomerAddressDO.count", new object[0]);
        }

        public static int Count(string where)
        {
            // Null or empty filter sends the zero-argument count.
            if (String.IsNullOrEmpty(where)) return Count();
            return Call<int>("CustomerAddressDO.count", new object[] { where });
        }

        public static GARTEDOR.MOD.CustomerAddressList Select()
        {
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[0]);
        }

        public static GARTEDOR.MOD.CustomerAddressList Select(string where)
        {
            // Null or empty filter sends the zero-argument select.
            if (String.IsNullOrEmpty(where)) return Select();
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[] { where });
        }

        public static GARTEDOR.MOD.CustomerAddressList Select(string where, int record1)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[] { where, record1 });
        }

        public static GARTEDOR.MOD.CustomerAddressList Select(string where, int record0, int record1)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[] { where, record0, record1 });
        }

        public static GARTEDOR.MOD.CustomerAddressList Select(string where, string orderBy)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[] { where, orderBy });
        }

        public static GARTEDOR.MOD.CustomerAddressList Select(string where, string orderBy, int record1)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[] { where, orderBy, record1 });
        }

        public static GARTEDOR.MOD.CustomerAddressList Select(string where, string orderBy, int record0, int record1)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.select", new object[] { where, orderBy, record0, record1 });
        }

        /// <summary>
        /// Uses the With name "selectWithByCustomerId" even though this proxy has no general
        /// SelectWith methods.
        /// </summary>
        public static GARTEDOR.MOD.CustomerAddressList SelectWithByCustomerId(string customerId)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.selectWithByCustomerId", new object[] { customerId });
        }

        public static GARTEDOR.MOD.CustomerAddressList SelectWithByCustomerId(string customerId, string orderBy)
        {
            return Call<CustomerAddressList>("CustomerAddressDO.selectWithByCustomerId", new object[] { customerId, orderBy });
        }
    }

    public abstract class CallBackActivityObjAnswerQueryProxy : ProxyBase
    {
        public static CallBackActivityObjAnswerQueryList Select(string varWhere)
        {
            // The single filter is sent as a one-element array, with no empty check.
            return Call<CallBackActivityObjAnswerQueryList>("CallBackActivityObjAnswerQuery.select", new object[] { varWhere });
        }
    }

    public abstract class AuditApplyDeliverGoodsProxy : ProxyBase
    {
        public static AuditApplyDeliverGoodsList Select(string varWhere1, string varWhere2)
        {
            // Two filter strings in parameter order, under a call name without the "DO" suffix.
            return Call<AuditApplyDeliverGoodsList>("AuditApplyDeliverGoods.select", new object[] { varWhere1, varWhere2 });
        }
    }
}

namespace GARTEDOR.RPC
{
    #region VipUpgradeRule
    /// <summary>
    /// Carries an action selector plus the rule list the action works on.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.VipUpgradeRuleRequest")]
    public class VipUpgradeRuleRequest : Request
    {
        /// <summary>
        /// Get is 0 and Save is 1, so a new request whose ActionMode is never set reads as Get.
        /// </summary>
        public enum ActionType
        {
            Get,
            Save
        }

        public ActionType ActionMode;
        /// <summary>
        /// Not initialized, so it is null until assigned. Code filling it for a Save has to create
        /// the list first.
        /// </summary>
        public VipUpgradeRule1List VipUpgradeRule1List;
    }
    #endregion
}

namespace GARTEDOR.RPC.SYS
{
    #region AspPaymentBuy
    /// <summary>
    /// One request type serves several bill operations, chosen by ActionMode. The other fields are
    /// inputs that the chosen action reads.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SYS.AspPaymentBuyRequest")]
    public class AspPaymentBuyRequest : Request
    {
        /// <summary>
        /// None is the first member and so the value 0, which makes an unset ActionMode read as
        /// None rather than any real operation. Inserting members in the middle shifts the numeric
        /// value of every later one.
        /// </summary>
        public enum ActionType
        {
            None,
            Load,
            Get,
            GetByIdAndVersion,
            Insert,
            Update,
            Audit,
            AntiAudit,
            Cancel,
            CheckIsCanAntiAudit
        }

        public ActionType ActionMode;
        /// <summary>
        /// Holds the bill body, to be filled for actions that send a whole bill.
        /// </summary>
        public AspPaymentBuy AspPayment;
        /// <summary>
        /// Identifies a bill by id for the actions that need only an id.
        /// </summary>
        public string BillId;
        /// <summary>
        /// A DateTime field that is never assigned holds DateTime.MinValue, not null.
        /// </summary>
        public DateTime Version;
    }
    #endregion
}

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Extends QueryRequest and adds its own filter fields, with QueryAction choosing between a
    /// where-based query and the dedicated received query.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.ReceivedQueryRequest")]
    public class ReceivedQueryRequest : QueryRequest
    {
        /// <summary>
        /// The enum's type name is ActionMode, while the field holding it is QueryAction. Query is
        /// 0, so a request whose QueryAction is never set asks for the where-based query.
        /// </summary>
        public enum ActionMode
        {
            Query,//查询（用Where）
            ReceivedQuery
        }

        /// <summary>
        /// Holds which query mode the request asks for, and defaults to Query.
        /// </summary>
        public ActionMode QueryAction;
        public string ReceivedNo;
        public string PurchOrderNo;
        public string CustomerId;
        public string BillStateFlag;
        /// <summary>
        /// Start of a date range, kept as a string, so its format is whatever the caller writes.
        /// </summary>
        public string BillDate1;
        /// <summary>
        /// End of the same date range, also a string.
        /// </summary>
        public string BillDate2;
        public string BizBillTypeFlag;
        public string MatchedState;
        /// <summary>
        /// Starts as an empty list, so ids can be added without a null check.
        /// </summary>
        public List<string> ReceivableIdList = new List<string>();
        public string StrCC;
    }
}

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Query request for sale orders, with QueryAction choosing the mode and the string fields
    /// acting as filters.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SaleOrderQueryRequest")]
    public class SaleOrderQueryRequest : QueryRequest
    {
        /// <summary>
        /// Load is 0, so a request whose QueryAction is never set asks for the load by last visited
        /// record ordinal.
        /// </summary>
        public enum ActionMode
        {
            Load,     // 按最后访问的记录序数加载
            Query,//查询（用Where）
            SaleOrderQuery,
            QueryDetail
        }
        public ActionMode QueryAction;
        public string OrderNo;
        public string OrderId;
        public string OrderDate0;  // 订单起始日期
        public string OrderDate1;  // 订单结束日期
        public string CustomerId;
        public string SalesmanId;
        public string AuditedBy;
        public string StateFlag;
        /// <summary>
        /// Count is a string here, not a number, so any text set is sent unchanged.
        /// </summary>
        public string Count;
        public string GoodsNo;
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        public bool IsNotSelectCC;
        public string PONo;
        public SaleOrderType OrderType;
    }
}

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Extends BillRequest. One class carries every sale order operation, and ActionMode chooses
    /// which fields matter.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.SaleOrderRequest")]
    public class SaleOrderRequest : BillRequest
    {
        /// <summary>
        /// Load is the first member and value 0, so it is what an unset ActionMode means. Adding
        /// members anywhere but the end shifts the values of those after.
        /// </summary>
        public enum ActionType
        {
            Load,
            Get,
            GetOrderAndStock,
            GetStock,
            Insert,
            Update,
            Audit,
            UnAudit,
            Cancel,
            Delete,
            GetStateList,
            GetStoIoWithSaleOrderVO
        }
        public ActionType ActionMode;
        /// <summary>
        /// Carries the order entity.
        /// </summary>
        public SaleOrder SaleOrder;
        /// <summary>
        /// Carries the VO form of the order alongside SaleOrder. Each action reads whichever of the
        /// two it needs.
        /// </summary>
        public SaleOrderVO SaleOrderVO;
        /// <summary>
        /// Goods, warehouse, color and size fields are plain strings that narrow actions such as
        /// the stock lookups.
        /// </summary>
        public string GoodsId;
        public string WarehouseId;
        public string Color;
        public string SizeValue;
        /// <summary>
        /// Holds a StoIo bill id, which GetStoIoWithSaleOrderVO in the enum above suggests it is
        /// used with.
        /// </summary>
        public string StoIoBillId;
        /// <summary>
        /// Spare field, passed through as set.
        /// </summary>
        public string Property1; //备用字段
        public string Property2; //备用字段
        public string Property3; //备用字段
    }
}

namespace GARTEDOR.RPC
{
    #region VipIntegralAdjust
    /// <summary>
    /// Query request for integral adjustment bills, with ActionMode choosing between Load and
    /// Query.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.VipIntegralAdjustQueryRequest")]
    public class VipIntegralAdjustQueryRequest : QueryRequest
    {
        /// <summary>
        /// Load is 0, so an unset ActionMode means Load.
        /// </summary>
        public enum ActionType { Load, Query };
        public ActionType ActionMode;

        public string BillNo;
        public string VipNo;
        public string VipName;
        public string VipTypeId;
        /// <summary>
        /// The explicit false equals the default a bool field would get anyway.
        /// </summary>
        public bool IsSelectCC = false;
        /// <summary>
        /// Date range bounds kept as strings. Date2 below is the other end.
        /// </summary>
        public string Date1;
        public string Date2;
        public string CreatedBy;
        /// <summary>
        /// Bill status kept as a string.
        /// </summary>
        public string StatusFlag;  // 单据状态
    }
    #endregion
}

namespace GARTEDOR.RPC
{
    /// <summary>
    /// Declares no fields, so a request of this type carries only whatever the Request base class
    /// holds, under its JavaClass name.
    /// </summary>
    [JavaClass("GARTEDOR.RPC.TimeRequest")]
    public class TimeRequest : Request
    { }
}
