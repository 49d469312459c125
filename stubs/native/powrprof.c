/* Stands in for Windows' powrprof.dll where the OS is not Windows: PowerEnumerate and
 * PowerReadFriendlyName, the powrprof calls of LorvoVex. This machine has no Windows power
 * schemes, so the enumeration is empty and no scheme has a name.
 * Built to libpowrprof.so beside LorvoVex.exe (native.targets). */
#include <stddef.h>

#define ERROR_FILE_NOT_FOUND 2u
#define ERROR_NO_MORE_ITEMS 259u

unsigned int PowerEnumerate(void *rootPowerKey, const void *schemeGuid, const void *subGroupGuid,
                            unsigned int accessFlags, unsigned int index,
                            unsigned char *buffer, unsigned int *bufferSize)
{
    (void)rootPowerKey; (void)schemeGuid; (void)subGroupGuid;
    (void)accessFlags; (void)index; (void)buffer; (void)bufferSize;
    return ERROR_NO_MORE_ITEMS;
}

/* No scheme exists. The buffer, when there is room, is left holding an empty UTF-16 string so
 * a caller that reads it regardless gets "" rather than whatever the memory held. */
unsigned int PowerReadFriendlyName(void *rootPowerKey, const void *schemeGuid,
                                   const void *subGroupGuid, const void *settingGuid,
                                   unsigned char *buffer, unsigned int *bufferSize)
{
    (void)rootPowerKey; (void)schemeGuid; (void)subGroupGuid; (void)settingGuid;
    if (buffer != NULL && bufferSize != NULL && *bufferSize >= 2)
        buffer[0] = buffer[1] = 0;
    return ERROR_FILE_NOT_FOUND;
}
