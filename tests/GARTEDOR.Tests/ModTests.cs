using System.Collections.Generic;
using System.ComponentModel;
using GARTEDOR.MOD;
using Xunit;

namespace GARTEDOR.Tests
{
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
    }
}
