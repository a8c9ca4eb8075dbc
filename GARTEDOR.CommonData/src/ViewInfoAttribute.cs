/*
 * An attribute for form methods that carries a display name and a view type, which defaults to
 * Cost. ModuleInfoAnalyse fills Method with the method it marks.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using GARTEDOR;
using GARTEDOR.UtilityTools;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;

namespace GARTEDOR.CommonData
{
    public class ViewInfoAttribute : Attribute
    {
        public MethodInfo Method;
        public string MethodName;
        public ViewTypes ViewType = ViewTypes.Cost;
    }
}
