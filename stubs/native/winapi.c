/* Stand-in for the Windows APIs that the first commit calls through DllImport, mapped with
 * Mono <dllmap> entries in src/App.config:
 *   winspool.drv SetDefaultPrinter  -> makes the named CUPS printer the default (lpoptions -d)
 *   winmm.dll    mciSendString      -> open/play/close of one sound file (played by aplay); open of a
 *                                       missing file answers MCIERR_FILE_NOT_FOUND
 *   kernel32.dll GetShortPathName   -> paths have no short form here: the path itself */
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/types.h>
#include <sys/wait.h>
#include <unistd.h>

static int run(const char *file, char *const argv[], int wait)
{
    pid_t pid = fork();
    if (pid < 0) return -1;
    if (pid == 0) {
        freopen("/dev/null", "w", stdout);
        freopen("/dev/null", "w", stderr);
        execvp(file, argv);
        _exit(127);
    }
    if (!wait) return pid;
    int status = 0;
    waitpid(pid, &status, 0);
    return WIFEXITED(status) ? WEXITSTATUS(status) : -1;
}

int SetDefaultPrinter(const char *name)
{
    if (name == NULL || *name == '\0') return 0;
    char *argv[] = { "lpoptions", "-d", (char *)name, NULL };
    return run("lpoptions", argv, 1) == 0;
}

int GetShortPathName(const char *path, char *shortPath, int length)
{
    if (path == NULL) return 0;
    int n = (int)strlen(path);
    if (shortPath != NULL && length > n) memcpy(shortPath, path, n + 1);
    return n;
}

static char media[4096];
static pid_t player;

int64_t mciSendString(const char *command, char *ret, int retLength, void *hwnd)
{
    char word[16] = "", rest[4096] = "";
    if (command == NULL || sscanf(command, "%15s %4095[^\n]", word, rest) < 1) return 1;
    if (ret != NULL && retLength > 0) ret[0] = '\0';
    if (strcmp(word, "open") == 0) {
        char *end = strstr(rest, " type ");
        if (end == NULL) end = strstr(rest, " alias ");
        if (end != NULL) *end = '\0';
        char *path = rest;
        if (*path == '"' && (end = strrchr(path + 1, '"')) != NULL) { *end = '\0'; path++; }
        snprintf(media, sizeof media, "%s", path);
        if (access(media, R_OK) != 0) { media[0] = '\0'; return 275; } /* MCIERR_FILE_NOT_FOUND */
    } else if (strcmp(word, "play") == 0 && media[0] != '\0') {
        if (player > 0) { kill(player, SIGTERM); waitpid(player, NULL, 0); }
        char *argv[] = { "aplay", "-q", media, NULL };
        player = run("aplay", argv, 0);
    } else if (strcmp(word, "close") == 0) {
        if (player > 0) { kill(player, SIGTERM); waitpid(player, NULL, 0); }
        player = 0;
        media[0] = '\0';
    }
    return 0;
}
