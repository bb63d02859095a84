/* Stand-in for the two Windows GDI calls (gdi32.dll) that DeviceContext.CreateMetafileImage
 * makes. These machines have no GDI; libgdiplus only needs a non-zero reference handle to make a
 * metafile, so a memory device context is a small heap block here. */
#include <stdlib.h>

void *CreateCompatibleDC(void *hdc)
{
    (void)hdc;
    return malloc(16);
}

void *DeleteDC(void *hdc)
{
    free(hdc);
    return (void *)1;
}
