/*
 * Holds one shared, per-user copy of two settings, the last file name and image stretching, and
 * persists it as an EntityProperties memento. The file path comes from the logged-in user's
 * employee number, so Global.User must be set before Load or Save can do anything. Load applies a
 * stored file through SetMemento and ignores read errors, keeping the current values. Save creates
 * the folder if needed and then writes the result of CreateMemento.
 */
using System;
using System.IO;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools.ClientOnlySerializer;
using System.Windows.Forms;

namespace GARTEDOR.MainUI.SysSetting
{
    /// <summary>
    /// 系统设置。会将数据保存在程序所在目录的 Application Data\登录用户工号\Default.config 中。
    /// <para>不能为子类提供访问静态实例，因为在方法中，不能用子类拿这个。</para>
    /// </summary>
    public sealed class UserSettings : IMementoCapable
    {
        #region public static UserSettings Settings
        private static readonly UserSettings settings = new UserSettings();

        public static UserSettings Settings
        {
            get { return settings; }
        }
        #endregion
        
        private UserSettings()
        {
        }

        private string filename = String.Empty;
        public string Filename
        {
            get { return filename; }
            set { filename = value; }
        }

        private bool stretchImage = true;
        /// <summary>
        /// 图片设置，拉伸图片宽高以适应区域大小
        /// </summary>
        public bool StretchImage
        {
            get { return stretchImage; }
            set { stretchImage = value; }
        }

        /// <summary>
        /// 保存配置文件的路径，以用户工号为目录名
        /// </summary>
        public string SettingPath
        {
            get 
            {
                // With no logged-in user the path is null, so Load finds no file and Save returns
                // early.
                if (Global.User == null) return null;
                string fn = Global.User.EmpNo;
                // Characters invalid in a path are replaced by underscores so the employee number
                // can serve as a folder name.
                foreach (char c in Path.GetInvalidPathChars())
                {
                    fn = fn.Replace(c, '_');
                }
                // The {0} placeholder is filled after Path.Combine, so employee number 1001 gives
                // StartupPath\Application Data\1001\Default.config.
                return string.Format(Path.Combine(Application.StartupPath, "Application Data\\{0}\\Default.config"), fn);
            }
        }


        public void Load()
        {
            try
            {
                if (File.Exists(SettingPath))
                {
                    EntityProperties entityProperties = EntityProperties.Load(SettingPath);
                    this.SetMemento(entityProperties);
                }
            }
            catch
            {
                //可能是格式错误，忽略此错误
            }
        }

        public void Save()
        {
            if (string.IsNullOrEmpty(SettingPath)) return;
            string path = Path.GetDirectoryName(SettingPath);
            DirectoryInfo di = new DirectoryInfo(path);
            if (!di.Exists)
            {
                di.Create();
                // The parent, the Application Data folder, is marked hidden only when the user
                // folder is first created.
                di.Parent.Attributes |= FileAttributes.Hidden;
            }
            this.CreateMemento().Save(SettingPath);
        }

        public EntityProperties CreateMemento()
        {
            EntityProperties entityProperties = EntityProperties.Empty;
            entityProperties.Set("filename", this.filename);
            entityProperties.Set("stretchImage", this.stretchImage);
            return entityProperties;
        }

        public void SetMemento(EntityProperties entityProperties)
        {
            this.filename = entityProperties.Get("filename", string.Empty);
            // A file without the stretchImage key turns stretching off, although a fresh instance
            // starts with it on.
            this.stretchImage = entityProperties.Get("stretchImage", false);
        }
    }
}
