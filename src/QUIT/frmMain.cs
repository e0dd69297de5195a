/*
 * Runs a tray-resident desktop helper that drives an animated Agent character, plays MP3 prompts
 * and speaks messages, with every setting read from text files in a Data folder next to the
 * executable. frmMain_Load first makes sure ConfigUser.txt holds a registered user (showing the
 * Register dialog if not), then loads the character, speaks a random line from News.txt, reads
 * three timer periods in seconds and builds a news URL from the decrypted member ID. Three
 * WinForms timers then drive the behaviour: timerNews polls the URL through the same handler as
 * the menu item, and timerInterval plays a random action. Each manual action pauses all timers
 * through SetAllTimer and re-enables them afterwards, which restarts their countdowns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Net;

using AgentObjects;
using AxAgentObjects;


namespace QUIT
{
    /// <summary>
    /// 此Form為主執行Form，控制各個流程
    /// 基本上小幫手核心為AgentObjects
    /// </summary>
    public partial class frmMain : Form
    {
        #region DLL Functions
        /// <summary>
        /// Brings this form to the foreground before the context menu opens, so the menu belongs to
        /// the active window.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(HandleRef hWnd);
        #endregion

        #region User Variables

        /// <summary>
        /// Field initializers run before the constructor, so a missing Data\ConfigKey.txt or an
        /// empty file makes constructing the form throw; only the first line is used, as the key
        /// for decrypting the member ID.
        /// </summary>
        private string strKey = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "ConfigKey.txt"), System.Text.Encoding.UTF8)[0];//加密/解密字串(Data\ConfigKey.txt)
        private DESEncryptLib des = new DESEncryptLib();
        /// <summary>
        /// Ends with a directory separator so every later path can be built by plain concatenation,
        /// such as strPath + "News.txt".
        /// </summary>
        private string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar;//路徑

        /// <summary>
        /// Filled from the first three lines of Links.txt in frmMain_Load; a line that is missing
        /// leaves its link as an empty string.
        /// </summary>
        private string strLink1 = "";//連結1
        private string strLink2 = "";//連結2
        private string strLink3 = "";//連結3

        /// <summary>
        /// Built in frmMain_Load and fetched by the news check; it stays empty until Load finishes.
        /// </summary>
        private string url = "";//戒菸小幫手最新訊息網址
        /// <summary>
        /// These defaults are overwritten in frmMain_Load from ConfigTimeLoop.txt,
        /// ConfigTimeNews.txt and ConfigTimeInterval.txt; all three values are seconds and are
        /// multiplied by 1000 for Timer.Interval.
        /// </summary>
        private int intInterval1 = 5;//戒菸小幫手交談時間
        private int intInterval2 = 5;//戒菸小幫手檢查時間
        /// <summary>
        /// When this equals intInterval1 the program is in continuous mode: timer1 stays off and
        /// timerInterval fires every intInterval1 seconds.
        /// </summary>
        private int intInterval3 = 7200;//戒菸小幫手動作時間
        #endregion

        /// <summary>
        /// 基本上此為參考Agent Object中之Sample codes
        /// 必須透過AxAgent Objects Run Time Library
        /// 類名：AgentObjects.IAgentCtlCharacterEx
        /// </summary>
        private AgentObjects.IAgentCtlCharacterEx Character;

        /// <summary>
        /// 基本MP3播放器
        /// 用於播放孫叔叔的小叮嚀與外部音效
        /// </summary>
        private clsMCI mp3Sun = new clsMCI();//MP3播放器

        /// <summary>
        /// A single dialog instance is reused; callers test Visible first because ShowDialog on a
        /// form that is already shown throws InvalidOperationException.
        /// </summary>
        Register reg = new Register();//註冊/登入
        /// <summary>
        /// 基本物件
        /// </summary>
        public frmMain()
        {
            // Character is still null here and is only assigned in frmMain_Load, so nothing that
            // touches it may run before Load.
            InitializeComponent();
        }
        /// <summary>
        /// 基本重點：Key Functions
        /// 透過註冊進行初始化
        /// 如果沒有註冊，就直接關閉軟體
        /// 其剩下的MSAgent API初始化
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //初始化
            string[] checkConfigUser = File.ReadAllLines(strPath + "ConfigUser.txt", System.Text.Encoding.UTF8);

            //判斷註冊或登入
            if (checkConfigUser == null || checkConfigUser.Length < 2)
            {
                // Registration is needed when ConfigUser.txt has fewer than two lines; a missing
                // file makes ReadAllLines throw instead of reaching this branch.
                if (!reg.Visible)
                {
                    // Modal, so Load pauses until the dialog closes and the file can be read
                    // again.
                    DialogResult dialogresult = reg.ShowDialog(this);

                    // Cancel ends the application at once, and the return keeps the rest of Load
                    // from touching the character or timers.
                    if (DialogResult.Cancel == dialogresult)
                    {
                        //關閉主程式                        
                        Application.Exit();
                        return;
                    }
                    // Read again because the dialog is expected to have written the user data; a
                    // file that is still shorter than two lines also ends the program.
                    checkConfigUser = File.ReadAllLines(strPath + "ConfigUser.txt", System.Text.Encoding.UTF8);

                    if (checkConfigUser == null || checkConfigUser.Length < 2)
                    {
                        //關閉主程式                        
                        Application.Exit();
                        return;
                    }

                }
            }

            //更新路徑與設定
            textBox1.Text = strPath;//設定路徑
            // Attaching mnuMain to the tray icon gives the tray icon the same menu that a
            // right-click on the character opens.
            System.Drawing.Icon icon = new System.Drawing.Icon(strPath + "Aquit.ico");//設定Icon
            TrayIcon.Icon = icon;
            TrayIcon.ContextMenuStrip = mnuMain;
            TrayIcon.Text = "戒菸小幫手";

            // The character file is loaded under the name "Genie", and that same name is used to
            // fetch it on the next line.
            axAgent1.Characters.Load("Genie", strPath + "Genie_miggie.acs");//初始化角色
            Character = axAgent1.Characters["Genie"];//取得角色
            // Turning off the built-in popup menu lets axAgent1_ClickEvent show mnuMain instead.
            Character.AutoPopupMenu = false;//不自動產生Agent object item
            Character.LanguageID = 1033;//設定為English
            //
            //載入最新info
            //
            string[] strNews = File.ReadAllLines(strPath + "News.txt", System.Text.Encoding.UTF8);
            // An empty News.txt skips the greeting entirely, so the character is not shown at
            // start-up in that case.
            if (strNews != null && strNews.Length > 0)
            {
                // GetRandom returns an index from 0 to Length - 1; for example, five news lines
                // give an index from 0 to 4.
                int intNewsIndex = GetRandom(strNews.Length);
                string strNewsMessage = strNews[intNewsIndex];

                string strMessage;
                AddSpace(strNewsMessage, out strMessage);
                // Show comes before Speak so the line is spoken by a visible character.
                Character.Show(null);
                if (strMessage != "")
                {
                    Character.Speak(strMessage, null);
                }
            }

            //取得戒菸小幫手起始與檢查時間
            intInterval1 = int.Parse(File.ReadAllLines(strPath + "ConfigTimeLoop.txt", System.Text.Encoding.UTF8)[0]);
            // For example, a first line of 5 in ConfigTimeLoop.txt gives 5000 ms; a value of 0 or
            // below makes Timer.Interval throw, and one above about 2,147,483 seconds overflows
            // the int.
            timer1.Interval = intInterval1 * 1000;//每次秒數
            timerNews.Enabled = true;
            //

            //檢查新訊息
            //
            intInterval2 = int.Parse(File.ReadAllLines(strPath + "ConfigTimeNews.txt", System.Text.Encoding.UTF8)[0]);//2h=7200s  
            // A value of 7200 gives a news poll every 7,200,000 ms, or two hours.
            timerNews.Interval = intInterval2 * 1000;//每次秒數            


            //設定戒菸動作間隔
            //
            timerInterval.Enabled = true;
            // The value read here is the same one the interval menu handlers write back, so the
            // choice survives a restart.
            intInterval3 = int.Parse(File.ReadAllLines(strPath + "ConfigTimeInterval.txt", System.Text.Encoding.UTF8)[0]);//1h=3600s
            timerInterval.Interval = intInterval3 * 1000;//每次秒數
            //

            if (intInterval1 == intInterval3)
            {
                // Equal loop and interval values mark continuous mode; the
                // 連續defaultToolStripMenuItem handler produces this on purpose by writing
                // intInterval1 into ConfigTimeInterval.txt.
                連續defaultToolStripMenuItem.Checked = true;
                timer1.Enabled = false;
            }
            else
            {
                timer1.Enabled = true;
            }

            //根據間隔時間調整選項
            switch (intInterval3)
            {
                // Only these five values check a menu item; any other value, including a
                // continuous value such as 5, leaves all five unchecked.
                case 900:
                    分鐘15ToolStripMenuItem.Checked = true;
                    break;
                case 1800:
                    分鐘30ToolStripMenuItem1.Checked = true;
                    break;
                case 3600:
                    小時1ToolStripMenuItem.Checked = true;
                    break;
                case 5400:
                    個半小時1ToolStripMenuItem.Checked = true;
                    break;
                case 7200:
                    小時2ToolStripMenuItem1.Checked = true;
                    break;
            }




            //
            //初始化外部連結
            //
            string[] strLinks = File.ReadAllLines(strPath + "Links.txt", System.Text.Encoding.UTF8);//初始化連結
            // Up to three lines are used; extra lines are ignored.
            if (strLinks != null && strLinks.Length > 0)
            {
                strLink1 = strLinks[0];
                if (strLinks.Length > 1) strLink2 = strLinks[1];
                if (strLinks.Length > 2) strLink3 = strLinks[2];
            }

            //新訊息對應不同URL透過會員的ID顯示
            url = File.ReadAllLines(strPath + "ConfigURL.txt", System.Text.Encoding.UTF8)[0] + "?MemId=" + des.DesDecrypt(checkConfigUser[0], strKey);




        }
        /// <summary>
        /// 創建選單與控制選單
        /// </summary>
        private void axAgent1_ClickEvent(object sender, AxAgentObjects._AgentEvents_ClickEvent e)
        {
            SetForegroundWindow(new HandleRef(this, this.Handle));
            if (e.button == 2)
            {
                mnuMain.Show(new System.Drawing.Point(e.x, e.y));
            }
            else
            {
                mnuMain.Hide();
            }
        }
        private void axAgent1_DragStart(object sender, AxAgentObjects._AgentEvents_DragStartEvent e)
        {

        }
        private void axAgent1_DragComplete(object sender, AxAgentObjects._AgentEvents_DragCompleteEvent e)
        {
        }

        //
        //此處以下為Menu選項
        //
        private void 結束ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Hiding the tray icon first keeps a stale icon from staying in the notification area
            // after the process ends.
            TrayIcon.Visible = false;
            System.Windows.Forms.Application.Exit();
        }

        /// <summary>
        /// Each action handler follows the same order: pause timers, stop any running animation and
        /// sound, play the animation named by a letter in the .acs file, play the matching MP3,
        /// then re-enable timers. Re-enabling restarts each timer's countdown, so a manual action
        /// also postpones the next automatic one by a full period.
        /// </summary>
        private void 深呼吸15次ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAllTimer(false);
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止

            // Letters b to f are the same animation names that timerInterval_Tick chooses from,
            // each paired with the same MP3 as here.
            Character.Play("b");//動作對應到acs檔


            mp3Sun.FileName = strPath + "深呼吸.mp3";
            mp3Sun.play();
            SetAllTimer(true);
        }

        private void 喝杯冷水ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAllTimer(false);
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止
            

            Character.Play("c");


            mp3Sun.FileName = strPath + "喝冷水.mp3";
            mp3Sun.play();
            SetAllTimer(true);
        }

        private void 伸展運動ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SetAllTimer(false);
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止

            Character.Play("d");


            mp3Sun.FileName = strPath + "伸展運動.mp3";
            mp3Sun.play();
            SetAllTimer(true);
        }

        private void 刷牙或洗臉ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAllTimer(false);
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止

            Character.Play("e");


            mp3Sun.FileName = strPath + "洗臉.mp3";
            mp3Sun.play();
            SetAllTimer(true);
        }

        private void 咳肺ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAllTimer(false);
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止

            Character.Play("f");


            mp3Sun.FileName = strPath + "咳肺.mp3";
            mp3Sun.play();
            SetAllTimer(true);
        }

        /// <summary>
        /// The menu text itself records the state: "隱藏" means the character is visible, and "顯示"
        /// means it is hidden. TrayIcon_DoubleClick and the news check reset the text whenever they
        /// show the character, to keep it matching.
        /// </summary>
        private void 隱藏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (隱藏ToolStripMenuItem.Text == "隱藏")
            {
                Character.StopAll(null);
                mp3Sun.StopT();//自動上Play中止
                // Hiding the character also stops automatic actions, because timerInterval_Tick
                // only acts while Character.Visible is true.
                Character.Hide(null);
                隱藏ToolStripMenuItem.Text = "顯示";
            }
            else
            {
                Character.StopAll(null);
                mp3Sun.StopT();//自動上Play中止
                Character.Show(null);
                隱藏ToolStripMenuItem.Text = "隱藏";
            }
        }
        /// <summary>
        /// Opens the same registration dialog as start-up, but its result is not checked here and
        /// the news URL is not rebuilt.
        /// </summary>
        private void 註冊或變更註冊ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!reg.Visible)
                reg.ShowDialog(this);
        }

        /// <summary>
        /// Uses animation "a", which the automatic rotation in timerInterval_Tick never picks.
        /// </summary>
        private void 孫叔叔的小叮嚀ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetAllTimer(false);
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止

            Character.Play("a");


            mp3Sun.FileName = strPath + "02.mp3";
            mp3Sun.play();
            SetAllTimer(true);
        }



        private void 華文戒煙網ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(strLink1);
        }

        private void 戒煙就贏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(strLink2);
        }

        private void 董氏菸害防制組ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(strLink3);
        }

        /// <summary>
        /// Double-clicking the tray icon always shows the character, whatever its state, and resets
        /// the hide item's text to match.
        /// </summary>
        private void TrayIcon_DoubleClick(object sender, EventArgs e)
        {
            Character.StopAll(null);
            mp3Sun.StopT();//自動上Play中止
            Character.Show(null);
            隱藏ToolStripMenuItem.Text = "隱藏";
        }

        /// <summary>
        /// Called both from the menu and from every timerNews tick.
        /// </summary>
        private void 檢查新訊息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            timerNews.Enabled = true;//重啟time counter

            #region 線上取回資料
            // Stays empty if any step below throws, so a failed request simply results in nothing
            // being spoken.
            string text = "";

            try
            {
                //
                // NetWork Credential
                //
                CredentialCache credentialCache = new CredentialCache();
                // Needs at least two lines, user name and password, which are sent with HTTP Basic
                // authentication; fewer lines cause an exception that the catch absorbs.
                string[] strCredential = File.ReadAllLines(strPath + "ConfigCredential.txt", System.Text.Encoding.UTF8);//連線帳號與密碼
                credentialCache.Add(new Uri(this.url), "Basic", new NetworkCredential(strCredential[0], strCredential[1], ""));

                WebRequest webRequest = WebRequest.Create(this.url);//新訊息
                NetworkCredential networkCredential = credentialCache.GetCredential(new Uri(this.url), "Basic");
                webRequest.Credentials = networkCredential;
                
                WebResponse response = webRequest.GetResponse();
				StreamReader streamReader = new StreamReader(response.GetResponseStream());
                // Only the first line of the response is used as the message; an empty body makes
                // ReadLine return null, which the IsNullOrEmpty test below also treats as no
                // message.
                text = streamReader.ReadLine();
                streamReader.Close();
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
            #endregion

            string strMessage;
            AddSpace(text, out strMessage);

            //如果從Server端Get到資料：Show
            //亦即找到有新訊息
            if (!string.IsNullOrEmpty(strMessage))
            {
                // A new message makes a hidden character reappear, so the hide item's text is
                // reset to match.
                Character.Show(null);
                隱藏ToolStripMenuItem.Text = "隱藏";
                Character.Speak(strMessage, null);
				//播放最新訊息給User
            }
        }

        /// <summary>
        /// Unlike the action handlers, this leaves the timers, the animation and any current sound
        /// untouched and only swaps the player's file before playing.
        /// </summary>
        private void 播放自訂音效ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            openFileDialog1.Filter = "音效檔案 (*.mp3;*.wav)|*.mp3;*.wav";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mp3Sun.FileName = openFileDialog1.FileName;//播放自訂義音效
                mp3Sun.play();
            }
        }






        /// <summary>
        /// Writing intInterval1 into ConfigTimeInterval.txt makes the next frmMain_Load see equal
        /// values and start in continuous mode again. Any exception skips the remaining steps, so a
        /// failed write leaves the timers and check marks unchanged.
        /// </summary>
        private void 連續defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //initail values
                System.IO.File.WriteAllText(strPath + "ConfigTimeInterval.txt", this.intInterval1.ToString(), System.Text.Encoding.UTF8);
                //初始化
                timer1.Enabled = false;
                // For example, intInterval1 = 5 makes timerInterval fire every 5000 ms.
                timerInterval.Interval = this.intInterval1 * 1000;

                // Keeping intInterval3 equal to intInterval1 makes SetAllTimer keep timer1 off
                // after each manual action.
                intInterval3 = intInterval1;



                //Setting Checked
                連續defaultToolStripMenuItem.Checked = true;
                分鐘15ToolStripMenuItem.Checked = false;
                分鐘30ToolStripMenuItem1.Checked = false;
                小時1ToolStripMenuItem.Checked = false;
                個半小時1ToolStripMenuItem.Checked = false;
                小時2ToolStripMenuItem1.Checked = false;
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        /// <summary>
        /// The value written is in seconds, like every ConfigTimeInterval.txt value, and matches
        /// case 900 in frmMain_Load, so 15 minutes comes back checked after a restart.
        /// </summary>
        private void 分鐘15ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //initail values
                System.IO.File.WriteAllText(strPath + "ConfigTimeInterval.txt", "900", System.Text.Encoding.UTF8);
                //初始化
                timer1.Enabled = true;
                // 900 seconds times 1000 gives 900,000 ms.
                timerInterval.Interval = 900 * 1000;

                //Setting Checked
                連續defaultToolStripMenuItem.Checked = false;
                分鐘15ToolStripMenuItem.Checked = true;
                分鐘30ToolStripMenuItem1.Checked = false;
                小時1ToolStripMenuItem.Checked = false;
                個半小時1ToolStripMenuItem.Checked = false;
                小時2ToolStripMenuItem1.Checked = false;
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        private void 分鐘30ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // 1800 matches the switch case in frmMain_Load; the timer gets 1,800,000 ms.
                System.IO.File.WriteAllText(strPath + "ConfigTimeInterval.txt", "1800", System.Text.Encoding.UTF8);
                //初始化
                timer1.Enabled = true;
                timerInterval.Interval = 1800 * 1000;

                //Setting Checked
                連續defaultToolStripMenuItem.Checked = false;
                分鐘15ToolStripMenuItem.Checked = false;
                分鐘30ToolStripMenuItem1.Checked = true;
                小時1ToolStripMenuItem.Checked = false;
                個半小時1ToolStripMenuItem.Checked = false;
                小時2ToolStripMenuItem1.Checked = false;
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        /// <summary>
        /// Same steps as the 15-minute handler: the value 3600 is saved, giving 3,600,000 ms.
        /// </summary>
        private void 小時1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //initail values
                System.IO.File.WriteAllText(strPath + "ConfigTimeInterval.txt", "3600", System.Text.Encoding.UTF8);
                //初始化
                timer1.Enabled = true;
                timerInterval.Interval = 3600 * 1000;

                //Setting Checked
                連續defaultToolStripMenuItem.Checked = false;
                分鐘15ToolStripMenuItem.Checked = false;
                分鐘30ToolStripMenuItem1.Checked = false;
                小時1ToolStripMenuItem.Checked = true;
                個半小時1ToolStripMenuItem.Checked = false;
                小時2ToolStripMenuItem1.Checked = false;
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        /// <summary>
        /// Same steps: the value 5400 is saved, giving 5,400,000 ms.
        /// </summary>
        private void 個半小時1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                //initail values
                System.IO.File.WriteAllText(strPath + "ConfigTimeInterval.txt", "5400", System.Text.Encoding.UTF8);
                //初始化
                timer1.Enabled = true;
                timerInterval.Interval = 5400 * 1000;

                //Setting Checked
                連續defaultToolStripMenuItem.Checked = false;
                分鐘15ToolStripMenuItem.Checked = false;
                分鐘30ToolStripMenuItem1.Checked = false;
                小時1ToolStripMenuItem.Checked = false;
                個半小時1ToolStripMenuItem.Checked = true;
                小時2ToolStripMenuItem1.Checked = false;
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }

        /// <summary>
        /// Same steps: the value 7200 is saved, giving 7,200,000 ms.
        /// </summary>
        private void 小時2ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                //initail values
                System.IO.File.WriteAllText(strPath + "ConfigTimeInterval.txt", "7200", System.Text.Encoding.UTF8);
                //初始化
                timer1.Enabled = true;
                timerInterval.Interval = 7200 * 1000;

                //Setting Checked
                連續defaultToolStripMenuItem.Checked = false;
                分鐘15ToolStripMenuItem.Checked = false;
                分鐘30ToolStripMenuItem1.Checked = false;
                小時1ToolStripMenuItem.Checked = false;
                個半小時1ToolStripMenuItem.Checked = false;
                小時2ToolStripMenuItem1.Checked = true;
            }
            catch (Exception exception)
            {
                exception.ToString();
            }
        }



        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the news check through the menu handler, which also sets timerNews.Enabled to true.
        /// </summary>
        private void timerNews_Tick(object sender, EventArgs e)
        {
            檢查新訊息ToolStripMenuItem_Click(sender, e);
        }



        /// <summary>
        /// Picks one of five actions at random, for example index 2 gives "d" with 伸展運動.mp3, and
        /// plays it only while the character is visible. The timers are not paused here, so this
        /// tick does not restart the other timers' countdowns.
        /// </summary>
        private void timerInterval_Tick(object sender, EventArgs e)
        {
            // Must stay in step with the switch below and with the letters used by the menu
            // handlers.
            string[] strMenu = { "b", "c", "d", "e", "f" };
            //管理timeMenu
            int intRandomTime = GetRandom(strMenu.Length);

            //管理Character activities + mp3Sun
            if (Character.Visible)
            {
                Character.StopAll(null);
                mp3Sun.StopT();//自動上Play中止
                Character.Play(strMenu[intRandomTime]);

                switch (strMenu[intRandomTime])
                {
                    case "b":
                        mp3Sun.FileName = strPath + "深呼吸.mp3";
                        mp3Sun.play();
                        break;
                    case "c":
                        mp3Sun.FileName = strPath + "喝冷水.mp3";
                        mp3Sun.play();
                        break;
                    case "d":
                        mp3Sun.FileName = strPath + "伸展運動.mp3";
                        mp3Sun.play();
                        break;
                    case "e":
                        mp3Sun.FileName = strPath + "洗臉.mp3";
                        mp3Sun.play();
                        break;
                    case "f":
                        mp3Sun.FileName = strPath + "咳肺.mp3";
                        mp3Sun.play();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 警告：此區域要注意Enabled為Set還是取得狀態值
        /// </summary>
        private void SetAllTimer(bool Enabled)
        {
            //Important Issue : watch Enabled Type is value or get/set
            //前題必須要先cancel動作播放，再進行動作播放
            if (Enabled)
            {
                if (this.intInterval1 == this.intInterval3)
                    timer1.Enabled = false;
                else
                    timer1.Enabled = true;
            }
            else
            {
                timer1.Enabled = Enabled;
            }

            timerNews.Enabled = Enabled;
            timerInterval.Enabled = Enabled;

        }

        /// <summary>
        /// The output is the input unchanged; callers still test it for empty before speaking.
        /// </summary>
        private void AddSpace(string strTextTemp, out string strText)
        {
            strText = strTextTemp;
        }


        /// <summary>
        /// Callers pass a positive length (a non-empty News.txt, or the five-letter action list),
        /// and the result is used as an array index.
        /// </summary>
        private int GetRandom(int intMax)
        {
            //亂數：Get Random Integer between 0 and intMax.
            WeltaTiaRand rnd = new WeltaTiaRand();            
            rnd.Next(intMax);//利用亂數產生器
            // The first comma-separated value from the generator is reduced modulo intMax, so the
            // index stays below intMax; for example, a value of 7 with intMax 5 gives 2.
            return int.Parse(rnd.List(1).Split(',')[0]) % intMax;//intMax為1時WeltaTiaRand仍排列0~9
        }

        /// <summary>
        /// This is the handler wired to the link menu item, and it opens the first line of
        /// Links.txt.
        /// </summary>
        private void 連結ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(strLink1);
        }

    }
}
