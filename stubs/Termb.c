/* Stand-in for the ID-card reader's Termb.dll, with the calls Form1.GetIDCode makes: the card on the
   reader is the file that TERMB_CARD names, line 1 the name in GB2312, line 2 the number; no file, no card. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char card[2][256];

static int copy(int line, char *buffer, int *length)
{
    int n = strlen(card[line]);
    n = n < *length ? n : *length;
    memcpy(buffer, card[line], n);
    *length = n;
    return 1;
}

int CVR_InitComm(int port)
{
    return port >= 1001 && port <= 1016;
}

int CVR_Authenticate(void)
{
    const char *file = getenv("TERMB_CARD");
    FILE *f = file ? fopen(file, "rb") : NULL;
    if (f)
    {
        fclose(f);
    }
    return f != NULL;
}

int CVR_Read_Content(int active)
{
    const char *file = getenv("TERMB_CARD");
    FILE *f = file ? fopen(file, "rb") : NULL;
    int i, ok = f != NULL;
    for (i = 0; i < 2 && ok; i++)
    {
        ok = fgets(card[i], sizeof card[i], f) != NULL;
        card[i][strcspn(card[i], "\r\n")] = 0;
    }
    if (f)
    {
        fclose(f);
    }
    return ok;
}

int GetPeopleName(char *buffer, int *length)
{
    return copy(0, buffer, length);
}

int GetPeopleIDCode(char *buffer, int *length)
{
    return copy(1, buffer, length);
}

int CVR_CloseComm(void)
{
    return 1;
}
