/*
 * Stand-in for the Windows shell's SHGetFileInfo (shell32.dll), which GalneVan's SysIconExtractor calls
 * for a file's icon, and for user32's DestroyIcon, with which it then releases that icon. These machines have no Windows shell: every file gets the same plain icon (a white
 * page with a grey border), 16x16 with the small-icon flag, 32x32 otherwise. Under Mono, Icon.FromHandle
 * takes the handle as a libgdiplus bitmap, so the icon is made as one. Built by GalneVan.csproj on Linux;
 * Mono sends GalneVan's shell32.dll calls and its user32.dll DestroyIcon call here through the dllmap in
 * GalneVan.dll.config.
 */
#include <stdint.h>

#define SHGFI_SMALLICON 0x1
#define PixelFormat32bppARGB 0x0026200A

/* SysIconExtractor.FileIconInfo as Mono marshals it (ANSI strings). */
typedef struct
{
    void *Handle;
    void *IconIndex;
    uint32_t Attributes;
    char DisplayName[260];
    char TypeName[80];
} FileIconInfo;

extern int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
extern int GdipBitmapSetPixel(void *bitmap, int x, int y, uint32_t argb);
extern int GdipDisposeImage(void *image);

void *SHGetFileInfo(const char *path, uint32_t attributes, FileIconInfo *info, uint32_t size, uint32_t flags)
{
    int side = (flags & SHGFI_SMALLICON) ? 16 : 32;
    void *bitmap = 0;
    if (GdipCreateBitmapFromScan0(side, side, 0, PixelFormat32bppARGB, 0, &bitmap) != 0)
        return 0;
    for (int x = 0; x < side; x++)
        for (int y = 0; y < side; y++)
            GdipBitmapSetPixel(bitmap, x, y, (x == 0 || y == 0 || x == side - 1 || y == side - 1) ? 0xFF808080 : 0xFFFFFFFF);
    info->Handle = bitmap;
    return (void *)1;
}

int DestroyIcon(void *icon)
{
    return GdipDisposeImage(icon) == 0;
}
