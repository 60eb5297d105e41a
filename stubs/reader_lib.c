/*
 * Stands in for the reader vendor's native communication library (loaded by the form through
 * ProtocoHelper). It holds one simulated reader in memory instead of talking to hardware.
 *
 * Plugging the reader in (read by DeviceInitCommunicate):
 *   UHF_READER_MODULE  module type 0..3 (0 Bythb1006A, 1 XH_M107, 2 Quantity218, 3 M610);
 *                      unset or invalid: no device is found.
 *   UHF_READER_AREA    M610 work area, 2 or 3 (default 2).
 *   UHF_READER_TAGS    tags file for UHFReadTag, one EPC in hex per line.
 * The settings live as long as the process, so they survive Exit/Init; plugging in another
 * module type or area resets them to that reader's factory values.
 *
 * The TCP calls only build and parse frames (see reader_frames.h); they need no device.
 *
 * Build: gcc -shared -fPIC -O2 -o libReaderLib.so stubs/reader_lib.c
 */
#include <stdlib.h>
#include <string.h>
#include "reader_frames.h"

#define DEVICE_ERROR_OK 0
#define DEVICE_ERROR_NO_CONNECT 1
#define DEVICE_ERROR_NOT_FOUND_DEVICE 2
#define DEVICE_ERROR_PARAMETER 3 /* bad argument, buffer too small, upgrade out of order */
#define DEVICE_ERROR_CHECKSUM 4  /* upgrade image length or checksum wrong */

typedef unsigned char u8;

struct taginfo {
    u8 epcInfo[64];
    u8 epcInfoLength;
} __attribute__((packed));

struct tcp_mode_inventory_bean {
    u8 epc[64];
    u8 epcLen;
} __attribute__((packed));

struct real_inventory_bean {
    u8 command;
    u8 isValidInvetoryBean;
    u8 freqAnt;
    u8 pc[2];
    u8 epc[64];
    u8 epcLen;
    u8 rssi;
    u8 readRate[2];
    u8 dataBufferStream[256];
    int dataBufferStreamLength;
} __attribute__((packed));

/* The simulated reader. type -1: none plugged in yet. */
static struct {
    int type, plugArea; /* what was plugged in */
    u8 pwdSwitch, notTakeCardAwayTime, buzzerAndLed, triggerTime, workMode, wiegandMode;
    u8 wgFormat, wgStartByte, wgUidLength, wgOrder, outputTime, invalidTime, workArea;
    u8 freqSpace, freqQuality, power, address, rs485[4], led, func, transparent, m610Apply;
    int startFreq, m610Power, baudrate;
} rd = { .type = -1 };

static int connected;
static struct {
    int active, expected, received;
    unsigned int sum;
} upgrade;

static void factory_reset(int type, int area)
{
    static const u8 power[] = { 30, 26, 30, 0 };
    memset(&rd, 0, sizeof rd);
    rd.type = type;
    rd.plugArea = area;
    rd.notTakeCardAwayTime = 10;
    rd.buzzerAndLed = 0x11; /* led switch on (high nibble), buzzer on (low nibble) */
    rd.triggerTime = 2;
    rd.wiegandMode = 38; /* WG26 */
    rd.wgFormat = 1;
    rd.wgUidLength = 3;
    rd.outputTime = 5;
    rd.invalidTime = 1;
    rd.power = power[type];
    rd.m610Power = 2600;
    rd.baudrate = 9600;
    rd.rs485[0] = 4; /* output length; start byte, setting, work mode stay 0 */
    rd.led = 0x01;   /* standby 0 (high nibble), read card 1 (low nibble) */
    rd.func = 2;     /* Wiegand output */
    if (type <= 1) {
        rd.startFreq = 902000; /* kHz */
        rd.freqQuality = 52;
        rd.freqSpace = 50;
    } else if (type == 2) {
        rd.startFreq = 1; /* first channel */
        rd.freqQuality = 50; /* last channel */
    } else {
        rd.workArea = (u8)area;
        rd.startFreq = 0;
        rd.freqQuality = area == 3 ? 7 : 9;
        rd.freqSpace = area == 3 ? 2 : 1;
    }
}

static int env_int(const char *name, int *value)
{
    const char *s = getenv(name);
    char *end;
    long v;
    if (s == NULL || *s == '\0')
        return 0;
    v = strtol(s, &end, 10);
    if (*end != '\0')
        return 0;
    *value = (int)v;
    return 1;
}

