/*
 * Shows the application-wide wait cursor for the life of an instance, for use in a using block:
 * the constructor turns Application.UseWaitCursor on and Dispose turns it off.
 */
using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace MilaNor
{
    public class HourGlass : IDisposable
    {
        /// <summary>
        /// マウスカーソルを砂時計に変更します。当クラスのDisposeメソッドを呼ぶと保存したカーソルに変更します。
        /// </summary>
        public HourGlass()
        {
            WaitCursor = true;
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, Int32 wMsg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// このオブジェクトが占有しているリソースの解放を行います。
        /// </summary>
        public void Dispose()
        {
            WaitCursor = false;
        }

        /// <summary>
        /// The state lives in one application-wide flag rather than in each instance, so disposing
        /// any instance clears the wait cursor even while another instance is still alive.
        /// </summary>
        private static bool WaitCursor
        {
            get { return Application.UseWaitCursor; }
            set
            {
                if (value == Application.UseWaitCursor)
                    return;

                Application.UseWaitCursor = value;
                var frm = Form.ActiveForm;
                // The message goes only to the active form; if no form is active, only the flag
                // changes.
                if (frm != null)
                {
                    SendMessage(frm.Handle, 0x20, frm.Handle, (IntPtr)1);
                }
            }
        }
    }
}
