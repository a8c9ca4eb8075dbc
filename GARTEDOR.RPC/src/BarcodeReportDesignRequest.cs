/*
 * Request message for barcode report designs. It carries a report id and version, a single design
 * or a list of designs, and an ActionMode that selects one of five operations.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using GARTEDOR.MOD;
namespace GARTEDOR.RPC
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [JavaClass("GARTEDOR.RPC.BarcodeReportDesignRequest")]
    public class BarcodeReportDesignRequest : Request 
    {
        public string ReportId;
        public DateTime Version; 
        
        public GARTEDOR.MOD.BarcodeReportDesign BarcodeReportDesign; 
        public GARTEDOR.MOD.BarcodeReportDesignList BarcodeReportDesignList; 
        
        public enum ActionType
        {
            Load = 0,
            Save = 1,
            Get = 2,
            GetByIdAndVersion = 3,
            Delete = 4,
        }
        
        /// <summary>
        /// Starts as Load, so a request that never sets ActionMode is sent with value 0.
        /// </summary>
        public ActionType ActionMode = ActionType.Load; 
    }
}
