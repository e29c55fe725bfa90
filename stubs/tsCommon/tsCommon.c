/*
 * Stand-in for the native desktop's tsCommon.dll functions that the security library (044) and the
 * old-security migration (050) call, on a machine without the desktop.
 *
 * xs_update_login: the desktop saved the signed-in user's login information (e.g. the reset of the
 * failed tries after a successful log-on) in its own record; there is no desktop here, so the call
 * returns without saving: the store keeps the count until the user's record is next saved.
 * xs_migrate_security: the desktop read its old security file and handed it back as XML; there is
 * no old security file here, so the call hands back an old-security document with nothing in it
 * (no users, no groups), shaped as 050's SecXmlReader reads it: the migration finds nothing to migrate.
 */
#include <stddef.h>

static char emptySecurity[] = "<Security><Users/><Groups/></Security>";

void xs_update_login(void)
{
}

int xs_migrate_security(char **xmlBuf)
{
    *xmlBuf = emptySecurity;
    return 1;
}

void xs_cleanup_migrate_security(void)
{
}
