/*
 * Bundles the string fields of a bill query with an ActionEnum choice, extends QueryRequest and
 * carries the JavaClass name GARTEDOR.RPC.CustomerBillQueryRequest.
 */
using System;

using GARTEDOR.MOD;

namespace GARTEDOR.RPC
{
	/// <summary>
	/// CustomerBillQueryRequest
	/// </summary>
	[JavaClass("GARTEDOR.RPC.CustomerBillQueryRequest")]
	public class CustomerBillQueryRequest : QueryRequest
	{
		public ActionEnum Action;
        public String BillNo;
        public String BillID;
        public String BillType;
        public String CremainsNo;
        public String DecedentName;
        public String FamilyName;
        /// <summary>
        /// CreateTime0 and CreateTime1 are plain strings, so no date format or ordering between
        /// them is enforced here.
        /// </summary>
        public String CreateTime0;
        public String CreateTime1;
        public String EmpId;
        public String BuildingId;
        public String RoomId;
        public String LineName;
        public String RowName;
        public enum ActionEnum
        {
            Query,
            ViewPhoto
        }
	} // end of public class CustomerBillQueryRequest
} // end of namespace GARTEDOR.RPC
