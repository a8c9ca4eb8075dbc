/*
 * Bindable entity holding a report id and a print count; each setter raises a property-change
 * notification only when it receives a different value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GARTEDOR.MOD;
using GARTEDOR.RPC.PROXY;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 实体类
    /// 实现属性变化通知
    /// </summary>
    public class Entity : NotifyPropertyAdapter
    {

        private Dictionary<string, BarcodeReportDesign> designMap = new Dictionary<string, BarcodeReportDesign>();

        

        
        /// <summary>
        /// Loads each barcode report design from the proxy into designMap, keyed by ReportId; two
        /// designs with the same ReportId make Dictionary.Add throw.
        /// </summary>
        public Entity()
        {
            designMap.Clear();
            foreach (BarcodeReportDesign _designe in BarcodeReportDesignProxy.Select())
            {
                designMap.Add(_designe.ReportId, _designe);
            }
        }


        private string reportId;
        public string ReportId
        {
            get { return reportId; }
            set
            {
                // object.Equals compares by value, so assigning the current value again raises no
                // notification.
                if (!object.Equals(reportId, value))
                {
                    reportId = value;
                    OnPropertyChanged("ReportId");
                }
            }
        }


        private int printNum;
        public int PrintNum
        {
            get { return printNum; }
            set
            {
                if (!object.Equals(printNum, value))
                {
                    printNum = value;
                    OnPropertyChanged("PrintNum");
                }
            }
        }

        public BarcodeReportDesign BarcodeReportDesign
        {
            get
            {
                return null;
            }
        }
    }
}
