/*
 * Fetches one goods item's image over RPC and, only when it comes back with bytes, shows it in a
 * modal viewer; otherwise it tells the user the item has no image. ShowViewForm drives the flow:
 * DownloadImg makes the call behind a wait indicator, then ShowViewForm creates, shows and
 * disposes the form. The designer binds the picture editor's Image to the bound record's Image
 * property.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 商品图片查看窗体
    /// </summary>
    public partial class GoodsImageViewForm : SingleBaseForm
    {
        private GoodsImg img;
        private GoodsIcon icon;

        public GoodsImageViewForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示查看窗体。
        /// </summary>
        public static void ShowViewForm(IWin32Window owner, string goodsId)
        {
            GoodsImg img = null;
            // False covers both a failed call and an item whose image is missing or empty.
            if (DownloadImg(goodsId, out img))
            {
                using (GoodsImageViewForm fm = new GoodsImageViewForm())
                {
                    // The record goes into bindingSource before ShowDialog, so the Image binding
                    // fills the picture editor as the form opens.
                    fm.bindingSource.DataSource = img;
                    fm.ShowDialog(owner);
                }
            }
            else
            {
                CommonTools.ShowMsg("该商品没有添加图片。");
            }
        }

        /// <summary>
        /// Returns true only when the call succeeds and Value and its Image array are non-null with
        /// length above zero. A failed call shows its error before returning false.
        /// </summary>
        private static bool DownloadImg(string goodsId, out GoodsImg img)
        {
            img = null;
            try
            {
                CommonTools.ShowWait("正在下载图片，请稍候...");
                GoodsImageRequest req = new GoodsImageRequest();
                req.ActionMode = GoodsImageRequest.ActionType.Get;
                req.GoodsId = goodsId;
                Response<GoodsImg> result = Rpc.Call<GoodsImg>(req);
                // Closed here so the wait box is gone before any error dialog. The finally block
                // also closes it when Rpc.Call throws.
                CommonTools.CloseWait();
                if (result.IsDone)
                {
                    if (result.Value != null
                        && result.Value.Image != null 
                        && result.Value.Image.Length > 0)
                    {
                        img = result.Value;
                        return true;
                    }
                    return false;
                }
                else
                {
                    CommonTools.ShowError(result.Exception);
                    return false;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }
    }
}
