/*
 * Stand-in for the database engine's native licence and configuration DLLs, which can't be had here:
 * - W3DBAV78.DLL: PvStart and PvStop succeed; PvGetMkdeUsage reports the licence usage given by the
 *   settings (environment variables) ENGINE_LICENSES_IN_USE and ENGINE_MAX_LICENSES, and fails
 *   (7004) when they are not set. The configuration calls (PvGetCategory..., PvGetSetting...,
 *   Pv(Get|Set)(Boolean|Long|Selection)Value) serve the engine's settings below; the values
 *   start at the engine's defaults and are kept in the file that ENGINE_SETTINGS_FILE names
 *   (one "<setting id> <value>" a line, selections as comma-separated item ids), when it is set.
 * - oempkgen.dll: generateProductKey, the engine vendor's key generator, makes no key: it always
 *   fails (7004) with an error text.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define P_OK 0
#define P_E_BUFFER_TOO_SMALL 7003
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

enum { PVSETTING_BOOLEAN, PVSETTING_LONG, PVSETTING_STRING, PVSETTING_SINGLE_SEL, PVSETTING_MULTI_SEL };

typedef struct
{
    char cName[255];
    unsigned int numOfSettings;
} PVCATEGORYINFO;

typedef struct
{
    int sType;
    char sName[255];
    int sRank;
    short sClientServer;
} PVSETTINGINFO;

typedef struct
{
    unsigned int id;
    unsigned int category;
    int type;
    const char *name;
    const char *const *items;
    unsigned int itemCount;
    int value;
} SETTING;

static const char *const fileVersions[] = { "6.x", "7.x", "8.x", "9.0", "9.5" };

static SETTING settings[] =
{
    { 101, 1, PVSETTING_SINGLE_SEL, "Create File Version", fileVersions, 5, 4 },
    { 102, 1, PVSETTING_BOOLEAN, "Embedded Spaces", NULL, 0, 1 },
    { 201, 2, PVSETTING_LONG, "Max MicroKernel Memory Usage", NULL, 0, 60 },
};

static const char *const categories[] = { "Compatibility", "Performance Tuning" };

#define COUNT(a) (sizeof a / sizeof a[0])

static int loaded;

static void loadSettings(void)
{
    const char *path = getenv("ENGINE_SETTINGS_FILE");
    FILE *file;
    unsigned int id;
    int value;
    size_t i;
    if (loaded || path == NULL || (file = fopen(path, "r")) == NULL)
    {
        return;
    }
    while (fscanf(file, "%u %d", &id, &value) == 2)
    {
        for (i = 0; i < COUNT(settings); i++)
        {
            if (settings[i].id == id)
            {
                settings[i].value = value;
            }
        }
    }
    fclose(file);
    loaded = 1;
}

static void saveSettings(void)
{
    const char *path = getenv("ENGINE_SETTINGS_FILE");
    FILE *file;
    size_t i;
    if (path == NULL || (file = fopen(path, "w")) == NULL)
    {
        return;
    }
    for (i = 0; i < COUNT(settings); i++)
    {
        fprintf(file, "%u %d\n", settings[i].id, settings[i].value);
    }
    fclose(file);
}

static SETTING *findSetting(unsigned int id, int type)
{
    size_t i;
    loadSettings();
    for (i = 0; i < COUNT(settings); i++)
    {
        if (settings[i].id == id && (type < 0 || settings[i].type == type))
        {
            return &settings[i];
        }
    }
    return NULL;
}

static short setValue(unsigned int id, int type, int value)
{
    SETTING *setting = findSetting(id, type);
    if (setting == NULL || (type == PVSETTING_SINGLE_SEL && (unsigned int)value >= setting->itemCount))
    {
        return P_E_FAIL;
    }
    setting->value = value;
    saveSettings();
    return P_OK;
}

static short copyText(const char *text, unsigned int *bufSize, char *buffer)
{
    if (strlen(text) + 1 > *bufSize)
    {
        *bufSize = (unsigned int)strlen(text) + 1;
        return P_E_BUFFER_TOO_SMALL;
    }
    strcpy(buffer, text);
    return P_OK;
}

short PvGetCategoryListCount(unsigned int connection, unsigned int *count)
{
    (void)connection;
    *count = COUNT(categories);
    return P_OK;
}

short PvGetCategoryList(unsigned int connection, unsigned int *count, unsigned int *categoryIds)
{
    unsigned int i;
    (void)connection;
    if (*count > COUNT(categories))
    {
        *count = COUNT(categories);
    }
    for (i = 0; i < *count; i++)
    {
        categoryIds[i] = i + 1;
    }
    return P_OK;
}

short PvGetCategoryInfo(unsigned int connection, unsigned int categoryId, PVCATEGORYINFO *info)
{
    size_t i;
    (void)connection;
    if (categoryId < 1 || categoryId > COUNT(categories))
    {
        return P_E_FAIL;
    }
    memset(info, 0, sizeof *info);
    strcpy(info->cName, categories[categoryId - 1]);
    for (i = 0; i < COUNT(settings); i++)
    {
        info->numOfSettings += settings[i].category == categoryId;
    }
    return P_OK;
}

short PvGetSettingList(unsigned int connection, unsigned int categoryId, unsigned int *count, unsigned int *settingIds)
{
    unsigned int found = 0;
    size_t i;
    (void)connection;
    for (i = 0; i < COUNT(settings) && found < *count; i++)
    {
        if (settings[i].category == categoryId)
        {
            settingIds[found++] = settings[i].id;
        }
    }
    *count = found;
    return P_OK;
}

short PvGetSettingInfo(unsigned int connection, unsigned int settingId, PVSETTINGINFO *info)
{
    SETTING *setting = findSetting(settingId, -1);
    (void)connection;
    if (setting == NULL)
    {
        return P_E_FAIL;
    }
    memset(info, 0, sizeof *info);
    info->sType = setting->type;
    strcpy(info->sName, setting->name);
    return P_OK;
}

short PvGetBooleanValue(unsigned int connection, unsigned int settingId, short *value, short whichData)
{
    SETTING *setting = findSetting(settingId, PVSETTING_BOOLEAN);
    (void)connection; (void)whichData;
    if (setting == NULL)
    {
        return P_E_FAIL;
    }
    *value = (short)setting->value;
    return P_OK;
}

short PvSetBooleanValue(unsigned int connection, unsigned int settingId, short value, short whichData)
{
    (void)connection; (void)whichData;
    return setValue(settingId, PVSETTING_BOOLEAN, value != 0);
}

short PvGetLongValue(unsigned int connection, unsigned int settingId, int *value, short whichData)
{
    SETTING *setting = findSetting(settingId, PVSETTING_LONG);
    (void)connection; (void)whichData;
    if (setting == NULL)
    {
        return P_E_FAIL;
    }
    *value = setting->value;
    return P_OK;
}

short PvSetLongValue(unsigned int connection, unsigned int settingId, int value, short whichData)
{
    (void)connection; (void)whichData;
    return setValue(settingId, PVSETTING_LONG, value);
}

short PvGetAllPossibleSelections(unsigned int connection, unsigned int settingId, unsigned int *count, unsigned int *items)
{
    SETTING *setting = findSetting(settingId, PVSETTING_SINGLE_SEL);
    unsigned int i;
    (void)connection;
    if (setting == NULL)
    {
        return P_E_FAIL;
    }
    if (*count > setting->itemCount)
    {
        *count = setting->itemCount;
    }
    for (i = 0; i < *count; i++)
    {
        items[i] = i;
    }
    return P_OK;
}

short PvGetSelectionString(unsigned int connection, unsigned int settingId, unsigned int selection, unsigned int *bufSize, char *text)
{
    SETTING *setting = findSetting(settingId, PVSETTING_SINGLE_SEL);
    (void)connection;
    if (setting == NULL || selection >= setting->itemCount)
    {
        return P_E_FAIL;
    }
    return copyText(setting->items[selection], bufSize, text);
}

short PvGetSelectionValue(unsigned int connection, unsigned int settingId, unsigned int *count, unsigned int *values, short whichData)
{
    SETTING *setting = findSetting(settingId, PVSETTING_SINGLE_SEL);
    (void)connection; (void)whichData;
    if (setting == NULL || *count < 1)
    {
        return P_E_FAIL;
    }
    *count = 1;
    values[0] = (unsigned int)setting->value;
    return P_OK;
}

short PvSetSelectionValue(unsigned int connection, unsigned int settingId, unsigned int count, const unsigned int *values, short whichData)
{
    (void)connection; (void)whichData;
    return count == 1 ? setValue(settingId, PVSETTING_SINGLE_SEL, (int)values[0]) : P_E_FAIL;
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
