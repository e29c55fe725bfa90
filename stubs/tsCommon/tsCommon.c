/*
 * Stand-in for the native desktop's tsCommon.dll functions that the security library (044) and the
 * old-security migration (050) call, on a machine without the desktop.
 *
 * xs_update_login: the desktop saved the signed-in user's login information in its own session
 * state; there is no desktop session here, so there is nothing to save and the call returns.
 * xs_migrate_security: the desktop read its old security file and handed it back as XML; there is
 * no old security file here, so the call hands back no text and reports that nothing was read.
 */
#include <stddef.h>

void xs_update_login(void)
{
}

int xs_migrate_security(char **xmlBuf)
{
    *xmlBuf = NULL;
    return 0;
}

void xs_cleanup_migrate_security(void)
{
}
