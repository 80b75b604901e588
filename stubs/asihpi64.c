/*
 * Stand-in for asihpi64.dll, the driver library of the HPI audio adapters, for machines that have
 * neither the driver nor an adapter. It is no driver: it holds only the functions that
 * src/AsiHpiDotNet.cs calls, with the argument types of their declarations in src/RawHpi.cs, and
 * serves the adapters that the environment gives, read once when the library is loaded:
 *   ASIHPI_STUB_VERSION   the packed driver version in hex, for example 040A05
 *   ASIHPI_STUB_ADAPTERS  adapters separated by ';', each
 *                         index:type:version:serial:outstreams:instreams[:outputs:inputs]
 *                         type and version in hex, the rest decimal. outputs and inputs are
 *                         strings of T and F: the initial state of each GPIO output and the level
 *                         of each GPIO input. Without them the adapter has no "GPIO" block; an
 *                         empty string leaves that parameter out of the block.
 * stubs/asihpi64.targets builds it into the output folder of each project that imports it.
 */
#include <stddef.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define HPI_MAX_ADAPTERS 20

#define HPI_ERROR_INVALID_OBJ_INDEX 103
#define HPI_ERROR_INVALID_HANDLE 111
#define HPI_ERROR_BAD_ADAPTER_NUMBER 202
#define HPI_ERROR_INVALID_CONTROL 401
#define HPI_ERROR_ENTITY_TYPE_MISMATCH 470
#define HPI_ERROR_ENTITY_ITEM_COUNT 471
#define HPI_ERROR_ENTITY_SIZE_MISMATCH 474

#define HPI_SOURCENODE_ADAPTER 111
#define ENTITY_TYPE_BOOLEAN 11

/* A handle holds its kind above bit 16 and the adapter's place in the layout below it. */
enum { KIND_MIXER = 1, KIND_BLOCK, KIND_OUTPUTS, KIND_INPUTS };

struct parameter {
    char *bytes;   /* one 'T' or 'F' a GPIO line */
    size_t count;  /* 0: the block has no such parameter */
};

struct adapter {
    uint16_t index, type, version, out_streams, in_streams;
    uint32_t serial;
    struct parameter gpio[2];  /* the outputs, then the inputs; no bytes: no GPIO block */
};

static uint32_t driver_version;
static struct adapter adapters[HPI_MAX_ADAPTERS];
static int num_adapters;

/* Cuts the field that *rest starts with at sep and moves *rest past it; NULL when none is left. */
static char *next_field(char **rest, char sep)
{
    char *field = *rest;
    char *end;
    if (field == NULL) {
        return NULL;
    }
    end = strchr(field, sep);
    if (end != NULL) {
        *end = '\0';
        *rest = end + 1;
    } else {
        *rest = NULL;
    }
    return field;
}

__attribute__((constructor)) static void load_layout(void)
{
    const char *version = getenv("ASIHPI_STUB_VERSION");
    const char *layout = getenv("ASIHPI_STUB_ADAPTERS");
    char *rest = layout != NULL ? strdup(layout) : NULL;
    char *entry;

    if (version != NULL) {
        driver_version = (uint32_t)strtoul(version, NULL, 16);
    }
    while (num_adapters < HPI_MAX_ADAPTERS && (entry = next_field(&rest, ';')) != NULL) {
        struct adapter *a = &adapters[num_adapters];
        char *f[8];
        int n = 0;
        while (n < 8 && (f[n] = next_field(&entry, ':')) != NULL) {
            n++;
        }
        if (n < 6) {
            continue;  /* an empty entry, such as after a trailing ';' */
        }
        a->index = (uint16_t)strtoul(f[0], NULL, 10);
        a->type = (uint16_t)strtoul(f[1], NULL, 16);
        a->version = (uint16_t)strtoul(f[2], NULL, 16);
        a->serial = (uint32_t)strtoul(f[3], NULL, 10);
        a->out_streams = (uint16_t)strtoul(f[4], NULL, 10);
        a->in_streams = (uint16_t)strtoul(f[5], NULL, 10);
        if (n == 8) {
            a->gpio[0].bytes = f[6];
            a->gpio[0].count = strlen(f[6]);
            a->gpio[1].bytes = f[7];
            a->gpio[1].count = strlen(f[7]);
        }
        num_adapters++;
    }
}

