/*
 * Stand-in for the brand's native libraries (brandyexu-19.0.dll, brandyexnu-19.0.dll and
 * brandyexbu-19.0.dll), which can't be had here. The Makefile builds this one source into
 * libbrandyexu-19.0.so, libbrandyexnu-19.0.so and libbrandyexbu-19.0.so; BRAND_FILE_VAR names
 * the environment variable that holds the path of the brand file each of them reads.
 *
 * The brand file is UTF-8 text, one Key=Value a line, '#' starting a comment. It is read on the
 * first call and kept until FreeResources. Strings cross as UTF-16 (CharSet.Unicode) and a
 * length is the caller's buffer size in UTF-16 units. Every call returns non-zero on success
 * and 0 when there is no file, no key, or a value that does not fit.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#ifndef BRAND_FILE_VAR
#error "BRAND_FILE_VAR must name the brand file's environment variable"
#endif

typedef uint16_t wchar16;

struct entry { char *key; char *value; };

static struct entry *entries;
static size_t count;
static int loaded;

static char *trim(char *s)
{
	char *end = s + strlen(s);
	while (*s == ' ' || *s == '\t')
		s++;
	while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n'))
		*--end = '\0';
	return s;
}

static int load(void)
{
	const char *path = getenv(BRAND_FILE_VAR);
	FILE *f;
	char line[4096];

	if (loaded)
		return 1;
	f = path ? fopen(path, "r") : NULL;
	if (!f)
		return 0;
	while (fgets(line, sizeof line, f)) {
		char *key = trim(line), *eq = strchr(key, '=');
		if (*key == '#' || !eq)
			continue;
		*eq = '\0';
		entries = realloc(entries, (count + 1) * sizeof *entries);
		entries[count].key = strdup(trim(key));
		entries[count].value = strdup(trim(eq + 1));
		count++;
	}
	fclose(f);
	loaded = 1;
	return 1;
}

static const char *lookup(const char *key)
{
	size_t i;
	if (!load())
		return NULL;
	for (i = 0; i < count; i++)
		if (strcmp(entries[i].key, key) == 0)
			return entries[i].value;
	return NULL;
}

static int lookup_int(const char *key, long min, long max, long *out)
{
	const char *value = lookup(key);
	char *end;
	int hex;
	if (!value || !*value)
		return 0;
	hex = value[0] == '0' && (value[1] == 'x' || value[1] == 'X');
	*out = strtol(value, &end, hex ? 16 : 10);
	return *end == '\0' && *out >= min && *out <= max;
}

/* Copies UTF-8 text into dst as UTF-16 with its terminating NUL; 0 when it does not fit. */
static int put(const char *src, wchar16 *dst, int len)
{
	const unsigned char *s = (const unsigned char *)src;
	int n = 0;
	if (!src || !dst)
		return 0;
	while (*s) {
		uint32_t c = *s++;
		int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
		if (more)
			c &= 0x3F >> more;
		while (more-- > 0 && (*s & 0xC0) == 0x80)
			c = (c << 6) | (*s++ & 0x3F);
		if (c >= 0x10000) {
			if (n + 2 >= len)
				return 0;
			c -= 0x10000;
			dst[n++] = (wchar16)(0xD800 | (c >> 10));
			dst[n++] = (wchar16)(0xDC00 | (c & 0x3FF));
		} else {
			if (n + 1 >= len)
				return 0;
			dst[n++] = (wchar16)c;
		}
	}
	if (n >= len)
		return 0;
	dst[n] = 0;
	return 1;
}

