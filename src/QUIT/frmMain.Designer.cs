namespace QUIT
{
    partial class frmMain
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.axAgent1 = new AxAgentObjects.AxAgent();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.mnuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.深呼吸15次ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.喝杯冷水ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.伸展運動ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.刷牙或洗臉ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.咳肺ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.連結ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.檢查新訊息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.孫叔叔的小叮嚀ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.播放自訂音效ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定動作播放間隔ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.連續defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分鐘15ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分鐘30ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.小時1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.個半小時1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小時2ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.註冊或變更註冊ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.隱藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.結束ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerNews = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timerInterval = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axAgent1)).BeginInit();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // axAgent1
            // 
            this.axAgent1.Enabled = true;
            this.axAgent1.Location = new System.Drawing.Point(382, 253);
            this.axAgent1.Name = "axAgent1";
            this.axAgent1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAgent1.OcxState")));
            this.axAgent1.Size = new System.Drawing.Size(32, 32);
            this.axAgent1.TabIndex = 0;
            this.axAgent1.DragStart += new AxAgentObjects._AgentEvents_DragStartEventHandler(this.axAgent1_DragStart);
            this.axAgent1.ClickEvent += new AxAgentObjects._AgentEvents_ClickEventHandler(this.axAgent1_ClickEvent);
            this.axAgent1.DragComplete += new AxAgentObjects._AgentEvents_DragCompleteEventHandler(this.axAgent1_DragComplete);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(104, 26);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(153, 175);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "Type anything here for the character to read for you!(Only English)";
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.深呼吸15次ToolStripMenuItem,
            this.喝杯冷水ToolStripMenuItem,
            this.伸展運動ToolStripMenuItem1,
            this.刷牙或洗臉ToolStripMenuItem,
            this.咳肺ToolStripMenuItem,
            this.toolStripSeparator1,
            this.連結ToolStripMenuItem,
            this.檢查新訊息ToolStripMenuItem,
            this.toolStripSeparator2,
            this.孫叔叔的小叮嚀ToolStripMenuItem,
            this.播放自訂音效ToolStripMenuItem,
            this.設定動作播放間隔ToolStripMenuItem,
            this.toolStripSeparator3,
            this.註冊或變更註冊ToolStripMenuItem,
            this.toolStripSeparator4,
            this.隱藏ToolStripMenuItem,
            this.結束ToolStripMenuItem1});
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.mnuMain.ShowImageMargin = false;
            this.mnuMain.Size = new System.Drawing.Size(142, 336);
            // 
            // 深呼吸15次ToolStripMenuItem
            // 
            this.深呼吸15次ToolStripMenuItem.Name = "深呼吸15次ToolStripMenuItem";
            this.深呼吸15次ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.深呼吸15次ToolStripMenuItem.Text = "深呼吸15次";
            this.深呼吸15次ToolStripMenuItem.Click += new System.EventHandler(this.深呼吸15次ToolStripMenuItem_Click);
            // 
            // 喝杯冷水ToolStripMenuItem
            // 
            this.喝杯冷水ToolStripMenuItem.Name = "喝杯冷水ToolStripMenuItem";
            this.喝杯冷水ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.喝杯冷水ToolStripMenuItem.Text = "喝杯冷水";
            this.喝杯冷水ToolStripMenuItem.Click += new System.EventHandler(this.喝杯冷水ToolStripMenuItem_Click);
            // 
            // 伸展運動ToolStripMenuItem1
            // 
            this.伸展運動ToolStripMenuItem1.Name = "伸展運動ToolStripMenuItem1";
            this.伸展運動ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.伸展運動ToolStripMenuItem1.Text = "伸展運動";
            this.伸展運動ToolStripMenuItem1.Click += new System.EventHandler(this.伸展運動ToolStripMenuItem1_Click);
            // 
            // 刷牙或洗臉ToolStripMenuItem
            // 
            this.刷牙或洗臉ToolStripMenuItem.Name = "刷牙或洗臉ToolStripMenuItem";
            this.刷牙或洗臉ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.刷牙或洗臉ToolStripMenuItem.Text = "刷牙或洗臉";
            this.刷牙或洗臉ToolStripMenuItem.Click += new System.EventHandler(this.刷牙或洗臉ToolStripMenuItem_Click);
            // 
            // 咳肺ToolStripMenuItem
            // 
            this.咳肺ToolStripMenuItem.Name = "咳肺ToolStripMenuItem";
            this.咳肺ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.咳肺ToolStripMenuItem.Text = "咳肺";
            this.咳肺ToolStripMenuItem.Click += new System.EventHandler(this.咳肺ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // 連結ToolStripMenuItem
            // 
            this.連結ToolStripMenuItem.Name = "連結ToolStripMenuItem";
            this.連結ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.連結ToolStripMenuItem.Text = "華文戒菸網";
            this.連結ToolStripMenuItem.Click += new System.EventHandler(this.連結ToolStripMenuItem_Click);
            // 
            // 檢查新訊息ToolStripMenuItem
            // 
            this.檢查新訊息ToolStripMenuItem.Name = "檢查新訊息ToolStripMenuItem";
            this.檢查新訊息ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.檢查新訊息ToolStripMenuItem.Text = "檢查新訊息";
            this.檢查新訊息ToolStripMenuItem.Click += new System.EventHandler(this.檢查新訊息ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // 孫叔叔的小叮嚀ToolStripMenuItem
            // 
            this.孫叔叔的小叮嚀ToolStripMenuItem.Name = "孫叔叔的小叮嚀ToolStripMenuItem";
            this.孫叔叔的小叮嚀ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.孫叔叔的小叮嚀ToolStripMenuItem.Text = "孫叔叔的小叮嚀";
            this.孫叔叔的小叮嚀ToolStripMenuItem.Click += new System.EventHandler(this.孫叔叔的小叮嚀ToolStripMenuItem_Click);
            // 
            // 播放自訂音效ToolStripMenuItem
            // 
            this.播放自訂音效ToolStripMenuItem.Name = "播放自訂音效ToolStripMenuItem";
            this.播放自訂音效ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.播放自訂音效ToolStripMenuItem.Text = "播放自訂音效";
            this.播放自訂音效ToolStripMenuItem.Click += new System.EventHandler(this.播放自訂音效ToolStripMenuItem_Click);
            // 
            // 設定動作播放間隔ToolStripMenuItem
            // 
            this.設定動作播放間隔ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.連續defaultToolStripMenuItem,
            this.分鐘15ToolStripMenuItem,
            this.分鐘30ToolStripMenuItem1,
            this.小時1ToolStripMenuItem,
            this.個半小時1ToolStripMenuItem,
            this.小時2ToolStripMenuItem1});
            this.設定動作播放間隔ToolStripMenuItem.Name = "設定動作播放間隔ToolStripMenuItem";
            this.設定動作播放間隔ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.設定動作播放間隔ToolStripMenuItem.Text = "設定動作播放間隔";
            // 
            // 連續defaultToolStripMenuItem
            // 
            this.連續defaultToolStripMenuItem.Name = "連續defaultToolStripMenuItem";
            this.連續defaultToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.連續defaultToolStripMenuItem.Text = "連續（default）";
            this.連續defaultToolStripMenuItem.Click += new System.EventHandler(this.連續defaultToolStripMenuItem_Click);
            // 
            // 分鐘15ToolStripMenuItem
            // 
            this.分鐘15ToolStripMenuItem.Name = "分鐘15ToolStripMenuItem";
            this.分鐘15ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.分鐘15ToolStripMenuItem.Text = "15分鐘";
            this.分鐘15ToolStripMenuItem.Click += new System.EventHandler(this.分鐘15ToolStripMenuItem_Click);
            // 
            // 分鐘30ToolStripMenuItem1
            // 
            this.分鐘30ToolStripMenuItem1.Name = "分鐘30ToolStripMenuItem1";
            this.分鐘30ToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.分鐘30ToolStripMenuItem1.Text = "30分鐘";
            this.分鐘30ToolStripMenuItem1.Click += new System.EventHandler(this.分鐘30ToolStripMenuItem1_Click);
            // 
            // 小時1ToolStripMenuItem
            // 
            this.小時1ToolStripMenuItem.Name = "小時1ToolStripMenuItem";
            this.小時1ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.小時1ToolStripMenuItem.Text = "1小時";
            this.小時1ToolStripMenuItem.Click += new System.EventHandler(this.小時1ToolStripMenuItem_Click);
            // 
            // 個半小時1ToolStripMenuItem
            // 
            this.個半小時1ToolStripMenuItem.Name = "個半小時1ToolStripMenuItem";
            this.個半小時1ToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.個半小時1ToolStripMenuItem.Text = "1個半小時";
            this.個半小時1ToolStripMenuItem.Click += new System.EventHandler(this.個半小時1ToolStripMenuItem_Click);
            // 
            // 小時2ToolStripMenuItem1
            // 
            this.小時2ToolStripMenuItem1.Name = "小時2ToolStripMenuItem1";
            this.小時2ToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.小時2ToolStripMenuItem1.Text = "2小時";
            this.小時2ToolStripMenuItem1.Click += new System.EventHandler(this.小時2ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(138, 6);
            // 
            // 註冊或變更註冊ToolStripMenuItem
            // 
            this.註冊或變更註冊ToolStripMenuItem.Name = "註冊或變更註冊ToolStripMenuItem";
            this.註冊或變更註冊ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.註冊或變更註冊ToolStripMenuItem.Text = "登入";
            this.註冊或變更註冊ToolStripMenuItem.Click += new System.EventHandler(this.註冊或變更註冊ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(138, 6);
            // 
            // 隱藏ToolStripMenuItem
            // 
            this.隱藏ToolStripMenuItem.Name = "隱藏ToolStripMenuItem";
            this.隱藏ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.隱藏ToolStripMenuItem.Text = "隱藏";
            this.隱藏ToolStripMenuItem.Click += new System.EventHandler(this.隱藏ToolStripMenuItem_Click);
            // 
            // 結束ToolStripMenuItem1
            // 
            this.結束ToolStripMenuItem1.Name = "結束ToolStripMenuItem1";
            this.結束ToolStripMenuItem1.Size = new System.Drawing.Size(141, 22);
            this.結束ToolStripMenuItem1.Text = "結束";
            this.結束ToolStripMenuItem1.Click += new System.EventHandler(this.結束ToolStripMenuItem1_Click);
            // 
            // TrayIcon
            // 
            this.TrayIcon.Text = "notifyIcon1";
            this.TrayIcon.Visible = true;
            this.TrayIcon.DoubleClick += new System.EventHandler(this.TrayIcon_DoubleClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerNews
            // 
            this.timerNews.Interval = 1;
            this.timerNews.Tick += new System.EventHandler(this.timerNews_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Title = "選擇音效檔案";
            // 
            // timerInterval
            // 
            this.timerInterval.Interval = 1;
            this.timerInterval.Tick += new System.EventHandler(this.timerInterval_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(473, 379);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.axAgent1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axAgent1)).EndInit();
            this.mnuMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxAgentObjects.AxAgent axAgent1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ContextMenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem 深呼吸15次ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 喝杯冷水ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 伸展運動ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 刷牙或洗臉ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 咳肺ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 連結ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 檢查新訊息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 孫叔叔的小叮嚀ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 播放自訂音效ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定動作播放間隔ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 隱藏ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 結束ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 連續defaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分鐘15ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分鐘30ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 小時1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 個半小時1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 小時2ToolStripMenuItem1;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timerNews;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Timer timerInterval;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 註冊或變更註冊ToolStripMenuItem;
    }
}
