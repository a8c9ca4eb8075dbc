/*
 * Keeps one layout rule string per control and applies the rules on PerformLayout. A rule string
 * is made of entries separated by semicolons, each written "key: expression". The key's first
 * letter, x, y, w or h, picks the coordinate to change. Before evaluation, each expression has its
 * names replaced by numbers: the root's size, the x, y, w, h, r and b of named controls, the
 * parent's size as pw and ph, and the control's own x, y, w and h. DecimalExpression evaluates the
 * result, MathUtil rounds it, and SetBounds is called once per control. Named controls are
 * collected when Root is assigned, so controls added after that cannot be referenced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace GARTEDOR.UtilityTools
{
	/// <summary>
	/// 布局帮助器
	/// </summary>
	public class LayoutHelper
	{
		private Control root;
		/// <summary>
		/// 根容器，用于添加this.w/h的变量
		/// </summary>
		public Control Root
		{
			get
			{
				return root;
			}
			set
			{
				root = value;
				lstControl.Clear();
				if (value != null) FindControl(root, lstControl);
			}
		}
		/// <summary>
		/// 设置容器的布局规则
		/// </summary>
		/// <param name="ctl">容器对象</param>
		/// <param name="layoutSetting">布局规则字符串</param>
		public void Set(Control ctl, string layoutSetting)
		{
			// Controls are matched by reference, so calling Set again for the same control
			// replaces its rule instead of adding a second one.
			foreach (LayoutPair item in lstSetting)
			{
				if (object.ReferenceEquals(item.Control, ctl))
				{
					item.LayoutSetting = layoutSetting;
					return;
				}
			}
			lstSetting.Add(new LayoutPair(ctl, layoutSetting));
		}
		/// <summary>
		/// 立即执行布局操作
		/// </summary>
		public void PerformLayout()
		{
			foreach (var pair in lstSetting.ToArray())
			{
				Rectangle bounds = GetBounds(pair.Control);
				Rectangle parentBounds = GetParentBounds(pair.Control);
				// Entries run in order against the same bounds, so each one sees the values set
				// before it. With "w: 100; x: pw - w" and a parent 300 wide, x becomes 200.
				foreach (string setting in pair.LayoutSetting.Split(';'))
				{
					string item = setting.Trim().ToLower();
					if (item.Length == 0) continue;
					// If an entry has no colon, IndexOf returns -1, so the whole entry is used as
					// the expression and its first character is still taken as the key.
					string v = item.Substring(item.IndexOf(':') + 1).Trim(); //取得冒号后面的部分并去除空格
					Process(ref v, ref bounds, ref parentBounds);
					object obj = null;
					try
					{
						obj = DecimalExpression.Eval(v);
					}
					catch
					{
						// If an entry fails to evaluate or yields "Error", it is skipped and that
						// coordinate keeps its current value.
						continue;
					}
					double r = 0.0;
					if (obj is double)
						r = (double)obj;
					else if (obj is string)
					{
						if ("Error".Equals(obj as string, StringComparison.CurrentCultureIgnoreCase))
							continue;
						r = double.Parse((string)obj);
					}
					int iv = MathUtil.Round(r);
					switch (item[0])
					{
						case 'x':
							bounds.X = iv;
							break;
						case 'y':
							bounds.Y = iv;
							break;
						case 'w':
							bounds.Width = iv;
							break;
						case 'h':
							bounds.Height = iv;
							break;
					}
				}
				pair.Control.SetBounds(bounds.X, bounds.Y, bounds.Width, bounds.Height);
			}
		}
		/// <summary>
		/// 根据 root 的属性，处理布局控制表达式
		/// </summary>
		private void Process(ref string exp, ref Rectangle bounds, ref Rectangle parentBounds)
		{
			exp = exp.ToLower();
			if (root != null)
			{
				exp = exp.Replace("this.w", root.Width.ToString());
				exp = exp.Replace("this.h", root.Height.ToString());
				//因此，根容器的表达式只能为容器名，不能处理对象本身x/y属性
				foreach (var item in lstControl)
				{
					string name = item.Name.ToLower();
					exp = exp.Replace(string.Format("{0}.x", name), item.Left.ToString());
					exp = exp.Replace(string.Format("{0}.y", name), item.Top.ToString());
					exp = exp.Replace(string.Format("{0}.w", name), item.Width.ToString());
					exp = exp.Replace(string.Format("{0}.h", name), item.Height.ToString());
					exp = exp.Replace(string.Format("{0}.r", name), item.Right.ToString());
					exp = exp.Replace(string.Format("{0}.b", name), item.Bottom.ToString());
				}
			}
			// pw and ph must be replaced before w and h, or "pw" would become "p" followed by the
			// width. The single letters come last and turn any x, y, w or h still left into the
			// control's own values.
			exp = exp.Replace("pw", parentBounds.Width.ToString())
				.Replace("ph", parentBounds.Height.ToString())
				.Replace("x", bounds.X.ToString())
				.Replace("y", bounds.Y.ToString())
				.Replace("w", bounds.Width.ToString())
				.Replace("h", bounds.Height.ToString());
		}
		private void FindControl(Control parent, List<Control> lst)
		{
			// Unnamed controls are left out of the list, but the search still descends into their
			// children.
			if (!string.IsNullOrEmpty(parent.Name)) lst.Add(parent);
			foreach (Control sub in parent.Controls) FindControl(sub, lst);
		}
		/// <summary>
		/// 清除布局规则
		/// </summary>
		public void Clear()
		{
			lstSetting.Clear();
		}
		/// <summary>
		/// 获取控制的矩形信息
		/// </summary>
		/// <param name="obj">Control 或 ToolStripItem</param>
		/// <returns>返回方块大小</returns>
		private Rectangle GetBounds(object obj)
		{
			if (obj is Control)
				return (obj as Control).Bounds;
			else if (obj is ToolStripItem)
				return (obj as ToolStripItem).Bounds;
			else
				return Rectangle.Empty;
		}
		/// <summary>
		/// 获取父容器的尺寸
		/// </summary>
		/// <param name="obj">Control 或 ToolStripItem</param>
		private Rectangle GetParentBounds(object obj)
		{
			if (obj is Control)
			{
				return (obj as Control).Parent.ClientRectangle;
			}
			else if (obj is ToolStripItem)
			{
				return (obj as ToolStripItem).Owner.ClientRectangle;
			}
			else
				return Rectangle.Empty;
		}
		private class LayoutPair
		{
			public Control Control;
			public string LayoutSetting;
			public LayoutPair(Control control, string setting)
			{
				this.Control = control;
				this.LayoutSetting = setting;
			}
		}
		private readonly List<LayoutPair> lstSetting = new List<LayoutPair>();
		private readonly List<Control> lstControl = new List<Control>();
	}
}
