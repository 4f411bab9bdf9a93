/*
 * Stand-in for the radio and its USB DFU driver DLLs: STDFU.dll (ST chip) and GD_DFU_DLL.dll
 * (GD chip), as src/Protocol.cs and src/ClassDSPUpdate.cs call them. Built as libSTDFU.so and
 * libGD_DFU_DLL.so. Every reply is computed from the last download and the radio's state:
 *   STANDIN_RADIO_MEMORY  memory file (default "standin-radio.mem"): sections 0x90-0x9C of
 *                         64 KiB each, then the clock offset from the computer's clock (int64 s);
 *                         a new one holds the factory configuration (the program's defaults)
 *   STANDIN_RADIO_IMAGE   file that keeps the last DSP/FW upgrade image (default "standin-radio.img")
 *   STANDIN_RADIO_CHIP    ST or GD (default GD)
 *   STANDIN_RADIO_ABSENT  1: no device (not enumerated, opens fail)
 *   STANDIN_RADIO_MODEL   model the radio reports (default M66i), kept in its info block
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <stdint.h>
#include <time.h>
#include "radio.h"

#define SECTION_SIZE 0x10000
#define SECTIONS 13                 /* cmd 0x90 .. 0x9C */
#define CLOCK_POS ((long)SECTIONS * SECTION_SIZE)
#define DATA_LEN 0x400              /* block data length reported for 01 0B */
#define ST_OK 0x12340000
#define ST_OPENDRIVERERROR 0x12340005
#define ST_DEVICERESETERROR 0x12340011
#define ST_BADPARAMETER 0x12340002

static unsigned char reply[2048];   /* answer to the last download, read by the uploads */
static int unlocked;                /* password accepted in this session */
static int upgrading;               /* flash unlocked for a DSP/FW image */
static int st_reset;                /* ST: 1 after RST (one more good status), 2 afterwards */
static int st_handle = 0x57;        /* what an ST handle points to */

static const char *env_or(const char *name, const char *def)
{
    const char *v = getenv(name);
    return v && *v ? v : def;
}

int radio_present(void) { return strcmp(env_or("STANDIN_RADIO_ABSENT", "0"), "1") != 0; }
int radio_is_st(void) { return strcasecmp(env_or("STANDIN_RADIO_CHIP", "GD"), "ST") == 0; }

/* Puts n bytes at addr of section cmd (0x90-0x9C) of the memory file. */
static void put(FILE *f, int cmd, long addr, const void *p, int n)
{
    fseek(f, (long)(cmd - 0x90) * SECTION_SIZE + addr, SEEK_SET);
    fwrite(p, 1, n, f);
}

/* Stores v in n bytes, low byte first. */
static void le(unsigned char *b, long v, int n)
{
    for (; n-- > 0; v >>= 8)
        *b++ = (unsigned char)v;
}

/* Stores an ASCII name as UTF-16LE, as the program packs its names. */
static void utf16(unsigned char *b, const char *s)
{
    for (; *s; s++, b += 2)
        *b = *s;
}

/*
 * The configuration a new radio leaves the factory with: the program's defaults for the model
 * (what its New shows), laid out as its WriteDataProcess packs sections 0x90-0x9C. Only the
 * fields its read takes in and that are not zero are set; the rest of the memory stays zero.
 */
