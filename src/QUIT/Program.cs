/*
 * Runs frmMain as the application's main window on an STA thread, and treats an
 * ObjectDisposedException from Application.Run as a normal exit rather than a crash.
 */
using System;
using System.Windows.Forms;

namespace QUIT
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                Application.Run(new frmMain());
            }
            catch (ObjectDisposedException)
            {
                //Mono：註冊取消時frmMain_Load呼叫Application.Exit()，主視窗在顯示前已關閉
            }
        }
    }
}