#define NEED_DEVICE()                          \
    do {                                       \
        (void)addr;                            \
        if (!connected)                        \
            return DEVICE_ERROR_NO_CONNECT;    \
    } while (0)

/* ---- device communication ---- */

int DeviceInitCommunicate(int timeout, int port)
{
    int type, area = 2;
    (void)timeout;
    (void)port;
    connected = 0;
    if (!env_int("UHF_READER_MODULE", &type) || type < 0 || type > 3)
        return DEVICE_ERROR_NOT_FOUND_DEVICE;
    if (type != 3)
        area = 0;
    else if (getenv("UHF_READER_AREA") != NULL
             && (!env_int("UHF_READER_AREA", &area) || (area != 2 && area != 3)))
        return DEVICE_ERROR_NOT_FOUND_DEVICE;
    if (type != rd.type || area != rd.plugArea)
        factory_reset(type, area);
    connected = 1;
    return DEVICE_ERROR_OK;
}

int DeviceExitCommunicate(void)
{
    if (!connected)
        return DEVICE_ERROR_NO_CONNECT;
    connected = 0;
    upgrade.active = 0;
    return DEVICE_ERROR_OK;
}

int HandShakeConnect(u8 addr, u8 run, u8 *moduleInfo)
{
    NEED_DEVICE();
    if (run == 1)
        *moduleInfo = (u8)(rd.type << 4 | (rd.pwdSwitch & 0x0F));
    return DEVICE_ERROR_OK;
}

static int put_text(const char *text, u8 *out, int *len)
{
    *len = (int)strlen(text);
    memcpy(out, text, *len);
    return DEVICE_ERROR_OK;
}

int UHFGetFirmwareVersion(u8 addr, u8 *version, int *versionLength)
{
    NEED_DEVICE();
    return put_text("V2.1.0", version, versionLength);
}

int UHFGetM610HardwareVersion(u8 addr, u8 *version, int *versionLength)
{
    NEED_DEVICE();
    return put_text("M610-V1.0", version, versionLength);
}

/* ---- settings: each setter stores, each getter returns what is stored ---- */

#define SETTING(Name, type, field)                           \
    int UHFSet##Name(u8 addr, type value)                    \
    {                                                        \
        NEED_DEVICE();                                       \
        rd.field = value;                                    \
        return DEVICE_ERROR_OK;                              \
    }                                                        \
    int UHFGet##Name(u8 addr, type *value)                   \
    {                                                        \
        NEED_DEVICE();                                       \
        *value = rd.field;                                   \
        return DEVICE_ERROR_OK;                              \
    }

SETTING(NotTakeCardAwayTime, u8, notTakeCardAwayTime)
SETTING(BuzzerAndLed, u8, buzzerAndLed)
SETTING(ReaderTriggerTime, u8, triggerTime)
SETTING(ReaderWorkMode, u8, workMode)
SETTING(WiegandMode, u8, wiegandMode)
SETTING(ReaderOuputTime, u8, outputTime)
SETTING(WorkArea, u8, workArea)
SETTING(M610Power, int, m610Power)
SETTING(ReaderPower, u8, power)
SETTING(Address, u8, address)
SETTING(Baudrate, int, baudrate)
SETTING(LED, u8, led)
SETTING(ReaderFunc, u8, func)
SETTING(TransparentTransmissionModeSwitch, u8, transparent)

int UHFSetReaderInvalidTime(u8 addr, u8 time)
{
    NEED_DEVICE();
    rd.invalidTime = time;
    return DEVICE_ERROR_OK;
}

int UHFSetM610Configer(u8 addr, u8 apply)
{
    NEED_DEVICE();
    rd.m610Apply = apply;
    return DEVICE_ERROR_OK;
}

int UHFSetWGFormat(u8 addr, u8 format, u8 startByte, u8 uidLength, u8 order)
{
    NEED_DEVICE();
    rd.wgFormat = format;
    rd.wgStartByte = startByte;
    rd.wgUidLength = uidLength;
    rd.wgOrder = order;
    return DEVICE_ERROR_OK;
}

int UHFGetWGFormat(u8 addr, u8 *format, u8 *startByte, u8 *uidLength, u8 *order)
{
    NEED_DEVICE();
    *format = rd.wgFormat;
    *startByte = rd.wgStartByte;
    *uidLength = rd.wgUidLength;
    *order = rd.wgOrder;
    return DEVICE_ERROR_OK;
}

/* readerType is the module type; only the frequency fields are stored. */
int UHFSetReaderFrequency(u8 addr, u8 readerType, u8 freqSpace, u8 freqQuality, int startFreq)
{
    NEED_DEVICE();
    (void)readerType;
    rd.freqSpace = freqSpace;
    rd.freqQuality = freqQuality;
    rd.startFreq = startFreq;
    return DEVICE_ERROR_OK;
}