static void factory(FILE *f, const char *model)
{
    unsigned char g[0x62] = {0}, e[18] = {0}, c[40] = {0}, r[36] = {0}, s[8] = {0};
    unsigned char d[1824] = {0}, ch[64] = {0}, z[64] = {0}, o[202] = {0}, m[12] = {0};
    int nch = !strncmp(model, "M31", 3) ? 32 : !strncmp(model, "M69", 3) ? 512 :
              !strncmp(model, "M34", 3) || !strncmp(model, "M66", 3) ? 128 : 64;
    char name[16];
    int i, j;

    put(f, 0x90, 8, "V1.0.0", 6);           /* header: the program's version (FormAbout.CPSVer) */

    strcpy((char *)g, "专业对讲机");        /* general: RadioAlias (UTF-8, Mono's Default) */
    g[27] = 0x01;                           /* RadioID 1, BCD */
    g[28] = 300 / 60;                       /* TxPreambleDuration */
    g[29] = 60 / 5;                         /* RxLowBatteryInterval */
    g[30] = 1 << 7 | 1 << 6 | 1 << 3;       /* SavePreamble, SaveModeReceive, Save */
    g[33] = g[34] = 1000 / 500;             /* ScanDigitalHangTime, ScanAnalogHangTime */
    g[35] = 1 << 7 | 1 << 6;                /* ChVoiceAnnouncement, FunctionVoiceAnnouncement */
    g[36] = 1 << 7 | (3 + 5) << 2;          /* MessageTone, CallBackCallReset 3 */
    g[37] = 3 << 2 | 1 << 1 | 1;            /* CallEndTone 3, StartupTone, ForbiddenTone */
    g[38] = 1;                              /* LoneWorkerResponseTime */
    g[39] = 10;                             /* LoneWorkerReminderTime */
    g[40] = 3000 / 500;                     /* talkaround group, private, mixed call hang times */
    g[41] = 4000 / 500;
    g[42] = 3000 / 500;
    g[47] = 1 << 7 | (2 + 1) << 3;          /* MonitorType, VoxSensitivity 2 */
    g[48] = 1000 / 250;                     /* keys: long and overlong press, then the buttons */
    g[49] = 2000 / 250;
    g[50] = 3; g[51] = 2; g[52] = 18; g[53] = 5; g[54] = 4; g[55] = 20;
    g[60] = g[62] = g[64] = g[66] = 1;      /* counts: emergency systems, contacts, rx groups, */
    g[68] = 32;                             /* scan lists, DTMF encode entries, channels, zones */
    le(g + 70, nch, 2);
    le(g + 72, nch / 16, 2);
    for (i = 0; i < 6; i++)
        g[74 + 4 * i] = 1 << 4;             /* one-key entries: CallMode 1 */
    put(f, 0x90, 0x50, g, sizeof g);

    e[0] = 10 / 10;                         /* emergency: RemoteMonitorDuration */
    e[1] = 150 / 25;                        /* TxSyncWakeupTOT */
    e[2] = (2 + 1) << 5 | 1 << 4 | 1 << 2;  /* TxWakeupMsgLimit 2, radio disable and emergency */
                                            /* remote monitor decode */
    strcpy((char *)e + 4, "System01");      /* system 1: name, AlarmType, retries, HotMicDuration */
    e[12] = 1; e[15] = 15; e[16] = 5; e[17] = 10;
    put(f, 0x91, 0, e, sizeof e);

    utf16(c, "Contact1");                   /* contact 1: name, ID 1 in BCD */
    c[39] = 0x01;
    put(f, 0x92, 0, c, sizeof c);

    utf16(r, "GroupList1");                 /* rx group 1: name, one member (contact index 0) */
    r[35] = 1;
    put(f, 0x93, 0, r, sizeof r);

    s[6] = 500 / 25;                        /* scan list 1: SignalingHoldTime, PrioritySampleTime */
    s[7] = 2000 / 250;
    put(f, 0x94, 0, s, sizeof s);

    for (i = 0; i < 32; i++)                /* DTMF: codes end at 0xFF; encode 1 is "1" */
        d[40 * i + 8] = 0xFF;
    d[8] = 1;
    d[9] = 0xFF;
    for (i = 0; i < 8; i++) {               /* decode: Type 1, stored plus one */
        d[1280 + 32 * i] = 0xFF;
        d[1280 + 32 * i + 31] = 1 + 1;
    }
    for (i = 0; i < 4; i++) {               /* systems: AutoResetTime, NextSequenceDecode 0.2, */
        unsigned char *y = d + 1536 + 72 * i;   /* digit times of 100 ms */
        y[0] = y[32] = 0xFF;
        y[31] = 1;
        y[63] = 2;
        memset(y + 65, 100 / 10, 5);
    }
    put(f, 0x95, 0, d, sizeof d);

    le(ch + 32, 403006250, 4);              /* channels: RxFreq, TxFreq 403.00625 MHz */
    le(ch + 36, 403006250, 4);
    ch[41] = 4; ch[42] = 3;                 /* TxTimeOut, TxResumeTime */
    ch[44] = 1; ch[45] = 3;                 /* ChType 1 (analog), Sqlv */
    ch[47] = 1 << 6;                        /* Power */
    ch[48] = 1; ch[50] = 1; ch[51] = 1;     /* ContactIdx, RxGroupIdx, ColorCode */
    ch[54] = 1 << 7;                        /* MessageFormat */
    memset(ch + 58, 0xFF, 4);               /* no Rx and Tx sub-audio */
    ch[63] = 2 << 6 | 2 << 4;               /* QTReverse, NoQTReverse */
    for (i = 0; i < nch; i++) {
        snprintf(name, sizeof name, "Channel%d", i + 1);
        utf16(ch, name);
        put(f, 0x96, 64L * i, ch, sizeof ch);
    }

    for (i = 0; i < nch / 16; i++) {        /* zones: name, channels 16i .. 16i+15 */
        snprintf(name, sizeof name, "Zone%d", i + 1);
        utf16(z, name);
        for (j = 0; j < 16; j++)
            le(z + 32 + 2 * j, 16 * i + j, 2);
        put(f, 0x9B, 64L * i, z, sizeof z);
    }

    o[10] = 0 + 1;                          /* other settings: MicGain 0, stored plus one */
    o[195] = 10;                            /* MenuHangTime */
    o[196] = 0xFF;                          /* menu items on: CallAlert .. RadioDisable */
    o[197] = 0xF8;                          /* Missed .. EditList */
    o[198] = 0xE0;                          /* PWDandLock, Vox, TextMessage */
    o[199] = 0xFF;                          /* Talkaround .. Squelch */
    o[200] = 10 / 5 + 1;                    /* BacklightTime 10 */
    o[201] = 1 << 7 | 1 << 6;               /* powerupDisplay, keyVoice */
    put(f, 0x90, 1522, o, sizeof o);

    le(m, 10, 2);                           /* message 1: length in bytes, "Hello" */
    utf16(m + 2, "Hello");
    put(f, 0x99, 128, m, sizeof m);
}

