/*
 * Appends a line of text to a ListBox, running the add on the form's UI thread when the caller is
 * on another thread.
 */
using System;
using System.Windows.Forms;

namespace MyWifi
{
    /// <summary>
    /// 信息记录
    /// </summary>
    public static class ListBoxLogs
    {
        /// <summary>
        /// 在窗体的界面线程上向列表添加一行
        /// </summary>
        public static void AddCtrlValue(Form form, ListBox listBox, string text)
        {
            // WinForms controls must be changed on the thread that created them, so calls from
            // worker threads are redirected.
            if (form.InvokeRequired)
            {
                // Invoke waits until the UI thread has added the item, so the line is already in
                // the list when this method returns.
                form.Invoke(new Action(() => listBox.Items.Add(text)));
                return;
            }
            listBox.Items.Add(text);
        }
    }
}
