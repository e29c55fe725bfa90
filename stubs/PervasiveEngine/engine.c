/*
 * Stand-in for the database engine's native licence DLLs, which can't be had here:
 * - W3DBAV78.DLL: PvStart and PvStop succeed; PvGetMkdeUsage reports the licence usage given by the
 *   settings (environment variables) ENGINE_LICENSES_IN_USE and ENGINE_MAX_LICENSES, and fails
 *   (7004) when they are not set.
 * - oempkgen.dll: generateProductKey, the engine vendor's key generator, makes no key: it always
 *   fails (7004) with an error text.
 */
#include <stdlib.h>
#include <string.h>

#define P_OK 0
#define P_E_FAIL 7004

typedef struct
{
    unsigned int currentLicensesInUse;
    unsigned int peakLicensesInUse;
    unsigned int maxLicenses;
    unsigned short fileHandleTransactionClientThreadAndLockCounts[17];
} PVMKDEUSAGE;

short PvStart(int reserved)
{
    (void)reserved;
    return P_OK;
}

short PvStop(int *preserved)
{
    (void)preserved;
    return P_OK;
}

short PvGetMkdeUsage(unsigned int connection, PVMKDEUSAGE *usage)
{
    const char *inUse = getenv("ENGINE_LICENSES_IN_USE");
    const char *max = getenv("ENGINE_MAX_LICENSES");
    (void)connection;
    if (inUse == NULL || max == NULL)
    {
        return P_E_FAIL;
    }
    memset(usage, 0, sizeof *usage);
    usage->currentLicensesInUse = (unsigned int)strtoul(inUse, NULL, 10);
    usage->peakLicensesInUse = usage->currentLicensesInUse;
    usage->maxLicenses = (unsigned int)strtoul(max, NULL, 10);
    return P_OK;
}

int generateProductKey(const unsigned short *keyGenID, const unsigned short *keyGenPasswd, int productType,
    int upgradeType, int licenseType, int userCount, int platform, int appID, const unsigned short *enduserID,
    unsigned short *productKey, unsigned short *errorMsg)
{
    const char *text = "the key generator is not available";
    size_t i;
    (void)keyGenID; (void)keyGenPasswd; (void)productType; (void)upgradeType; (void)licenseType;
    (void)userCount; (void)platform; (void)appID; (void)enduserID;
    productKey[0] = 0;
    for (i = 0; text[i] != '\0'; i++)
    {
        errorMsg[i] = (unsigned short)text[i];
    }
    errorMsg[i] = 0;
    return P_E_FAIL;
}
