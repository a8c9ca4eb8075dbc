/*
 * Contract for a component that manages two IBindingList sources, one for standard rows and one
 * for cross-size rows. It raises events around detail initialisation, changes, validation,
 * refreshes and removal. It obtains the currently active rows from its host through events that
 * return values. Callers register entities for property-change tracking and pass a standard detail
 * to AssigmentToCrossSize, which reports a bool.
 */
namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using GARTEDOR.MOD;

    public interface ISizeCross : IInitable
    {
        event CrossDetailInitHandle CrossDetailInit;

        event DetailInitHandle AfterDetailInit;

        event CrossDetailChangingHandle CrossDetailChanging;

        event CrossDetailValidatingHandle CrossDetailValidating;

        /// <summary>
        /// With several subscribers, raising this event returns only the last handler's
        /// ICrossEntity.
        /// </summary>
        event GetActiveStandardRowHandle GetActiveStandardRow;

        /// <summary>
        /// With several subscribers, raising this event returns only the last handler's
        /// ICrossEntity.
        /// </summary>
        event GetActiveCorssSizeRowHandle GetActiveCorssSizeRow;

        event RemoveSizeCrossHandle RemoveSizeCross;

        event RemoveStandardHandle RemoveStandard;

        event MethodInvoker SizeViewRefresh;

        event MethodInvoker SizeViewReset;

        event StandDetailChangingHandle StandDetailChanging;

        event EventHandler StandDetailRefreshing;

        IBindingList DataSourceForStand { get; set; }

        /// <summary>
        /// Read-only here, unlike DataSourceForStand, which callers can also replace.
        /// </summary>
        IBindingList DataSourceForSizeCross { get; }

        bool IsValid { get; set; }

        Type DataSourceType { get; set; }

        void DeleteRowInDetail();

        void DeleteRowInView();

        void Refresh();

        bool AssigmentToCrossSize(ICrossEntity standDetail);

        void RegCrossSizePropertyChanged(ICrossEntity entity);

        void RegStandardPropertyChanged(ICrossEntity entity);
    }
}
