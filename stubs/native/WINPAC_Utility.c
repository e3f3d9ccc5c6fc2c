/* Stand-in for the device's WINPAC_Utility.dll, built into libWINPAC_Utility.so.
 * The device's answers come from device.ini in the device folder ($WINPAC_DEVICE, else ./device);
 * what the device keeps (storage pages, users) is kept in files there, and what it is asked to
 * do with registry files is written to device.log. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef uint16_t wchar16;

static void device_path(char *out, size_t size, const char *name)
{
    const char *dir = getenv("WINPAC_DEVICE");
    snprintf(out, size, "%s/%s", (dir && *dir) ? dir : "device", name);
}

/* The value of key in device.ini, "" when missing. */
static const char *ini_get(const char *key)
{
    static char value[256];
    char path[4096], line[512];
    size_t len = strlen(key);
    FILE *f;

    value[0] = 0;
    device_path(path, sizeof path, "device.ini");
    if (!(f = fopen(path, "r")))
        return value;
    while (fgets(line, sizeof line, f)) {
        if (strncmp(line, key, len) == 0 && line[len] == '=') {
            snprintf(value, sizeof value, "%s", line + len + 1);
            value[strcspn(value, "\r\n")] = 0;
            break;
        }
    }
    fclose(f);
    return value;
}

static int ini_int(const char *key)
{
    return atoi(ini_get(key));
}

static void log_line(const char *fmt, const char *a, const char *b)
{
    char path[4096];
    FILE *f;
    device_path(path, sizeof path, "device.log");
    if ((f = fopen(path, "a"))) {
        fprintf(f, fmt, a, b);
        fputc('\n', f);
        fclose(f);
    }
}

/* Writes text as UTF-16 with a NUL; the callers' buffers hold 64 characters or more. */
static int put_wide(wchar16 *out, const char *text, int max)
{
    int n = 0;
    for (; text[n] && n < max - 1; n++)
        out[n] = (unsigned char)text[n];
    out[n] = 0;
    return n;
}

int FlashDevice_type(void) { return ini_int("FlashDeviceType"); }
int ShowFlashtype(void) { return ini_int("FlashType"); }
int CheckMX29Flash_Boot(void) { return ini_int("MX29FlashBoot"); }
int FlashDevice_type_DataFlash(int pair) { (void)pair; return ini_int("DataFlashDeviceType"); }
int ShowFlashtype_8x3x(int pair) { (void)pair; return ini_int("DataFlashType"); }
int CheckMX29Flash_Data(int pair) { (void)pair; return ini_int("MX29FlashData"); }
int _pac_GetCPUID(void) { return ini_int("CPUID"); }

void _pac_GetOSBuild_DATE_TIME(unsigned char *unused, wchar16 *ws)
{
    (void)unused;
    put_wide(ws, ini_get("OSBuildDate"), 64);
}

void _pac_GetEbootBuild_DATE_TIME(unsigned char *unused, wchar16 *ws)
{
    (void)unused;
    put_wide(ws, ini_get("EbootBuildDate"), 64);
}

/* 32 bytes: UTF-16LE text and its NUL. */
void pac_GetUtilitySDKVersion(unsigned char *sdk_version)
{
    const char *v = ini_get("UtilitySDKVersion");
    int i = 0;
    memset(sdk_version, 0, 32);
    for (; v[i] && i < 15; i++)
        sdk_version[2 * i] = (unsigned char)v[i];
}

/* The module's name and its length; 0 for an empty slot; -1 and an empty name for an I-87
 * module while COM0, through which the device scans those modules, is in use. */
int _pac_get_module_name(unsigned char slot, wchar16 *name)
{
    char key[16], module[256];
    snprintf(key, sizeof key, "Slot%d", slot);
    snprintf(module, sizeof module, "%s", ini_get(key));
    if (strncmp(module, "I-87", 4) == 0 && ini_int("COM0InUse")) {
        name[0] = 0;
        return -1;
    }
    return put_wide(name, module, 32);
}

/* The storage pages as last set, kept in the device folder; device.ini gives the first value. */
static unsigned storage_pages(void)
{
    char path[4096];
    unsigned pages;
    FILE *f;
    device_path(path, sizeof path, "storage_pages");
    if ((f = fopen(path, "r"))) {
        int ok = fscanf(f, "%u", &pages) == 1;
        fclose(f);
        if (ok)
            return pages;
    }
    return (unsigned)ini_int("StoragePages");
}

void _pac_alter_mermory_storage(int pages)
{
    char path[4096];
    FILE *f;
    device_path(path, sizeof path, "storage_pages");
    if ((f = fopen(path, "w"))) {
        fprintf(f, "%d\n", pages);
        fclose(f);
    }
}

int _pac_get_memory_info(unsigned *page_size, unsigned *total_pages, unsigned *store_used,
                         unsigned *ram_used, unsigned *store_pages)
{
    *page_size = ini_int("PageSize");
    *total_pages = ini_int("TotalPages");
    *store_used = ini_int("StorageUsedPages");
    *ram_used = ini_int("ProgramUsedPages");
    *store_pages = storage_pages();
    return 1;
}

int _pac_get_program_info(unsigned page_size, unsigned *ram_used)
{
    (void)page_size;
    *ram_used = ini_int("ProgramUsedPages");
    return 1;
}

/* The device's users: a file of "name<TAB>password" lines. */
static int users_rewrite(const char *name, const char *password)
{
    char path[4096], tmp[4200], line[256];
    size_t len = strlen(name);
    int found = 0;
    FILE *in, *out;

    device_path(path, sizeof path, "users.txt");
    snprintf(tmp, sizeof tmp, "%s.new", path);
    if (!(out = fopen(tmp, "w")))
        return 0;
    if ((in = fopen(path, "r"))) {
        while (fgets(line, sizeof line, in)) {
            if (strncmp(line, name, len) == 0 && line[len] == '\t')
                found = 1;
            else
                fputs(line, out);
        }
        fclose(in);
    }
    if (password)
        fprintf(out, "%s\t%s\n", name, password);
    fclose(out);
    rename(tmp, path);
    return found;
}

int USRMGR_AddUser(const char *username, const char *password)
{
    users_rewrite(username, password);
    return 1;
}

int USRMGR_DelUser(const char *username)
{
    return users_rewrite(username, NULL);
}

int _import_reg(const char *file)
{
    if (access(file, R_OK) != 0)
        return 0;
    log_line("import_reg %s%s", file, "");
    return 1;
}

int _store_reg_to_flash(const char *file, int paired)
{
    if (access(file, R_OK) != 0)
        return 0;
    log_line("store_reg_to_flash %s %s", file, paired ? "paired" : "single");
    return 1;
}

int _export_reg(int root, const char *subkey)
{
    char key[16];
    snprintf(key, sizeof key, "0x%08X", (unsigned)root);
    log_line("export_reg %s \"%s\"", key, subkey);
    return 1;
}

int _dump_reg_to_file(int paired)
{
    log_line("dump_reg_to_file %s%s", paired ? "paired" : "single", "");
    return 1;
}
