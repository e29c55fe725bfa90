/*
 * Stand-in for the Windows user32.dll function that the AP screens (060) call off Windows: DestroyIcon,
 * for icons that ExtractIconEx gave them. The shell32 stand-in gives none, so there is never an icon to
 * free: it answers FALSE (0) for the empty handle and TRUE otherwise.
 */
int DestroyIcon(void *icon)
{
    return icon != 0;
}
