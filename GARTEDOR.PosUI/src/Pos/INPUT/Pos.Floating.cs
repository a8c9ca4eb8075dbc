/*
 * Manages the panels that float over the retail POS form: info inputers (IPosInfoInputer), other
 * floating controls (IPosFloatingControl) and the price/amount cue panel (PosExecuteCueCtl). A
 * single shared helper is reached through Instance. Input<T> toggles an inputer: a second call for
 * the same type closes it, and otherwise it clears floating controls, then creates, places and
 * focuses the first concrete implementation whose Init accepts the context. FloatingControlRemoved
 * is raised when an inputer is toggled off, removed through Remove, or closes itself. A self-close
 * also sends the context back to entry state.
 */
using System;
using System.Collections.Generic;
using GARTEDOR.MOD;
using System.Windows.Forms;
using System.Drawing;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.PosUI.Pos.INPUT
{
    public class FloatingControlHelper
    {
        public delegate void FloatingControlRemovedHandler();
        private FloatingControlRemovedHandler _FloatingControlRemoved;
        /// <summary>
        /// The custom add and remove swap the delegate with a compare-and-exchange loop. If another
        /// thread changes the field between the read and the swap, the exchange returns a different
        /// value, and the combine or remove is retried against the new list, so no change is lost.
        /// </summary>
        public event FloatingControlRemovedHandler FloatingControlRemoved
        {
            add
            {
                FloatingControlRemovedHandler oldHandler;
                FloatingControlRemovedHandler assumed;

                do
                {
                    oldHandler = _FloatingControlRemoved;
                    FloatingControlRemovedHandler newHandler = (FloatingControlRemovedHandler)Delegate.Combine(oldHandler, value);
                    assumed = System.Threading.Interlocked.CompareExchange<FloatingControlRemovedHandler>(ref _FloatingControlRemoved
                        , newHandler, oldHandler);
                } while (assumed != oldHandler);
            }
            remove
            {
                FloatingControlRemovedHandler oldHandler;
                FloatingControlRemovedHandler assumed;

                do
                {
                    oldHandler = _FloatingControlRemoved;
                    FloatingControlRemovedHandler newHandler = (FloatingControlRemovedHandler)Delegate.Remove(oldHandler, value);
                    assumed = System.Threading.Interlocked.CompareExchange<FloatingControlRemovedHandler>(ref _FloatingControlRemoved
                        , newHandler, oldHandler);
                } while (assumed != oldHandler);
            }
        }

        /// <summary>
        /// Private, so instances come only from Instance.
        /// </summary>
        private FloatingControlHelper()
        {
        }

        static FloatingControlHelper _helper = null;

        public static FloatingControlHelper Instance
        {
            get
            {
                if (_helper == null)
                    _helper = new FloatingControlHelper();
                return _helper;
            }
        }

        public void Input<T>(PosContext ctx)
        {
            Type t = typeof(T);
            Type posInfoInputerInterfaceType = typeof(IPosInfoInputer);
            // Types that do not implement IPosInfoInputer are ignored, and the call does nothing.
            if (posInfoInputerInterfaceType.IsAssignableFrom(t))
            {
                Control oldCtl;
                // Toggle: if a control of type T is already on the form, it is removed instead of
                // opening a second one.
                if (IsExist<T>(ctx.RetailPosForm, out oldCtl))
                {
                    ctx.RetailPosForm.Controls.Remove(oldCtl);
                    RaiseInputerClosed();
                }
                else
                {
                    RemoveFloating(ctx.RetailPosForm);
                    // Scans T's own assembly for concrete types assignable to T, so T may be an
                    // interface or a base class. The first one whose Init returns true is shown,
                    // and the remaining types are not tried.
                    foreach (Type type in t.Assembly.GetTypes())
                    {
                        if (t.IsAssignableFrom(type))
                        {
                            if (type.IsAbstract || type.IsInterface)
                                continue;
                            // Activator.CreateInstance(Type) needs a public parameterless
                            // constructor on each candidate type.
                            IPosInfoInputer obj = Activator.CreateInstance(type) as IPosInfoInputer;
                            if (obj.Init(ctx))
                            {
                                obj.InputerClosed += new InputerClosedHandler(obj_InputerClosed);
                                Control obj_ctl = obj as Control;
                                // The full type name becomes the control name, giving each inputer
                                // type its own name on the form.
                                obj_ctl.Name = obj.GetType().FullName;

                                // The bill's detail row count feeds the vertical placement; see
                                // GetLocation.
                                obj_ctl.Location = GetLocation(obj_ctl, ctx.RetailPosForm, ctx.VO.retaildetaillist.Count);
                                ctx.RetailPosForm.Controls.Add(obj_ctl);
                                obj_ctl.BringToFront();
                                obj_ctl.Focus();
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when an inputer reports that it has closed itself. This handler raises the event
        /// and resets the action, but does not take the control off the form.
        /// </summary>
        private void obj_InputerClosed(IPosInfoInputer sender)
        {
            RaiseInputerClosed();
            Singleton<PosContext>.Instance.RaiseActionChanged(PosActionEnu.返回录入状态);
        }

        private void RaiseInputerClosed()
        {
            if (_FloatingControlRemoved != null)
                this._FloatingControlRemoved();
        }

        /// <summary>
        /// Centres the control on the form. A control that implements IPosFloatingControl and is
        /// not FixedPostion is instead placed below the middle, one grid row per detail row, minus
        /// 50. Example: form height 600, row height 20 and 5 rows give Y = 300 + 100 - 50 = 350.
        /// The limit is 600 - 15 + 20 = 605, so 350 stays. Above that limit, Y falls back to 300 -
        /// 50 = 250.
        /// </summary>
        private Point GetLocation(Control ctl, RetailPosForm _form, int rowCount)
        {
            Point newPoint = new Point();
            newPoint.X = (_form.Width - ctl.Width) / 2;
            newPoint.Y = (_form.Height - ctl.Height) / 2;
            if (ctl is IPosFloatingControl)
            {
                if (!((IPosFloatingControl)ctl).FixedPostion)
                {
                    newPoint.Y = _form.Height / 2 + rowCount * _form.RetailDetailView.GridRowHeight-50;
                    if (newPoint.Y > _form.Height - rowCount * 3 + _form.RetailDetailView.GridRowHeight)
                        newPoint.Y = _form.Height / 2 - 50;
                }
            }
            return newPoint;
        }

        /// <summary>
        /// Removes inputers and floating controls, walking from the end so that each removal does
        /// not shift the indexes still to be visited. FloatingControlRemoved is raised once for
        /// each inputer removed, and not for plain floating controls.
        /// </summary>
        public void Remove(RetailPosForm _form)
        {
            for (int i = _form.Controls.Count - 1; i > -1; i--)
            {
                Control ctl = _form.Controls[i];
                if (ctl is IPosInfoInputer)
                {
                    _form.Controls.Remove(ctl);
                    if (_FloatingControlRemoved != null)
                        _FloatingControlRemoved();
                }
                else if (ctl is IPosFloatingControl)
                {
                    _form.Controls.Remove(ctl);
                }
            }
        }

        /// <summary>
        /// Uses the same backward walk as Remove, but takes out only controls implementing
        /// IPosFloatingControl and raises no event. Input calls it to clear the form before opening
        /// a new inputer.
        /// </summary>
        public void RemoveFloating(RetailPosForm _form)
        {
            for (int i = _form.Controls.Count - 1; i > -1; i--)
            {
                Control ctl = _form.Controls[i];
                if (ctl is IPosFloatingControl)
                {
                    _form.Controls.Remove(ctl);
                }
            }
        }



        /// <summary>
        /// Uses an is-check, so a control matches when it is T or derives from or implements T.
        /// Returns the first match, or false with ctl set to null.
        /// </summary>
        private bool IsExist<T>(RetailPosForm _form, out Control ctl)
        {
            foreach (Control c in _form.Controls)
            {
                if (c is T)
                {
                    ctl = c;
                    return true;
                }
            }
            ctl = null;
            return false;
        }

        /// <summary>
        /// True when any control on the form implements IPosInfoInputer. The offline exit handler
        /// uses it to choose between closing an inputer and closing the form.
        /// </summary>
        public bool IsinputerOpen(RetailPosForm _form)
        {
            foreach (Control c in _form.Controls)
            {
                if (c is IPosInfoInputer)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shows or updates the cue panel with the line's rounded sale price and the bill's rounded
        /// total amount. Nothing happens while an inputer is open. An existing cue panel is moved
        /// to the focused row (handle + 1) and refreshed. Otherwise a new panel is placed at the
        /// row after the last detail line.
        /// </summary>
        public void Show(IWin32Window owner, StoIoVO vo, RetailDetail detail, int focusedRowHandle)
        {
            Form form = owner as Form;
            double price = BizMathUtil.Round(detail.SalePrice);
            double amount = BizMathUtil.Round(vo.retaildetaillist.SumThat(obj => obj.Amount));
            Control posInfoInputCtl;
            // The inputer check looks at the shared context's RetailPosForm, while the cue panel
            // itself goes on owner.
            if (IsExist<IPosInfoInputer>(Singleton<PosContext>.Instance.RetailPosForm, out posInfoInputCtl))
            {
                return;
            }
            foreach (Control ctl in form.Controls)
            {
                if (ctl is PosExecuteCueCtl)
                {
                    Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + "    FloatingControlHelp.Show");
                    PosExecuteCueCtl exectueCtl = ctl as PosExecuteCueCtl;
                    exectueCtl.Location = GetDefaultLocation(form, Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.GridRowHeight, exectueCtl.Height, focusedRowHandle + 1);
                    exectueCtl.SetData(BizMathUtil.Round(price), BizMathUtil.Round(amount), detail);
                    return;
                }
            }
            PosExecuteCueCtl ctl_cue = new PosExecuteCueCtl();
            ctl_cue.Location = GetDefaultLocation(form, Singleton<PosContext>.Instance.RetailPosForm.RetailDetailView.GridRowHeight, ctl_cue.Height, vo.retaildetaillist.Count);
            ctl_cue.SetData(BizMathUtil.Round(price), BizMathUtil.Round(amount), detail);
            form.Controls.Add(ctl_cue);
            ctl_cue.BringToFront();
        }

        /// <summary>
        /// Removes only the first cue panel found, then returns at once so the foreach does not go
        /// on over a changed collection. An owner that is not a Form is ignored.
        /// </summary>
        public void RemoveCue(IWin32Window owner)
        {
            Form form = owner as Form;
            if (form == null) return;
            foreach (Control ctl in form.Controls)
            {
                if (ctl is PosExecuteCueCtl)
                {
                    form.Controls.Remove(ctl);
                    return;
                }
            }
        }

        /// <summary>
        /// Places the cue at X = 100, one row height per row below a base line, minus 30. The base
        /// is half the form height, or the detail view's Top + 200 on a RetailPosForm. Example: Top
        /// 100, row height 20, control height 60, form height 700 and row 4 give Y = 300 + 80 - 30
        /// = 350. The limit is 700 - 180 + 20 = 540, so 350 stays. Past the limit, Y falls back to
        /// the base minus 30.
        /// </summary>
        private Point GetDefaultLocation(Form form, int rowHeight, int height_ctl, int focusedRowHandle)
        {
            Point point = new Point();
            int detailView_top = form.Height / 2;
            RetailPosForm posForm = form as RetailPosForm;
            if (posForm != null)
            {
                Control control = posForm.RetailDetailView as Control;
                if (control != null)
                {
                    detailView_top = control.Top + 200;
                }
            }
            point.X = 100;
            point.Y = detailView_top + focusedRowHandle * rowHeight - 30;
            if (point.Y > form.Height - height_ctl * 3 + rowHeight)
                point.Y = detailView_top - 30;
            return point;
        }


    }
}
