/*
 * Goods-editing tab that shows and edits one goods item's icon and full image. DistributeData
 * takes the goods info, creates any missing icon or image record, binds the icon to the picture
 * control and applies the read-only state. The picture control's upload, delete and view-large
 * events then read and write the shared icon and img records. Action and IsSelfGoods need to be
 * set before DistributeData, because SetViewState reads them there.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.MOD;
using DevExpress.XtraTab;

namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    public partial class GoodsImageCtl : UserControl, IGoodsHandler
    {
        public GoodsImageCtl()
        {
            InitializeComponent();
        }

        #region IGoodsHandler 成员

        public ActionType Action
        {
            get
            {
                return _action;
            }
            set
            {
                _action = value;
            }
        }

        /// <summary>
        /// Always passes with an empty property name, since this tab checks no input.
        /// </summary>
        public bool ValidateInput(out string property)
        {
            property = "";
            return true;
        }

        public string TabPageCaption
        {
            get { return "商品图片"; }
        }

        #endregion

        #region IGoodsHandler 成员


        public XtraTabPage XtraTabPage
        {
            get
            {
                return xtraTabPage;
            }
            set
            {
                xtraTabPage = value;
            }
        }

        #endregion

        #region IGoodsHandler 成员


        public Goods Goods
        {
            get
            {
                return goods;
            }
            set
            {
                goods = value;
            }
        }

        #endregion

        #region IGoodsHandler 成员

        public void DistributeData(GoodsInfoVO vo)
        {
            goods = vo.Goods;

            // Missing records are created with the goods id, so the upload, delete and view
            // handlers always have an object to work on.
            if (vo.Icon == null)
            {
                vo.Icon = new GoodsIcon();
                vo.Icon.GoodsId = goods.GoodsId;
            }

            if (vo.Img == null)
            {
                vo.Img = new GoodsImg();
                vo.Img.GoodsId = goods.GoodsId;
            }

            icon = vo.Icon;
            img = vo.Img;

            // Binds picIcon.IconBytes to the Icon property of this record, as wired in the
            // designer.
            bsIcon.DataSource = icon;

            SetViewState();
        }

        private void picIcon_ImageUpload(UtilityControls.PictureBoxEx.ImageUploadArgs e)
        {
            //上传时先进行压缩处理
            e.ImageBytes = ImageUtil.Zip(e.ImageBytes, 500, 500);

            icon.Icon = e.IconBytes;
            img.Image = e.ImageBytes;
        }

        private void picIcon_ViewLargePicture(UtilityControls.PictureBoxEx.ViewLargePictureArgs e)
        {
            // The image held in img is reused. Otherwise it is fetched once by goods id and kept
            // in img, so later views skip the call; a goods item with an empty id gets no image.
            if (img.Image != null)
            {
                e.Image = img.Image;
            }
            else if (!string.IsNullOrEmpty(goods.GoodsId))
            {
                var resp = Rpc.Call<GoodsImg>(new GoodsImageRequest
                {
                    ActionMode = GoodsImageRequest.ActionType.Get,
                    GoodsId = goods.GoodsId
                });

                if (resp.IsDone)
                {
                    if (resp.Value != null)
                    {
                        img.Image = resp.Value.Image;
                        if (img.Image != null)
                            e.Image = img.Image;
                    }
                }
                else
                {
                    // On failure the error is shown and e.Image stays unset.
                    CommonTools.ShowError(resp.Exception);
                }
            }
        }

        private void picIcon_DeleteImage(UtilityControls.PictureBoxEx.ImageDelete e)
        {
            picIcon.IconBytes = e.IconBytes;
            img.Image = e.ImageBytes;
        }

        private void SetViewState()
        {
            switch (_action)
            {
                // Add keeps the designer setting of ReadOnly false; Update allows editing only
                // when isSelfGoods is true.
                case ActionType.Add:
                    break;
                case ActionType.Update:
                    picIcon.ReadOnly = !isSelfGoods;
                    break;
                case ActionType.View:
                    picIcon.ReadOnly = true;
                    break;
                default:
                    break;
            }
        }

        public bool IsSelfGoods
        {
            set
            {
                isSelfGoods = value;
            }
        }

        public void HiddenPurchPrice()
        {
        }

        #endregion
    }
}
