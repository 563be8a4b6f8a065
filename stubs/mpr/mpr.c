/*
 * Stand-in for Windows' mpr.dll (network browsing), which cannot be had outside Windows.
 * Only WNetOpenEnum, WNetEnumResource and WNetCloseEnum, as AlroVex.NetworkLibrary calls them.
 * The computers of the network context are read from a hosts-format file: /etc/hosts, or the
 * file named by the environment variable MPR_HOSTS_FILE. Each host name gives one NETRESOURCE:
 * RemoteName "\\NAME", display type Server, the host's address as Comment.
 * Built as libmpr.so, where Mono finds DllImport("mpr.dll"); strings are UTF-8 (CharSet.Auto).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define NO_ERROR 0
#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_MORE_DATA 234
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_NO_NETWORK 1222
#define RESOURCEDISPLAYTYPE_SERVER 2
#define RESOURCEUSAGE_CONTAINER 2

typedef struct {
    int dwScope;
    int dwType;
    int dwDisplayType;
    int dwUsage;
    char *lpLocalName;
    char *lpRemoteName;
    char *lpComment;
    char *lpProvider;
} NETRESOURCE;

/* The handle owns every string it hands out, until WNetCloseEnum. */
typedef struct {
    NETRESOURCE *items;
    int count;
    int next;
} ENUM_HANDLE;

static int add_item(ENUM_HANDLE *h, int scope, const char *name, const char *address)
{
    NETRESOURCE *items = realloc(h->items, (h->count + 1) * sizeof(NETRESOURCE));
    if (items == NULL)
        return 0;
    h->items = items;
    NETRESOURCE *r = &items[h->count++];
    memset(r, 0, sizeof(NETRESOURCE));
    r->dwScope = scope;
    r->dwDisplayType = RESOURCEDISPLAYTYPE_SERVER;
    r->dwUsage = RESOURCEUSAGE_CONTAINER;
    r->lpRemoteName = malloc(strlen(name) + 3);
    if (r->lpRemoteName != NULL)
        sprintf(r->lpRemoteName, "\\\\%s", name);
    r->lpComment = strdup(address);
    return r->lpRemoteName != NULL && r->lpComment != NULL;
}

int WNetCloseEnum(void *handle);

int WNetOpenEnum(int scope, int type, int usage, NETRESOURCE *resource, void **handle)
{
    const char *path = getenv("MPR_HOSTS_FILE");
    FILE *file = fopen(path != NULL && *path != '\0' ? path : "/etc/hosts", "r");
    if (file == NULL)
        return ERROR_NO_NETWORK;

    ENUM_HANDLE *h = calloc(1, sizeof(ENUM_HANDLE));
    char line[1024];
    int ok = h != NULL;
    while (ok && fgets(line, sizeof line, file) != NULL) {
        char *comment = strchr(line, '#');
        if (comment != NULL)
            *comment = '\0';
        char *address = strtok(line, " \t\r\n");
        if (address == NULL)
            continue;
        for (char *name = strtok(NULL, " \t\r\n"); ok && name != NULL; name = strtok(NULL, " \t\r\n"))
            ok = add_item(h, scope, name, address);
    }
    fclose(file);
    if (!ok) {
        WNetCloseEnum(h);
        return ERROR_NOT_ENOUGH_MEMORY;
    }
    *handle = h;
    return NO_ERROR;
}

int WNetEnumResource(void *handle, int *count, void *buffer, int *size)
{
    ENUM_HANDLE *h = handle;
    int left = h->count - h->next;
    if (left == 0)
        return ERROR_NO_MORE_ITEMS;

    /* A count of -1 asks for as many as fit; the strings stay with the handle. */
    int fit = *size / (int)sizeof(NETRESOURCE);
    if (fit == 0) {
        *size = sizeof(NETRESOURCE);
        return ERROR_MORE_DATA;
    }
    int n = *count < 0 || *count > left ? left : *count;
    if (n > fit)
        n = fit;
    memcpy(buffer, &h->items[h->next], n * sizeof(NETRESOURCE));
    h->next += n;
    *count = n;
    return NO_ERROR;
}

int WNetCloseEnum(void *handle)
{
    ENUM_HANDLE *h = handle;
    for (int i = 0; i < h->count; i++) {
        free(h->items[i].lpRemoteName);
        free(h->items[i].lpComment);
    }
    free(h->items);
    free(h);
    return NO_ERROR;
}
