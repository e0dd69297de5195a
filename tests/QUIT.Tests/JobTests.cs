/*
 * Feature tests for the main form, each class deriving from FormTest so every test starts from
 * reset config files and empty captured output. They cover registration and key use, showing,
 * speaking and hiding the character, the tray icon and menu, exercise sounds checked through the
 * captured MCI command sequence, saving and restoring the interval setting, and fetching member
 * news from a local Python server.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AgentObjects;
using Xunit;

namespace QUIT.Tests
{
    public class RegistrationTests : FormTest
    {
        [Fact]
        public void FirstStartRegistersTheMemberThatTheNewsAddressCarries()
        {
            // An empty member file makes frmMain open the Register dialog during Start, so the
            // answer is queued first.
            Write("ConfigUser.txt", "");
            Write("ConfigKey.txt", "K3y0fTh1s");
            OnDialog(d => { d.Controls["txtMemId"].Text = "alice"; d.Controls["txtPassword"].Text = "secret"; ((IButtonControl)d.AcceptButton).PerformClick(); });
            Start();
            // The news address gets ?MemId= followed by the member ID just entered.
            Assert.Equal("http://127.0.0.1:1/news?MemId=alice", Field<string>("url"));
            // The member file holds only cipher text, and decrypting line two with the new key
            // shows the key is taken from ConfigKey.txt.
            Assert.DoesNotContain("alice", File.ReadAllText(Path.Combine(Data, "ConfigUser.txt")));
            Assert.Equal("secret", new DESEncryptLib().DesDecrypt(File.ReadAllLines(Path.Combine(Data, "ConfigUser.txt"))[1], "K3y0fTh1s"));//金鑰取自ConfigKey.txt
            Assert.Contains("Genie Show", Said);

            //登入：存下的會員用於下次啟動
            OnDialog(d => { d.Controls["txtMemId"].Text = "bob"; ((IButtonControl)d.AcceptButton).PerformClick(); });
            // The menu item reopens Register; the restart then reads the newly saved member to
            // build the address.
            Click("註冊或變更註冊ToolStripMenuItem");
            form.Dispose();
            Start();
            Assert.EndsWith("?MemId=bob", Field<string>("url"));
        }

        [Fact]
        public void CancelAtFirstStartEndsTheProgram()
        {
            Write("ConfigUser.txt", "");
            OnDialog(d => ((IButtonControl)d.CancelButton).PerformClick());
            // Cancel calls Application.Exit, which can dispose frmMain while Show is still
            // running, so that exception is tolerated and IsDisposed is checked instead.
            try { Start(); } catch (ObjectDisposedException) { }//Mono：Application.Exit()已關閉frmMain
            Assert.True(form.IsDisposed);
            // No Genie output at all means the character was never created or shown.
            Assert.DoesNotContain("Genie", Said);
        }

        [Fact]
        public void DesRoundTripsWithFrmMainsKey()
        {
            // The form is constructed but not shown, just so Field can read its key; assigning the
            // base field lets Dispose clean it up.
            form = new frmMain();
            DESEncryptLib des = new DESEncryptLib();
            string secret = des.DesEncrypt("孫叔叔01", Field<string>("strKey"));
            Assert.NotEqual("孫叔叔01", secret);
            Assert.Equal("孫叔叔01", des.DesDecrypt(secret, Field<string>("strKey")));
        }
    }

    public class CharacterTests : FormTest
    {
        [Fact]
        public void StartShowsTheCharacterSpeakingALineOfNews()
        {
            string[] news = File.ReadAllLines(Path.Combine(Data, "News.txt"));
            Start();
            Assert.Contains("Genie Show", Said);
            // Matching the line plus a newline requires a whole news line to be spoken, not just a
            // fragment.
            Assert.Contains(news, line => Said.Contains("Genie Speak: " + line + Environment.NewLine));

            //只有一行的News.txt：每次啟動都說那一行
            File.WriteAllLines(Path.Combine(Data, "News.txt"), news.Take(1));
            try
            {
                for (int i = 0; i < 5; i++) { form.Dispose(); Start(); }
            }
            finally { File.WriteAllLines(Path.Combine(Data, "News.txt"), news); }
            Assert.Contains("Genie Speak: " + news[0] + Environment.NewLine, Said);
        }

        [Fact]
        public void RightClickOnTheCharacterOpensTheMenuAndLeftClickClosesIt()
        {
            Start();
            Form character = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Genie");
            // OnMouseUp is protected, so it is invoked by reflection to simulate clicks without
            // real input.
            MethodInfo mouseUp = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
            mouseUp.Invoke(character, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
            Assert.True(Field<ContextMenuStrip>("mnuMain").Visible);
            mouseUp.Invoke(character, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            Assert.False(Field<ContextMenuStrip>("mnuMain").Visible);
        }

        [Fact]
        public void HideAndShowFollowTheItemText()
        {
            Start();
            ToolStripMenuItem item = Field<ToolStripMenuItem>("隱藏ToolStripMenuItem");
            // A single item toggles both ways, and its text switches between 隱藏 and 顯示 to name the
            // next action.
            item.PerformClick();
            Assert.False(Field<IAgentCtlCharacterEx>("Character").Visible);
            Assert.Equal("顯示", item.Text);
            item.PerformClick();
            Assert.True(Field<IAgentCtlCharacterEx>("Character").Visible);
            Assert.Equal("隱藏", item.Text);
        }

        [Fact]
        public void TrayIconCarriesTheMenuAndItsDoubleClickShowsTheCharacter()
        {
            Start();
            NotifyIcon tray = Field<NotifyIcon>("TrayIcon");
            Assert.Equal("戒菸小幫手", tray.Text);
            Assert.Same(Field<ContextMenuStrip>("mnuMain"), tray.ContextMenuStrip);
            Assert.NotNull(tray.Icon);
            Click("隱藏ToolStripMenuItem");
            // The tray double-click is raised through the protected OnDoubleClick; it must also
            // reset the hide item's text.
            typeof(NotifyIcon).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tray, new object[] { EventArgs.Empty });
            Assert.True(Field<IAgentCtlCharacterEx>("Character").Visible);
            Assert.Equal("隱藏", Field<ToolStripMenuItem>("隱藏ToolStripMenuItem").Text);
        }

        [Fact]
        public void ExitHidesTheTrayIconAndEndsTheProgram()
        {
            Start();
            Click("結束ToolStripMenuItem1");
            // Exit must hide the tray icon, or it would stay in the tray after the form is
            // disposed.
            Assert.False(Field<NotifyIcon>("TrayIcon").Visible);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LinkItemOpensTheFirstLineOfLinks()
        {
            string opened = Path.Combine(Data, "opened"), script = Path.Combine(Data, "link.sh");
            File.Delete(opened);
            File.WriteAllText(script, "#!/bin/sh\ntouch '" + opened + "'\n");
            // The script must be executable so that opening the first line of Links.txt runs it
            // and creates the marker file.
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            Write("Links.txt", script + "\nsecond\nthird\n");
            Start();
            Click("連結ToolStripMenuItem");
            // Opening runs in another process, so the test waits up to 3 s for the marker.
            Assert.True(PumpUntil(() => File.Exists(opened), 3000));
        }
    }

    public class SoundTests : FormTest
    {
        [Theory]
        [InlineData("深呼吸15次ToolStripMenuItem", "b", "深呼吸.mp3")]
        [InlineData("喝杯冷水ToolStripMenuItem", "c", "喝冷水.mp3")]
        [InlineData("伸展運動ToolStripMenuItem1", "d", "伸展運動.mp3")]
        [InlineData("刷牙或洗臉ToolStripMenuItem", "e", "洗臉.mp3")]
        [InlineData("咳肺ToolStripMenuItem", "f", "咳肺.mp3")]
        [InlineData("孫叔叔的小叮嚀ToolStripMenuItem", "a", "02.mp3")]
        public void ExerciseStopsTheSoundBeforeAndPlaysItsAnimationAndSound(string item, string animation, string sound)
        {
            Start();
            Click(item);
            // The second click finds a sound already playing, so the stop and close before the new
            // open can be checked.
            Click(item);
            Assert.EndsWith("Genie StopAll" + Environment.NewLine + "Genie Play: " + animation + Environment.NewLine, Said);
            // Only the last four commands are compared; last[2] is the open command carrying the
            // quoted sound path.
            string[] last = Mci.Skip(Mci.Length - 4).ToArray();
            Assert.Equal(new[] { "stop", "close", "open", "play" }, last.Select(command => command.Split(' ')[0]));
            Assert.Contains("\"" + Path.Combine(Data, sound) + "\"", last[2]);
            // Both timers are expected to be running once the exercise has been played.
            Assert.True(Field<Timer>("timerInterval").Enabled && Field<Timer>("timerNews").Enabled);
        }

        [Fact]
        public void CustomSoundPlaysTheFileChosenInTheDialog()
        {
            Start();
            string wav = Path.Combine(Data, "自訂.wav");
            File.WriteAllText(wav, "");
            // FileName is preset, so pressing OK in the dialog returns this empty file.
            Field<OpenFileDialog>("openFileDialog1").FileName = wav;
            OnDialog(d => ((IButtonControl)d.AcceptButton).PerformClick());
            Click("播放自訂音效ToolStripMenuItem");
            // Nothing was playing yet, so only open and play are expected, with no stop or close.
            Assert.Equal(new[] { "open", "play" }, Mci.Select(command => command.Split(' ')[0]));
            Assert.Contains("\"" + wav + "\"", Mci[0]);
        }

        [Fact]
        public void TimerIntervalPlaysARandomExerciseOnlyWhileTheCharacterIsVisible()
        {
            Write("ConfigTimeLoop.txt", "1");
            Write("ConfigTimeInterval.txt", "1");
            Start();
            Assert.True(PumpUntil(() => Said.Contains("Genie Play: "), 3000));
            // The offset 12 is the length of "Genie Play: ", so this picks the one-letter
            // animation name.
            string animation = Said.Substring(Said.IndexOf("Genie Play: ") + 12, 1);
            // The letter's position in "bcdef" indexes the sound names; for example "d" gives
            // index 2, which is 伸展運動.mp3.
            string sound = new[] { "深呼吸", "喝冷水", "伸展運動", "洗臉", "咳肺" }["bcdef".IndexOf(animation)] + ".mp3";
            Assert.Contains(Mci, command => command.StartsWith("open \"" + Path.Combine(Data, sound) + "\""));

            Click("隱藏ToolStripMenuItem");
            string before = Said;
            // Pumps for 1.5 s with the character hidden; only output added after the click is
            // checked.
            PumpUntil(() => false, 1500);
            Assert.DoesNotContain("Genie Play: ", Said.Substring(before.Length));
        }
    }

    public class SettingTests : FormTest
    {
        [Theory]
        [InlineData("連續defaultToolStripMenuItem", 5)]
        [InlineData("分鐘15ToolStripMenuItem", 900)]
        [InlineData("分鐘30ToolStripMenuItem1", 1800)]
        [InlineData("小時1ToolStripMenuItem", 3600)]
        [InlineData("個半小時1ToolStripMenuItem", 5400)]
        [InlineData("小時2ToolStripMenuItem1", 7200)]
        public void IntervalItemIsSavedAppliedCheckedAndRestoredAtTheNextStart(string item, int seconds)
        {
            // Starts from a different value than the one tested, so the click has to change the
            // file: 900 for the 5 s item, 5 for all others.
            Write("ConfigTimeInterval.txt", seconds == 5 ? "900" : "5");
            Start();
            Click(item);
            Assert.Equal(seconds.ToString(), File.ReadAllText(Path.Combine(Data, "ConfigTimeInterval.txt")));
            for (int start = 0; start < 2; start++)
            {
                // Interval is in milliseconds, so for example 900 s must give 900000.
                Assert.Equal(seconds * 1000, Field<Timer>("timerInterval").Interval);
                // Exactly one sub-item, the clicked one, may be checked, both after the click and
                // after a restart.
                Assert.Equal(new[] { item }, Field<ToolStripMenuItem>("設定動作播放間隔ToolStripMenuItem").DropDownItems
                    .Cast<ToolStripMenuItem>().Where(i => i.Checked).Select(i => i.Name));
                // The second pass runs on a fresh frmMain, so it checks the value restored from
                // the saved file.
                form.Dispose();
                Start();
            }
        }
    }

    public class NewsTests : FormTest
    {
        [Fact]
        public void NewsForTheMemberIsSpokenAndNothingWhenThereIsNone()
        {
            string messages = Path.Combine(Data, "news-messages.txt");
            // Each line pairs a member ID and a message, separated by a tab.
            File.WriteAllText(messages, "tester\tHello tester\nsomeone\tNot yours\n");
            Write("ConfigURL.txt", "http://127.0.0.1:18765/news");
            Write("ConfigTimeNews.txt", "1");
            // Matches the credentials passed to the server on its command line.
            Write("ConfigCredential.txt", "reader\nn3ws");
            ProcessStartInfo info = new ProcessStartInfo("python3", "newsserver.py 18765 \"" + messages + "\" reader:n3ws") { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
            using (Process server = Process.Start(info))
            {
                try
                {
                    // Waits until the server accepts TCP connections before starting the form.
                    Assert.True(PumpUntil(() => { try { new TcpClient("127.0.0.1", 18765).Close(); return true; } catch (SocketException) { return false; } }, 5000));
                    Start();
                    // With a 1 s news timer, only the message for the registered member may be
                    // spoken.
                    Assert.True(PumpUntil(() => Said.Contains("Genie Speak: Hello tester"), 5000));//timerNews

                    File.WriteAllText(messages, "someone\tNot yours\n");
                    string before = Said;
                    Click("檢查新訊息ToolStripMenuItem");
                    server.Kill();
                    server.WaitForExit();
                    Click("檢查新訊息ToolStripMenuItem");
                    // Neither a check with no message for this member nor a check with the server
                    // stopped may add any output or throw.
                    Assert.Equal(before, Said);
                }
                finally
                {
                    // Kills the server in finally so a failed assertion does not leave it running
                    // on the port.
                    if (!server.HasExited) server.Kill();
                }
            }
        }
    }
}
