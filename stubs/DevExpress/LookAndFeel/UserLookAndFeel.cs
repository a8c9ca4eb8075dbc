// Stand-in for the DevExpress library: look-and-feel (skin) settings. Skins change nothing on screen here; the names are kept.
using System;

namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// Skin setting of one control or, through Default, of the whole application. While a control uses the
    /// default look and feel, its active skin is the default one and it hears of the default's changes.
    /// </summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        private readonly UserLookAndFeel parent;
        private EventHandler styleChanged;
        private string skinName;
        private bool useDefaultLookAndFeel = true;

        public UserLookAndFeel(object owner)
        {
            parent = defaultLookAndFeel;
        }

        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }

        public event EventHandler StyleChanged
        {
            add
            {
                if (styleChanged == null && parent != null) parent.StyleChanged += ParentStyleChanged;
                styleChanged += value;
            }
            remove
            {
                styleChanged -= value;
                if (styleChanged == null && parent != null) parent.StyleChanged -= ParentStyleChanged;
            }
        }

        public bool UseDefaultLookAndFeel
        {
            get { return useDefaultLookAndFeel; }
            set { useDefaultLookAndFeel = value; OnStyleChanged(); }
        }

        public string SkinName
        {
            get { return skinName; }
            set
            {
                if (skinName == value) return;
                skinName = value;
                OnStyleChanged();
            }
        }

        /// <summary>The skin in force: the default one while this look and feel follows the default.</summary>
        public string ActiveSkinName
        {
            get { return parent != null && useDefaultLookAndFeel ? parent.ActiveSkinName : skinName; }
        }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }

        private void ParentStyleChanged(object sender, EventArgs e)
        {
            if (useDefaultLookAndFeel) OnStyleChanged();
        }

        private void OnStyleChanged()
        {
            if (styleChanged != null) styleChanged(this, EventArgs.Empty);
        }
    }
}
