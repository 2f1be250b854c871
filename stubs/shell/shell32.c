/*
 * Stand-in for shell32's SHGetFileInfo, so Mono can load it where the Windows shell is not
 * there. The display name is the file's name, the type name comes from its extension; there
 * are no icons. A file that isn't there fails with a Windows error code.
 */
#include <errno.h>
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

void stub_set_last_error(int code);

typedef struct {
    void *icon;
    int icon_index;
    int attributes;
    char display_name[260];
    char type_name[80];
} file_info;

enum { USE_FILE_ATTRIBUTES = 0x10, DISPLAY_NAME = 0x200, TYPE_NAME = 0x400 };

int SHGetFileInfo(const char *path, int attributes, file_info *info, unsigned size, unsigned flags)
{
    struct stat status;
    int folder = 0;
    if (!(flags & USE_FILE_ATTRIBUTES)) {
        if (stat(path, &status) != 0) {
            stub_set_last_error(errno == ENOENT ? 2 : errno == ENOTDIR ? 3 : 5);
            return 0;
        }
        folder = S_ISDIR(status.st_mode);
    }
    const char *slash = strrchr(path, '/');
    const char *name = slash ? slash + 1 : path;
    const char *dot = strrchr(name, '.');
    memset(info, 0, size < sizeof *info ? size : sizeof *info);
    if (flags & DISPLAY_NAME)
        snprintf(info->display_name, sizeof info->display_name, "%s", name);
    if (flags & TYPE_NAME) {
        if (folder)
            snprintf(info->type_name, sizeof info->type_name, "File folder");
        else if (dot && dot[1]) {
            snprintf(info->type_name, sizeof info->type_name, "%s File", dot + 1);
            for (char *c = info->type_name; *c && *c != ' '; c++)
                if (*c >= 'a' && *c <= 'z')
                    *c -= 'a' - 'A';
        } else
            snprintf(info->type_name, sizeof info->type_name, "File");
    }
    return 1;
}
