/*
 * Helpers for WinForms and DevExpress forms. They clear and read input controls, copy control
 * values into the fields of a request object by a naming rule, and focus controls or grid columns
 * by bound field name. They also export grids through a save dialog, set up grid columns, tooltips
 * and row highlights, set bool properties across a control tree, and run delayed calls on the UI
 * thread. Map goes through GuessFieldName, GuessCtlValue and ObjectUtil parsing, and hands
 * DateSelector controls to ProcessDateSelector. FindChildren is the shared depth-first walk used
 * by both Focus overloads that take a container and by SetControlProperty. Every export method
 * runs the same sequence: dialog, wait indicator, export, close the wait in a finally block, then
 * offer to open the file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.UtilityControls
{
	public static class ControlUtil
	{
		/// <summary>
		/// Controls that implement IControlExpand are treated as leaves, so their own child
		/// controls are never visited. Every other control is treated as a container and searched
		/// recursively.
		/// </summary>
		public static void ResetControlText(Control parent)
		{
			foreach (Control ctl in parent.Controls)
			{
				if (ctl is IControlExpand)
				{
					if (ctl is LabelEx || ctl is CheckEditEx)
					{
						continue;
					}

					// Disabled and read-only inputs keep their current values.
					if (!ctl.Enabled)
					{
						continue;
					}

					if ((ctl as IControlExpand).ReadOnly)
					{
						continue;
					}
					if (ctl is ComBoxEx)
					{
						(ctl as ComBoxEx).SelectedIndex = -1;
					}
					else if (ctl is CheckEditEx)
					{
						(ctl as CheckEditEx).Checked = false;
					}
					else if (ctl is ButtonEditEx)
					{
						// Tag is cleared as well as Text, because GuessCtlValue prefers a string
						// Tag over Text. A leftover Tag would still be read by Map after a reset.
						ButtonEditEx btnEdit = ctl as ButtonEditEx;
						btnEdit.Tag = null;
						btnEdit.Text = null;
					}
					else if (ctl is DateSelector)
					{
						(ctl as DateSelector).DateSelectorType = DateSelectorType.All;
					}
					else
					{
						ctl.Text = null;
					}
				}
				else
				{
					// Plain containers such as panels are descended into, so nested inputs are
					// reset too.
					ResetControlText(ctl);
				}
			}
		}

		/// <summary>
		/// 将用户界面上的参数映射为一个数据传输对象
		/// </summary>
		/// <typeparam name="T">数据对象类型</typeparam>
		/// <param name="container">父容器</param>
		/// <returns>数据传输对象</returns>
		public static T Map<T>(this Control container) where T : new()
		{
			// Any field that no control matches keeps the value the parameterless constructor gave
			// it.
			T request = new T();
			// The lookup is keyed by exact, case-sensitive field name. If two returned fields
			// share a name, the later one replaces the earlier one.
			Dictionary<string, FieldInfo> dct = new Dictionary<string, FieldInfo>();
			foreach (FieldInfo f in ObjectUtil.GetTypeFields(request.GetType()))
			{
				dct[f.Name] = f;
			}
			// Only the container's direct children are examined. Inputs inside nested panels are
			// not mapped.
			foreach (Control ctl in container.Controls)
			{
				if (ctl is Label || ctl is LabelEx)
				{
				}
				else if (ctl is DateSelector)
				{
					ProcessDateSelector(ctl as DateSelector, dct, request);
				}
				else
				{
					// 根据约定，变量名=去掉小写前缀的控件名
					string name = GuessFieldName(ctl.Name);
					// An empty name comes from a control name that is empty or all lowercase, such
					// as "name".
					if (string.IsNullOrEmpty(name))
					{
						continue;
					}
					if (!dct.ContainsKey(name))
					{
						continue;
					}
					string value = GuessCtlValue(ctl);
					// Blank input leaves the field at its default rather than setting it to an
					// empty value.
					if (string.IsNullOrEmpty(value))
					{
						continue;
					}
					value = value.Trim();
					FieldInfo field = dct[name];
					Type type = field.FieldType;
					// Non-primitive fields, and values that fail to parse, are skipped silently.
					// No error reaches the caller.
					if (!ObjectUtil.IsPrimritive(type))
					{
						continue;
					}
					object obj;
					if (!ObjectUtil.ParsePrimritive(type, value, out obj))
					{
						continue;
					}
					field.SetValue(request, obj);
				}
			}
			return request;
		}

		/// <summary>
		/// Writes the selector's range into two fields. The field names default to "BeginDate" and
		/// "EndDate" when the selector does not name them, and either field may be missing from the
		/// target.
		/// </summary>
		private static void ProcessDateSelector<T>(DateSelector dateSelector, Dictionary<string, FieldInfo> dct, T request)
		{
			if (dateSelector.IsDateNull)
				return;
			FieldInfo f;
			string field = string.IsNullOrEmpty(dateSelector.BeginDateFieldName) ? "BeginDate" : dateSelector.BeginDateFieldName;
			if (dct.TryGetValue(field, out f))
			{
				// A default DateTime on either side means that side is unset, so the field is left
				// alone.
				if (!Equals(dateSelector.BeginDate, default(DateTime)))
				{
					DateTime toHour = dateSelector.BeginDate;
					// The begin value is truncated to midnight, so a choice of 14:20 becomes
					// 00:00:00 of the same day. A field that is not a DateTime receives the
					// formatted string instead.
					toHour = new DateTime(toHour.Year, toHour.Month, toHour.Day, 0, 0, 0);
					if (f.FieldType == typeof(DateTime))
						f.SetValue(request, toHour);
					else
						f.SetValue(request, toHour.ToString("yyyy-MM-dd 00:00:00"));
				}
			}

			field = string.IsNullOrEmpty(dateSelector.EndDateFieldName) ? "EndDate" : dateSelector.EndDateFieldName;
			if (dct.TryGetValue(field, out f))
			{
				if (!Equals(dateSelector.EndDate, default(DateTime)))
				{
					DateTime toHour = dateSelector.EndDate; ;
					// The end value is pushed to 23:59:59 of its day, so the range includes the
					// whole last day. For example, 14:20 becomes 23:59:59.
					toHour = new DateTime(toHour.Year, toHour.Month, toHour.Day, 23, 59, 59);
					if (f.FieldType == typeof(DateTime))
						f.SetValue(request, toHour);
					else
						f.SetValue(request, dateSelector.EndDate.ToString("yyyy-MM-dd 23:59:59"));
				}
			}
		}

		/// <summary>
		/// 根据名称确定其变量名/属性名
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		private static string GuessFieldName(string name)
		{
			// Strips the leading run of lowercase letters. "txtUserName" gives "UserName"; a digit
			// also ends the prefix, so "cbo2Type" gives "2Type".
			int pos = 0;
			while (pos < name.Length && char.IsLower(name[pos]))
				pos++;
			return name.Substring(pos);
		}

		/// <summary>
		/// 根据不同的控件确定其值
		/// </summary>
		/// <param name="ctl"></param>
		/// <returns></returns>
		private static string GuessCtlValue(Control ctl)
		{
			// The checks run in order and the first matching type decides. A ComboBox or ComBoxEx
			// with a null value falls through and normally ends at null, which Map treats as
			// blank.
			if (ctl is TextBox)
				return (ctl as TextBox).Text;
			if (ctl is TextEditEx)
				return (ctl as TextEditEx).Text;
			if (ctl is ComboBox)
			{
				object obj = (ctl as ComboBox).SelectedValue;
				if (obj != null)
					return obj.ToString();
			}
			if (ctl is ComBoxEx)
			{
				ComBoxEx obj = (ctl as ComBoxEx);
				object val = obj.EditValue;
				if (val != null)
					return val.ToString();
			}
			if (ctl is DateTimePicker)
			{
				DateTimePicker obj = (ctl as DateTimePicker);
				// An empty Text or DateTime.MinValue counts as no value. Otherwise the time is
				// written with milliseconds for parsing later.
				if (!string.IsNullOrEmpty(obj.Text) && obj.Value != DateTime.MinValue)
					return obj.Value.ToString("yyyy-MM-dd HH:mm:ss.fff");
			}
			if (ctl is DateEditEx)
			{
				DateEditEx obj = (ctl as DateEditEx);
				if (obj.DateTime != default(DateTime))
					return obj.DateTime.ToString("yyyy-MM-dd HH:mm:ss.fff");
			}
			if (ctl is ButtonEditEx)
			{
				ButtonEditEx obj = (ctl as ButtonEditEx);
				// A string Tag, such as a key chosen through the button, takes precedence over the
				// displayed text.
				if (obj.Tag != null && (obj.Tag is string))
					return obj.Tag as string;
				return obj.Text;
			}
			if (ctl is Label)
				return (ctl as Label).Text;
			if (ctl is LabelEx)
				return (ctl as LabelEx).Text;
			return null;
		}

		/// <summary>
		/// 根据传入的父组件及需要得到焦点的控件的属性名，对该控件的实例进行聚焦
		/// </summary>
		/// <param name="container">父组件</param>
		/// <param name="property">属性名</param>
		/// <returns>聚焦的控件的实例</returns>
		public static Control Focus(Control container, string property)
		{
			// Searches the whole tree in depth-first order, excluding the container itself. The
			// first control with any binding on that field gets focus; if none matches, the method
			// returns null.
			List<Control> children = new List<Control>();
			FindChildren(container.Controls, children);
			foreach (Control child in children)
			{
				foreach (Binding binding in child.DataBindings)
				{
					if (Equals(binding.BindingMemberInfo.BindingField, property))
					{
						child.Focus();
						return child;
					}
				}
			}
			return null;
		}

		public static Control Focus(Control container, object datasource, string property)
		{
			List<Control> children = new List<Control>();
			FindChildren(container.Controls, children);
			foreach (Control child in children)
			{
				// Controls without bindings cannot match, so they are skipped before the inner
				// loop.
				if (child.DataBindings.Count == 0)
				{
					continue;
				}
				foreach (Binding binding in child.DataBindings)
				{
					// A binding matches when its data source is the given object, or when the
					// current item of its binding manager is that object. Both are reference
					// comparisons. Position is checked first so that Current is only read while
					// there is a current item.
					if (ReferenceEquals(binding.DataSource, datasource) || 
						(binding.BindingManagerBase.Position >= 0 && ReferenceEquals(binding.BindingManagerBase.Current, datasource)))
					{
						if (Equals(binding.BindingMemberInfo.BindingField, property))
						{
							child.Focus();
							return child;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// 根据传入的列视图及需要得到焦点的列的字段名，对该列的实例进行聚焦
		/// </summary>
		/// <param name="view">列视图</param>
		/// <param name="property">字段名</param>
		/// <returns>聚焦的列的实例</returns>
		public static GridColumn Focus(GridView view, string property)
		{
			// Picks the first column with an exactly equal FieldName and makes it the view's
			// focused column.
			foreach (GridColumn col in view.Columns)
			{
				if (Equals(col.FieldName, property))
				{
					view.FocusedColumn = col;
					return col;
				}
			}
			return null;
		}

		/// <summary>
		/// 获取指定集合中的子节点
		/// </summary>
		/// <param name="controls"></param>
		/// <param name="lst"></param>
		/// <returns></returns>
		public static List<Control> FindChildren(IEnumerable controls, List<Control> lst)
		{
			// Pre-order walk: each control is added before its descendants. The same list is
			// appended to and returned, so a caller can seed it with extra items.
			foreach (Control ctl in controls)
			{
				lst.Add(ctl);
				FindChildren(ctl.Controls, lst);
			}
			return lst;
		}

		/// <summary>
		/// 向指定的父控件创建指定类型的控件并添加到父控件中
		/// </summary>
		/// <typeparam name="T">控件类型</typeparam>
		/// <param name="parentControl">父控件</param>
		/// <returns></returns>
		public static T CreateControl<T>(this Control parentControl)
		{
			// T is created through its parameterless constructor, added to the parent, and docked
			// to fill it.
			T ctl = (T)Activator.CreateInstance(typeof(T));
			Control ctl2 = ctl as Control;
			parentControl.Controls.Add(ctl2);
			ctl2.Dock = DockStyle.Fill;
			return ctl;
		}

		/// <summary>
		/// 获取指定类型的控件
		/// </summary>
		/// <typeparam name="T">控件类型</typeparam>
		/// <param name="parentControl">该控件在父控件中</param>
		/// <returns></returns>
		public static T GetControl<T>(this Control parentControl) where T : Control
		{
			// Only direct children are checked. The first one assignable to T in Controls order
			// wins.
			foreach (Control ctl in parentControl.Controls)
			{
				if (ctl is T)
				{
					return (ctl as T);
				}
			}
			return default(T);
		}

		/// <summary>
		/// Callback that yields the stored value and the display text for one list element.
		/// </summary>
		public delegate void ComboBoxItemHandler<T>(T list, out object value, out string text);

		/// <summary>
		/// The aliases share their underlying values, so XLS, File, BrowserOutput and the others
		/// behave exactly like Excel in switches, and FileCSV behaves like CSV.
		/// </summary>
		public enum ExportDocumentType
		{
			Excel,
			CSV,
			PDF,
			XLS = Excel,
			Xls = Excel,
			FileXLS = Excel,
			File = Excel,
			BrowserOutput = Excel,
			FileCSV = CSV
		};

		/// <summary>
		/// 导出表格的内容
		/// </summary>
		/// <param name="title">显示在保存文件对话框中的名称</param>
		/// <param name="grid">要导出的表格控件</param>
		/// <param name="docType">导出的文档类型</param>
		public static void ExportGrid(string title, GridControl grid, ExportDocumentType docType)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.AddExtension = true;
				dlg.CheckPathExists = true;
				dlg.OverwritePrompt = true;
				dlg.ValidateNames = true;
				dlg.Title = "导出文件";
				switch (docType)
				{
					case ExportDocumentType.Excel:
						dlg.DefaultExt = ".xls";
						dlg.FileName = title + ".xls";
						dlg.Filter = "Microsoft Excel|*.xls";
						break;
					case ExportDocumentType.CSV:
						dlg.DefaultExt = ".csv";
						dlg.FileName = title + ".csv";
						dlg.Filter = "CSV(逗号分隔)|*.csv";
						break;
					case ExportDocumentType.PDF:
						dlg.DefaultExt = ".pdf";
						dlg.FileName = title + ".pdf";
						dlg.Filter = "PDF|*.pdf";
						break;
				}
				// Nothing is written if the dialog is cancelled.
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					CommonTools.ShowWait("正在导出，请稍候...");
					try
					{
						switch (docType)
						{
							case ExportDocumentType.Excel:
								grid.ExportToXls(dlg.FileName);
								break;
							case ExportDocumentType.CSV:
								grid.ExportToText(dlg.FileName, new TextExportOptions(","));
								break;
							case ExportDocumentType.PDF:
								grid.ExportToPdf(dlg.FileName);
								break;
						}
					}
					finally
					{
						// The wait indicator closes even if the export throws. In that case the
						// exception propagates and the open prompt is skipped.
						CommonTools.CloseWait();
					}

					if (CommonTools.Confirm("导出成功！是否打开导出的文件？"))
					{
						// Opens the exported file with the application the shell associates with
						// its extension.
						new Process { StartInfo = { FileName = dlg.FileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
					}
				}
			}
		}

		/// <summary>
		/// 导出数据表格的内容到Excel
		/// </summary>
		/// <param name="title">显示在保存文件对话框中的名称</param>
		/// <param name="grid">要导出的表格控件</param>
		public static void ExportGrid(string title, GridView grid)
		{
			// This overload always exports to .xls.
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.DefaultExt = ".xls";
				dlg.AddExtension = true;
				dlg.CheckPathExists = true;
				dlg.OverwritePrompt = true;
				dlg.ValidateNames = true;
				dlg.Title = "导出文件";
				dlg.FileName = title + ".xls";
				dlg.Filter = "Microsoft Excel|*.xls";
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					CommonTools.ShowWait("正在导出，请稍候...");
					try
					{
						grid.ExportToXls(dlg.FileName);
					}
					finally
					{
						CommonTools.CloseWait();
					}
					if (CommonTools.Confirm("导出成功！是否打开导出的文件？"))
					{
						new Process { StartInfo = { FileName = dlg.FileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
					}
				}
			}
		}

		/// <summary>
		/// 导出数据表格的内容到文本
		/// </summary>
		/// <param name="title">显示在保存文件对话框中的名称</param>
		/// <param name="grid">要导出的表格控件</param>
		public static void ExportGridToText(string title, GridControl grid)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.DefaultExt = ".txt";
				dlg.AddExtension = true;
				dlg.CheckPathExists = true;
				dlg.OverwritePrompt = true;
				dlg.ValidateNames = true;
				dlg.Title = "导出文件";
				dlg.FileName = title + ".txt";
				dlg.Filter = "文本文件|*.txt";
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					CommonTools.ShowWait("正在导出，请稍候...");
					try
					{
						// Text export with default options, unlike the CSV case, which passes a
						// comma separator explicitly.
						grid.ExportToText(dlg.FileName);
					}
					finally
					{
						CommonTools.CloseWait();
					}
					if (CommonTools.Confirm("导出成功！是否打开导出的文件？"))
					{
						new Process { StartInfo = { FileName = dlg.FileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
					}
				}
			}
		}

		/// <summary>
		/// 导出数据透视表格的内容到Excel
		/// </summary>
		/// <param name="title">导出文件名称</param>
		/// <param name="grid">要导出的数据透视表格控件</param>
		public static void ExportPivotGrid(string title, DevExpress.XtraPivotGrid.PivotGridControl grid)
		{
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				// 导出之前，先隐藏各个field的header
				try
				{
					// Headers are hidden so they do not appear in the exported sheet.
					grid.OptionsView.ShowColumnHeaders = false;
					grid.OptionsView.ShowFilterHeaders = false;
					grid.OptionsView.ShowDataHeaders = false;
					dlg.DefaultExt = ".xls";
					dlg.AddExtension = true;
					dlg.CheckPathExists = true;
					dlg.OverwritePrompt = true;
					dlg.ValidateNames = true;
					dlg.Title = "导出文件";
					dlg.FileName = title + ".xls";
					dlg.Filter = "Microsoft Excel|*.xls";
					if (dlg.ShowDialog() == DialogResult.OK)
					{
						CommonTools.ShowWait("正在导出，请稍候...");
						try
						{
							grid.ExportToXls(dlg.FileName);
						}
						finally
						{
							CommonTools.CloseWait();
						}
						if (CommonTools.Confirm("导出成功！是否打开导出的文件？"))
						{
							new Process { StartInfo = { FileName = dlg.FileName, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } }.Start();
						}
					}
				}
				finally
				{
					// Runs whether the dialog was cancelled, the export failed or it succeeded. It
					// always sets the headers to shown, whatever they were before the call.
					grid.OptionsView.ShowColumnHeaders = true;
					grid.OptionsView.ShowFilterHeaders = true;
					grid.OptionsView.ShowDataHeaders = true;
				}
			}
		}

		/// <summary>
		/// 绑定图片下拉框
		/// </summary>
		/// <typeparam name="T">集合类型</typeparam>
		/// <param name="comboBox">图片下拉框</param>
		/// <param name="lst">表示绑定的item数量的list</param>
		/// <param name="itemHandler">回调函数，用来注册需要由调用者提供的下拉框项的值与描述</param>
		public static void BindImageComboBox<T>(RepositoryItemImageComboBox comboBox, IEnumerable<T> lst, ComboBoxItemHandler<T> itemHandler)
		{
			// Items are appended to any that already exist. The handler is called once per
			// element, in enumeration order.
			foreach (T i in lst)
			{
				object value;
				string text;
				itemHandler(i, out value, out text);
				ImageComboBoxItem item = new ImageComboBoxItem { Value = value, Description = text };
				comboBox.Items.Add(item);
			}
		}

		/// <summary>
		/// 将指定的业务对象里用于定义提示的属性绑定到管理提示的对象上
		/// </summary>
		/// <typeparam name="T">业务对象类型</typeparam>
		/// <param name="parentControl">父控件</param>
		public static void InitToolTip<T>(Control parentControl)
		{
			// Uses the Hand icon by default.
			InitToolTip<T>(parentControl, ToolTipIconType.Hand);
		}

		/// <summary>
		/// 将指定的业务对象里用于定义提示的属性绑定到管理提示的对象上
		/// </summary>
		/// <typeparam name="T">业务对象类型</typeparam>
		/// <param name="parentControl">父控件</param>
		/// <param name="iconType">提示的类型</param>
		public static void InitToolTip<T>(Control parentControl, ToolTipIconType iconType)
		{
			Type type = typeof(T);
			// T is instantiated so that its property values, as set by its constructor or
			// initializers, supply the tooltip text.
			object obj = Activator.CreateInstance(type);
			PropertyInfo[] properties = type.GetProperties();
			Dictionary<string, PropertyInfo> dct = new Dictionary<string, PropertyInfo>();
			foreach (PropertyInfo propertyInfo in properties)
			{
				// Add throws if two public properties share a name.
				dct.Add(propertyInfo.Name, propertyInfo);
			}
			foreach (Control ctl in parentControl.Controls)
			{
				if (ctl is IControlExpand)
				{
					// A binding on "ToolTip" names which property of T holds the text. Only direct
					// children are checked, and only BaseEdit controls receive the tooltip.
					Binding binding = ctl.DataBindings["ToolTip"];
					if (binding != null)
					{
						// The bound member must be a property of T whose value is not null;
						// otherwise this line throws.
						string toolTip = dct[binding.BindingMemberInfo.BindingMember].GetValue(obj, null).ToString();
						if (ctl is BaseEdit)
						{
							(ctl as BaseEdit).ToolTip = toolTip;
							(ctl as BaseEdit).ToolTipIconType = iconType;
						}
					}
				}
			}
		}

		/// <summary>
		/// 将表格控件中的一部分列设为可编辑状态
		/// </summary>
		/// <param name="editable"></param>
		/// <param name="columns"></param>
		public static void SetColumnEditable(bool editable, params GridColumn[] columns)
		{
			// A null array means nothing to change. The flag is inverted into ReadOnly.
			if (columns == null)
				return;
			foreach (GridColumn column in columns)
				column.OptionsColumn.ReadOnly = !editable;
		}

		/// <summary>
		/// 将表格控件中的全部列设为可编辑模式
		/// </summary>
		/// <param name="editable"></param>
		/// <param name="view"></param>
		public static void SetColumnEditable(bool editable, GridView view)
		{
			if (view == null)
				return;
			foreach (GridColumn column in view.Columns)
				column.OptionsColumn.ReadOnly = !editable;
		}

		/// <summary>
		/// 将表格控件中的全部列设为不可读，仅将指定的几列设为可编辑模式
		/// </summary>
		/// <param name="view"></param>
		/// <param name="columns"></param>
		public static void SetColumnEditable(GridView view, params GridColumn[] columns)
		{
			if (view == null || columns == null)
				return;
			foreach (GridColumn column in view.Columns)
			{
				// Every column is made read-only first, then only the listed columns are reopened,
				// with AllowEdit enabled as well.
				column.OptionsColumn.ReadOnly = true;
			}
			foreach (GridColumn column in columns)
			{
				column.OptionsColumn.AllowEdit = true;
				column.OptionsColumn.ReadOnly = false;
			}
		}

		/// <summary>
		/// 产生1个按指定列对指定值的匹配条件，将为符合匹配条件的行设置指定的
		/// 前景色与背景色
		/// </summary>
		/// <param name="column">列</param>
		/// <param name="value">匹配的值</param>
		/// <returns></returns>
		public static StyleFormatCondition CreateFormatCondition(GridColumn column, object value)
		{
			// Defaults the highlight to LightSeaGreen.
			return CreateFormatCondition(column, value, Color.LightSeaGreen);
		}

		/// <summary>
		/// 产生1个按指定列对指定值的匹配条件，将为符合匹配条件的行设置指定的
		/// 前景色与背景色
		/// </summary>
		/// <param name="column">列</param>
		/// <param name="value">匹配的值</param>
		/// <param name="backColor">背景色</param>
		/// <returns></returns>
		public static StyleFormatCondition CreateFormatCondition(GridColumn column, object value, Color backColor)
		{
			StyleFormatCondition condition = new StyleFormatCondition();
			// Colours the whole row when the column's value equals the given value. The foreground
			// flag is set, but ForeColor itself is left at its default.
			condition.ApplyToRow = true;
			condition.Column = column;
			condition.Condition = FormatConditionEnum.Equal;
			condition.Value1 = value;
			condition.Appearance.BackColor = backColor;
			condition.Appearance.Options.UseBackColor = true;
			condition.Appearance.Options.UseForeColor = true;
			return condition;
		}

		/// <summary>
		/// 设置只读
		/// </summary>
		/// <param name="parent">父控件</param>
		/// <param name="isReadonly">是否只读</param>
		public static void SetReadonly(Control parent, bool isReadonly)
		{
			// The name is matched case-insensitively, so it finds properties spelled "ReadOnly".
			SetControlProperty(parent, "Readonly", isReadonly);
		}

		/// <summary>
		/// 设置可编辑性
		/// </summary>
		/// <param name="parent">父控件</param>
		/// <param name="isEnabled">是否启用编辑</param>
		public static void SetEnabled(Control parent, bool isEnabled)
		{
			SetControlProperty(parent, "Enabled", isEnabled);
		}

		/// <summary>
		/// 设置数据透视表的区域
		/// </summary>
		/// <param name="area">区域</param>
		/// <param name="PivotGridFields">透视字段</param>
		public static void SetPivotGridArea(PivotArea area, params PivotGridField[] PivotGridFields)
		{
			foreach (PivotGridField field in PivotGridFields)
			{
				field.Area = area;
				// Fields moved to the filter area are also sorted in descending order.
				if (area == PivotArea.FilterArea)
				{
					field.SortOrder = PivotSortOrder.Descending;
				}
			}
		}

		private static void SetControlProperty(Control parent, string property, object value)
		{
			// The parent itself is included along with all of its descendants.
			List<Control> children = new List<Control> { parent };
			FindChildren(parent.Controls, children);
			foreach (Control child in children)
			{
				PropertyInfo prop = child.GetType().GetProperty(property, BindingFlags.IgnoreCase | BindingFlags.SetProperty |
					BindingFlags.Public | BindingFlags.Instance);
				// Only bool properties are written. Controls without a matching property are
				// skipped.
				if (prop != null && prop.PropertyType == typeof(bool))
					prop.SetValue(child, value, null);
			}
		}

		#region pop a control's code in another thread to GUI thread
		public static void PostInvoke(Control ctl, MethodInvoker method)
		{
			// Delays the call by 100 ms by default.
			PostInvoke(ctl, method, 100);
		}

		public static void PostInvoke(Control ctl, MethodInvoker method, int millis)
		{
			// Runs on a pool thread, sleeps when millis is positive, then uses Invoke. The pool
			// thread blocks until the UI thread has run the method.
			ThreadPool.QueueUserWorkItem(state =>
			{
				MethodInvoker meth = null;
				if (millis > 0)
					Thread.Sleep(millis);
				// The call proceeds unless the control is already disposed and not in the middle
				// of disposing.
				if (!ctl.IsDisposed || ctl.Disposing)
				{
					try
					{
						ctl.Invoke(meth = meth ?? delegate
						{
							method();
						});
					}
					catch (Exception e)
					{
						// Any exception from Invoke or from the method is only written to debug
						// output. The caller never sees it.
						Debug.WriteLine(e.Message);
					}
				}
			});
		}
		#endregion

		public static bool IsDesignMode(Control control)
		{
			Type t = typeof(System.ComponentModel.Component);
			// DesignMode is protected on Component, so it is read through reflection.
			PropertyInfo dm = t.GetProperty("DesignMode",
				BindingFlags.Instance | BindingFlags.NonPublic);
			// Walks up through the parents, because a nested control can report false while its
			// hosting ancestor is in design mode. Returns true if any control in the chain reports
			// true.
			do
			{
				if ((bool)dm.GetValue(control, null))
				{
					return true;
				}
				control = control.Parent;
			} while (control != null);
			return false;
		}
	}
}