int UHFGetReaderFrequency(u8 addr, u8 *readerType, u8 *freqSpace, u8 *freqQuality, int *startFreq)
{
    NEED_DEVICE();
    *readerType = (u8)rd.type;
    *freqSpace = rd.freqSpace;
    *freqQuality = rd.freqQuality;
    *startFreq = rd.startFreq;
    return DEVICE_ERROR_OK;
}

/* data: output length, start byte, output setting, work mode. */
int UHFSetRS485Format(u8 addr, u8 *data, u8 dataLength)
{
    NEED_DEVICE();
    if (dataLength < 4)
        return DEVICE_ERROR_PARAMETER;
    memcpy(rd.rs485, data, 4);
    return DEVICE_ERROR_OK;
}

int UHFGetRS485Format(u8 addr, u8 *data, u8 *dataLength)
{
    NEED_DEVICE();
    memcpy(data, rd.rs485, 4);
    *dataLength = 4;
    return DEVICE_ERROR_OK;
}

/* ---- reading tags ---- */

/* Each record holds the raw form the module type reports: types 0 and 1 wrap the EPC in a
 * 3-byte header (record length, antenna 1, EPC length) and a trailing XOR of the bytes before
 * it; type 2 puts antenna 1 and the EPC length before it; the M610 gives the EPC alone. */
int UHFReadTag(u8 addr, void *tagInfo, int *tagCount, int maxCount)
{
    static u8 epc[TAGS_MAX][EPC_MAX];
    static int lens[TAGS_MAX];
    struct taginfo *tags = tagInfo;
    int i, n;
    NEED_DEVICE();
    n = read_tags(getenv("UHF_READER_TAGS"), epc, lens, maxCount < TAGS_MAX ? maxCount : TAGS_MAX);
    for (i = 0; i < n; i++) {
        u8 *p = tags[i].epcInfo;
        int len = lens[i], k = 0;
        memset(&tags[i], 0, sizeof tags[i]);
        if (rd.type <= 1) {
            p[k++] = (u8)(len + 4);
            p[k++] = 0x01;
            p[k++] = (u8)len;
        } else if (rd.type == 2) {
            p[k++] = 0x01;
            p[k++] = (u8)len;
        }
        memcpy(p + k, epc[i], len);
        k += len;
        if (rd.type <= 1) {
            u8 x = 0;
            int j;
            for (j = 0; j < k; j++)
                x ^= p[j];
            p[k++] = x;
        }
        tags[i].epcInfoLength = (u8)k;
    }
    *tagCount = n;
    return DEVICE_ERROR_OK;
}

/* ---- firmware upgrade: the image arrives in order and is checked by length and sum ---- */

int UHFUpgradeStart(u8 addr, int imageLength)
{
    NEED_DEVICE();
    if (imageLength <= 0)
        return DEVICE_ERROR_PARAMETER;
    upgrade.active = 1;
    upgrade.expected = imageLength;
    upgrade.received = 0;
    upgrade.sum = 0;
    return DEVICE_ERROR_OK;
}

int UHFUpgradeSendData(u8 addr, u8 *data, int dataLength)
{
    int i;
    NEED_DEVICE();
    if (!upgrade.active || dataLength < 0 || dataLength > upgrade.expected - upgrade.received)
        return DEVICE_ERROR_PARAMETER;
    for (i = 0; i < dataLength; i++)
        upgrade.sum += data[i];
    upgrade.received += dataLength;
    return DEVICE_ERROR_OK;
}

int UHFUpgradeEnd(u8 addr, unsigned int checksum)
{
    int ok;
    NEED_DEVICE();
    if (!upgrade.active)
        return DEVICE_ERROR_PARAMETER;
    ok = upgrade.received == upgrade.expected && upgrade.sum == checksum;
    upgrade.active = 0;
    return ok ? DEVICE_ERROR_OK : DEVICE_ERROR_CHECKSUM;
}

/* ---- TCP frames ---- */

static int put_frame(u8 addr, u8 cmd, const u8 *data, int n, u8 *out, int *outLength, int size)
{
    int len = frame_build(out, size, addr, cmd, data, n);
    if (len < 0)
        return DEVICE_ERROR_PARAMETER;
    *outLength = len;
    return DEVICE_ERROR_OK;
}

