/*
 * Plays an audio file through MCI under a fixed alias. Setting FileName closes the previous file
 * and opens the new one, play restarts it, and StopT stops and releases it.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace QUIT
{
    /// <summary>
    /// 基本MP3播放器：透過winmm的MCI(mciSendString)播放mp3/wav
    /// </summary>
    public class clsMCI
    {
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string strCommand, StringBuilder strReturn, int intReturnLength, IntPtr hwndCallback);

        private const string strAlias = "QUITSound";
        /// <summary>
        /// True only after an open returned 0, MCI's success code; while it is false, StopT skips
        /// stop and close.
        /// </summary>
        private bool blnOpen = false;
        private string strFileName = "";

        /// <summary>
        /// 設定檔案：關閉之前的檔案，開啟新的檔案
        /// </summary>
        public string FileName
        {
            get { return strFileName; }
            set
            {
                StopT();
                strFileName = value;
                // The quotes keep a path with spaces as one argument. If the open fails,
                // strFileName still holds the new path.
                blnOpen = mciSendString("open \"" + value + "\" alias " + strAlias, null, 0, IntPtr.Zero) == 0;
            }
        }

        /// <summary>
        /// 從頭播放
        /// </summary>
        public void play()
        {
            mciSendString("play " + strAlias + " from 0", null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// 停止並關閉
        /// </summary>
        public void StopT()
        {
            if (!blnOpen) return;
            mciSendString("stop " + strAlias, null, 0, IntPtr.Zero);
            mciSendString("close " + strAlias, null, 0, IntPtr.Zero);
            blnOpen = false;
        }
    }
}
