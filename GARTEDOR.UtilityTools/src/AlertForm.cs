/*
 * Shows a modal message box with read-only text in a memo, an icon painted at the top left, an OK
 * button, Escape to close, and a button that writes the text to a .txt file. The static Show
 * helpers create a form, choose the caption and icon from ImageType, assign Message and call
 * ShowDialog, and dispose the form once it closes. When the window handle is created the form
 * resizes itself from the measured width of the text, so Message is assigned before ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

#region Using directives

using DevExpress.XtraEditors;

#endregion

namespace GARTEDOR.UtilityTools
{
	/// <summary>
	/// AlertForm, 创建信息提示窗口
	/// </summary>
	public partial class AlertForm : System.Windows.Forms.Form
	{
		private Image image;
		#region Constructors and Deconstructor

		/// <summary>
		/// Creates new form
		/// </summary>
		public AlertForm()
		{
			InitializeComponent();
			this.HandleCreated += new EventHandler(AlertForm_HandleCreated);
		}

		void AlertForm_HandleCreated(object sender, EventArgs e)
		{
			// Only the first 11 lines (indexes 0 to 10) are measured, 85 pixels are added, the
			// width is clamped to 320..720, and the height is three quarters of the width. For
			// example, a widest line of 500 gives 585 by 438, and one of 100 gives 185, which is
			// raised to 320 by 240.
			int w = 0;
			using (Graphics g = Graphics.FromHwnd(txtMsg.Handle))
			{
				Font font = txtMsg.Font;
				string[] lines = txtMsg.Lines;
				for (int i = 0; i < lines.Length && i <= 10; i++)
				{
					w = Math.Max(w, (int)g.MeasureString(lines[i], font).Width);
				}
			}
			w += 85;
			w = Math.Max(320, Math.Min(w, 720));
			this.Width = w;
			this.Height = w * 3 / 4;
		}


		#endregion


		private void AlertForm_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set in the designer, so Escape reaches the form even while the memo
			// has focus.
			if (e.KeyCode != Keys.Escape) return;
			Close();
		}

		/// <summary>
		/// 提示信息
		/// </summary>
		public string Message
		{
			get
			{
				return txtMsg.Text;
			}
			set
			{
				txtMsg.Text = value;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			string path = null;
			using (SaveFileDialog dlg = new SaveFileDialog())
			{
				dlg.Title = "另存为文本文件";
				dlg.Filter = "文本文件(*.txt)|*.txt";
				dlg.OverwritePrompt = true;
				if (dlg.ShowDialog(this) == DialogResult.OK) path = dlg.FileName;
			}
			if (!string.IsNullOrEmpty(path))
			{
				FileInfo fi = new FileInfo(path);
				// Clearing the read-only attribute lets WriteAllText overwrite the file. If the
				// dialog was cancelled, path stays null and nothing is written.
				if (fi.Exists && fi.IsReadOnly) File.SetAttributes(path, FileAttributes.Normal); //去掉只读属性
				File.WriteAllText(path, txtMsg.Text);
			}
		}
		public enum ImageType
		{
			Info, Warn, Error
		}

		public static void ShowInfo(string msg)
		{
			Show(null, msg, ImageType.Info);
		}
		public static void ShowWarning(string msg)
		{
			Show(null, msg, ImageType.Warn);
		}
		public static void ShowError(string msg)
		{
			Show(null, msg, ImageType.Error);
		}

		/// <summary>
		/// 弹出一个信息对话框
		/// </summary>
		/// <param name="owner"></param>
		/// <param name="msg"></param>
		/// <param name="type"></param>
		public static void Show(IWin32Window owner, string msg, ImageType type)
		{
			using (AlertForm frm = new AlertForm())
			{
				// Any other value keeps the designer caption and leaves image null, so OnPaint
				// draws no icon.
				switch (type)
				{
					case ImageType.Info:
						frm.Text = "提示";
						frm.image = Properties.Resources.info;
						break;
					case ImageType.Warn:
						frm.Text = "警告";
						frm.image = Properties.Resources.warn;
						break;
					case ImageType.Error:
						frm.Text = "错误";
						frm.image = Properties.Resources.error;
						break;
				}
				frm.Message = msg;
				frm.ShowDialog(owner);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (image == null) return;
			// The icon sits in the margin to the left of the memo, which starts at x 56.
			e.Graphics.DrawImage(image, 12, 12);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
