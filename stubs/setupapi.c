/*
 * Stand-in for the SetupAPI functions (setupapi.dll) that the program's port search calls:
 * SetupDiGetClassDevsA, SetupDiEnumDeviceInterfaces, SetupDiGetDeviceInterfaceDetailA and
 * SetupDiDestroyDeviceInfoList. The set holds the stand-in radio of radio.c (one DFU device,
 * none when STANDIN_RADIO_ABSENT=1); its path names the ST or GD chip (STANDIN_RADIO_CHIP).
 */
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include "radio.h"

typedef struct { uint8_t b[16]; } GUID;
typedef struct { uint32_t cbSize; GUID InterfaceClassGuid; uint32_t Flags; uintptr_t Reserved; } SP_DEVICE_INTERFACE_DATA;
typedef struct { GUID guid; int count; } DEVSET;

#define INVALID_HANDLE ((void *)(intptr_t)-1)
#define DIGCF_DEVICEINTERFACE 0x10

/* {3FE809AB-FB91-4CB5-A643-69670D52366E}, the DFU device interface class */
static const GUID dfu_guid = {{0xAB, 0x09, 0xE8, 0x3F, 0x91, 0xFB, 0xB5, 0x4C,
                               0xA6, 0x43, 0x69, 0x67, 0x0D, 0x52, 0x36, 0x6E}};

void *SetupDiGetClassDevsA(const GUID *cls, const char *enumerator, void *hwnd, uint32_t flags)
{
    DEVSET *set;
    (void)enumerator; (void)hwnd;
    if (!cls || !(flags & DIGCF_DEVICEINTERFACE) || !(set = malloc(sizeof *set)))
        return INVALID_HANDLE;
    set->guid = *cls;
    set->count = radio_present() && memcmp(cls, &dfu_guid, sizeof dfu_guid) == 0;
    return set;
}

int SetupDiEnumDeviceInterfaces(void *h, void *devinfo, const GUID *cls, uint32_t index,
                                SP_DEVICE_INTERFACE_DATA *data)
{
    DEVSET *set = h;
    (void)devinfo;
    if (!set || h == INVALID_HANDLE || !cls || !data || data->cbSize != sizeof *data ||
        memcmp(cls, &set->guid, sizeof *cls) != 0 || index >= (uint32_t)set->count)
        return 0;
    data->InterfaceClassGuid = *cls;
    data->Flags = 1;                        /* SPINT_ACTIVE */
    data->Reserved = index;
    return 1;
}

int SetupDiGetDeviceInterfaceDetailA(void *h, SP_DEVICE_INTERFACE_DATA *data, void *detail,
                                     uint32_t size, uint32_t *required, void *devinfo)
{
    const char *path = radio_path();
    uint32_t need = 4 + strlen(path) + 1;   /* DWORD cbSize, then the ANSI path */
    (void)devinfo;
    if (!h || h == INVALID_HANDLE || !data || data->Reserved >= (uintptr_t)((DEVSET *)h)->count)
        return 0;
    if (required)
        *required = need;
    if (!detail || size < need || *(uint32_t *)detail != (sizeof(void *) == 8 ? 8 : 5))
        return 0;
    memcpy((char *)detail + 4, path, need - 4);
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *h)
{
    if (!h || h == INVALID_HANDLE)
        return 0;
    free(h);
    return 1;
}