/*
 * Opens the memory file, creating a factory radio when there is none. The radio-owned info
 * block is cmd 0x90 bytes 0x10-0x4F, laid out as Form1.ReadData.cs reads it: serial @0x10 (16),
 * hardware @0x20 (8), firmware @0x28 (8), baseband @0x30 (16), model @0x40 (8). The
 * general block's password is 0x90 @0x60 (8 bytes, all zeros: none).
 */
static FILE *mem_open(void)
{
    const char *path = env_or("STANDIN_RADIO_MEMORY", "standin-radio.mem");
    const char *model = env_or("STANDIN_RADIO_MODEL", "M66i");
    char cur[9] = {0};
    FILE *f = fopen(path, "r+b");
    if (!f) {
        static const struct { int at; const char *s; } info[] = {
            {0x10, "M66I00000001"}, {0x20, "V1.0"}, {0x28, "V1.0.001"}, {0x30, "V1.0.1A"}};
        f = fopen(path, "w+b");
        if (!f)
            return NULL;
        fseek(f, CLOCK_POS + 7, SEEK_SET);
        fputc(0, f);
        factory(f, model);
        for (int i = 0; i < 4; i++) {
            fseek(f, info[i].at, SEEK_SET);
            fwrite(info[i].s, 1, strlen(info[i].s), f);
        }
    }
    fseek(f, 0x40, SEEK_SET);
    if (fread(cur, 1, 8, f) != 8 || strncmp(cur, model, 8) != 0) {
        char m[8] = {0};
        strncpy(m, model, 8);
        fseek(f, 0x40, SEEK_SET);
        fwrite(m, 1, 8, f);
    }
    return f;
}

/* Reads or writes len bytes at pos of the memory file; returns 0 on success. */
static int mem_io(long pos, void *buf, int len, int write)
{
    FILE *f = mem_open();
    int ok;
    if (!f)
        return -1;
    fseek(f, pos, SEEK_SET);
    ok = write ? fwrite(buf, 1, len, f) == (size_t)len : fread(buf, 1, len, f) == (size_t)len;
    fclose(f);
    return ok ? 0 : -1;
}

static void info_field(int at, int len, char *out)
{
    memset(out, 0, len + 1);
    mem_io(at, out, len, 0);
}

const char *radio_path(void)
{
    static char path[160];
    char serial[17];
    info_field(0x10, 16, serial);
    snprintf(path, sizeof path, "\\\\?\\usb#vid_%s#%s#{3fe809ab-fb91-4cb5-a643-69670d52366e}",
             radio_is_st() ? "0483&pid_df11" : "28e9&pid_0189", serial);
    return path;
}

