/* Stands in for the Windows shell opening an address (ShellExecute behind Process.Start(url)) under Mono:
   Mono 6.8 here finds xdg-open but never runs it, and tries the address as a program instead. Loaded with
   LD_PRELOAD, this lets that address pass as a program and runs xdg-open with it in its place. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <unistd.h>
#include <sys/stat.h>

/* The address inside a path such as /cwd/http://host/page, or NULL. */
static const char *address(const char *path)
{
    const char *s = path ? strstr(path, "://") : NULL;
    if (!s) return NULL;
    while (s > path && s[-1] != '/') s--;
    return s;
}

int access(const char *path, int mode)
{
    if (address(path)) return 0;
    return ((int (*)(const char *, int))dlsym(RTLD_NEXT, "access"))(path, mode);
}

int stat(const char *path, struct stat *buf)
{
    if (!address(path)) return ((int (*)(const char *, struct stat *))dlsym(RTLD_NEXT, "stat"))(path, buf);
    memset(buf, 0, sizeof *buf);
    buf->st_mode = S_IFREG | 0755;
    return 0;
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    const char *url = address(path);
    if (url)
    {
        char *const open[] = { "xdg-open", (char *)url, NULL };
        return execvpe("xdg-open", open, envp);
    }
    return ((int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve"))(path, argv, envp);
}
