/* Stand-in for the handheld-sync conversion library (adofiltr.dll), which is part of a device's
   desktop software and can't be had here. The device is a folder: DESKTOPTODEVICE copies the
   desktop file into it, DEVICETODESKTOP copies it back. Each returns 0 on success, non-zero when
   the copy fails. TableList and Sync are accepted and not used. */
#include <stdio.h>
#include <string.h>
#include <sys/stat.h>

static void device_path(const char *desktop, const char *device, char *out, size_t size)
{
	struct stat st;
	const char *name = strrchr(desktop, '/');
	if (stat(device, &st) == 0 && S_ISDIR(st.st_mode))
		snprintf(out, size, "%s/%s", device, name ? name + 1 : desktop);
	else
		snprintf(out, size, "%s", device);
}

static int copy_file(const char *from, const char *to, short overwrite)
{
	char buffer[65536];
	size_t n;
	int result = 0;
	FILE *in, *out;
	if (!overwrite && (out = fopen(to, "rb")) != NULL) {
		fclose(out);
		return 2;
	}
	if ((in = fopen(from, "rb")) == NULL)
		return 1;
	if ((out = fopen(to, "wb")) == NULL) {
		fclose(in);
		return 1;
	}
	while ((n = fread(buffer, 1, sizeof buffer, in)) > 0)
		if (fwrite(buffer, 1, n, out) != n) { result = 1; break; }
	if (ferror(in)) result = 1;
	fclose(in);
	if (fclose(out) != 0) result = 1;
	return result;
}

int DESKTOPTODEVICE(const char *desktop, const char *tables, int sync, short overwrite, const char *device)
{
	char path[4096];
	if (desktop == NULL || device == NULL) return 1;
	device_path(desktop, device, path, sizeof path);
	return copy_file(desktop, path, overwrite);
}

int DEVICETODESKTOP(const char *desktop, const char *tables, int sync, short overwrite, const char *device)
{
	char path[4096];
	if (desktop == NULL || device == NULL) return 1;
	device_path(desktop, device, path, sizeof path);
	return copy_file(path, desktop, overwrite);
}
