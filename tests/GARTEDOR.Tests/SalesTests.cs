using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.SalesUI;
using GARTEDOR.SalesUI.RetailPromotion;
using GARTEDOR.SelectData;
using Xunit;

namespace GARTEDOR.Tests
{
    public class SalesTests : IDisposable
    {
        private readonly Timer closer = new Timer();

        public SalesTests()
        {
            // the screens' warnings are message boxes: close them as they open
            closer.Interval = 200;
            closer.Tick += delegate
            {
                Form[] open = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(open, 0);
                foreach (Form f in open)
                {
                    if (f.Modal) f.Close();
                }
            };
            closer.Start();
        }

        public void Dispose()
        {
            closer.Dispose();
        }

        /// <summary>
        /// The screen's object without its controls: their constructors load lists from the application
        /// server, which does not serve these screens yet.
        /// </summary>
        private static T Bare<T>(object vo)
        {
            T form = (T)FormatterServices.GetUninitializedObject(typeof(T));
            GC.SuppressFinalize(form);
            typeof(T).GetField("vo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, vo);
            // the header's binding source, which the screens refresh after re-totalling the lines
            typeof(GARTEDOR.BaseUI.BillBaseForm).GetField("MasterSource", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, new BindingSource());
            return form;
        }

        // 零售特价促销单: a discount rate typed as a whole percent (85) is kept as the fraction 0.85,
        // a fraction stays as typed, and a rate above 100 % is dropped to 0.
        [Fact]
        public void PromotionDiscountRateTypedAsPercentIsKeptAsFraction()
        {
            RetailSpePromotionVO vo = new RetailSpePromotionVO();
            RetailSpePromotionDetail detail = new RetailSpePromotionDetail();
            detail.SpePriceTypeId = RetailSpePriceTypes.SPE_PRICE_ZK;
            vo.DetailList.Add(detail);
            RetailSpePromotionEditForm form = Bare<RetailSpePromotionEditForm>(vo);
            // as BindUI hooks each line
            detail.Changed += (RetailSpePromotionDetail.ChangedHandler)Delegate.CreateDelegate(
                typeof(RetailSpePromotionDetail.ChangedHandler), form, "Detail_Changed");
            detail.CuteRate = 85;
            Assert.Equal(0.85, detail.CuteRate, 6);
            detail.CuteRate = 0.7;
            Assert.Equal(0.7, detail.CuteRate, 6);
            detail.CuteRate = 150;
            Assert.Equal(0, detail.CuteRate, 6);
        }

        // 申请调入单 scanning: a scan by full barcode adds its quantity to the line of the same goods
        // and variant (2 + 3 = 5); another colour starts a new line.
        [Fact]
        public void TransferRequestScanAddsToTheSameVariantLine()
        {
            ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO();
            vo.ApplyDeliverGoods = new ApplyDeliverGoods();
            vo.ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList();
            Barcode barcode = new Barcode();
            barcode.GoodsId = "G1";
            barcode.GoodsNoOfG = "A001";
            barcode.Color = "红";
            barcode.SizeValue = "M";
            barcode.Property1 = barcode.Property2 = barcode.Property3 = "";
            ApplyDeliverGoodsEditForm form = Bare<ApplyDeliverGoodsEditForm>(vo);
            ScanedNewBarcodeHandler scanned = (ScanedNewBarcodeHandler)Delegate.CreateDelegate(
                typeof(ScanedNewBarcodeHandler), form, "inputHelper_ScanedNewBarcode");
            barcode.ScanQty = 2;
            scanned(barcode, ScanBarcodeType.ByAssBarcode);
            barcode.ScanQty = 3;
            scanned(barcode, ScanBarcodeType.ByAssBarcode);
            Assert.Equal(1, vo.ApplyDeliverGoodsDetailList.Count);
            Assert.Equal(5, vo.ApplyDeliverGoodsDetailList[0].Qty);

            barcode.Color = "黑";
            scanned(barcode, ScanBarcodeType.ByAssBarcode);
            Assert.Equal(2, vo.ApplyDeliverGoodsDetailList.Count);
            Assert.Equal(3, vo.ApplyDeliverGoodsDetailList[1].Qty);
        }

        // 店铺申请调货单: a request with goods but no shop is refused at 保存 with 请输入 店铺编号.
        [Fact]
        public void TransferRequestWithoutShopIsRefused()
        {
            ApplyDeliverGoodsVO vo = new ApplyDeliverGoodsVO();
            vo.ApplyDeliverGoods = new ApplyDeliverGoods();
            vo.ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList();
            vo.ApplyDeliverGoodsDetailList.Add(new ApplyDeliverGoodsDetail { GoodsId = "G0001", Qty = 1 });
            object[] args = { null };
            Assert.False((bool)typeof(ApplyDeliverGoodsEditForm).GetMethod("ValidateMaster", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Bare<ApplyDeliverGoodsEditForm>(vo), args));
            Assert.Equal("请输入 店铺编号", args[0]);
        }
    }
}
