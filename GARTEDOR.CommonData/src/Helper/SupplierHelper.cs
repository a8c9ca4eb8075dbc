/*
 * Builds a new supplier value object filled from the current session: not stopped, created by the
 * logged-in user's name at Global.Now, in the login company, with sale type GX, a fresh GUID as
 * its id and an empty linkman list. Both modified flags are cleared last, after every default has
 * been assigned, so the object starts with them false.
 */
namespace GARTEDOR.CommonData.Helper
{
    using System;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;

    public class SupplierHelper
    {
        public static SupplierVO NewSupplier()
        {
            SupplierVO vo = new SupplierVO();
            vo.Master = new Supplier();
            vo.Master.IsStop = 0;
            vo.Master.CreatedBy = Global.User.EmpName;
            vo.Master.CreatedTime = Global.Now;
            vo.Master.CompanyId = Global.LoginInfo.CompInfo.ComId;
            vo.Master.SaleType = SaleType.GX;
            vo.Master.SupplierId = Guid.NewGuid().ToString();
            vo.LinkmanList = new SupplierLinkmanList();
            vo.Master.IsModified = false;
            vo.LinkmanList.IsModified = false;
            return vo;
        }
    }
}
