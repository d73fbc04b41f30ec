/* Stands in for the Windows user32/wininet calls under Mono (mapped by dllmap); Mono's windows are not Win32 windows. */
#define _GNU_SOURCE
#include <dlfcn.h>

/* user32: there is no active Win32 window. */
void *GetActiveWindow(void) { return 0; }
void *SetActiveWindow(void *hwnd) { (void)hwnd; return 0; }
/* Reports the window as previously visible. */
int ShowWindow(void *hwnd, int nCmdShow) { (void)hwnd; (void)nCmdShow; return 1; }
/* EM_GETLINECOUNT: the wrapped lines of the text box behind hwnd, asked of Mono's own control through its
   embedding API (Control.FromHandle, TextLength, GetLineFromCharIndex). Every other message answers 1. */
#define EM_GETLINECOUNT 0xBA
typedef void *(*find_t)(const char *);
typedef void *(*cls_t)(void *, const char *, const char *);
typedef void *(*meth_t)(void *, const char *, int);
typedef void *(*invoke_t)(void *, void *, void **, void **);
typedef int *(*unbox_t)(void *);
static void *mono(const char *name) { return dlsym(RTLD_DEFAULT, name); }
long SendMessage(void *hwnd, int msg, void *wParam, void *lParam)
{
    (void)wParam; (void)lParam;
    void *forms = msg == EM_GETLINECOUNT ? ((find_t)mono("mono_image_loaded"))("System.Windows.Forms") : 0;
    if (!forms) return 1;
    cls_t cls = (cls_t)mono("mono_class_from_name");
    meth_t meth = (meth_t)mono("mono_class_get_method_from_name");
    invoke_t invoke = (invoke_t)mono("mono_runtime_invoke");
    unbox_t unbox = (unbox_t)mono("mono_object_unbox");
    void *control = cls(forms, "System.Windows.Forms", "Control"), *box = cls(forms, "System.Windows.Forms", "TextBoxBase");
    void *args[1] = { &hwnd };
    void *textBox = invoke(meth(control, "FromHandle", 1), 0, args, 0);
    if (!textBox) return 1;
    int length = *unbox(invoke(meth(box, "get_TextLength", 0), textBox, 0, 0));
    args[0] = &length;
    return *unbox(invoke(meth(box, "GetLineFromCharIndex", 1), textBox, args, 0)) + 1;
}

/* wininet: cookies are not kept; the call succeeds. */
int InternetSetCookie(const void *url, const void *name, const void *data) { (void)url; (void)name; (void)data; return 1; }
