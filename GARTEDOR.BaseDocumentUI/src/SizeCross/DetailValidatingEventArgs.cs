/*
 * Carries the data of one editor validation in a size-cross view: the DevExpress validate-editor
 * arguments, the view, the size name and the value held before the edit. The four-argument
 * constructor writes the backing fields directly, and every property has a private setter, so
 * callers can only read these values after construction. The parameterless constructor leaves all
 * four null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Paint;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    [Serializable]
    public sealed class DetailValidatingEventArgs : DetailCancelEventArgs
    {
        #region Variables
        private BaseContainerValidateEditorEventArgs _Args;
        /// <summary>
        /// Separate from the inherited View field, so the constructor fills this one only, and the
        /// base View and CrossSize fields stay null unless a caller assigns them.
        /// </summary>
        private ICrossView _View;
        private String _SizeName;
        private object _OrgValue;
        #endregion

        #region Property
        public BaseContainerValidateEditorEventArgs Args
        {
            get { return _Args; }
            private set { _Args = value; }
        }

        public ICrossView ViewInstance
        {
            get { return _View; }
            private set { _View = value; }
        }

        public String SizeName
        {
            get { return _SizeName; }
            private set { _SizeName = value; }
        }

        public Object OrgValue
        {
            get { return _OrgValue; }
            private set { _OrgValue = value; }
        }
        #endregion

        #region Constructor

        public DetailValidatingEventArgs()
            : base()
        {
        }

        public DetailValidatingEventArgs(ICrossView view, String sizeName, object orgValue,
                                         BaseContainerValidateEditorEventArgs e)
        {
            this._View = view;
            this._Args = e;
            this._OrgValue = orgValue;
            this._SizeName = sizeName;
        }

        #endregion
    }
}
