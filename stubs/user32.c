/* Stand-in for Windows' user32.dll: LoadStringW, which loads a string from a module's string table.
   Here the module handle is the path (a NUL-terminated byte string) of that module's .rc resource
   script, and the table is read from its lines of the form: id "text". */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int LoadStringW(const char *instance, unsigned int id, unsigned short *buffer, int size)
{
    char line[1024];
    int n = 0;
    FILE *rc = fopen(instance, "r");
    if (rc == NULL) {
        return 0;
    }
    while (fgets(line, sizeof line, rc) != NULL) {
        char *p = line + strspn(line, " \t");
        if (!isdigit((unsigned char)*p) || strtoul(p, &p, 10) != id) {
            continue;
        }
        p += strspn(p, " \t,");
        if (*p != '"') {
            continue;
        }
        for (p++; *p != '"' && *p != '\0' && n < size - 1; p++) {
            buffer[n++] = (unsigned char)*p;
        }
        buffer[n] = 0;
        break;
    }
    fclose(rc);
    return n;
}
