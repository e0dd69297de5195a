/*
 * Collects a member ID and password in a modal dialog, DES-encrypts each with the key from the
 * first line of Data/ConfigKey.txt, and writes them as the two lines of ConfigUser.txt before
 * closing with OK. Cancel closes the dialog without writing anything.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QUIT
{
    /// <summary>
    /// 註冊/登入：會員帳號與密碼經DES加密後存入ConfigUser.txt
    /// </summary>
    public partial class Register : Form
    {
        /// <summary>
        /// Read in a field initializer, so a missing or empty key file makes the constructor throw
        /// before the dialog can be shown.
        /// </summary>
        private string strKey = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ConfigKey.txt"), System.Text.Encoding.UTF8)[0];//加密/解密字串(Data\ConfigKey.txt)，與frmMain相同
        private DESEncryptLib des = new DESEncryptLib();
        private string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar;//路徑

        public Register()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //第一行會員帳號，第二行密碼
            File.WriteAllLines(strPath + "ConfigUser.txt", new string[] { des.DesEncrypt(txtMemId.Text, strKey), des.DesEncrypt(txtPassword.Text, strKey) }, System.Text.Encoding.UTF8);
            // Reached only after the file write succeeds, so an OK result means both encrypted
            // lines are on disk.
            this.DialogResult = DialogResult.OK;
        }
    }
}