static struct adapter *find_adapter(uint16_t index)
{
    for (int i = 0; i < num_adapters; i++) {
        if (adapters[i].index == index) {
            return &adapters[i];
        }
    }
    return NULL;
}

static uint32_t make_handle(int kind, const struct adapter *a)
{
    return (uint32_t)kind << 16 | (uint32_t)(a - adapters);
}

static struct adapter *from_handle(uint32_t h, int kind)
{
    uint32_t place = h & 0xFFFF;
    return (h >> 16 == (uint32_t)kind && place < (uint32_t)num_adapters) ? &adapters[place] : NULL;
}

/* The "Outputs" or "Inputs" parameter that h names, or NULL when h is no parameter. */
static struct parameter *find_parameter(uint32_t h)
{
    int kind = (int)(h >> 16);
    struct adapter *a = (kind == KIND_OUTPUTS || kind == KIND_INPUTS) ? from_handle(h, kind) : NULL;
    if (a == NULL || a->gpio[kind - KIND_OUTPUTS].count == 0) {
        return NULL;
    }
    return &a->gpio[kind - KIND_OUTPUTS];
}

void *HPI_SubSysCreate(void)
{
    return malloc(1);
}

void HPI_SubSysFree(void *phSubSys)
{
    free(phSubSys);
}

uint16_t HPI_SubSysGetVersionEx(void *phSubSys, uint32_t *pdwVersionEx)
{
    *pdwVersionEx = driver_version;
    return 0;
}

uint16_t HPI_SubSysGetNumAdapters(void *phSubSys, int32_t *pnNumAdapters)
{
    *pnNumAdapters = num_adapters;
    return 0;
}

uint16_t HPI_SubSysGetAdapter(void *phSubSys, int32_t nIterator, uint32_t *pdwAdapterIndex,
                              uint16_t *pwAdapterType)
{
    *pdwAdapterIndex = 0;
    *pwAdapterType = 0;
    if (nIterator < 0 || nIterator >= num_adapters) {
        return HPI_ERROR_INVALID_OBJ_INDEX;
    }
    *pdwAdapterIndex = adapters[nIterator].index;
    *pwAdapterType = adapters[nIterator].type;
    return 0;
}

uint16_t HPI_AdapterOpen(void *phSubSys, uint16_t wAdapterIndex)
{
    return find_adapter(wAdapterIndex) != NULL ? 0 : HPI_ERROR_BAD_ADAPTER_NUMBER;
}

uint16_t HPI_AdapterClose(void *phSubSys, uint16_t wAdapterIndex)
{
    return find_adapter(wAdapterIndex) != NULL ? 0 : HPI_ERROR_BAD_ADAPTER_NUMBER;
}

uint16_t HPI_AdapterGetInfo(void *phSubSys, uint16_t wAdapterIndex, uint16_t *pwNumOutStreams,
                            uint16_t *pwNumInStreams, uint16_t *pwVersion,
                            uint32_t *pdwSerialNumber, uint16_t *pwAdapterType)
{
    struct adapter *a = find_adapter(wAdapterIndex);
    if (a == NULL) {
        return HPI_ERROR_BAD_ADAPTER_NUMBER;
    }
    *pwNumOutStreams = a->out_streams;
    *pwNumInStreams = a->in_streams;
    *pwVersion = a->version;
    *pdwSerialNumber = a->serial;
    *pwAdapterType = a->type;
    return 0;
}

