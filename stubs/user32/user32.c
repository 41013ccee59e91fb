/*
 * Stand-in for user32.dll's LockWindowUpdate, which frmWebCmsEdit.getbunch calls around its
 * highlighting and which does not exist outside Windows. Mono's WinForms paints by itself, so
 * there is nothing to lock: it reports success. WebCms.exe.config maps "user32.dll " here.
 */
int LockWindowUpdate(void *hWndLock)
{
    (void)hWndLock;
    return 1;
}
