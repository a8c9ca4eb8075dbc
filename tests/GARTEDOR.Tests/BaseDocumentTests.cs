using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.BaseDocumentUI.SequenceRule;
using GARTEDOR.MOD;
using Xunit;

namespace GARTEDOR.Tests
{
    public class BaseDocumentTests
    {
        // The bill-number rule is saved part by part in left-to-right order: each part keeps its type,
        // its value and its place, and is numbered by that order, not by the order it was added in.
        [Fact]
        public void BillNumberRulePartsNumberedLeftToRight()
        {
            using (RuleDesignCtl ctl = new RuleDesignCtl())
            {
                ctl.AddRule(new RuleDesignData { Type = "StaticText", X = 200, Y = 5, Value = "PI" });
                ctl.AddRule(new RuleDesignData { Type = "Sequence", X = 100, Y = 5, Value = "5,0" });
                ctl.AddRule(new RuleDesignData { Type = "DateTime", X = 10, Y = 5, Value = "yyMM" });

                List<RuleDesignData> parts = new List<RuleDesignData>(ctl.DesignData);
                Assert.Equal(3, parts.Count);
                Assert.Equal(new[] { "DateTime", "Sequence", "StaticText" }, parts.ConvertAll(p => p.Type).ToArray());
                Assert.Equal(new[] { 0, 1, 2 }, parts.ConvertAll(p => p.No).ToArray());
                Assert.Equal(new[] { "yyMM", "5,0", "PI" }, parts.ConvertAll(p => p.Value).ToArray());
                Assert.Equal(new[] { 10, 100, 200 }, parts.ConvertAll(p => p.X).ToArray());
            }
        }

        // Entering a jewel's finished weight in the goods import grid recomputes the gold weight
        // (each stone carat takes 0.2 off), the gold cost with wastage and the purchase price.
        [Fact]
        public void JewelCostFollowsFinishedWeight()
        {
            Goods goods = new Goods();
            goods.MainStoneCtOfJ = 1.5;
            goods.AuxStoneCtOfJ = 1.0;
            goods.GoldWastageOfJ = 0.08;
            goods.GoldPerCostOfJ = 400;
            goods.WorkFee1OfJ = 100;
            goods.FinishedWeightOfJ = 10;

            GoodsImportUtil.GoodsChanged(goods, Goods.EventFlag.JEWEL_FINISHED_WEIGHT);

            Assert.Equal(9.5, goods.GoldWeightOfJ, 6);
            Assert.Equal(4104, goods.GoldCostOfJ, 6);
            Assert.Equal(4204, goods.PurchPriceOfP, 6);
        }

        // Closing the 公告类别 modify dialog without saving leaves the caller its own bulletin type.
        [Fact]
        public void CancelledBulletinTypeModifyKeepsTheCallersType()
        {
            BulletinType type = new BulletinType { BulletinTypeId = "BT1", BulletinTypeName = "通知" };
            BulletinType mine = type;
            using (Timer closer = new Timer { Interval = 300, Enabled = true })
            {
                closer.Tick += delegate { foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) box.Close(); };
                Assert.False(GARTEDOR.BaseDocumentUI.CallBoard.BulletinTypeEditForm.Modify(ref type));
            }
            Assert.Same(mine, type);
            Assert.Equal("通知", type.BulletinTypeName);
        }
    }
}
