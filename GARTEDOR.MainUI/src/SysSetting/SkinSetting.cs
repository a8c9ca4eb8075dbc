/*
 * Lets the user pick an application skin or a background image for the main window. When the form
 * loads, each of the seven skin buttons is mapped to a skin name and wired to one click handler,
 * which applies the chosen skin and saves it for the current employee through an RPC call. Two
 * menu actions store a background file or clear it in the shared user settings and have the main
 * form redraw. Background changes need the opening form to be a MainForm.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;

#endregion

namespace GARTEDOR.MainUI.SysSetting
{
    [ModuleInfo(ModuleName = "系统管理.皮肤设定", IsPop = true, IsShowInMenu = false, Sequence = 5.0,
        IsPrivilege = false)]
    public partial class SkinSetting : SingleBaseForm
    {
        #region Controls

        private DevExpress.Utils.ImageCollection imageCollection1;
        private SimpleButton btnBlue;
        private SimpleButton btnBlack;
        private SimpleButton btnIMaginary;
        private SimpleButton btnTheAsphaltWorld;
        private SimpleButton btnLilian;
        private SimpleButton btnCaramel;
        private SimpleButton btnMoneyTwins;

        #endregion

        /// <summary>
        /// Null when the opening form is not a MainForm; the background actions then change
        /// nothing.
        /// </summary>
        private MainForm mainForm;

        #region Components

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filled in OnLoad; it tells the click handler which skin name each button stands for.
        /// </summary>
        private Dictionary<SimpleButton, string> buttonSkinNameMap = new Dictionary<SimpleButton, string>();

        #endregion

        #region Constructors

        public SkinSetting(FormParam formParm)
        {
            InitializeComponent();
            mainForm = formParm.SourceForm as MainForm;
        }

        #endregion

        #region Overriden Methods

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The names added here are what gets applied and sent to the server.
            buttonSkinNameMap.Add(btnBlack, "Black");
            buttonSkinNameMap.Add(btnBlue, "Blue");
            buttonSkinNameMap.Add(btnCaramel, "Caramel");
            buttonSkinNameMap.Add(btnIMaginary, "iMaginary");
            buttonSkinNameMap.Add(btnLilian, "Lilian");
            buttonSkinNameMap.Add(btnMoneyTwins, "Money Twins");
            buttonSkinNameMap.Add(btnTheAsphaltWorld, "The Asphalt World");

            // All seven buttons share ButtonOnClick, which tells them apart through the map.
            foreach (var item in buttonSkinNameMap.Keys)
            {
                item.Click += ButtonOnClick;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        #region Methods

        [MethodProperty(MethodName = "选择背景", Image = "Add")]
        private void SelectBackground()
        {
            using (GartedorOpenFileDialog openDialog = new GartedorOpenFileDialog())
            {
                openDialog.OpenDialog.Filter = "jpg 图片|*.jpg|png图片|*.png|所有类型|*.*";

                // Starts in an Images folder beside the MainForm assembly when one exists,
                // otherwise in the assembly folder itself.
                string o = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
                if (Directory.Exists(Path.Combine(o, "Images")))
                {
                    o = Path.Combine(o, "Images");
                }

                UserSettings setting = UserSettings.Settings; 
                openDialog.IsStretchImage = setting.StretchImage;

                openDialog.OpenDialog.InitialDirectory = o;
                // The dialog reopens after a non-image file and stops when the user cancels or a
                // valid image has been handled.
                while (openDialog.ShowDialog(this) == DialogResult.OK)
                {
                    string filename = openDialog.OpenDialog.FileName;

                    if (openDialog.IsImage(filename) == false)
                    {
                        global::GARTEDOR.UtilityTools.CommonTools.ShowError("请选择一个图片。");
                        continue;
                    }

                    // With no main form the chosen file is not saved, but the loop still ends.
                    if (mainForm != null)
                    {
                        setting.Filename = filename;
                        setting.StretchImage = openDialog.IsStretchImage; 
                        mainForm.WindowState = FormWindowState.Maximized;
                        mainForm.SetBackGround();
                    }

                    break;
                }
            }
        }

        [MethodProperty(MethodName = "默认背景", Image = "Cancel")]
        private void SetToDefault()
        {
            if (mainForm != null)
            {
                UserSettings setting = UserSettings.Settings;
                // An empty file name tells SetBackGround to use the default background.
                setting.Filename = string.Empty;
                mainForm.WindowState = FormWindowState.Maximized;
                mainForm.SetBackGround();
            }
        }

        private void ButtonOnClick(object sender, EventArgs e)
        {
            SimpleButton button = sender as SimpleButton;
            string skinName;

            // Clicking the skin that is already active does nothing, so no server call is made.
            if (buttonSkinNameMap.TryGetValue(button, out skinName)
                && string.Equals(skinName, this.SkinName) == false)
            {
                this.SkinName = skinName;
                Global.User.SkinName = skinName;

                // The skin is already applied on this form and on the global user before this call
                // returns.
                var response = Rpc.Call<bool>(new EmployeeRequest
                {
                    EmpId = Global.User.EmpId,
                    SkinName = Global.User.SkinName,
                    Action = EmployeeRequest.ActionType.UpdateSkin
                });

                // A failed call only shows its exception; the local skin is not changed back.
                if (response.IsDone == false)
                {
                    GARTEDOR.UtilityTools.CommonTools.ShowError(response.Exception);
                }
            }
        }

        #endregion
    }
}