static int path_ok(const char *p)
{
    return radio_present() && p && strcasecmp(p, radio_path()) == 0;
}

static unsigned char xor_sum(const unsigned char *b, int from, int to)
{
    unsigned char s = 0;
    for (int i = from; i <= to; i++)
        s ^= b[i];
    return s;
}

/* Puts 84 A9 61 LEN TYPE payload 2F CS into the reply. */
static void frame_reply(unsigned char type, const unsigned char *p, int n)
{
    memset(reply, 0, sizeof reply);
    reply[0] = 0x84; reply[1] = 0xA9; reply[2] = 0x61;
    reply[3] = (n + 2) >> 8; reply[4] = (n + 2) & 0xFF;
    reply[5] = type;
    memcpy(reply + 6, p, n);
    reply[6 + n] = 0x2F;
    reply[7 + n] = xor_sum(reply, 3, 6 + n);
}

static void status_reply(unsigned char type, unsigned char code)
{
    unsigned char p[2] = {0xFA, code};
    frame_reply(type, p, 2);
}

static void time_now(unsigned char *out, long long offset)
{
    time_t t = time(NULL) + offset;
    struct tm tm;
    localtime_r(&t, &tm);
    out[0] = tm.tm_year - 100; out[1] = tm.tm_mon + 1; out[2] = tm.tm_mday;
    out[3] = tm.tm_hour; out[4] = tm.tm_min; out[5] = tm.tm_sec;
}

/* 01 <sub> commands: the reply echoes 01 <sub> and adds the answer. */
static void command(const unsigned char *b, int n)
{
    unsigned char pw[8];
    long long offset = 0;
    char s[64];
    memset(reply, 0, sizeof reply);
    reply[0] = 0x01;
    reply[1] = b[1];
    mem_io(CLOCK_POS, &offset, 8, 0);
    switch (b[1]) {
    case 0x0A:                              /* PROGRAM: new session */
        unlocked = upgrading = 0;
        reply[2] = (n == 9 && memcmp(b + 2, "PROGRAM", 7) == 0) ? 0x41 : 0x45;
        break;
    case 0x08:                              /* XY-M51 */
        reply[2] = (n == 8 && memcmp(b + 2, "XY-M51", 6) == 0) ? 0x41 : 0x45;
        break;
    case 0x04:                              /* model */
        info_field(0x40, 7, (char *)reply + 2);
        break;
    case 0x00:                              /* firmware version */
        info_field(0x28, 8, (char *)reply + 2);
        break;
    case 0x01:                              /* baseband version and CID */
        info_field(0x30, 16, s);
        info_field(0x10, 16, s + 32);
        snprintf((char *)reply + 2, 62, "%s CID:%s", s, s + 32);
        break;
    case 0x0B:                              /* block data length */
        reply[2] = DATA_LEN & 0xFF;
        reply[3] = DATA_LEN >> 8;
        break;
    case 0x0C:                              /* block length: no reply */
        memset(reply, 0, sizeof reply);
        break;
    case 0x0D:                              /* password: 01 0D <A5|AA> pw[8] */
    case 0x0F:                              /* no password given */
        mem_io(0x60, pw, 8, 0);
        memset(s, 0, 8);
        if (b[1] == 0x0D && n >= 11)
            memcpy(s, b + 3, 8);
        unlocked = memcmp(pw, s, 8) == 0;
        reply[2] = unlocked ? 0x41 : 0x44;
        break;
    case 0x02:                              /* clock: 01 02 <0 read|1 write> YY MM DD hh mm ss */
        if (n >= 9 && b[2] == 0x01) {
            struct tm tm = {0};
            tm.tm_year = b[3] + 100; tm.tm_mon = b[4] - 1; tm.tm_mday = b[5];
            tm.tm_hour = b[6]; tm.tm_min = b[7]; tm.tm_sec = b[8]; tm.tm_isdst = -1;
            if (b[4] >= 1 && b[4] <= 12 && b[5] >= 1 && b[5] <= 31 && b[6] < 24 && b[7] < 60 && b[8] < 60) {
                offset = (long long)(mktime(&tm) - time(NULL));
                mem_io(CLOCK_POS, &offset, 8, 1);
            }
        }
        reply[2] = n > 2 ? b[2] : 0;
        time_now(reply + 3, offset);
        break;
    case 0x09:                              /* RST / END */
        reply[2] = 0x41;
        if (n == 5 && memcmp(b + 2, "RST", 3) == 0 && st_reset == 0)
            st_reset = 1;
        break;
    default:
        reply[2] = 0x45;
    }
}

