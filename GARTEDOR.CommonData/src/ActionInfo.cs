/*
 * Holds the descriptive data of one action in plain get/set properties: the module it belongs to,
 * its name and caption, a Windows Forms shortcut key and an image name. Nothing is validated or
 * computed; the properties only read and write the fields.
 */
namespace GARTEDOR.CommonData
{
    using System.Windows.Forms;

    public class ActionInfo
    {
        private string moduleName;
        private string actionName;
        private string actionCaption;
        private Keys shortcutKey;
        private string imageName;

        /// <summary>
        /// Leaves every field at its default so callers can fill the properties one at a time.
        /// </summary>
        public ActionInfo() { }

        /// <summary>
        /// Sets only the module, name and caption. ShortcutKey keeps the default Keys value
        /// (Keys.None) and ImageName stays null until they are set through the properties.
        /// </summary>
        public ActionInfo(string moduleName, string actoinName, string actionCaption)
        {
            this.moduleName = moduleName;
            this.actionName = actoinName;
            this.actionCaption = actionCaption;
        }
        public string ModuleName
        {
            get
            {
                return this.moduleName;
            }
            set
            {
                this.moduleName = value;
            }
        }
        public string ActionName
        {
            get
            {
                return this.actionName;
            }
            set
            {
                this.actionName = value;
            }
        }
        public string ActionCaption
        {
            get
            {
                return this.actionCaption;
            }
            set
            {
                this.actionCaption = value;
            }
        }
        public Keys ShortcutKey
        {
            get
            {
                return this.shortcutKey;
            }
            set
            {
                this.shortcutKey = value;
            }
        }
        public string ImageName
        {
            get
            {
                return this.imageName;
            }
            set
            {
                this.imageName = value;
            }
        }
    }
}
