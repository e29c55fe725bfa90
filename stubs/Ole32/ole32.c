/*
 * Stand-in for the Windows ole32.dll function that the AP screens (060) call off Windows:
 * CLSIDFromProgID, with which the Excel export asks whether Excel is installed. No COM class is
 * registered off Windows, so every ProgID is unknown: it answers REGDB_E_CLASSNOTREG and an empty
 * class ID, and the screens leave their Excel export off.
 */
#include <string.h>

#define REGDB_E_CLASSNOTREG ((int)0x80040154)

int CLSIDFromProgID(const void *progId, unsigned char *clsid)
{
    (void)progId;
    if (clsid != 0)
    {
        memset(clsid, 0, 16);
    }
    return REGDB_E_CLASSNOTREG;
}