int UHFGetSetReaderTCPModeCommand(u8 addr, u8 mode, u8 *dataStream, int *dataStreamLength,
                                  int bufferSize)
{
    return put_frame(addr, CMD_TCP_MODE, &mode, 1, dataStream, dataStreamLength, bufferSize);
}

int UHFGetSetTCPOutputForamtCommand(u8 addr, u8 order, u8 outputLength, u8 startByte,
                                    u8 *dataStream, int *dataStreamLength, int bufferSize)
{
    u8 data[3] = { order, outputLength, startByte };
    return put_frame(addr, CMD_TCP_FORMAT, data, 3, dataStream, dataStreamLength, bufferSize);
}

int UHFGetSetWorkAntennaCommand(u8 addr, u8 *dataStream, int *dataStreamLength, int bufferSize)
{
    u8 antenna = 0x00; /* antenna 1 */
    return put_frame(addr, CMD_SET_ANTENNA, &antenna, 1, dataStream, dataStreamLength, bufferSize);
}

int UHFGetRealTimeInventoryCommand(u8 addr, u8 *dataStream, int *dataStreamLength, int bufferSize)
{
    u8 repeat = 0x01;
    return put_frame(addr, CMD_REALTIME_INV, &repeat, 1, dataStream, dataStreamLength, bufferSize);
}

int UHFGetReadFrequencyRegionCommand(u8 addr, u8 *dataStream, int *dataStreamLength,
                                     int bufferSize)
{
    return put_frame(addr, CMD_READ_REGION, NULL, 0, dataStream, dataStreamLength, bufferSize);
}

/* The next whole frame of a one-shot buffer; an unfinished frame is treated as junk. */
static int next_frame(const u8 *s, int len, int *off)
{
    while (*off < len) {
        int n = frame_find(s, len, off);
        if (n > 0)
            return n;
        (*off)++;
    }
    return 0;
}

/* One bean per tag frame (CMD_TCP_TAG); acknowledgements and other frames are skipped. */
int UHFGetTcpModeInventoryBean(u8 *dataStream, int dataStreamLength, void *beanList,
                               int *beanListCount, int maxCount)
{
    struct tcp_mode_inventory_bean *beans = beanList;
    int off = 0, count = 0, n;
    while (count < maxCount && (n = next_frame(dataStream, dataStreamLength, &off)) > 0) {
        if (dataStream[off + 3] == CMD_TCP_TAG) {
            int len = n - 5 > 64 ? 64 : n - 5;
            memset(&beans[count], 0, sizeof beans[count]);
            memcpy(beans[count].epc, dataStream + off + 4, len);
            beans[count].epcLen = (u8)len;
            count++;
        }
        off += n;
    }
    *beanListCount = count;
    return DEVICE_ERROR_OK;
}

/*
 * One bean per frame, holding the whole frame. Real-time inventory (0x89) frames are decoded:
 * a tag (data: freqAnt, PC, EPC, RSSI), the closing frame (len 0x0A; data: antenna, read rate,
 * total reads) with epcLen 0, or an error (one data byte) marked invalid. Other commands are
 * marked invalid and only carry the command and the frame.
 */
int UHFGetRealTimeInventoryBean(u8 *dataStream, int dataStreamLength, void *beanList,
                                int *beanListCount, int maxCount)
{
    struct real_inventory_bean *beans = beanList;
    int off = 0, count = 0, n;
    while (count < maxCount && (n = next_frame(dataStream, dataStreamLength, &off)) > 0) {
        struct real_inventory_bean *b = &beans[count++];
        const u8 *f = dataStream + off, *d = f + 4;
        int dataLen = n - 5;
        memset(b, 0, sizeof *b);
        b->command = f[3];
        b->dataBufferStreamLength = n > 256 ? 256 : n;
        memcpy(b->dataBufferStream, f, b->dataBufferStreamLength);
        if (b->command == CMD_REALTIME_INV) {
            if (f[1] == 0x0A) {
                b->isValidInvetoryBean = 1;
                b->readRate[0] = d[1];
                b->readRate[1] = d[2];
            } else if (dataLen >= 5) {
                int epcLen = dataLen - 4 > 64 ? 64 : dataLen - 4;
                b->isValidInvetoryBean = 1;
                b->freqAnt = d[0];
                b->pc[0] = d[1];
                b->pc[1] = d[2];
                memcpy(b->epc, d + 3, epcLen);
                b->epcLen = (u8)epcLen;
                b->rssi = d[dataLen - 1];
            }
        }
        off += n;
    }
    *beanListCount = count;
    return DEVICE_ERROR_OK;
}
