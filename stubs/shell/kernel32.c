/*
 * Stand-in for the two kernel32 functions that ShellFileIcon imports, so Mono can load them
 * where Windows is not there: GetLastError gives the code the last failing stand-in call set on
 * this thread, and FormatMessage writes the text of a system error code. The code also goes to
 * errno, which Mono keeps as the last error of an import declared with SetLastError.
 */
#include <errno.h>
#include <string.h>

static __thread int last_error;

void stub_set_last_error(int code)
{
    last_error = code;
    errno = code;
}

int GetLastError(void)
{
    return last_error;
}

static const struct { int code; const char *text; } messages[] = {
    { 2, "The system cannot find the file specified.\r\n" },
    { 3, "The system cannot find the path specified.\r\n" },
    { 5, "Access is denied.\r\n" },
};

/* Only system messages are known, so the source and the arguments are not read. Gives the
   length written, or 0 for an unknown code or a buffer too small, as Windows does. */
int FormatMessage(int flags, void *source, int code, int language, char *buffer, unsigned size, void *args)
{
    for (unsigned i = 0; i < sizeof messages / sizeof messages[0]; i++) {
        size_t length = strlen(messages[i].text);
        if (messages[i].code != code) continue;
        if (length >= size) break;
        memcpy(buffer, messages[i].text, length + 1);
        return (int)length;
    }
    stub_set_last_error(317); /* ERROR_MR_MID_NOT_FOUND */
    return 0;
}