/* Appends UTF-16 text to a UTF-8 key, keeping it within size bytes. */
static void append(char *key, size_t size, const wchar16 *src)
{
	size_t n = strlen(key);
	while (src && *src && n + 5 < size) {
		uint32_t c = *src++;
		if (c >= 0xD800 && c < 0xDC00 && *src >= 0xDC00 && *src < 0xE000)
			c = 0x10000 + ((c - 0xD800) << 10) + (*src++ - 0xDC00);
		if (c < 0x80) {
			key[n++] = (char)c;
		} else if (c < 0x800) {
			key[n++] = (char)(0xC0 | (c >> 6));
			key[n++] = (char)(0x80 | (c & 0x3F));
		} else if (c < 0x10000) {
			key[n++] = (char)(0xE0 | (c >> 12));
			key[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
			key[n++] = (char)(0x80 | (c & 0x3F));
		} else {
			key[n++] = (char)(0xF0 | (c >> 18));
			key[n++] = (char)(0x80 | ((c >> 12) & 0x3F));
			key[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
			key[n++] = (char)(0x80 | (c & 0x3F));
		}
	}
	key[n] = '\0';
}

static int get_of(const char *name, unsigned char component, wchar16 *dst, int len)
{
	char key[256];
	snprintf(key, sizeof key, "%s.%u", name, component);
	return put(lookup(key), dst, len);
}

static int get_int(const char *key, int *out)
{
	long value;
	if (!out || !lookup_int(key, INT32_MIN, INT32_MAX, &value))
		return 0;
	*out = (int)value;
	return 1;
}

static int int_of(const char *name, unsigned char component, int *out)
{
	char key[256];
	snprintf(key, sizeof key, "%s.%u", name, component);
	return get_int(key, out);
}

static int name_by_lang(const char *name, const char *item, const wchar16 *lang, wchar16 *dst, int len)
{
	char key[1024];
	snprintf(key, sizeof key, "%s.%s.", name, item);
	append(key, sizeof key, lang);
	return put(lookup(key), dst, len);
}

static int get_byte(const char *key, unsigned char *out)
{
	long value;
	if (!out || !lookup_int(key, 0, 255, &value))
		return 0;
	*out = (unsigned char)value;
	return 1;
}

int GetID(unsigned char *id) { return get_byte("ID", id); }

int GetInternalName(wchar16 *str, int len) { return put(lookup("InternalName"), str, len); }
int GetDescription(wchar16 *str, int len) { return put(lookup("Description"), str, len); }
int GetPlusDescription(wchar16 *str, int len) { return put(lookup("PlusDescription"), str, len); }
int GetLightDescription(wchar16 *str, int len) { return put(lookup("LightDescription"), str, len); }
int GetRegistryKey(wchar16 *str, int len) { return put(lookup("RegistryKey"), str, len); }
int GetApplication(wchar16 *str, int len) { return put(lookup("Application"), str, len); }
int GetLang(wchar16 *str, int len) { return put(lookup("Lang"), str, len); }
int GetFirstLang(wchar16 *str, int len) { return put(lookup("FirstLang"), str, len); }
int GetVehicleFleetName(wchar16 *str, int len) { return put(lookup("VehicleFleetName"), str, len); }

int GetLogoEx(wchar16 *str, int len)
{
	const char *logo = lookup("Logo"), *dir = lookup("InstallDir");
	char path[4096];
	if (logo)
		return put(logo, str, len);
	if (!dir)
		return 0;
	snprintf(path, sizeof path, "%s/IMAGE/LOGO.PNG", dir);
	return put(path, str, len);
}

/* #RRGGBB becomes a Win32 COLORREF, 0x00BBGGRR. */
static int colorref(const char *key, unsigned int *out)
{
	const char *value = lookup(key);
	char *end;
	unsigned long rgb;
	if (!out || !value || value[0] != '#' || strlen(value) != 7)
		return 0;
	rgb = strtoul(value + 1, &end, 16);
	if (*end)
		return 0;
	*out = (unsigned int)(((rgb >> 16) & 0xFF) | (rgb & 0xFF00) | ((rgb & 0xFF) << 16));
	return 1;
}

int GetClockColor(unsigned int *text, unsigned int *back)
{
	unsigned int t, b;
	if (!colorref("ClockText", &t) || !colorref("ClockBack", &b) || !text || !back)
		return 0;
	*text = t;
	*back = b;
	return 1;
}

int FreeResources(void)
{
	size_t i;
	for (i = 0; i < count; i++) {
		free(entries[i].key);
		free(entries[i].value);
	}
	free(entries);
	entries = NULL;
	count = 0;
	loaded = 0;
	return 1;
}

int GetInstrumentLangName(const wchar16 *instrument, const wchar16 *lang, wchar16 *dst, int len)
{
	char key[1024] = "InstrumentName.";
	append(key, sizeof key, instrument);
	strcat(key, ".");
	append(key, sizeof key, lang);
	return put(lookup(key), dst, len);
}

/*
 * Path ids: bit 0x100 picks DataDir over InstallDir, the second nibble the product line and the
 * low nibble the item, as the CSIDL_BRAND_* constants of the C# side lay them out.
 */
static const char *const lines[] = { NULL, "COMMON", "CAR", "TRUCK", "BIKE", "AGRI", "MARINE" };
static const char *const install_items[] = { NULL, "", "BIN", "CONF", "DATA", "LANG", "SKIN.INI",
	"SKINIMAGES", "SKIN.XML" };
static const char *const data_items[] = { NULL, "", "BIN", "CONF", "DATA", "LOG", "TEMP", "LANG",
	"COMMONCONFIG.XML", "CONFWIZARD.XML", "DATA/DATA.XML", "REG.XML" };

int GetBrandPath(int id, wchar16 *str, int len)
{
	int data = (id & 0x100) != 0, line = (id >> 4) & 0xF, item = id & 0xF;
	const char *const *items = data ? data_items : install_items;
	size_t items_count = data ? sizeof data_items / sizeof *data_items
		: sizeof install_items / sizeof *install_items;
	const char *root;
	char path[4096];

	if ((id & ~0x1FF) || line > 6 || item == 0 || (size_t)item >= items_count)
		return 0;
	root = lookup(data ? "DataDir" : "InstallDir");
	if (!root)
		return 0;
	snprintf(path, sizeof path, "%s%s%s%s%s", root, line ? "/" : "", line ? lines[line] : "",
		*items[item] ? "/" : "", items[item]);
	return put(path, str, len);
}

int GetComponent(unsigned char *component) { return get_byte("Component", component); }

int GetInstallProductType(int *type) { return get_int("InstallProductType", type); }
int GetPlatform(int *platform) { return get_int("Platform", platform); }
int GetVehicleFleetType(int *type) { return get_int("VehicleFleetType", type); }

int GetComponentNameOf(unsigned char component, wchar16 *dst, int len)
{
	return get_of("ComponentName", component, dst, len);
}

int GetInstallProductTypeOf(unsigned char component, int *type)
{
	return int_of("InstallProductType", component, type);
}

int GetActiveProductTypeOf(unsigned char component, int *type)
{
	return int_of("ActiveProductType", component, type);
}

int GetVehicleFleetTypeOf(unsigned char component, int *type)
{
	return int_of("VehicleFleetType", component, type);
}

int GetVehicleFleetNameOf(unsigned char component, wchar16 *dst, int len)
{
	return get_of("VehicleFleetName", component, dst, len);
}

int GetInstallProductNameOf(int type, const wchar16 *lang, wchar16 *dst, int len)
{
	char item[16];
	snprintf(item, sizeof item, "%d", type);
	return name_by_lang("InstallProductName", item, lang, dst, len);
}

int GetActiveProductNameOf(unsigned char type, const wchar16 *lang, wchar16 *dst, int len)
{
	char item[16];
	snprintf(item, sizeof item, "%u", type);
	return name_by_lang("ActiveProductName", item, lang, dst, len);
}

/* suffix is "" for the brand's own state or ".n" for component n. */
static int fleet_state(const char *suffix, int *visible, int *enabled, int *active, int *type,
	wchar16 *dst, int len)
{
	const char *names[] = { "VehicleFleetVisible", "VehicleFleetEnabled", "VehicleFleetActive",
		"VehicleFleetType" };
	int *outs[] = { visible, enabled, active, type };
	int values[4], i;
	char key[256];

	for (i = 0; i < 4; i++) {
		snprintf(key, sizeof key, "%s%s", names[i], suffix);
		if (!get_int(key, &values[i]))
			return 0;
	}
	snprintf(key, sizeof key, "VehicleFleetName%s", suffix);
	if (!put(lookup(key), dst, len))
		return 0;
	for (i = 0; i < 4; i++)
		if (outs[i])
			*outs[i] = values[i];
	return 1;
}

int GetVehicleFleetState(int *visible, int *enabled, int *active, int *type, wchar16 *dst, int len)
{
	return fleet_state("", visible, enabled, active, type, dst, len);
}

int GetVehicleFleetStateOf(unsigned char component, int *visible, int *enabled, int *active,
	int *type, wchar16 *dst, int len)
{
	char suffix[8];
	snprintf(suffix, sizeof suffix, ".%u", component);
	return fleet_state(suffix, visible, enabled, active, type, dst, len);
}
