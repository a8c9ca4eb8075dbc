// Stand-in for the DevExpress library: the options, appearances and event data of a grid view.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// DevExpress also offers Bottom, which this enum lacks.
    /// </summary>
    public enum NewItemRowPosition { None, Top }
    /// <summary>
    /// DevExpress also has Default, which this enum lacks. An unset
    /// GridOptionsDetail.SmartDetailExpandButtonMode therefore holds 0, a value with no name here.
    /// </summary>
    public enum DetailExpandButtonMode { AlwaysEnabled = 1, CheckAllDetails = 2 }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool AllowCellMerge { get; set; }
        public GridAnimationType AnimationType { get; set; }
        public bool ShowHorzLines { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public DetailExpandButtonMode SmartDetailExpandButtonMode { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool ExpandAllDetails { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool InvertSelection { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupButton { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class MasterRowCanExpandEventArgs : EventArgs
    {
        public MasterRowCanExpandEventArgs(int rowHandle) { RowHandle = rowHandle; Allow = true; }
        public int RowHandle { get; private set; }
        public bool Allow { get; set; }
    }

    public delegate void MasterRowCanExpandEventHandler(object sender, MasterRowCanExpandEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, AppearanceObject appearance) : base(appearance)
        {
            RowHandle = rowHandle;
            Info = new IndicatorObjectInfoArgs();
        }
        public int RowHandle { get; private set; }
        public IndicatorObjectInfoArgs Info { get; private set; }
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public string DisplayText { get; set; }
    }
}
