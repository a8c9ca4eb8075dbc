/*
 * Collects the program's message boxes, its yes/no confirmation, and a single shared borderless
 * wait window, plus a few small helpers. Every box first closes the wait window, because that
 * window is TopMost and would cover the box. Errors from exceptions are also handed to the
 * SaveException hook on a pool thread, so saving never delays the message. Texts go through
 * Format, so they are run through string.Format only when arguments are given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 程序统一的提示框、确认框和等待框
    /// </summary>
    public static class CommonTools
    {
        /// <summary>
        /// 出错时保存异常（登录后由程序设置为提交出错日志）
        /// </summary>
        public delegate void SaveExceptionHandler(Exception ex);

        /// <summary>
        /// When this is null, exceptions are only shown and never saved.
        /// </summary>
        public static SaveExceptionHandler SaveException;

        public delegate void BindDictionaryHandler<T, K, V>(T item, out K key, out V value);

        /// <summary>
        /// Holds the one wait window, and is null whenever no wait window is open. ShowWait creates
        /// it and CloseWait disposes it and clears this field.
        /// </summary>
        private static Form waitForm;

        /// <summary>
        /// 显示异常信息，并在后台线程交给 SaveException 保存（提交日志不阻塞界面）
        /// </summary>
        public static void ShowError(this Exception ex)
        {
            if (ex == null)
                return;
            // Copies the hook to a local first, so the check and the queued call use the same
            // delegate even if SaveException is reassigned before the pool thread runs.
            SaveExceptionHandler save = SaveException;
            if (save != null)
                ThreadPool.QueueUserWorkItem(delegate { save(ex); });
            // The save is queued before the modal box opens, so it runs while the user is still
            // reading the message.
            Show(ex.Message, "错误", MessageBoxIcon.Error);
        }

        public static void Show(this Exception ex)
        {
            ShowError(ex);
        }

        public static void ShowError(string format, params object[] args)
        {
            Show(Format(format, args), "错误", MessageBoxIcon.Error);
        }

        public static void ShowWarning(string format, params object[] args)
        {
            Show(Format(format, args), "警告", MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The message goes in as a format with no arguments, so Format returns it as is. Braces in
        /// the text therefore need no escaping.
        /// </summary>
        public static void Warning(this string message)
        {
            ShowWarning(message);
        }

        public static void ShowMsg(string format, params object[] args)
        {
            Show(Format(format, args), "提示", MessageBoxIcon.Information);
        }

        /// <summary>
        /// 询问用户，选“是”返回 true
        /// </summary>
        public static bool Confirm(string format, params object[] args)
        {
            // Closes the wait window first for the same reason as Show, so the question is not
            // hidden behind it.
            CloseWait();
            return MessageBox.Show(Format(format, args), "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 显示等待框（不阻塞调用者），再次调用只更换文字；由 CloseWait 关闭
        /// </summary>
        public static void ShowWait(string message)
        {
            // Built only on first use. Later calls reuse the window and only change its text.
            if (waitForm == null)
            {
                waitForm = new Form();
                waitForm.FormBorderStyle = FormBorderStyle.None;
                waitForm.StartPosition = FormStartPosition.CenterScreen;
                waitForm.ShowInTaskbar = false;
                waitForm.TopMost = true;
                waitForm.Size = new Size(320, 64);
                Label label = new Label();
                label.Dock = DockStyle.Fill;
                label.BorderStyle = BorderStyle.FixedSingle;
                label.TextAlign = ContentAlignment.MiddleCenter;
                waitForm.Controls.Add(label);
            }
            // The label is the form's only control, so index 0 is always that label.
            waitForm.Controls[0].Text = message;
            waitForm.Show();
            // Refresh paints the new text immediately. Without it, a caller busy on the UI thread
            // would not see the text until the message loop ran again.
            waitForm.Refresh();
        }

        public static void CloseWait()
        {
            Form form = waitForm;
            if (form == null)
                return;
            // The field is cleared before disposing, so a ShowWait issued during or after the
            // close builds a fresh window, and a second CloseWait returns early.
            waitForm = null;
            // Disposal is marshalled to the window's own thread when CloseWait is called from
            // another thread.
            if (form.InvokeRequired)
                form.Invoke(new MethodInvoker(form.Dispose));
            else
                form.Dispose();
        }

        /// <summary>
        /// 去掉数组的第一个元素
        /// </summary>
        public static string[] RemoveFirst(string[] array)
        {
            // An empty array is returned as the same instance. A one-element array becomes a new
            // empty array.
            if (array.Length == 0)
                return array;
            string[] result = new string[array.Length - 1];
            Array.Copy(array, 1, result, 0, result.Length);
            return result;
        }

        public static void PrintDebug(object msg)
        {
            Debug.WriteLine(string.Format("{0:HH:mm:ss.fff} {1}", DateTime.Now, msg));
        }

        /// <summary>
        /// 按 handler 给出的键和值把列表装入字典
        /// </summary>
        public static void BindDictionary<T, K, V>(IDictionary<K, V> dictionary, IEnumerable<T> list, BindDictionaryHandler<T, K, V> handler)
        {
            // A null list adds nothing. The handler is called once per item and chooses both the
            // key and the value.
            if (list == null)
                return;
            foreach (T item in list)
            {
                K key;
                V value;
                handler(item, out key, out value);
                // The indexer is used, so a duplicate key overwrites the earlier entry and the
                // last item wins.
                dictionary[key] = value;
            }
        }

        private static string Format(string format, object[] args)
        {
            // For example, ShowMsg("{0} rows", 5) shows "5 rows", while ShowMsg("{0} rows") shows
            // the text with its braces unchanged.
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }

        private static void Show(string message, string caption, MessageBoxIcon icon)
        {
            // 等待框置顶，会挡住提示框，先关闭
            CloseWait();
            MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
        }
    }
}
