/* Stand-in for kernel32's GetPrivateProfileString and WritePrivateProfileString, which exist only on
   Windows: they read and write a real INI file of [section] headers and key=value lines. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *load(const char *file)
{
    FILE *f = fopen(file, "rb");
    long len = 0;
    char *text;
    if (f)
    {
        fseek(f, 0, SEEK_END);
        len = ftell(f);
        rewind(f);
    }
    text = calloc(len + 1, 1);
    if (f)
    {
        fread(text, 1, len, f);
        fclose(f);
    }
    return text;
}

/* The line of key in section, or NULL; *end is then where the section ends, NULL when there is no section. */
static char *find(char *text, const char *section, const char *key, char **end)
{
    size_t slen = strlen(section), klen = strlen(key);
    int in = 0;
    char *line = text, *next;
    *end = NULL;
    for (; *line; line = next)
    {
        next = line + strcspn(line, "\n");
        next += *next ? 1 : 0;
        if (*line == '[')
        {
            if (in)
            {
                return NULL;
            }
            in = strncasecmp(line + 1, section, slen) == 0 && line[1 + slen] == ']';
        }
        else if (in && strncasecmp(line, key, klen) == 0 && line[klen] == '=')
        {
            return line;
        }
        if (in)
        {
            *end = next;
        }
    }
    return NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *file)
{
    char *end, *text = load(file), *line = find(text, section, key, &end);
    const char *value = line ? line + strlen(key) + 1 : (def ? def : "");
    int n = strcspn(value, "\r\n");
    n = n < size ? n : size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    char *end, *text = load(file), *line = find(text, section, key, &end);
    FILE *f = fopen(file, "wb");
    if (!f)
    {
        free(text);
        return 0;
    }
    if (line)
    {
        end = line + strcspn(line, "\n");
        end += *end ? 1 : 0;
    }
    if (line || end)
    {
        fwrite(text, 1, (line ? line : end) - text, f);
        fprintf(f, "%s=%s\n%s", key, value, end);
    }
    else
    {
        fprintf(f, "%s[%s]\n%s=%s\n", text, section, key, value);
    }
    fclose(f);
    free(text);
    return 1;
}