/* SCT frames: 0x0F control or section write, 0x2F section read. */
static void sct(const unsigned char *b, int n)
{
    int len = (b[3] << 8) | b[4], pn = len - 2, cmd, addr, l;
    const unsigned char *p = b + 6;
    if (len < 2 || len + 6 > n || p[pn] != 0x2F || p[pn + 1] != xor_sum(b, 3, 6 + pn)) {
        status_reply(b[5], 0x02);
        return;
    }
    if (pn >= 1 && p[0] == 0xFF) {          /* read/write start and end, clear */
        status_reply(0x0F, 0x00);
        return;
    }
    if (pn < 5 || p[0] < 0x90 || p[0] > 0x9C) {
        status_reply(b[5], 0x03);
        return;
    }
    cmd = p[0];
    addr = p[1] | (p[2] << 8);
    l = p[3] | (p[4] << 8);
    if (!unlocked || addr + l > SECTION_SIZE || (b[5] == 0x0F ? pn != 5 + l : pn != 5 || l + 13 > (int)sizeof reply)) {
        status_reply(b[5], unlocked ? 0x03 : 0x04);
        return;
    }
    if (b[5] == 0x0F) {
        status_reply(0x0F, mem_io((long)(cmd - 0x90) * SECTION_SIZE + addr, (void *)(p + 5), l, 1) ? 0x05 : 0x00);
    } else if (b[5] == 0x2F) {
        unsigned char *data = malloc(l + 5);
        memcpy(data, p, 5);
        if (mem_io((long)(cmd - 0x90) * SECTION_SIZE + addr, data + 5, l, 0) == 0)
            frame_reply(0x2F, data, l + 5);
        else
            status_reply(0x2F, 0x05);
        free(data);
    } else {
        status_reply(b[5], 0x03);
    }
}

/* Upgrade frames 84 A9 61 00 0x 00 <16|93> <arg> [2F CS]; in between, image data. */
static void download(const unsigned char *b, int n)
{
    int ctl = n >= 8 && b[0] == 0x84 && b[1] == 0xA9 && b[2] == 0x61 && b[3] == 0x00 &&
              b[5] == 0x00 && (b[6] == 0x16 || b[6] == 0x93);
    if (ctl) {
        memset(reply, 0, sizeof reply);
        memcpy(reply, b, n < 10 ? n : 10);
        reply[7] = 0x00;
        if (n >= 10)
            reply[9] = xor_sum(reply, 3, 8);
        if (b[6] == 0x93 && b[7] == 0x0F) {  /* unlock flash: a new image follows */
            FILE *f = fopen(env_or("STANDIN_RADIO_IMAGE", "standin-radio.img"), "wb");
            upgrading = f != NULL;
            if (f)
                fclose(f);
        } else if (b[6] == 0x16 && b[7] == 0x01) {
            upgrading = 0;                  /* lock flash: image complete */
        }
    } else if (upgrading) {
        static const unsigned char ack[2] = {0x94, 0x00};
        FILE *f = fopen(env_or("STANDIN_RADIO_IMAGE", "standin-radio.img"), "ab");
        int ok = f && fwrite(b, 1, n, f) == (size_t)n;
        if (f)
            fclose(f);
        if (ok)
            frame_reply(0x03, ack, 2);
        else
            memset(reply, 0, sizeof reply);
    } else if (n == 6 && memcmp(b, "\x84\xA9\x61\x84\xA9\x61", 6) == 0) {
        memset(reply, 0, sizeof reply);     /* end of upgrade: the radio restarts */
    } else if (n >= 2 && b[0] == 0x01) {
        command(b, n);
    } else if (n >= 8 && b[0] == 0x84 && b[1] == 0xA9 && b[2] == 0x61) {
        sct(b, n);
    } else {
        memset(reply, 0, sizeof reply);
    }
}

