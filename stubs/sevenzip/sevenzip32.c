/*
 * Stand-in for 7-zip32.dll (the Windows 7-Zip library that clsSevenZipCntl calls), which no registry serves.
 * It exports the one function the code calls, SevenZip(hwnd, cmdline, out, size): the command line is split
 * the Windows way (blanks outside "..." separate, the quotes are removed), -hide is dropped, and Debian's 7zz
 * (else 7z) runs it with stdin from /dev/null, so a missing password fails instead of waiting for input.
 * 7zz's output goes into out (at most size-1 bytes) and its exit code is returned: 0 success, 2 error.
 * Built by sevenzip.targets: gcc -shared -fPIC -o lib7-zip32.so sevenzip32.c
 */
#include <fcntl.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

static char **split_command_line(const char *cmdline, int *count)
{
    size_t len = strlen(cmdline);
    char **argv = calloc(len + 3, sizeof(char *));
    char *buf = malloc(len + 1);
    const char *p = cmdline;
    int n = 1;
    while (*p) {
        while (*p == ' ' || *p == '\t') p++;
        if (!*p) break;
        char *arg = buf, *w = buf;
        int quoted = 0;
        while (*p && (quoted || (*p != ' ' && *p != '\t'))) {
            if (*p == '"') quoted = !quoted;
            else *w++ = *p;
            p++;
        }
        *w++ = '\0';
        buf = w;
        if (strcmp(arg, "-hide") != 0) argv[n++] = arg;
    }
    *count = n;
    return argv;
}

int SevenZip(void *hwnd, const char *cmdline, char *out, int size)
{
    int count, fds[2], status, used = 0;
    char **argv = split_command_line(cmdline ? cmdline : "", &count);
    (void)hwnd;
    if (pipe(fds) != 0) return -1;
    pid_t pid = fork();
    if (pid == 0) {
        int devnull = open("/dev/null", O_RDONLY);
        dup2(devnull, 0);
        dup2(fds[1], 1);
        dup2(fds[1], 2);
        close(fds[0]);
        argv[0] = "7zz";
        execvp("7zz", argv);
        argv[0] = "7z";
        execvp("7z", argv);
        _exit(127);
    }
    close(fds[1]);
    char chunk[4096];
    ssize_t got;
    while ((got = read(fds[0], chunk, sizeof chunk)) > 0) {
        int room = size - 1 - used;
        int take = got < room ? (int)got : room;
        if (out && take > 0) {
            memcpy(out + used, chunk, take);
            used += take;
        }
    }
    if (out && size > 0) out[used] = '\0';
    close(fds[0]);
    waitpid(pid, &status, 0);
    return WIFEXITED(status) ? WEXITSTATUS(status) : -1;
}
