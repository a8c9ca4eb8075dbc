// Stand-in for the DevExpress library: reading rows and field values out of a WinForms data source (shared by the data-bound stand-in controls).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.StandIn
{
    internal static class ListData
    {
        /// <summary>The list behind a data source (IList, IListSource such as a DataTable, BindingSource), or null.</summary>
        internal static IList GetList(object dataSource, string dataMember)
        {
            if (dataSource == null) return null;
            object list = ListBindingHelper.GetList(dataSource, dataMember ?? "");
            return list as IList;
        }

        internal static PropertyDescriptorCollection GetProperties(IList list)
        {
            return list == null ? PropertyDescriptorCollection.Empty : ListBindingHelper.GetListItemProperties(list);
        }

        internal static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            DataRowView drv = row as DataRowView;
            if (drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }

        internal static void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            DataRowView drv = row as DataRowView;
            if (drv != null)
            {
                drv[field] = value ?? DBNull.Value;
                return;
            }
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(row, Convert(value, pd.PropertyType));
        }

        internal static object Convert(object value, Type type)
        {
            if (value == null || value == DBNull.Value) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value)) return value;
            if (value is string && ((string)value).Length == 0 && t != typeof(string)) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (t.IsEnum) return Enum.ToObject(t, value is string ? Enum.Parse(t, (string)value) : value);
            try { return System.Convert.ChangeType(value, t); }
            catch (Exception) { return TypeDescriptor.GetConverter(t).ConvertFrom(value); }
        }

        internal static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value) return 0m;
            try { return System.Convert.ToDecimal(value); }
            catch (Exception) { return 0m; }
        }

        /// <summary>Calls back on every change of a list that reports its changes (BindingSource, DataView, BindingList).</summary>
        internal static void Watch(object oldSource, object newSource, ListChangedEventHandler handler)
        {
            IBindingList o = oldSource as IBindingList ?? (oldSource is IListSource ? ((IListSource)oldSource).GetList() as IBindingList : null);
            if (o != null) o.ListChanged -= handler;
            IBindingList n = newSource as IBindingList ?? (newSource is IListSource ? ((IListSource)newSource).GetList() as IBindingList : null);
            if (n != null) n.ListChanged += handler;
        }
    }
}
