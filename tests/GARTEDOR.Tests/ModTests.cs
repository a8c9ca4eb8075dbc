using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GARTEDOR.MOD;
using Xunit;

namespace GARTEDOR.Tests
{
    /// <summary>Runs a screen's step; the message boxes it opens are closed and their texts returned.</summary>
    internal static class MessageBoxes
    {
        public static List<string> Closed(Action step)
        {
            List<string> messages = new List<string>();
            using (Timer closer = new Timer { Interval = 300 })
            {
                closer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                        box.Close();
                    }
                };
                closer.Start();
                step();
            }
            return messages;
        }
    }

    public class ModTests
    {
        // An edit that is cancelled puts the record back as it was before BeginEdit.
        [Fact]
        public void CancelEditRestoresTheRecord()
        {
            Brand brand = new Brand();
            brand.BrandName = "A";
            IEditableObject edit = brand;
            edit.BeginEdit();
            brand.BrandName = "B";
            edit.CancelEdit();
            Assert.Equal("A", brand.BrandName);
        }

        // A row a grid adds (AddNew) and then cancels leaves the list again; one that is ended stays.
        [Fact]
        public void CancelledNewRowLeavesTheList()
        {
            BrandList list = new BrandList();
            IEditableObject row = (IEditableObject)((IBindingList)list).AddNew();
            row.BeginEdit();
            row.CancelEdit();
            Assert.Equal(0, list.Count);

            row = (IEditableObject)((IBindingList)list).AddNew();
            row.BeginEdit();
            row.EndEdit();
            Assert.Equal(1, list.Count);
        }

        // Changing a value of a row marks the list modified.
        [Fact]
        public void ItemChangeMarksTheListModified()
        {
            Brand brand = new Brand();
            BrandList list = new BrandList();
            list.Add(brand);
            list.IsModified = false;
            brand.BrandName = "A";
            Assert.True(list.IsModified);
        }

        [Fact]
        public void SumThatAddsTheValueOfEachItem()
        {
            StoIoDetailList list = new StoIoDetailList();
            list.Add(new StoIoDetail { Qty = 2, Amount = 10 });
            list.Add(new StoIoDetail { Qty = 3, Amount = 5.5 });
            Assert.Equal(5d, list.SumThat(d => d.Qty));
            Assert.Equal(15.5d, list.SumThat(d => d.Amount));
        }

        // A bound grid follows the list through ListChanged: rows added, changed and removed.
        [Fact]
        public void ListChangedTellsAddChangeAndRemove()
        {
            BrandList list = new BrandList();
            List<string> events = new List<string>();
            list.ListChanged += (s, e) => events.Add(e.ListChangedType + ":" + e.NewIndex);
            Brand first = new Brand();
            Brand second = new Brand();
            list.Add(first);
            list.Add(second);
            second.BrandName = "B";
            list.Remove(first);
            Assert.Equal(new[] { "ItemAdded:0", "ItemAdded:1", "ItemChanged:1", "ItemDeleted:0" }, events.ToArray());
        }
            // 设置单据编号规则's load adds a group row for each module while it walks the bill types: the walk
        // goes on over the list as it grows, and each module gets one row.
        [Fact]
        public void ListTakesItemsAddedWhileItIsWalked()
        {
            BillTypeList list = new BillTypeList();
            list.Add(new BillType { TypeName = "入库验收单", Module = "采购管理" });
            list.Add(new BillType { TypeName = "采购退货单", Module = "采购管理" });
            list.Add(new BillType { TypeName = "调出单", Module = "库存管理" });
            Dictionary<string, string> modules = new Dictionary<string, string>();
            foreach (var item in list)
            {
                if (!modules.ContainsKey(item.Module))
                {
                    modules.Add(item.Module, item.Module);
                    list.Add(new BillType { TypeName = item.Module, Module = item.Module });
                }
            }
            Assert.Equal(new[] { "入库验收单", "采购退货单", "调出单", "采购管理", "库存管理" }, list.Select(b => b.TypeName).ToArray());
        }

        // 编辑批发价格体系: a discount rate typed as a percent (85) is kept as 0.85; one above 100 % is refused
        // with 折扣率不能大于1！ and set back to 0, in the form's own handler of the entity's change.
        [Fact]
        public void PriceTypeDiscountRateAboveOneIsRefused()
        {
            var form = (GARTEDOR.PriceTypeUI.CustomerPriceTypeEditForm)FormatterServices.GetUninitializedObject(typeof(GARTEDOR.PriceTypeUI.CustomerPriceTypeEditForm));
            GC.SuppressFinalize(form);
            typeof(GARTEDOR.PriceTypeUI.CustomerPriceTypeEditForm).GetField("txtDiscountRate", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(form, new GARTEDOR.UtilityControls.TextEditEx());
            PriceType type = new PriceType();
            // as BindUI hooks the master
            type.Changed += (PriceType.ChangedHandler)Delegate.CreateDelegate(typeof(PriceType.ChangedHandler), form,
                form.GetType().GetMethod("PriceType_Changed", BindingFlags.Instance | BindingFlags.NonPublic));
            type.DiscountRate = 85;
            Assert.Equal(0.85, type.DiscountRate, 6);
            List<string> messages = MessageBoxes.Closed(delegate { type.DiscountRate = 150; });
            Assert.Equal(0, type.DiscountRate, 6);
            Assert.Contains(messages, m => m.Contains("折扣率不能大于1"));
        }
    }
}
