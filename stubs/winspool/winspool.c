/* Stand-in for the Windows print spooler (winspool.drv): the seven entry points OrderPrint's raw
 * printing calls (Restaurant/src/NativeMethods.cs). There are no Windows printers here, so
 * each print job's bytes are appended to a file named after the printer, in the spool folder
 * named by the environment variable YST_SPOOL, or else a "spool" folder beside this library
 * (which the build puts beside the executable). Mono finds this library through the dllmap in
 * the program's settings file. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

typedef struct { char path[2 * PATH_MAX]; FILE *job; } printer;

typedef struct { char *pDocName, *pOutputFile, *pDataType; } DOC_INFO_1A;

static void spool_dir(char *dir)
{
    const char *env = getenv("YST_SPOOL");
    if (env && *env) {
        snprintf(dir, PATH_MAX, "%s", env);
    } else {
        Dl_info info;
        char self[PATH_MAX] = ".";
        if (dladdr((void *)spool_dir, &info) && info.dli_fname)
            snprintf(self, sizeof self, "%s", info.dli_fname);
        snprintf(dir, PATH_MAX, "%s/spool", dirname(self));
    }
    mkdir(dir, 0777);
}

int OpenPrinterA(const char *name, void **handle, void *defaults)
{
    char dir[PATH_MAX];
    printer *p;
    (void)defaults;
    *handle = NULL;
    if (!name || !*name) { errno = EINVAL; return 0; }
    p = calloc(1, sizeof *p);
    if (!p) return 0;
    spool_dir(dir);
    snprintf(p->path, sizeof p->path, "%s/%s", dir, name);
    /* A '/' in the printer name would leave the spool folder; it becomes '_'. */
    for (char *c = p->path + strlen(dir) + 1; *c; c++) if (*c == '/') *c = '_';
    *handle = p;
    return 1;
}

int StartDocPrinterA(void *handle, int level, DOC_INFO_1A *info)
{
    printer *p = handle;
    (void)level; (void)info;
    if (!p) { errno = EINVAL; return 0; }
    p->job = fopen(p->path, "ab");
    return p->job ? 1 : 0;
}

int StartPagePrinter(void *handle) { return handle != NULL; }

int WritePrinter(void *handle, const void *bytes, int count, int *written)
{
    printer *p = handle;
    size_t n;
    *written = 0;
    if (!p || !p->job) { errno = EINVAL; return 0; }
    n = fwrite(bytes, 1, (size_t)count, p->job);
    *written = (int)n;
    return n == (size_t)count;
}

int EndPagePrinter(void *handle) { return handle != NULL; }

int EndDocPrinter(void *handle)
{
    printer *p = handle;
    int ok;
    if (!p || !p->job) { errno = EINVAL; return 0; }
    ok = fclose(p->job) == 0;
    p->job = NULL;
    return ok;
}

int ClosePrinter(void *handle)
{
    printer *p = handle;
    if (!p) { errno = EINVAL; return 0; }
    if (p->job) fclose(p->job);
    free(p);
    return 1;
}
