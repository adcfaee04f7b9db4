/* Stand-in for KERNEL32.DLL's ini file functions GetPrivateProfileStringW and
   WritePrivateProfileStringW, for Mono outside Windows (mapped in App.config).
   Strings are UTF-16, the ini file is UTF-8 text; section and key names are
   matched without regard to case. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef uint16_t WCHAR;

/* UTF-16 to a new UTF-8 string, NULL stays NULL */
static char *to_utf8(const WCHAR *s)
{
    size_t n = 0, i;
    char *out, *p;

    if (!s)
        return NULL;
    while (s[n])
        n++;
    out = p = malloc(n * 3 + 1);
    for (i = 0; i < n; i++)
    {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80)
            *p++ = c;
        else if (c < 0x800)
            *p++ = 0xC0 | c >> 6;
        else if (c < 0x10000)
            *p++ = 0xE0 | c >> 12;
        else
        {
            *p++ = 0xF0 | c >> 18;
            *p++ = 0x80 | (c >> 12 & 0x3F);
        }
        if (c >= 0x800)
            *p++ = 0x80 | (c >> 6 & 0x3F);
        if (c >= 0x80)
            *p++ = 0x80 | (c & 0x3F);
    }
    *p = 0;
    return out;
}

/* append UTF-8 string s as UTF-16 with its NUL to ret, within nSize */
static void add(WCHAR *ret, int nSize, int *pPos, const char *s)
{
    const unsigned char *p = (const unsigned char *)s;

    while (*p && *pPos + 2 < nSize)
    {
        uint32_t c = *p++;
        int nMore = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        c &= nMore ? 0x3F >> nMore : 0x7F;
        while (nMore-- > 0 && *p)
            c = c << 6 | (*p++ & 0x3F);
        if (c >= 0x10000)
        {
            c -= 0x10000;
            ret[(*pPos)++] = 0xD800 + (c >> 10);
            c = 0xDC00 + (c & 0x3FF);
        }
        ret[(*pPos)++] = c;
    }
    if (*pPos < nSize)
        ret[(*pPos)++] = 0;
}

static char *read_file(const char *strFile)
{
    FILE *f = fopen(strFile, "rb");
    char *text;
    long n;

    if (!f)
        return calloc(1, 1);
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = calloc(n + 1, 1);
    n = fread(text, 1, n, f);
    fclose(f);
    return text;
}

static char *trim(char *s)
{
    char *e;

    while (*s == ' ' || *s == '\t')
        s++;
    e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n'))
        *--e = 0;
    return s;
}

/* split line into section name (returned) or key and value; NULL for other lines */
static char *parse(char *line, char **pKey, char **pValue)
{
    char *s = trim(line), *e;

    *pKey = *pValue = NULL;
    if (*s == '[' && (e = strchr(s, ']')))
    {
        *e = 0;
        return s + 1;
    }
    if (*s != ';' && (e = strchr(s, '=')))
    {
        *e = 0;
        *pKey = trim(s);
        *pValue = trim(e + 1);
    }
    return NULL;
}

/* value of a key, or with a null section all section names, with a null key all key names of the section */
int GetPrivateProfileStringW(const WCHAR *lpAppName, const WCHAR *lpKeyName, const WCHAR *lpDefault,
                             WCHAR *lpReturnString, int nSize, const WCHAR *lpFilename)
{
    char *strApp = to_utf8(lpAppName), *strKey = to_utf8(lpKeyName), *strDefault = to_utf8(lpDefault);
    char *strFile = to_utf8(lpFilename), *text = read_file(strFile), *line, *next, *strName, *strValue, *strSection;
    int nPos = 0, bInSection = 0, bFound = 0;

    for (line = text; line && *line && !bFound; line = next)
    {
        if ((next = strchr(line, '\n')))
            *next++ = 0;
        if ((strSection = parse(line, &strName, &strValue)))
        {
            bInSection = strApp && !strcasecmp(strSection, strApp);
            if (!strApp)
                add(lpReturnString, nSize, &nPos, strSection);
        }
        else if (bInSection && strName && !strKey)
            add(lpReturnString, nSize, &nPos, strName);
        else if (bInSection && strName && !strcasecmp(strName, strKey))
        {
            add(lpReturnString, nSize, &nPos, strValue);
            bFound = 1;
        }
    }
    if (strApp && strKey && !bFound)
        add(lpReturnString, nSize, &nPos, strDefault ? strDefault : "");
    if (!strApp || !strKey)
        add(lpReturnString, nSize, &nPos, "");
    free(strApp), free(strKey), free(strDefault), free(strFile), free(text);
    return nPos > 0 ? nPos - 1 : 0;
}

/* write a key's value, adding the section and the file where they are missing */
int WritePrivateProfileStringW(const WCHAR *lpAppName, const WCHAR *lpKeyName, const WCHAR *lpString,
                               const WCHAR *lpFilename)
{
    char *strApp = to_utf8(lpAppName), *strKey = to_utf8(lpKeyName), *strValue = to_utf8(lpString);
    char *strFile = to_utf8(lpFilename), *text = read_file(strFile), *line, *next, *copy, *strName, *strOld, *strSection;
    int bInSection = 0, bDone = 0;
    FILE *f = fopen(strFile, "w");

    for (line = text; f && line && *line; line = next)
    {
        if ((next = strchr(line, '\n')))
            *next++ = 0;
        copy = strdup(line);
        strSection = parse(copy, &strName, &strOld);
        if (strSection && bInSection && !bDone)
        {
            fprintf(f, "%s=%s\n", strKey, strValue);
            bDone = 1;
        }
        if (strSection)
            bInSection = !strcasecmp(strSection, strApp);
        if (bInSection && strName && !bDone && !strcasecmp(strName, strKey))
        {
            fprintf(f, "%s=%s\n", strKey, strValue);
            bDone = 1;
        }
        else
            fprintf(f, "%s\n", line);
        free(copy);
    }
    if (f && !bDone && !bInSection)
        fprintf(f, "[%s]\n", strApp);
    if (f && !bDone)
        fprintf(f, "%s=%s\n", strKey, strValue);
    if (f)
        fclose(f);
    free(strApp), free(strKey), free(strValue), free(strFile), free(text);
    return f != NULL;
}
