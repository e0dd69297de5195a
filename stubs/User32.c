/* Stand-in for Windows' User32.dll, built on Linux as libUser32.so beside QUIT.exe.
   Only SetForegroundWindow, which frmMain calls before it opens its menu. */
int SetForegroundWindow(void *hWnd)
{
    return hWnd != 0;
}
