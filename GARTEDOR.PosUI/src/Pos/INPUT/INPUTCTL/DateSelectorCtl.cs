/*
 * Floating date-and-time picker that sets the bill date of the shared point-of-sale context. Init
 * fills the editor from ctx.VO.BillDate. Pressing Enter in the editor writes the edited value to
 * the PosContext singleton's VO.BillDate, sets isDateChanged and closes the control. Escape,
 * whether caught by the editor, the panel's preview handler or the control itself, and the close
 * button all close it without writing anything. Every close goes through Remove, which detaches
 * the control from the retail form, raises InputerClosed and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;

namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    public partial class DateSelectorCtl : DevExpress.XtraEditors.XtraUserControl, IPosInfoInputer, IPosFloatingControl
    {
                 #region 字段
            //输入框的句柄，用于主动关闭控件
         private InputerClosedHandler closedHandler;
         #endregion 

         #region 构造函数
         public DateSelectorCtl()
         {
             InitializeComponent();
         }
         #endregion

         #region 属性及成员函数
         private DateTime BillDate
         {
             get{return de.DateTime;}
         }

         public bool FixedPostion
         {
             get { return true; }
         }
         /// <summary>
         /// Seeds the editor with the context's current bill date so the picker opens on it; always
         /// reports success.
         /// </summary>
         public bool Init(GARTEDOR.PosUI.Pos.PosContext ctx)
         {
             de.DateTime = ctx.VO.BillDate;
             return true;
         }

         /// <summary>
         /// Drops the control from the form's floating controls, notifies InputerClosed subscribers
         /// with this control, then disposes it, so the instance is not reusable after closing.
         /// </summary>
         public void Remove()
         {
             FloatingControlHelper.Instance.Remove(Singleton<PosContext>.Instance.RetailPosForm);
             if (null != closedHandler) closedHandler(this);
             base.Dispose();
         }
         #endregion

         #region 事件
       
         /// <summary>
         /// The accessors update closedHandler with a compare-and-swap loop: each pass combines or
         /// removes value against a snapshot and retries if another thread replaced the field in
         /// between, so no concurrent subscription is lost.
         /// </summary>
         public event InputerClosedHandler InputerClosed
         {
             add
             {
                 InputerClosedHandler expected;
                 InputerClosedHandler actual = closedHandler;
                 do
                 {
                     expected = actual;
                     InputerClosedHandler combined = (InputerClosedHandler)Delegate.Combine(expected, value);
                     actual = System.Threading.Interlocked.CompareExchange(ref closedHandler, combined, expected);
                 } while ((object)expected != (object)actual);
             }
             remove
             {
                 InputerClosedHandler expected;
                 InputerClosedHandler actual = closedHandler;
                 do
                 {
                     expected = actual;
                     InputerClosedHandler removed = (InputerClosedHandler)Delegate.Remove(expected, value);
                     actual = System.Threading.Interlocked.CompareExchange(ref closedHandler, removed, expected);
                 } while ((object)expected != (object)actual);
             }
         }     

         private void de_KeyDown(object sender, KeyEventArgs e)
         {
             switch (e.KeyData)
             {
                 // The date and isDateChanged are stored before Remove, so InputerClosed
                 // subscribers already see the new bill date.
                 case Keys.Return:
                     Singleton<PosContext>.Instance.VO.BillDate = BillDate;
                     Singleton<PosContext>.Instance.VO.isDateChanged = true;
                     Remove();
                     break;
                     //退出键
                 case Keys.Escape:
                     Remove();
                     break;
             }
         }

         private void btnClose_Click(object sender, EventArgs e)
         { 
             Remove();
         }
  
         private void panel1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
         {
             Keys k = e.KeyData;
             switch (k)
             {
                 case Keys.Escape:
                     Remove();
                     break;
             }
         }

         private void RemarkInputCtl_KeyDown(object sender, KeyEventArgs e)
         {
             Keys k = e.KeyData;
             switch (k)
             {
                 case Keys.Escape:
                     Remove();
                     break;
             }
         }
         #endregion
     }

 }
