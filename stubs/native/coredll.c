/* Stand-in for the device's coredll.dll, built into libcoredll.so. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* GetModuleFileName(NULL, ...): the full path of the running program, the .exe that this process
 * has loaded from the folder that holds this library; 0 when there is none. */
unsigned GetModuleFileName(void *module, char *buffer, int size)
{
    Dl_info self;
    char dir[PATH_MAX], line[PATH_MAX + 128], *path;
    size_t len, n;
    unsigned result = 0;
    FILE *f;

    (void)module;
    if (!dladdr((void *)GetModuleFileName, &self) || !realpath(self.dli_fname, dir))
        return 0;
    strrchr(dir, '/')[1] = 0;
    len = strlen(dir);
    if (!(f = fopen("/proc/self/maps", "r")))
        return 0;
    while (!result && fgets(line, sizeof line, f)) {
        if (!(path = strchr(line, '/')))
            continue;
        path[strcspn(path, "\n")] = 0;
        n = strlen(path);
        if (strncmp(path, dir, len) == 0 && !strchr(path + len, '/') && n > 4 && strcmp(path + n - 4, ".exe") == 0) {
            snprintf(buffer, size, "%s", path);
            result = strlen(buffer);
        }
    }
    fclose(f);
    return result;
}
