/*
 * Shows a goods item's icon in a picture box and fetches its large image only when the user asks
 * to view it. LoadData resets the current icon and image, then takes the icon from a per-goods
 * cache or requests it over RPC. The large-picture handler does the same for the full image, using
 * the goods id stored by the last LoadData. Both caches are keyed by goods id and keep only
 * non-null results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.SelectData.GoodsRefInfo
{
    public class GoodsPhotoCtl : GoodsRefInfoBaseCtl, IGoodsRefInfo
    {
        private string goodsId;
        private GoodsImg img;
        /// <summary>
        /// Nothing here removes entries, so each image stays cached for the life of the control.
        /// </summary>
        private Dictionary<string, GoodsImg> _imgBakDic = new Dictionary<string, GoodsImg>();
        private GoodsIcon icon;
        private Dictionary<string, GoodsIcon> _icoBakDic = new Dictionary<string, GoodsIcon>();

        public GoodsPhotoCtl()
        {
            InitializeComponent();
        }

        #region IGoodsRefInfo 成员
        public GoodsRefInfoType RefInfoType
        {
            get { return GoodsRefInfoType.GoodsPhoto; }
        }
        #endregion

        public void LoadData(string _goodsId)
        {
            // Cleared so the view-large handler cannot return the previous goods item's image.
            icon = null;
            img = null;

            this.goodsId = _goodsId;
            if (string.IsNullOrEmpty(goodsId))
            {
                picIcon.IconBytes = null;
                return;
            }

            if (_icoBakDic.ContainsKey(goodsId))
            {
                icon = _icoBakDic[goodsId];
                picIcon.IconBytes = icon.Icon;
            }
            else
            {
                Response<GoodsIcon> res = Rpc.Call<GoodsIcon>(
                    new GoodsImageRequest() { 
                        ActionMode = GoodsImageRequest.ActionType.GetIcon, 
                        GoodsId = goodsId });
                // Only a non-null result is cached, so a goods item without an icon is requested
                // again on every load. On failure the error is shown and the picture box is not
                // updated.
                if (res.IsDone)
                {
                    if (res.Value == null)
                    {
                        icon = null;
                        picIcon.IconBytes = null;
                    }
                    else
                    {
                        icon = res.Value;
                        _icoBakDic.Add(goodsId, icon);
                        picIcon.IconBytes = icon.Icon;
                    }
                }
                else
                { 
                    CommonTools.ShowError(res.Exception);
                }
            }
        }

        /// <summary>
        /// Same as LoadData, so goods ids already in the cache are not fetched again.
        /// </summary>
        public void Reset(string goodsId)
        {
            LoadData(goodsId);
        }


        #region 事件


        private void picIcon_ViewLargePicture(PictureBoxEx.ViewLargePictureArgs e)
        {
            // img is set after the first large view for the current goods id, so repeated views
            // skip the dictionary and the RPC.
            if (img != null && img.Image != null)
            {
                e.Image = img.Image;
            }
            else if (!string.IsNullOrEmpty(goodsId))
            {
                if (_imgBakDic.ContainsKey(goodsId))
                {
                    img = _imgBakDic[goodsId];
                    e.Image = img.Image;

                }
                else
                {
                    Response<GoodsImg> res = Rpc.Call<GoodsImg>(
                        new GoodsImageRequest() { 
                            ActionMode = GoodsImageRequest.ActionType.GetImage, 
                            GoodsId = goodsId });
                    if (res.IsDone)
                    {
                        if (res.Value == null)
                        {
                            img = null;
                            e.Image = null;
                        }
                        else
                        {
                            img = res.Value;
                            // Add cannot meet a duplicate key here, because this branch runs only
                            // when ContainsKey was false.
                            _imgBakDic.Add(goodsId, img);
                            e.Image = img.Image;
                        }
                    }
                    else
                    {
                        CommonTools.ShowError(res.Exception);
                    }
                }
            }
            else
            {
                e.Image = null;
            }

        }
        #endregion

        #region 组件设计
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.BindingSource bindingSource;
        private System.ComponentModel.IContainer components = null;
        private UtilityControls.PictureBoxEx picIcon;
        /// <summary>
        /// Designer layout: the picture box fills the inherited group box, and its ViewLargePicture
        /// event is wired to the handler above.
        /// </summary>
        private void InitializeComponent()
        {
            this.bindingSource = new System.Windows.Forms.BindingSource();
            this.picIcon = new UtilityControls.PictureBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.picIcon);
            this.groupControl.Size = new System.Drawing.Size(339, 323);
            this.groupControl.Text = "商品照片";
            this.groupControl.Controls.SetChildIndex(this.picIcon, 0);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Goods);
            // 
            // picIcon
            // 
            this.picIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picIcon.IconBytes = null;
            this.picIcon.IsAllowUpload = true;
            this.picIcon.IsAllowViewLarge = true;
            this.picIcon.Location = new System.Drawing.Point(2, 23);
            this.picIcon.Name = "picIcon";
            this.picIcon.ReadOnly = true;
            this.picIcon.Size = new System.Drawing.Size(335, 298);
            this.picIcon.TabIndex = 4;
            this.picIcon.ViewLargePicture += new GARTEDOR.UtilityControls.PictureBoxEx.ViewLargePictureHandler(this.picIcon_ViewLargePicture);
            // 
            // GoodsPhotoCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "商品照片";
            this.Name = "GoodsPhotoCtl";
            this.Size = new System.Drawing.Size(339, 323);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        } 
        #endregion
    }
}