uint16_t HPI_MixerOpen(void *phSubSys, uint16_t wAdapterIndex, uint32_t *phMixer)
{
    struct adapter *a = find_adapter(wAdapterIndex);
    *phMixer = 0;
    if (a == NULL) {
        return HPI_ERROR_BAD_ADAPTER_NUMBER;
    }
    *phMixer = make_handle(KIND_MIXER, a);
    return 0;
}

uint16_t HPI_MixerClose(void *phSubSys, uint32_t hMixer)
{
    return from_handle(hMixer, KIND_MIXER) != NULL ? 0 : HPI_ERROR_INVALID_HANDLE;
}

uint16_t HPI_Object_BlockHandle(uint32_t hMixer, uint16_t wSrcNodeType, uint16_t wSrcNodeTypeIndex,
                                uint16_t wDstNodeType, uint16_t wDstNodeTypeIndex,
                                const char *block_name, uint32_t *phBlock)
{
    struct adapter *a = from_handle(hMixer, KIND_MIXER);
    *phBlock = 0;
    if (a == NULL) {
        return HPI_ERROR_INVALID_HANDLE;
    }
    if (a->gpio[0].bytes == NULL || wSrcNodeType != HPI_SOURCENODE_ADAPTER || wSrcNodeTypeIndex != 0
        || wDstNodeType != 0 || wDstNodeTypeIndex != 0 || strcmp(block_name, "GPIO") != 0) {
        return HPI_ERROR_INVALID_CONTROL;
    }
    *phBlock = make_handle(KIND_BLOCK, a);
    return 0;
}

uint16_t HPI_Object_ParameterHandle(uint32_t hMixer, uint32_t hBlock, const char *parameter_name,
                                    uint32_t *phParameter)
{
    struct adapter *a = from_handle(hBlock, KIND_BLOCK);
    int kind = strcmp(parameter_name, "Outputs") == 0 ? KIND_OUTPUTS
             : strcmp(parameter_name, "Inputs") == 0 ? KIND_INPUTS : 0;
    *phParameter = 0;
    if (a == NULL || from_handle(hMixer, KIND_MIXER) != a || kind == 0
        || find_parameter(make_handle(kind, a)) == NULL) {
        return HPI_ERROR_INVALID_CONTROL;
    }
    *phParameter = make_handle(kind, a);
    return 0;
}

uint16_t HPI_Object_GetInfo(uint32_t hObject, uint32_t type, uint32_t role, void *value,
                            size_t *value_size, size_t *value_count)
{
    struct parameter *p = find_parameter(hObject);
    if (p == NULL) {
        return HPI_ERROR_INVALID_HANDLE;
    }
    *value_count = p->count;
    *value_size = p->count;  /* one byte a boolean */
    return 0;
}

static uint16_t check_value(const struct parameter *p, uint32_t type, size_t count, size_t value_size)
{
    if (p == NULL) {
        return HPI_ERROR_INVALID_HANDLE;
    }
    if (type != ENTITY_TYPE_BOOLEAN) {
        return HPI_ERROR_ENTITY_TYPE_MISMATCH;
    }
    if (count != p->count) {
        return HPI_ERROR_ENTITY_ITEM_COUNT;
    }
    if (value_size != count) {
        return HPI_ERROR_ENTITY_SIZE_MISMATCH;
    }
    return 0;
}

uint16_t HPI_Object_GetValue(uint32_t h, uint32_t type, size_t count, uint8_t *value, size_t value_size)
{
    struct parameter *p = find_parameter(h);
    uint16_t err = check_value(p, type, count, value_size);
    if (err == 0) {
        memcpy(value, p->bytes, count);
    }
    return err;
}

uint16_t HPI_Object_SetValue(uint32_t h, uint32_t type, size_t count, uint8_t *value, size_t value_size)
{
    struct parameter *p = find_parameter(h);
    uint16_t err = check_value(p, type, count, value_size);
    if (err == 0) {
        memcpy(p->bytes, value, count);
    }
    return err;
}
