/* Stand-in for SSCardDriver.dll's iReadCardBas: the social security card on the reader is the file that
   SSCARD_CARD names, one line of basic data: area code|number|card number|card id|name|...; no file, no card. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

int iReadCardBas(int type, char *outInfo)
{
    const char *file = getenv("SSCARD_CARD");
    FILE *f = file ? fopen(file, "rb") : NULL;
    if (!f)
    {
        return -11;
    }
    if (!fgets(outInfo, 1024, f))
    {
        outInfo[0] = 0;
    }
    outInfo[strcspn(outInfo, "\r\n")] = 0;
    fclose(f);
    return 0;
}
