/*
 * Report base whose DoPrint either opens a preview or prints directly, depending on a private flag
 * initialised to false.
 */
namespace GARTEDOR.UtilityControls
{
   using DevExpress.XtraReports.UI;

    /// <summary>
    /// 报表打印基类
    /// </summary>
    public class PrintBase : XtraReport
   {
       private bool IS_PREVIEW = false;
       public virtual void DoPrint()
       {
           if (IS_PREVIEW)
               ShowPreview();
           else
               Print();
       }
   }
}
