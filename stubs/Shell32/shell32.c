/*
 * Stand-in for the Windows shell32.dll function that the AP screens (060) call off Windows: ExtractIconEx,
 * which they use to take the running program's icon for their windows. Programs here carry no Windows
 * icon resources, so it finds none: it returns 0 and leaves the handles it was given empty.
 */
#include <stddef.h>

static int extract_icon_ex(const void *file, int index, void **large, void **small, unsigned int count)
{
    unsigned int i;
    (void)file;
    (void)index;
    for (i = 0; i < count; i++)
    {
        if (large != NULL) large[i] = NULL;
        if (small != NULL) small[i] = NULL;
    }
    return 0;
}

int ExtractIconEx(const void *file, int index, void **large, void **small, unsigned int count)
{
    return extract_icon_ex(file, index, large, small, count);
}

int ExtractIconExA(const void *file, int index, void **large, void **small, unsigned int count)
{
    return extract_icon_ex(file, index, large, small, count);
}

int ExtractIconExW(const void *file, int index, void **large, void **small, unsigned int count)
{
    return extract_icon_ex(file, index, large, small, count);
}
