/* Stands in for the Windows user32/wininet calls under Mono (mapped by dllmap); Mono's windows are not Win32 windows, so the calls change nothing. */

/* user32: there is no active Win32 window. */
void *GetActiveWindow(void) { return 0; }
void *SetActiveWindow(void *hwnd) { (void)hwnd; return 0; }
/* Reports the window as previously visible. */
int ShowWindow(void *hwnd, int nCmdShow) { (void)hwnd; (void)nCmdShow; return 1; }
/* Answers every message with 1 (EM_GETLINECOUNT: one line, as Windows does for an empty box). */
long SendMessage(void *hwnd, int msg, void *wParam, void *lParam) { (void)hwnd; (void)msg; (void)wParam; (void)lParam; return 1; }

/* wininet: cookies are not kept; the call succeeds. */
int InternetSetCookie(const void *url, const void *name, const void *data) { (void)url; (void)name; (void)data; return 1; }
