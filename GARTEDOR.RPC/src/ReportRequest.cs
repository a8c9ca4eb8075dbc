/*
 * Declares two query request types derived from QueryRequest, each a set of public string filter
 * fields with a JavaClass attribute. No field is validated or parsed here, and dates travel as
 * strings. Each JavaClass string repeats the namespace and class name, so a rename must change
 * both.
 */
using System;

using MOD = GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
    #region Sale001Request
    /// <summary>
    /// 销售商品查询一 请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.Sale001Request")]
    public class Sale001Request : QueryRequest
    {
        /// <summary>
        /// 起始日期
        /// </summary>
        public string BillDate0;

        /// <summary>
        /// 终止日期
        /// </summary>
        public string BillDate1;

        /// <summary>
        /// 员工编码
        /// </summary>
        public string EmpId;

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseId;

        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsId;

        /// <summary>
        /// 会员号
        /// </summary>
        public string VipNo;
    }
    #endregion Sale001Request

    #region EmployeeQueryRequest
    /// <summary>
    /// 员工请求
    /// </summary>
    [MOD.JavaClass("GARTEDOR.RPC.EmployeeQueryRequest")]
    public class EmployeeQueryRequest : QueryRequest
    {
        /// <summary>
        /// 员工编码
        /// </summary>
        public String EmpNo; //员工编码

        /// <summary>
        /// 员工名称
        /// </summary>
        public String EmpName;

        /// <summary>
        /// 部门名称
        /// </summary>
        public String DeptName;

        /// <summary>
        /// 入职日期
        /// </summary>
        public String EnrollDate1;
        /// <summary>
        /// Second enrollment-date field, also a String, so no date checking happens on this side.
        /// </summary>
        public String EnrollDate2;


        /// <summary>
        /// 离职日期
        /// </summary>
        public String DismissDate1;
        /// <summary>
        /// Second dismissal-date field, kept as a String like DismissDate1.
        /// </summary>
        public String DismissDate2;

      
    }
    #endregion EmployeeQueryRequest
}
