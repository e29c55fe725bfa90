/*
 * Stand-in for the native desktop's tsCrystal.dll function that the AP compliance screens (060) call to print
 * lien waivers: PrintLienWaivers printed the waivers of the IDs given on the report design named, through
 * the report engine, to a printer, and then called back the caller to say that printing was done. There is
 * no report engine or printer here: nothing is printed, and the caller is called back at once.
 */
#include <stddef.h>

void PrintLienWaivers(const double *lienWaiverIds, int lienWaiverIdsLength, const void *report, void (*isTaskCompleted)(void))
{
    (void)lienWaiverIds;
    (void)lienWaiverIdsLength;
    (void)report;
    if (isTaskCompleted != NULL)
    {
        isTaskCompleted();
    }
}
