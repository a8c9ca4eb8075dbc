/*
 * Lets a user pick up to 20 picture files, match each to a goods record by the part of its file
 * name before the first dot, and send the matched pictures to the server. Import reads the files
 * into a map keyed by that code and hands it to DoImport, which queries the goods, shrinks each
 * picture, and splits the results between the matched list view and the unmatched one. For matched
 * goods DoImport also fills imgList and iconList, which Save sends in one request and the
 * context-menu delete prunes by goods id. Clear resets the views, image lists and both collections
 * together, so each list view item's ImageIndex points into an image list rebuilt in the same
 * pass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using CommonData = GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    public partial class GoodsImageImportForm : SingleBaseForm
    {
        /// <summary>
        /// Large pictures of matched goods, one per imported code, waiting to be sent by Save.
        /// </summary>
        private GoodsImgList imgList = new GoodsImgList();

        /// <summary>
        /// Icons paired with the imgList entries by GoodsId; the delete handler removes from both
        /// lists.
        /// </summary>
        private GoodsIconList iconList = new GoodsIconList();

        public GoodsImageImportForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The form starts empty, with the unmatched group hidden.
            Clear();
        }

        private void Clear()
        {
            this.listView.Items.Clear();
            this.listView_NotFound.Items.Clear();
            this.imageList.Images.Clear();
            this.imageList_NotFound.Images.Clear();
            this.imgList.Clear();
            this.iconList.Clear();

            // Hiding the unmatched group and its splitter, and letting the matched group fill the
            // panel, gives the single-list layout; DoImport switches to the split layout only when
            // some picture has no goods.
            this.gcNotFound.Visible = this.splitterControl2.Visible = false;
            this.gcFound.Dock = DockStyle.Fill;
        }

        public static void ShowImportForm(IWin32Window owner)
        {
            // Shows the form modally and disposes it once it closes.
            using (GoodsImageImportForm frm = new GoodsImageImportForm())
            {
                frm.ShowDialog();
            }
        }

        //导入
        [CommonData.MethodProperty(MethodName = "导入图片", Image = "Open")]
        private void Import()
        {
            using (OpenFileDialog fileDialog = new OpenFileDialog())
            {
                fileDialog.Title = "请选择商品图片，每次导入最多不能超过20张。";
                fileDialog.CheckFileExists = true;
                fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                fileDialog.Multiselect = true;
                fileDialog.Filter = "图片文件(*.gif,*.jpg,*.png)|*.gif;*.jpg;*.png";

                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The whole selection is refused, not trimmed, when more than 20 files are
                    // picked.
                    if (fileDialog.FileNames.Length > 20)
                    {
                        CommonTools.ShowWarning("每次最多只能导入20张图片。");
                        return;
                    }

                    Dictionary<string, byte[]> imageMap = new Dictionary<string, byte[]>();
                    List<string> goodsNoList = new List<string>();
                    string goodsNo;
                    byte[] imgBs;
                    foreach (string fileName in fileDialog.FileNames)
                    {
                        // goodsNoList gets one entry per file, so it can hold repeated codes even
                        // though imageMap cannot.
                        goodsNo = SplitName(fileName);
                        goodsNoList.Add(goodsNo);
                        imgBs = File.ReadAllBytes(fileName);
                        // Two files whose names give the same code (e.g. "A100.jpg" and
                        // "A100.png") share one entry; the later file replaces the earlier one.
                        imageMap[goodsNo] = imgBs;
                    }

                    DoImport(imageMap, goodsNoList);
                }
            }
        }

        private void DoImport(Dictionary<string, byte[]> map, List<string> goodsNoList)
        {

            // Clearing first means each import replaces the previous results instead of adding to
            // them.
            Clear();

            try
            {
                using (DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm())
                {
                    frm.Caption = "正在图片名称对应的商品数据，请稍候...";
                    // A single query fetches every goods whose number is in the list, rather than
                    // one lookup per picture.
                    SqlBuilder and = SqlBuilder.InArray("g.goods_no", goodsNoList.ToArray());
                    GoodsList list = GoodsProxy.SelectWith(and.ToString());
                    frm.Caption = "正在检查图片与商品的对应关系，请稍候...";

                    foreach (KeyValuePair<string, byte[]> item in map)
                    {
                        frm.Caption = string.Format("正在压缩图片：[{0}]，请稍候......", item.Key);

                        // The 400-bounded copy is what gets saved as the picture, and the icon is
                        // zipped from that copy rather than from the original file bytes.
                        byte[] large = ImageUtil.Zip(item.Value, 400, 400);
                        byte[] srcIconBs = ImageUtil.Zip(large, 96, 96);

                        //创建一张96*96的图片
                        using (MemoryStream iconStream = new MemoryStream(srcIconBs))
                        {
                            Image resultImg = new Bitmap(96, 96);
                            using (Graphics gp = Graphics.FromImage(resultImg))
                            {
                                Image iconImg = Image.FromStream(iconStream);
                                Rectangle iconArea = new Rectangle();
                                iconArea.Width = iconImg.Width;
                                iconArea.Height = iconImg.Height;
                                // Centers the icon on the 96x96 canvas: an icon 96 wide and 64
                                // high gives X = 0 and Y = (96 - 64) / 2 = 16, leaving equal bands
                                // above and below.
                                iconArea.X = (96 - iconArea.Width) / 2;
                                iconArea.Y = (96 - iconArea.Height) / 2;
                                gp.DrawImage(iconImg, iconArea);

                                Goods goods;
                                if (FindGoods(list, item.Key, out goods))
                                {
                                    this.imageList.Images.Add(resultImg);
                                    // The image was just appended, so Count - 1 is its index; this
                                    // ties the list view item to the right picture.
                                    ListViewItem lvItem = NewItem(item.Key, goods, (this.imageList.Images.Count - 1));
                                    this.listView.Items.Add(lvItem);

                                    // Only matched pictures reach imgList and iconList; unmatched
                                    // ones are shown to the user but never saved.
                                    GoodsImg img = NewImg(goods, large);
                                    this.imgList.Add(img);
                                    GoodsIcon icon = NewIcon(goods, srcIconBs);
                                    this.iconList.Add(icon);
                                }
                                else
                                {
                                    this.imageList_NotFound.Images.Add(resultImg);
                                    ListViewItem lvItem = NewItem(item.Key, null, (this.imageList_NotFound.Images.Count - 1));
                                    this.listView_NotFound.Items.Add(lvItem);
                                }
                            }
                            iconStream.Close();
                        }
                    }

                    // Any unmatched picture restores the split layout that Clear hid, with the
                    // matched group docked on top.
                    if (imageList_NotFound.Images.Count > 0)
                    {
                        gcFound.Dock = DockStyle.Top;
                        gcNotFound.Visible = splitterControl2.Visible = true;
                    }
                }
            }
            catch
            {
                // The wait indicator is closed before the warning so the message is not covered;
                // finally closes it again on both paths.
                CommonTools.CloseWait();
                CommonTools.ShowWarning("导入图片失败，请与系统管理员联系。");
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Returns a copy of the first goods whose number equals the code exactly (case-sensitive);
        /// an empty code or a null list gives false with obj left null.
        /// </summary>
        private bool FindGoods(GoodsList goodsList, string goodsNo, out Goods obj)
        {
            obj = null;
            if (!string.IsNullOrEmpty(goodsNo))
            {
                if (goodsList != null)
                {
                    foreach (Goods finded in goodsList)
                    {
                        if (goodsNo.Equals(finded.GoodsNo))
                        {
                            obj = new Goods();
                            obj.Copy(finded);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private GoodsImg NewImg(Goods goods, byte[] image)
        {
            return new GoodsImg()
            {
                GoodsId = goods.GoodsId,
                GoodsNoOfGo = goods.GoodsNo,
                GoodsNameOfGo = goods.GoodsName,
                Image = image
            };
        }

        private GoodsIcon NewIcon(Goods goods, byte[] image)
        {
            return new GoodsIcon()
            {
                GoodsId = goods.GoodsId,
                GoodsNoOfGo = goods.GoodsNo,
                GoodsNameOfGo = goods.GoodsName,
                Icon = image
            };
        }

        private ListViewItem NewItem(string name, Goods goods, int index)
        {
            ListViewItem item = new ListViewItem();
            item.Name = name;
            item.Text = name;
            // The goods in Tag is what the delete handler reads to find the GoodsId; items for
            // unmatched pictures carry null here.
            item.Tag = goods;
            item.ImageIndex = index;

            if (goods != null)
                item.ToolTipText = string.Format("商品编号：{0}\r\n商品名称：{1}\r\n商品类型：{2}\r\n品牌：{3}",
                    goods.GoodsNo, goods.GoodsName, goods.GoodsTypeNameOfT, goods.BrandNameOfB);

            return item;
        }

        private string SplitName(string path)
        {
            if (!string.IsNullOrEmpty(path))
            {
                // Uses the file name without its directory and cuts at the first dot, so
                // "A100.front.jpg" yields "A100", not "A100.front".
                int first = Path.GetFileName(path).IndexOf('.');
                return Path.GetFileName(path).Remove(first);
            }
            return "";
        }

        [CommonData.MethodProperty(MethodName = "保存", Image = "Save")]
        private void Save()
        {
            // Nothing to send when no matched picture is held, either before any import or after
            // all were deleted.
            if (imgList.Count == 0)
            {
                CommonTools.ShowWarning("请先导入图片。");
                return;
            }

            if (!CommonTools.Confirm("是否保存商品图片？"))
            {
                return;
            }

            try
            {
                CommonTools.ShowWait("正在保存商品图片，请稍候...");

                GoodsImageRequest request = new GoodsImageRequest();
                request.ActionMode = GoodsImageRequest.ActionType.PostUpdateImage;
                request.ImgList = this.imgList;
                request.IconList = this.iconList;

                // One request carries both lists; the form is cleared for another round or closed
                // with OK only when the call completes and returns true.
                Response<bool> rp = Rpc.Call<bool>(request);
                if (rp.IsDone)
                {
                    if (rp.Value)
                    {
                        if (CommonTools.Confirm("保存成功，是否继续导入商品图片？"))
                        {
                            Clear();
                        }
                        else
                        {
                            // Setting DialogResult on the modal form closes it and ends
                            // ShowImportForm's ShowDialog call.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {
                    CommonTools.ShowError(rp.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }

        private void menuItemDelete_Click(object sender, EventArgs e)
        {
            // Each removed item drops out of SelectedItems, so the loop keeps taking the first
            // selected item until none is left or a removal fails.
            while(listView.SelectedItems.Count != 0)
            {
                ListViewItem item = listView.SelectedItems[0];
                string goodsId = (item.Tag as Goods).GoodsId;
                // Both collections must give up an entry for the goods before the item leaves the
                // view; on the first failure the loop stops and the remaining selected items stay.
                if (DelImage(goodsId) && DelIcon(goodsId))
                {
                    listView.Items.Remove(item);
                }
                else
                {
                    CommonTools.ShowWarning("删除商品图片失败。");
                    break;
                }
            }
        }

        private bool DelImage(string goodsId)
        {
            // Scans from the end and removes only the last match, so each call deletes at most one
            // entry.
            for (int i = imgList.Count - 1; i > -1; i--)
            {
                if (imgList[i].GoodsId.Equals(goodsId))
                {
                    imgList.Remove(imgList[i]);
                    return true;
                }
            }
            return false;
        }
        private bool DelIcon(string goodsId)
        {
            // Same single-entry removal as DelImage, applied to the icons so both lists stay
            // paired.
            for (int i = iconList.Count - 1; i > -1; i--)
            {
                if (iconList[i].GoodsId.Equals(goodsId))
                {
                    iconList.Remove(iconList[i]);
                    return true;
                }
            }
            return false;
        }

        private void contextMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Cancelling here keeps the Delete menu from opening when nothing is selected.
            if (listView.SelectedItems.Count == 0)
            {
                e.Cancel = true;
            }
        }
    }
}
