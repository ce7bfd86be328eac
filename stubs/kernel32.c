/*
 * Stand-in for the two INI functions of the Windows kernel32 library that IniFile imports
 * (GetPrivateProfileString, WritePrivateProfileString), for Linux, which lacks kernel32.
 * Built by src/UV8D.csproj into libkernel32.so beside UV8D.exe on non-Windows machines only.
 * It reads and writes real INI files: sections and keys match case-insensitively, a missing
 * file or key gives the default, a write creates the file, section or key, or replaces the
 * value. A backslash in the path stands for '/'.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* the whole file as text, or NULL when it cannot be read */
static char *read_all(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long n;
    if (f == NULL)
        return NULL;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(n + 1);
    n = (long)fread(text, 1, n, f);
    text[n] = '\0';
    fclose(f);
    return text;
}

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

/* start and length of a line with its blanks and line end trimmed */
static void trim(const char *line, size_t len, const char **start, size_t *n)
{
    while (len > 0 && isspace((unsigned char)*line)) { line++; len--; }
    while (len > 0 && isspace((unsigned char)line[len - 1])) len--;
    *start = line;
    *n = len;
}

static int is_section(const char *s, size_t n, const char *section)
{
    return n >= 2 && s[0] == '[' && s[n - 1] == ']' &&
           (section == NULL || (strlen(section) == n - 2 && strncasecmp(s + 1, section, n - 2) == 0));
}

/*
 * Finds key in section. Returns the offset of the key's line (or -1), and sets *value and
 * *vlen to its trimmed value. *insert is where a new key line of the section would go (the end
 * of its last non-empty line), or -1 when the section is missing.
 */
static long find(const char *text, const char *section, const char *key,
                 const char **value, size_t *vlen, long *insert)
{
    const char *p = text;
    int inside = 0;
    *insert = -1;
    while (*p)
    {
        const char *end = strchr(p, '\n');
        size_t len = end ? (size_t)(end - p) : strlen(p);
        const char *s;
        size_t n;
        trim(p, len, &s, &n);
        if (is_section(s, n, NULL))
        {
            inside = is_section(s, n, section);
            if (inside)
                *insert = (long)(p - text + len);
        }
        else if (inside && n > 0)
        {
            const char *eq = memchr(s, '=', n);
            *insert = (long)(p - text + len);
            if (eq != NULL)
            {
                const char *k;
                size_t kn;
                trim(s, eq - s, &k, &kn);
                if (kn == strlen(key) && strncasecmp(k, key, kn) == 0)
                {
                    trim(eq + 1, n - (eq + 1 - s), value, vlen);
                    return (long)(p - text);
                }
            }
        }
        if (end == NULL)
            break;
        p = end + 1;
    }
    return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char *path = unix_path(filePath);
    char *text = read_all(path);
    const char *value = def ? def : "";
    size_t vlen = strlen(value);
    long insert;
    free(path);
    if (text != NULL)
        find(text, section, key, &value, &vlen, &insert);
    if (size <= 0)
        vlen = 0;
    else if (vlen > (size_t)size - 1)
        vlen = size - 1;
    if (size > 0)
    {
        memcpy(retVal, value, vlen);
        retVal[vlen] = '\0';
    }
    free(text);
    return (int)vlen;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    char *path = unix_path(filePath);
    char *text = read_all(path);
    const char *value;
    size_t vlen;
    long insert, at, tail;
    FILE *f;
    if (text == NULL)
        text = strdup("");
    at = find(text, section, key, &value, &vlen, &insert);
    f = fopen(path, "wb");
    free(path);
    if (f == NULL)
    {
        free(text);
        return 0;
    }
    if (at >= 0)
    {
        /* replace the whole line of the key */
        const char *end = strchr(text + at, '\n');
        tail = end ? (long)(end - text) : (long)strlen(text);
        fwrite(text, 1, at, f);
        fprintf(f, "%s=%s", key, val ? val : "");
        fputs(text + tail, f);
    }
    else if (insert >= 0)
    {
        fwrite(text, 1, insert, f);
        if (insert > 0 && text[insert - 1] == '\r')
            fprintf(f, "\n%s=%s\r", key, val ? val : "");
        else
            fprintf(f, "\n%s=%s", key, val ? val : "");
        fputs(text + insert, f);
    }
    else
    {
        size_t n = strlen(text);
        fputs(text, f);
        if (n > 0 && text[n - 1] != '\n')
            fputs("\n", f);
        fprintf(f, "[%s]\n%s=%s\n", section, key, val ? val : "");
    }
    fclose(f);
    free(text);
    return 1;
}