static void upload(unsigned char *buf, int n)
{
    memset(buf, 0, n);
    memcpy(buf, reply, n < (int)sizeof reply ? n : (int)sizeof reply);
}

/* ---- STDFU.dll ---- */

static int st_ok(void **ph) { return radio_present() && ph && *ph == &st_handle; }

int STDFU_Open(const char *path, void **ph)
{
    if (ph)
        *ph = NULL;
    if (!path_ok(path) || !radio_is_st() || !ph)
        return ST_OPENDRIVERERROR;
    *ph = &st_handle;
    unlocked = upgrading = st_reset = 0;
    return ST_OK;
}

int STDFU_Close(void **ph) { return st_ok(ph) ? ST_OK : ST_BADPARAMETER; }

int STDFU_SelectCurrentConfiguration(void **ph, unsigned cfg, unsigned intf, unsigned alt)
{
    return st_ok(ph) && cfg == 0 && intf == 0 && alt <= 1 ? ST_OK : ST_BADPARAMETER;
}

int STDFU_Getstatus(void **ph, unsigned char *status6)
{
    if (!st_ok(ph) || !status6)
        return ST_BADPARAMETER;
    if (st_reset == 2)                      /* the radio left DFU after RST */
        return ST_DEVICERESETERROR;
    if (st_reset == 1)
        st_reset = 2;
    memset(status6, 0, 6);
    status6[4] = 2;                         /* dfuIDLE */
    return ST_OK;
}

int STDFU_Clrstatus(void **ph) { return st_ok(ph) ? ST_OK : ST_BADPARAMETER; }

int STDFU_Dnload(void **ph, unsigned char *buf, int n, int block)
{
    (void)block;
    if (!st_ok(ph) || !buf || n <= 0 || n > 4096)
        return ST_BADPARAMETER;
    download(buf, n);
    return ST_OK;
}

int STDFU_Upload(void **ph, unsigned char *buf, int n, int block)
{
    (void)block;
    if (!st_ok(ph) || !buf || n < 0)
        return ST_BADPARAMETER;
    upload(buf, n);
    return ST_OK;
}

/* ---- GD_DFU_DLL.dll ---- */

#pragma pack(push, 1)
typedef struct {
    uint8_t Direction, Request;
    uint16_t Value, Index, Length;
    uint32_t pData;                         /* low 32 bits of the buffer's address */
} REQUEST_DATA;
#pragma pack(pop)

#define GD_MAGIC 0x47444655u

static int gd_ok(void *h)
{
    return radio_present() && h && h != (void *)-1 && *(uint32_t *)h == GD_MAGIC;
}

/* pData keeps only the low 32 bits of the buffer's address; the caller allocates the buffer
 * right after the request, so both share the high half. */
static unsigned char *gd_data(REQUEST_DATA *r)
{
    return (unsigned char *)(((uintptr_t)r & ~(uintptr_t)0xFFFFFFFFu) | r->pData);
}

void *GDDFU_DeviceOpen(const char *path)
{
    uint32_t *h;
    if (!path_ok(path) || radio_is_st() || !(h = malloc(16)))
        return NULL;
    *h = GD_MAGIC;                          /* freed by the caller (Marshal.FreeHGlobal) */
    unlocked = upgrading = 0;
    return h;
}

int GDDFU_DeviceClose(void *h)
{
    if (!gd_ok(h))
        return 0;
    *(uint32_t *)h = 0;                     /* closed, not freed */
    return 1;
}

int GDDFU_Abort(void **ph) { return ph && gd_ok(*ph); }

uint64_t GDDFU_ClearStatus(void *h) { return gd_ok(h) ? 0 : 1; }

uint64_t GDDFU_GetStatus(void *h, unsigned char *status6)
{
    if (!gd_ok(h) || !status6)
        return 1;
    memset(status6, 0, 6);
    status6[4] = 2;                         /* dfuIDLE */
    return 0;
}

int GDDFU_Download(void *h, REQUEST_DATA *r)
{
    if (!gd_ok(h) || !r || r->Length > 4096)
        return 0;
    download(gd_data(r), r->Length);        /* an empty piece still gets its reply */
    return 1;
}

int GDDFU_Upload(void *h, REQUEST_DATA *r)
{
    if (!gd_ok(h) || !r || r->Length == 0)
        return 0;
    upload(gd_data(r), r->Length);
    return r->Length;
}
