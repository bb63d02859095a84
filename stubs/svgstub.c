/* Stand-in for the program's SVG plugin (Svg.dll), which is not here. MakeTitleImage and
 * MakeImage render an SVG file to a PNG by handing it to Debian's rsvg-convert, and write the PNG
 * where the import dialog opens it: the program's folder (this library's folder), then
 * "\IconConvert.", the SVG's file name and ".png". MakeImage renders at the given size,
 * MakeTitleImage at the SVG's own size. Each returns non-zero when the PNG was written. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

static int render(const char *svg, int width, int height)
{
    Dl_info info;
    char library[PATH_MAX], name[PATH_MAX], out[2 * PATH_MAX + 32], w[16], h[16];
    pid_t pid;
    int status;

    if (!dladdr((void *)render, &info) || !realpath(info.dli_fname, library))
        return 0;
    snprintf(name, sizeof name, "%s", svg);
    snprintf(out, sizeof out, "%s\\IconConvert.%s.png", dirname(library), basename(name));
    unlink(out);
    snprintf(w, sizeof w, "%d", width);
    snprintf(h, sizeof h, "%d", height);
    pid = fork();
    if (pid == 0) {
        if (width > 0 && height > 0)
            execlp("rsvg-convert", "rsvg-convert", "-w", w, "-h", h, "-o", out, svg, (char *)NULL);
        else
            execlp("rsvg-convert", "rsvg-convert", "-o", out, svg, (char *)NULL);
        _exit(127);
    }
    if (pid < 0)
        return 0;
    waitpid(pid, &status, 0);
    return access(out, R_OK) == 0;
}

int MakeTitleImage(const char *zipfilename)
{
    return render(zipfilename, 0, 0);
}

int MakeImage(const char *filename, int width, int height)
{
    return render(filename, width, height);
}
