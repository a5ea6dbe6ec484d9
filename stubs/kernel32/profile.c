/* Stand-in for the Windows kernel32 private profile (INI file) calls, which Mono does not have:
   GetPrivateProfileString and WritePrivateProfileString on a plain "[section]" / "key=value" file.
   A backslash in the path is a separator, as on Windows (the managed side maps them the same way). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
	char *end;
	while (isspace((unsigned char)*s)) s++;
	end = s + strlen(s);
	while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
	return s;
}

/* Opens the file with the path's backslashes read as separators. */
static FILE *open_path(const char *path, const char *mode)
{
	char unix_path[4096], *c;
	strncpy(unix_path, path, sizeof unix_path - 1); unix_path[sizeof unix_path - 1] = 0;
	for (c = unix_path; *c; c++) if (*c == '\\') *c = '/';
	return fopen(unix_path, mode);
}

/* Reads the whole file into lines; returns the count (0 for a missing file). */
static int read_lines(const char *path, char ***lines)
{
	FILE *f = open_path(path, "r");
	char buf[65536];
	int n = 0, cap = 0;
	*lines = NULL;
	if (!f) return 0;
	while (fgets(buf, sizeof buf, f)) {
		buf[strcspn(buf, "\r\n")] = 0;
		if (n == cap) *lines = realloc(*lines, (cap = cap ? cap * 2 : 64) * sizeof(char *));
		(*lines)[n++] = strdup(buf);
	}
	fclose(f);
	return n;
}

/* Index of the "[section]" line, or -1. */
static int find_section(char **lines, int n, const char *section)
{
	int i;
	char copy[65536];
	for (i = 0; i < n; i++) {
		char *s;
		strncpy(copy, lines[i], sizeof copy - 1); copy[sizeof copy - 1] = 0;
		s = trim(copy);
		if (*s == '[' && s[strlen(s) - 1] == ']') {
			s[strlen(s) - 1] = 0;
			if (strcasecmp(trim(s + 1), section) == 0) return i;
		}
	}
	return -1;
}

/* Index of the key's line inside the section starting at sec, or -1; *end gets the section's end. */
static int find_key(char **lines, int n, int sec, const char *key, int *end)
{
	int i;
	char copy[65536];
	for (i = sec + 1; i < n; i++) {
		char *s, *eq;
		strncpy(copy, lines[i], sizeof copy - 1); copy[sizeof copy - 1] = 0;
		s = trim(copy);
		if (*s == '[') break;
		if ((eq = strchr(s, '=')) == NULL) continue;
		*eq = 0;
		if (strcasecmp(trim(s), key) == 0) { *end = i + 1; return i; }
	}
	*end = i;
	return -1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
	char **lines;
	int n = read_lines(path, &lines), sec, end, k = -1, i;
	const char *value = def ? def : "";
	char copy[65536];
	if (size <= 0) return 0;
	if (section && key && (sec = find_section(lines, n, section)) >= 0 && (k = find_key(lines, n, sec, key, &end)) >= 0) {
		strncpy(copy, strchr(lines[k], '=') + 1, sizeof copy - 1); copy[sizeof copy - 1] = 0;
		value = trim(copy);
	}
	strncpy(ret, value, size - 1);
	ret[size - 1] = 0;
	for (i = 0; i < n; i++) free(lines[i]);
	free(lines);
	return (int)strlen(ret);
}

/* A null value deletes the key, a null key the whole section. Returns nonzero on success. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
	char **lines;
	int n = read_lines(path, &lines), sec, end = n, k = -1, i;
	FILE *f;
	if (!section) return 0;
	sec = find_section(lines, n, section);
	if (sec >= 0 && key) k = find_key(lines, n, sec, key, &end);
	else if (sec >= 0) find_key(lines, n, sec, "", &end);
	if (!(f = open_path(path, "w"))) return 0;
	for (i = 0; i < n; i++) {
		if (!key && sec >= 0 && i >= sec && i < end) continue;
		if (i == k) { if (value) fprintf(f, "%s=%s\n", key, value); continue; }
		if (sec >= 0 && k < 0 && key && value && i == end) fprintf(f, "%s=%s\n", key, value);
		fprintf(f, "%s\n", lines[i]);
	}
	if (sec >= 0 && k < 0 && key && value && end == n) fprintf(f, "%s=%s\n", key, value);
	if (sec < 0 && key && value) fprintf(f, "[%s]\n%s=%s\n", section, key, value);
	fclose(f);
	for (i = 0; i < n; i++) free(lines[i]);
	free(lines);
	return 1;
}
