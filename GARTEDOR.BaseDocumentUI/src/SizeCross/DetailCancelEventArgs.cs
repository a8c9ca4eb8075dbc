/*
 * Serializable abstract base for size-cross detail event arguments, giving derived classes the
 * cross-size object and its view as public, writable fields.
 */
using System;
using GARTEDOR.MOD;

namespace GARTEDOR.BaseDocumentUI.SizeCross
{
    [Serializable]
    public abstract class DetailCancelEventArgs
    {
        #region Common
        #region Variables

        public ISizeCross CrossSize;
        public ICrossView View;

        #endregion
        #region Constructor

        protected DetailCancelEventArgs()
        {
        }

        #endregion
        #endregion
    }
}
