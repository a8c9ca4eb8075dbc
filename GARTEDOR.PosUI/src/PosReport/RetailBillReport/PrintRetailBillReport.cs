/*
 * Prints a retail receipt by stacking title, header, detail lines, totals and footer, each element
 * starting at the previous one's Bottom. Master, retaildetaillist and cashDetailList must be set
 * before printing; vip and the points list may stay null and are passed on to the footer. Detail
 * rows are turned into DetailEntity values. Their names carry the enabled goods attributes, and
 * their money values are rounded to the configured decimal places.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.Report;

namespace GARTEDOR.PosUI.PosReport.RetailBillReport
{
    //零售小票打印报表
    public class PrintRetailBillReport : PrintReport
    {
        public StoIo Master;
        public RetailDetailList retaildetaillist;
        public RetailCashDetailList cashDetailList;
        public RetailVipintegralDetailList vipintegralDetailList = null;
        public Vip vip = null;


        //重写打印内容
        protected override void ToPrint()
        {
            // Each step returns its element's Bottom, which becomes the next element's Top, so
            // reordering these calls changes the vertical layout.
            float top = PrintTitle();
            top = PrintHeader(top);
            top = PrintDetail(top);
            top = PrintSummary(top);
            top = PrintFooter(top);
        }

        //拼接打印
        private float PrintTitle()
        {
            Title title = new Title(Canvas, Context);
            // The title starts at the paper's top margin. Its text is three lines joined with
            // CRLF: the bill title, the shop name and the configured title.
            title.Top = Context.PaperMargins.Top;
            title.TitleText = Global.LoginInfo.CompInfo.SmallBillTitle + "\r\n" + Global.Shop.WarehouseName + "\r\n" + Global.RetailBillPrint.Tital;
            // IoMode 1 marks a return, which appends a marker after the title lines.
            if (Master.IoMode == 1)
            {
                title.TitleText += "(退货)";
            }
            title.Print();

            return title.Bottom;
        }


        //拼接打印表头
        private float PrintHeader(float top)
        {
            Header header = new Header(Canvas, Context);
            header.Top = top;
            //本机机号
            header.MachineNo = Global.PosConfig.MachineNo.ToString();
            //单号
            header.BillNo = Master.BillNo;
            //开单日期
            header.BillTime = Master.BillDate.ToString("yyyy-MM-dd HH:mm");
            //销售员
            header.UserNo = Master.EmpNoOfEmp;
            //仓库电话
            header.Telephone = Global.Shop.Tel;
            header.Print();

            return header.Bottom;
        }


        //拼接打印明细
        private float PrintDetail(float top)
        {
            Detail detail = new Detail(Canvas, Context);
            detail.Top = top;
            detail.DetailList = this.GetDetailList(retaildetaillist);
            detail.Print();

            return detail.Bottom;
        }


        //拼接打印合计栏
        private float PrintSummary(float top)
        {
            Summary summary = new Summary(Canvas, Context);
            summary.Top = top;
            double receivedamount = 0;
            double dibsamount = 0;
            List<DetailEntity> entityList = GetDetailList(retaildetaillist);
            //数量
            summary.Qty = (float)Master.Qty;
            //金额
            summary.Amount = (float)Master.Amount;
           
            // Amount paid and change come from the cash details, not the master, and the
            // points-to-cash payment type is left out. Each amount is rounded before adding, so
            // 100.004 and 50.006 at 2 places give 100.00 + 50.01 = 150.01.
            foreach (RetailCashDetail pay in cashDetailList)
            {
                if (!pay.PayTypeId.Equals("积分转现金"))
                {
                    receivedamount += Math.Round(pay.ReceivedAmount, Global.BizParamConfig.FormatMoneyPoint);
                    dibsamount += Math.Round(pay.DibsAmount, Global.BizParamConfig.FormatMoneyPoint);
                }
            }

            //实收金额
            summary.ReceivedAmount = (float)receivedamount;
            //实找金额
            summary.DibsAmount = (float)dibsamount;
            summary.Print();

            return summary.Bottom;
        }





        //拼接打印表尾
        private float PrintFooter(float top)
        {
            Footer footer = new Footer(Canvas, Context);
            footer.Top = top;
            footer.vip = vip;
            footer.vipintegralDetailList = vipintegralDetailList;
            footer.Print();

            return footer.Bottom;
        }


        //行转换
        private List<DetailEntity> GetDetailList(RetailDetailList detailList)
        {
            // Produces one entity per detail in list order; an empty list yields an empty result.
            List<DetailEntity> entityList = new List<DetailEntity>();

            foreach (RetailDetail detail in detailList)
            {
                DetailEntity entity = new DetailEntity();
                entity.GoodsNo = detail.GoodsNoOfG;
                entity.GoodsName = detail.GoodsNameOfG;
                // When ColorOfC is empty the detail's own Color is used instead. Each enabled
                // attribute is appended after a space even if its value is empty.
                if (Global.BizParamConfig.UseColor)
                {
                    if (!string.IsNullOrEmpty(detail.ColorOfC))
                    {
                        entity.GoodsName += (" " + detail.ColorOfC);
                    }
                    else
                    {
                        entity.GoodsName += (" " + detail.Color);
                    }
                }

                if (Global.BizParamConfig.UseSizeValue)
                {
                    entity.GoodsName += (" " + detail.SizeValue);
                }

                if (Global.BizParamConfig.UseProperty1)
                {
                    entity.GoodsName += (" " + detail.Property1);
                }

                if (Global.BizParamConfig.UseProperty2)
                {
                    entity.GoodsName += (" " + detail.Property2);
                }

                if (Global.BizParamConfig.UseProperty3)
                {
                    entity.GoodsName += (" " + detail.Property3);
                }

                entity.Qty = (float)detail.Qty;
                //实际售价
                entity.Price = (float)Math.Round(detail.SalePrice, Global.BizParamConfig.FormatMoneyPoint);
                //原价
                if (detail.HangPriceOfG > 0)
                {
                    entity.OrgPrice = (float)Math.Round(detail.HangPriceOfG, Global.BizParamConfig.FormatMoneyPoint);
                }
                else
                {
                    entity.OrgPrice = (float)Math.Round(detail.OriginalSalePrice, Global.BizParamConfig.FormatMoneyPoint);
                }

                // Amount uses the unrounded price, so it can differ from Price × Qty. For example,
                // price 3.333 and quantity 3 at 2 places give Price 3.33 but Amount 10.00.
                entity.Amount = (float)Math.Round(detail.SalePrice * detail.Qty, Global.BizParamConfig.FormatMoneyPoint);

                entityList.Add(entity);
            }

            return entityList;
        }
    }
}
