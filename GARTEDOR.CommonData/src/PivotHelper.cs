/*
 * Remembers the initial layout of a pivot grid's fields and can put that layout back later. Bind
 * stores the control and a copy of each field's area, area index and sort order keyed by field
 * name; PivotDefault writes those values back onto the control's current fields. ShowTotal works
 * on its own and sets total display on every field.
 */
using System.Collections.Generic;
using DevExpress.XtraPivotGrid;

namespace GARTEDOR.CommonData
{
    public class PivotHelper
    {
        private PivotGridControl _Control;
        public void Bind(PivotGridControl control)
        {
            _Control = control;
            PivotGridField fieldBak;
            foreach (PivotGridField field in control.Fields)
            {
                fieldBak = new PivotGridField();
                fieldBak.Name = field.Name;
                fieldBak.Area = field.Area;
                fieldBak.SortOrder = field.SortOrder;
                fieldBak.AreaIndex = field.AreaIndex;
                // Keys are field names, so a second Bind, or two fields sharing a name, makes Add
                // throw.
                dicPivotGridField_bak.Add(fieldBak.Name, fieldBak);
            }
        }

        private Dictionary<string, PivotGridField> dicPivotGridField_bak = new Dictionary<string, PivotGridField>();
        public void PivotDefault()
        {
            PivotGridField fieldBak;
            // Bind must run first, since _Control is set only there; fields added after Bind have
            // no snapshot and keep their current layout.
            foreach (PivotGridField field in _Control.Fields)
            {
                if (dicPivotGridField_bak.ContainsKey(field.Name))
                {
                    fieldBak = dicPivotGridField_bak[field.Name];
                    field.Area = fieldBak.Area;
                    field.AreaIndex = fieldBak.AreaIndex;
                    field.SortOrder = fieldBak.SortOrder;
                }
            }
        }

        public static void ShowTotal(PivotGridControl grid, bool show)
        {
            foreach (PivotGridField column in grid.Fields)
            {
                column.Options.ShowTotals = show;
            }
        }
    }
}
