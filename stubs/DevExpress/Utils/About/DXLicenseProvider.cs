// Stand-in for the DevExpress library: its licence check. This stand-in grants no licence.
using System;
using System.ComponentModel;

namespace DevExpress.Utils.About
{
    public enum ProductKind : long
    {
        DXperience_WinForms_Charts = 1
    }

    /// <summary>Licence provider of the library; the stand-in refuses every licence request.</summary>
    public abstract class DXLicenseProvider : LicenseProvider
    {
        /// <summary>The product whose licence is asked for.</summary>
        protected abstract ProductKind Kind { get; }

        public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions)
        {
            return null;
        }
    }
}
