/*
 * Opens info panels inside a host form. Each constructor checks that the owner implements the
 * matching user interface, then finds or creates one embedded ContainerForm near the owner's
 * top-right corner. It adds every panel type that reports the requested kind, found by reflection
 * over the interface's assembly and built with parameterless constructors. The helper tracks the
 * panels it added in three lists and relays the owner's new-goods, new-stock and new-order-detail
 * events to them as Reset calls. It restacks and resizes the container when a panel resizes or
 * closes, and the container closes once no goods panel remains.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public class GoodsRefInfoHelper
    {
        /// <summary>
        /// Does nothing unless the owner implements IGoodsRefInfoUser. The owner is then used as a
        /// Form, so it is expected to be one.
        /// </summary>
        public GoodsRefInfoHelper(IWin32Window owner, GoodsRefInfoType type, string goodsId)
        {
            if (!(owner is IGoodsRefInfoUser))
                return;
            Form transferForm = owner as Form;  
            ContainerForm container;
            // An owner has at most one container reached this way: an existing ContainerForm among
            // its direct children is reused, so repeated calls add panels to the same box.
            if (!IsExistContainer(owner as Form, out container))
            {
                container = CreateContainerForm(transferForm);
            }
            LoadGoodsRefInfoForm(owner as Form, container, type, goodsId);
        }
        public GoodsRefInfoHelper(IWin32Window owner, GoodsOrderPerformType type, string orderDetailId)
        {
            if (!(owner is IGoodsOrderPerformUser))
                return;

            Form transferForm = owner as Form;
            ContainerForm container;
            if (!IsExistContainer(owner as Form, out container))
            {
                container = CreateContainerForm(transferForm);
            }
            LoadGoodsRefInfoForm(transferForm, container, type, orderDetailId);
        }
        /// <summary>
        /// Stock panels also carry colour, size, three property values and a warehouse to focus,
        /// all passed through unchanged.
        /// </summary>
        public GoodsRefInfoHelper(IWin32Window owner, StockRefInfoType type, string goodsId, string colorId, string size, string prop1, string prop2, string prop3, string focusWarehouseId)
        {
            if (!(owner is IStockRefInfoUser))
                return;
            Form transferForm = owner as Form;
            ContainerForm container;
            if (!IsExistContainer(owner as Form, out container))
            {
                container = CreateContainerForm(transferForm);
            }
            LoadGoodsRefInfoForm(transferForm, container, type, goodsId, colorId, size, prop1, prop2, prop3, focusWarehouseId);
        }

        ContainerForm CreateContainerForm(Form transferForm)
        {
            ContainerForm container = new ContainerForm();
            // TopLevel false lets the form be hosted as a child control of the owner. Bringing it
            // to the front makes it sit above the owner's other controls.
            container.TopLevel = false;
            container.Location = GetContainerDefaultLocation(transferForm, container);
            transferForm.Controls.Add(container);
            container.BringToFront();
            container.Show();

            return container;
        }
        /// <summary>
        /// Returns the first ContainerForm among the form's direct children; nested controls are
        /// not searched.
        /// </summary>
        bool IsExistContainer(Form f, out ContainerForm container)
        {
            foreach (Control o in f.Controls)
            { 
                if(o is ContainerForm)
                {
                    container = o as ContainerForm;
                    return true;
                }
            }
            container = null;
            return false;
        }
        /// <summary>
        /// Each IsExist overload scans the direct children for a panel of the given kind, so
        /// loading a kind that is already shown adds nothing.
        /// </summary>
        bool IsExist(Form f, GoodsRefInfoType type)
        {
            foreach(Control o in f.Controls)
            {
                if(o is IGoodsRefInfo)
                {
                    if((o as IGoodsRefInfo).RefInfoType == type)
                        return true;
                }
            }
            return false;
        }
        bool IsExist(Form f, StockRefInfoType type)
        {
            foreach(Control o in f.Controls)
            {
                if(o is IStockRefInfo)
                {
                    if((o as IStockRefInfo).RefInfoType == type)
                        return true;
                }
            }
            return false;
        }
        bool IsExist(Form f, GoodsOrderPerformType type)
        {
            foreach (Control o in f.Controls)
            {
                if (o is IGoodsOrderPerForm )
                {
                    if ((o as IGoodsOrderPerForm).Type  == type)
                        return true;
                }
            }
            return false;
        }

        Point GetContainerDefaultLocation(Form transferForm, ContainerForm container)
        {
            // Right-aligned with a 10-pixel margin and 30 pixels from the top. An 800-wide owner
            // and a 300-wide container give X 490.
            Point p = new Point { X = transferForm.Width - 10 - container.Width, Y = 30 };
           
            return p;
        }
        /// <summary>
        /// Finds the Y just below the stacked panels, ignoring GroupControl children; X is always
        /// 0. Children are walked in collection order, and lastY becomes the bottom of each one
        /// whose top is not above the current lastY. Panels at Y 0 with height 50 and at Y 50 with
        /// height 40 give 90, and an empty container gives (0, 0).
        /// </summary>
        Point GetDefaultLocation(ContainerForm container, Control ctl)
        {
            List<Control> list = new List<Control>();
            foreach (Control o in container.Controls)
            {
                if (o is DevExpress.XtraEditors.GroupControl)
                    continue;
                list.Add(o);
            }
            Point p;
            if (list.Count == 0)
            {
                p = new Point { X = 0, Y = 0 };
            }
            else
            {
                p = new Point { X = 0, Y = 0 };
                int lastY = 0;
                foreach (Control o in list)
                {
                    if (lastY > o.Location.Y)
                        continue;
                    lastY = o.Location.Y + o.Height;
                }
                p.Y = lastY;
            }
            return p;
        }
        void LoadGoodsRefInfoForm(Form transferForm, ContainerForm container, GoodsOrderPerformType refInfoType, string orderDetailId)
        {
            // The check runs against the container, so it also sees panels added there by other
            // helper instances.
            if (IsExist(container, refInfoType))
            {
                return;
            }
            Type type = typeof(IGoodsOrderPerForm);
            // Every concrete type in the interface's assembly that implements it is instantiated
            // just to read its kind. Each one whose kind matches and that derives from
            // GoodsRefInfoBaseCtl is kept, so several matching types each add a panel.
            foreach (Type p in type.Assembly.GetTypes())
            {
                if (type.IsAssignableFrom(p))
                {
                    if (p.IsAbstract || p.IsInterface)
                        continue;
                    IGoodsOrderPerForm o = Activator.CreateInstance(p) as IGoodsOrderPerForm;
                    if (o.Type != refInfoType)
                        continue;
                    if (!(o is GoodsRefInfoBaseCtl))
                    {
                        continue;
                    }
                    // With a null or empty id the panel is added without loading data; a later
                    // NewOrderDetailIdEvent supplies the id through Reset.
                    if (!string.IsNullOrEmpty(orderDetailId))
                        o.LoadData(orderDetailId);
                    // Size and location are set before the Add, so the new panel is not counted
                    // when the free Y is computed.
                    GoodsRefInfoBaseCtl ctl = CreateGoodsRefInfoCtl<IGoodsOrderPerForm>(container, o);
                    container.Controls.Add(ctl);
                    ctl.BringToFront();
                    _PerformList.Add(o);
                    RegEvent(transferForm, ctl);
                    container.Size = AnalyseContainerSize(container);
                }
            }
        }
        void LoadGoodsRefInfoForm(Form transferForm, ContainerForm container, GoodsRefInfoType refInfoType, string goodsId)
        {
            if (IsExist(container, refInfoType))
            {
                return;
            }
            Type type = typeof(IGoodsRefInfo);
            foreach (Type p in type.Assembly.GetTypes())
            {
                if (type.IsAssignableFrom(p))
                {
                    if (p.IsAbstract || p.IsInterface)
                        continue;
                    IGoodsRefInfo o = Activator.CreateInstance(p) as IGoodsRefInfo;
                    if (o.RefInfoType != refInfoType)
                        continue;
                    if (!(o is GoodsRefInfoBaseCtl))
                    {
                        continue;
                    }
                    if (!string.IsNullOrEmpty(goodsId))
                        o.LoadData(goodsId);
                    GoodsRefInfoBaseCtl ctl = CreateGoodsRefInfoCtl<IGoodsRefInfo>(container, o);
                    container.Controls.Add(ctl);
                    ctl.BringToFront();
                    _list.Add(o);
                    RegEvent(transferForm, ctl);
                    container.Size = AnalyseContainerSize(container);
                }
            }
        }
        void LoadGoodsRefInfoForm(Form transferForm, ContainerForm container, StockRefInfoType refInfoType, string goodsId, string colorId, string size, string prop1, string prop2, string prop3, string focusWarehouseId)
        {
            if (IsExist(container, refInfoType))
            {
                return;
            }
            Type type = typeof(IStockRefInfo);
            foreach (Type p in type.Assembly.GetTypes())
            {
                if (type.IsAssignableFrom(p))
                {
                    if (p.IsAbstract || p.IsInterface)
                        continue;
                    IStockRefInfo o = Activator.CreateInstance(p) as IStockRefInfo;
                    if (o.RefInfoType != refInfoType)
                        continue;
                    // Stock panels must derive from StockRefInfoBaseCtl rather than
                    // GoodsRefInfoBaseCtl.
                    if(!(o is StockRefInfoBaseCtl))
                    {
                        continue;
                    }
                    if (!string.IsNullOrEmpty(goodsId))
                        o.LoadData(goodsId, colorId, size, prop1, prop2, prop3, focusWarehouseId);
                    StockRefInfoBaseCtl ctl = CreateStockRefInfoCtl<IStockRefInfo>(container, o);
                    container.Controls.Add(ctl);
                    ctl.BringToFront();
                    _stockList.Add(o);
                    RegEvent(transferForm, ctl);
                    container.Size = AnalyseContainerSize(container);
                }
            }
        }
        /// <summary>
        /// The owner's events are detached before being attached, so one helper handles each event
        /// once however many panels it adds. The owner's Resize keeps the container in its corner.
        /// The control is cast to UserControl for SizeChanged, so each panel is expected to derive
        /// from it.
        /// </summary>
        void RegEvent(Form transferForm, IRefInfoBaseCtl ctl)
        {
            if (transferForm is IGoodsRefInfoUser)
            {
                (transferForm as IGoodsRefInfoUser).NewGoodsIdEvent -= GoodsRefInfoHelper_NewGoodsIdEvent;
                (transferForm as IGoodsRefInfoUser).NewGoodsIdEvent += GoodsRefInfoHelper_NewGoodsIdEvent;
            }
            if (transferForm is IStockRefInfoUser)
            {
                (transferForm as IStockRefInfoUser).NewStockEvent -= StockRefInfoHelper_NewStockEvent;
                (transferForm as IStockRefInfoUser).NewStockEvent += StockRefInfoHelper_NewStockEvent;
            }
            if (transferForm is IGoodsOrderPerformUser)
            {
                (transferForm as IGoodsOrderPerformUser).NewOrderDetailIdEvent -= GoodsRefInfoHelper_NewOrderDetailIdEvent;
                (transferForm as IGoodsOrderPerformUser).NewOrderDetailIdEvent += GoodsRefInfoHelper_NewOrderDetailIdEvent;
            }
            transferForm.Resize -= form_Resize;
            transferForm.Resize += form_Resize;
            // Closed and SizeChanged are attached without a prior removal; each panel is a new
            // instance, so this still happens once per panel.
            ctl.Closed += ctl_Closed;
            (ctl as UserControl).SizeChanged += ctl_SizeChanged;
        }

        GoodsRefInfoBaseCtl CreateGoodsRefInfoCtl<T>(ContainerForm container, T  obj)
        {
            GoodsRefInfoBaseCtl ctl = obj as GoodsRefInfoBaseCtl;
            // The panel is 5 pixels narrower than the container and anchored left and right, so it
            // stretches with the container's width.
            ctl.Width = container.Width;
            ctl.Width = ctl.Width - 5;
            ctl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctl.Location = GetDefaultLocation(container, ctl);
            return ctl ;
        }
        StockRefInfoBaseCtl CreateStockRefInfoCtl<T>(ContainerForm container, T obj)
        {
            StockRefInfoBaseCtl ctl = obj as StockRefInfoBaseCtl;
            ctl.Width = container.Width;
            ctl.Width = ctl.Width - 5;
            ctl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            ctl.Location = GetDefaultLocation(container, ctl);
            return ctl ;
        }

        void GoodsRefInfoHelper_NewOrderDetailIdEvent(string orderDetailId)
        {
            foreach (IGoodsOrderPerForm p in _PerformList)
            {
                p.Reset(orderDetailId);
            }
        }

        void ctl_SizeChanged(object sender, EventArgs e)
        {
            // The sender's parent is the hosting ContainerForm, whose size and stacking are
            // rebuilt after any panel resizes.
            ContainerForm container  = ((sender as Control).Parent) as ContainerForm;
            ResetSize(container);
        }

        void ctl_Closed(object sender)
        {
            ContainerForm container = ((sender as Control).Parent) as ContainerForm;
            // Removes the closed panel from the container and from whichever tracking list holds
            // it; the other two casts yield null and remove nothing.
            container.Controls.Remove(sender as Control);
            _list.Remove(sender as IGoodsRefInfo);
            _stockList.Remove(sender as IStockRefInfo);
            _PerformList.Remove(sender as IGoodsOrderPerForm);
            // ResetSize may close the container when this was its last goods panel.
            ResetSize(container);
        }

        static Size AnalyseContainerSize(ContainerForm container)
        {
            Size s = new Size();
            int w = container.Width;
            // Height starts at 20 and adds the height of every goods and stock panel; other
            // children are ignored, and the width stays as it is. Panels of 100 and 80 give 200.
            int h = 20;
            foreach (Control x in container.Controls)
            {
                if (!(x is GoodsRefInfoBaseCtl) && !(x is StockRefInfoBaseCtl))
                {
                    
                }
                else
                    h += x.Height;
            }
            s.Width = w;
            s.Height = h;
            return s;
        }
        private void form_Resize(object sender, EventArgs e)
        {
            // Every ContainerForm directly on the owner is moved back to its right-aligned default
            // spot, following the owner's new width.
            foreach (Control x in (sender as Form).Controls)
            {
                if (x is ContainerForm)
                {
                    (x as ContainerForm).Location = GetContainerDefaultLocation(sender as Form, x as ContainerForm);
                }
            }
        }
        void GoodsRefInfoHelper_NewGoodsIdEvent(string goodsId)
        {
            foreach (IGoodsRefInfo x in _list)
            {
                x.Reset(goodsId);
            }
        }
        void StockRefInfoHelper_NewStockEvent(string goodsId, string color, string size, string prop1, string prop2, string prop3, string focusWarehouseId)
        {
            foreach (IStockRefInfo x in _stockList)
            {
                x.Reset(goodsId, color, size, prop1, prop2, prop3, focusWarehouseId);
            }
        }
        
        /// <summary>
        /// These lists hold only the panels added by this helper instance, and the owner's events
        /// are relayed only to them.
        /// </summary>
        List<IGoodsRefInfo> _list = new List<IGoodsRefInfo>();
        List<IStockRefInfo> _stockList = new List<IStockRefInfo>();
        List<IGoodsOrderPerForm> _PerformList = new List<IGoodsOrderPerForm>();

        /// <summary>
        /// Resizes the container first. If no GoodsRefInfoBaseCtl child remains, it closes the
        /// container; otherwise it restacks those panels.
        /// </summary>
        public static void ResetSize(ContainerForm container)
        {
            container.Size = AnalyseContainerSize(container);
            List<Control> list = new List<Control>();
            foreach (object o in container.Controls)
            {
                Control ctl = (Control)o;
                if (!(ctl is GoodsRefInfoBaseCtl ))
                {

                }
                else
                    list.Add(ctl);
            }
            if (list.Count == 0)
            {
                container.Close();
            }
            else
            {
                // Walks backwards: the last panel in collection order goes to Y 0, and each
                // earlier one sits just below its successor. With [A height 50, B height 40], B
                // lands at 0 and A at 40.
                for (int i = list.Count - 1; i > -1; i--)
                {
                    Control ctl = list[i];
                    if (i == list.Count - 1)
                    {
                        Point p = new Point { X = 0, Y = 0 };
                        ctl.Location = p;
                    }
                    else
                    {
                        // The restacking uses list[i + 1], so other child controls in the
                        // container do not affect the order.
                        Point p = new Point { X = 0, Y = list[i + 1].Location.Y + list[i + 1].Height };
                        ctl.Location = p;
                    }

                }
            }
        }
    }
}
