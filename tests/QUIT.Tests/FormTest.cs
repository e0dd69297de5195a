/*
 * Base class for the form tests. The constructor resets the Data config files, writes an encrypted
 * member file, and redirects Console.Out to a StringWriter and descriptor 2 to a temp file;
 * Dispose restores both. Tests call Start to show frmMain, read Said and Mci for output, reach
 * private members through Field and Click, and drive the message loop with PumpUntil and OnDialog.
 * Parallel runs are disabled because the redirections and the Data folder are shared by the whole
 * process.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUIT.Tests
{
    /// <summary>
    /// 如同Program啟動frmMain：Data設定檔回到預設、會員以Register的方式寫入，
    /// 角色(stdout)與MCI(stderr, libwinmm.so)的輸出由測試讀取
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Native libc calls are used so that output written straight to descriptor 2, not through
        /// Console.Error, also lands in the temp file.
        /// </summary>
        [DllImport("libc")] private static extern int dup(int fd);
        [DllImport("libc")] private static extern int dup2(int fd, int fd2);
        [DllImport("libc")] private static extern int close(int fd);

        protected static readonly string Data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
        protected frmMain form;
        private readonly StringWriter stdout = new StringWriter();
        private readonly TextWriter oldStdout = Console.Out;
        private readonly string stderrFile = Path.GetTempFileName();
        private readonly FileStream stderr;
        /// <summary>
        /// Duplicate of the original descriptor 2, kept so Dispose can point stderr back at it.
        /// </summary>
        private readonly int oldStderr;

        protected FormTest()
        {
            Write("ConfigTimeLoop.txt", "5");
            Write("ConfigTimeInterval.txt", "5");
            Write("ConfigTimeNews.txt", "7200");
            Write("ConfigURL.txt", "http://127.0.0.1:1/news");
            Write("ConfigKey.txt", "CHANGEME");
            Write("ConfigCredential.txt", "student\n12345");
            // Encrypts with the same key written to ConfigKey.txt just above, so frmMain can
            // decrypt it at Start; a test that changes the key must also rewrite ConfigUser.txt.
            Register("tester");
            Console.SetOut(stdout);
            stderr = new FileStream(stderrFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            // The original stderr must be duplicated before dup2 replaces descriptor 2, or there
            // is nothing to restore.
            oldStderr = dup(2);
            dup2((int)stderr.SafeFileHandle.DangerousGetHandle(), 2);
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            Application.DoEvents();//Application.Exit()之後：取走WM_QUIT
            // Descriptor 2 is restored before the temp stream is closed and the file deleted, so
            // later stderr writes never go to a closed handle.
            dup2(oldStderr, 2);
            close(oldStderr);
            stderr.Dispose();
            File.Delete(stderrFile);
            Console.SetOut(oldStdout);
        }

        protected static void Write(string file, string text)
        {
            File.WriteAllText(Path.Combine(Data, file), text);
        }

        /// <summary>會員檔：如同Register，帳號與密碼以frmMain的金鑰加密</summary>
        protected static void Register(string memId)
        {
            DESEncryptLib des = new DESEncryptLib();
            File.WriteAllLines(Path.Combine(Data, "ConfigUser.txt"), new[] { des.DesEncrypt(memId, "CHANGEME"), des.DesEncrypt("pw", "CHANGEME") });
        }

        protected frmMain Start()
        {
            form = new frmMain();
            form.Show();
            return form;
        }

        /// <summary>角色說過與做過的(Agent stand-in的stdout)</summary>
        protected string Said { get { return stdout.ToString(); } }

        /// <summary>mciSendString收到的指令(winmm stand-in的stderr)</summary>
        protected string[] Mci
        {
            get
            {
                // FileShare.ReadWrite is needed because the constructor's stream still holds the
                // file open for writing; the whole file is re-read on each access, so indexes
                // cover the entire test.
                using (StreamReader reader = new StreamReader(new FileStream(stderrFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    return reader.ReadToEnd().Split('\n').Where(line => line.StartsWith("mciSendString: ")).Select(line => line.Substring(15)).ToArray();
            }
        }

        protected T Field<T>(string name)
        {
            // An unknown name makes GetField return null and this line throw; a wrong T fails the
            // cast.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        protected void Click(string item)
        {
            Field<ToolStripMenuItem>(item).PerformClick();
        }

        /// <summary>處理訊息(計時器)直到條件成立或逾時</summary>
        protected static bool PumpUntil(Func<bool> done, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // Sleeping 20 ms between DoEvents calls lets timers fire without spinning the CPU.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checks once more after the loop, so a condition met right at the deadline still
            // counts as true.
            return done();
        }

        /// <summary>在下一個對話框(Register或開啟檔案)出現時執行</summary>
        protected static void OnDialog(Action<Form> answer)
        {
            // Must be registered before the call that opens the dialog, because ShowDialog blocks
            // and the answer can only run from Idle inside its modal loop.
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // Unsubscribes before answering, so each call handles exactly one dialog.
                Application.Idle -= idle;
                answer(dialog);
            };
            Application.Idle += idle;
        }
    }
}
