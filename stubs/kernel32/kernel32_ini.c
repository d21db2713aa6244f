/*
 * Stand-in for the two KERNEL32.DLL entry points that the forms call through IniFileHandler,
 * GetPrivateProfileStringA and WritePrivateProfileStringA, which Mono on Linux does not have.
 * The build compiles it with gcc when not on Windows, and each exe's App.config maps kernel32.dll
 * to it with a <dllmap>. It reads and writes the ini file for real: [section] lines and key=value
 * lines, names matched without regard to case.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* The section name of a "[name]" line (the line is cut), or NULL for any other line. */
static char *section_name(char *line)
{
    char *s = trim(line), *end;
    if (*s != '[' || (end = strchr(s, ']')) == NULL) return NULL;
    *end = '\0';
    return trim(s + 1);
}

/* Whether a "key=value" line has this key; value then points at its trimmed value. */
static int key_is(const char *line, const char *key, char **value)
{
    char copy[4096], *eq;
    snprintf(copy, sizeof copy, "%s", line);
    if ((eq = strchr(copy, '=')) == NULL) return 0;
    *eq = '\0';
    if (strcasecmp(trim(copy), key) != 0) return 0;
    if (value) *value = trim(strchr(line, '=') + 1);
    return 1;
}

/* Copies the key's value, or lpDefault when the key is missing, and returns the count of
   characters copied, not counting the terminating null. */
int GetPrivateProfileStringA(const char *lpAppName, const char *lpKeyName, const char *lpDefault,
                             char *lpReturnedString, int nSize, const char *lpFileName)
{
    char line[4096], head[4096], found[4096], *name, *value;
    const char *result = lpDefault ? lpDefault : "";
    int in_section = 0, n;
    FILE *f = fopen(lpFileName, "r");
    if (f) {
        while (fgets(line, sizeof line, f)) {
            snprintf(head, sizeof head, "%s", line);
            if ((name = section_name(head)) != NULL) {
                in_section = strcasecmp(name, lpAppName) == 0;
            } else if (in_section && key_is(line, lpKeyName, &value)) {
                snprintf(found, sizeof found, "%s", value);
                result = found;
                break;
            }
        }
        fclose(f);
    }
    if (nSize <= 0) return 0;
    n = (int)strlen(result);
    if (n > nSize - 1) n = nSize - 1;
    memcpy(lpReturnedString, result, n);
    lpReturnedString[n] = '\0';
    return n;
}

/* Sets key=value in the section, adding the key or the section when missing; returns zero on
   failure. */
int WritePrivateProfileStringA(const char *lpAppName, const char *lpKeyName, const char *lpString,
                               const char *lpFileName)
{
    char *text = NULL, *line, *next, *name, head[4096];
    long size = 0;
    int in_section = 0, done = 0;
    FILE *f = fopen(lpFileName, "r");
    if (f) {
        fseek(f, 0, SEEK_END);
        size = ftell(f);
        rewind(f);
        text = malloc(size + 1);
        size = (long)fread(text, 1, size, f);
        fclose(f);
    }
    if ((f = fopen(lpFileName, "w")) == NULL) {
        free(text);
        return 0;
    }
    for (line = text; line && line < text + size; line = next) {
        next = memchr(line, '\n', text + size - line);
        if (next) *next++ = '\0'; else next = text + size;
        snprintf(head, sizeof head, "%s", line);
        if ((name = section_name(head)) != NULL) {
            if (in_section && !done) {
                fprintf(f, "%s=%s\n", lpKeyName, lpString);
                done = 1;
            }
            in_section = strcasecmp(name, lpAppName) == 0;
        } else if (in_section && !done && key_is(line, lpKeyName, NULL)) {
            fprintf(f, "%s=%s\n", lpKeyName, lpString);
            done = 1;
            continue;
        }
        fprintf(f, "%s\n", trim(line));
    }
    if (!done) {
        if (!in_section) fprintf(f, "[%s]\n", lpAppName);
        fprintf(f, "%s=%s\n", lpKeyName, lpString);
    }
    free(text);
    return fclose(f) == 0;
}
