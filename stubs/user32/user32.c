/*
 * Stand-in for Windows' user32.dll, which these machines lack: the two functions that
 * MoveForm declares, answering success. It moves no window; moving is the host's work.
 * Built off Windows into libuser32.so beside SampleCenter.exe, where Mono finds it.
 */
int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hwnd, int wMsg, int wParam, int lParam)
{
    return 1;
}
