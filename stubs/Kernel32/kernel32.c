/*
 * Stand-in for the Windows kernel32.dll functions that the licensing client (033) calls, on a
 * machine that is not Windows: GetVersionEx reports that no Windows version can be read, and
 * GetSystemInfo reports this machine's processor architecture.
 */
#include <string.h>

typedef struct
{
    unsigned short wProcessorArchitecture;
    unsigned short wReserved;
    unsigned int dwPageSize;
    void *lpMinimumApplicationAddress;
    void *lpMaximumApplicationAddress;
    size_t dwActiveProcessorMask;
    unsigned int dwNumberOfProcessors;
    unsigned int dwProcessorType;
    unsigned int dwAllocationGranularity;
    unsigned short wProcessorLevel;
    unsigned short wProcessorRevision;
} SYSTEM_INFO;

int GetVersionEx(void *versionInfo)
{
    (void)versionInfo;
    return 0;
}

void GetSystemInfo(SYSTEM_INFO *systemInfo)
{
    memset(systemInfo, 0, sizeof *systemInfo);
#if defined(__x86_64__)
    systemInfo->wProcessorArchitecture = 9;
#elif defined(__i386__)
    systemInfo->wProcessorArchitecture = 0;
#else
    systemInfo->wProcessorArchitecture = 0xFFFF;
#endif
}
