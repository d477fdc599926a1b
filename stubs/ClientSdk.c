/*
 * Stand-in for the gate controller's CLIENTSDK.dll, built as libCLIENTSDK.so, which Mono loads
 * for [DllImport("CLIENTSDK.dll")]. It holds the entry points the program calls and keeps the
 * gate's state in memory; it opens no port and sends nothing over the network. The stand-in gate
 * answers serial opens on any port and network opens at this machine's loopback addresses
 * (127.x.x.x); other addresses answer a communication error.
 *
 * The gate's messages come from a text file named by the environment variable GATE_MESSAGES:
 * one message a line, its type byte and then its data bytes in hex (spaces are free), for
 * example "01 0F0A1E2D01F4 01 04 E2001234" for an inventory of one 4-byte EPC. Lines starting
 * with '#' are skipped. Lines added to the file while scanning are handed out too.
 *
 * Every call writes one line to standard error: the entry point, its arguments and its answer.
 */
#include <ctype.h>
#include <stdarg.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define OK 0x00
#define OUT_OF_RANGE 0x03
#define COMM_ERROR 0x30
#define INVALID_HANDLE 0x37

static int last_handle, open_handle;
static uint8_t blocks[256][255];
static int block_length[256];
static uint8_t gpio;
static uint8_t counters[16];
static uint8_t clock_value[6];
static int clock_set;
static long message_offset;
static uint8_t upgrade_frame;
static int upgrade_received;
static uint32_t upgrade_hash;

/* Writes the call's log line and gives back its answer. */
static int answer(int ret, const char *format, ...)
{
    va_list args;
    va_start(args, format);
    vfprintf(stderr, format, args);
    va_end(args);
    fprintf(stderr, " -> 0x%02X\n", ret);
    fflush(stderr);
    return ret;
}

static const char *hex(const uint8_t *data, int length)
{
    static char text[3 * 255 + 1];
    char *end = text;
    *end = 0;
    for (int i = 0; i < length && i < 255; i++)
        end += sprintf(end, i ? " %02X" : "%02X", data[i]);
    return text;
}

static uint8_t device_address(void)
{
    return block_length[1] ? blocks[1][0] : 0x01;
}

static int open_device(uint8_t *btpAddr, int *PortHandle)
{
    open_handle = ++last_handle;
    *PortHandle = open_handle;
    *btpAddr = device_address();
    message_offset = 0;
    return OK;
}

#define CHECK_HANDLE(name) \
    if (PortHandle <= 0 || PortHandle != open_handle) \
        return answer(INVALID_HANDLE, "%s(handle=%d)", name, PortHandle)

int OpenComWithBaudrate(int iPortNum, int iComBaudrate, uint8_t *btpAddr, int *PortHandle)
{
    int ret = open_device(btpAddr, PortHandle);
    return answer(ret, "OpenComWithBaudrate(port=%d, baud=%d) handle=%d addr=0x%02X", iPortNum, iComBaudrate, *PortHandle, *btpAddr);
}

int OpenNetPort(int iPortNum, const char *ipAddress, uint8_t *btpAddr, int *PortHandle)
{
    if (ipAddress == NULL || strncmp(ipAddress, "127.", 4) != 0)
        return answer(COMM_ERROR, "OpenNetPort(ip=%s, port=%d)", ipAddress ? ipAddress : "", iPortNum);
    int ret = open_device(btpAddr, PortHandle);
    return answer(ret, "OpenNetPort(ip=%s, port=%d) handle=%d addr=0x%02X", ipAddress, iPortNum, *PortHandle, *btpAddr);
}

static int close_port(const char *name, int PortHandle)
{
    CHECK_HANDLE(name);
    open_handle = 0;
    return answer(OK, "%s(handle=%d)", name, PortHandle);
}

int CloseSpecComPort(int PortHandle)
{
    return close_port("CloseSpecComPort", PortHandle);
}

int CloseNetPort(int PortHandle)
{
    return close_port("CloseNetPort", PortHandle);
}

int GetControllerInfo(uint8_t *btAddr, uint8_t *btReturn, uint8_t *btNormalVersion, uint8_t *btCustomizedInfo, int PortHandle)
{
    CHECK_HANDLE("GetControllerInfo");
    static const uint8_t customized[4] = { 0x00, 0x00, 0x00, 0x01 };
    *btAddr = device_address();
    *btReturn = 0x02;
    btNormalVersion[0] = 1;
    btNormalVersion[1] = 0;
    memcpy(btCustomizedInfo, customized, 4);
    return answer(OK, "GetControllerInfo() type=2 version=1.0 info=%s", hex(customized, 4));
}

int ConfigureController(uint8_t btAddr, uint8_t btCmdId, uint8_t btDataLen, const uint8_t *pData, int PortHandle)
{
    CHECK_HANDLE("ConfigureController");
    memcpy(blocks[btCmdId], pData, btDataLen);
    block_length[btCmdId] = btDataLen;
    return answer(OK, "ConfigureController(addr=0x%02X, id=%d, len=%d, data=%s)", btAddr, btCmdId, btDataLen, hex(pData, btDataLen));
}

int GetControllerConfig(uint8_t btAddr, uint8_t btCmdId, uint8_t *pbtDataLen, uint8_t *pData, int PortHandle)
{
    CHECK_HANDLE("GetControllerConfig");
    int length = block_length[btCmdId] < *pbtDataLen ? block_length[btCmdId] : *pbtDataLen;
    memset(pData, 0, *pbtDataLen);
    memcpy(pData, blocks[btCmdId], length);
    *pbtDataLen = (uint8_t)length;
    return answer(OK, "GetControllerConfig(addr=0x%02X, id=%d) len=%d data=%s", btAddr, btCmdId, length, hex(pData, length));
}

int LoadDefault(uint8_t btAddr, int PortHandle)
{
    CHECK_HANDLE("LoadDefault");
    memset(block_length, 0, sizeof block_length);
    memset(blocks, 0, sizeof blocks);
    return answer(OK, "LoadDefault(addr=0x%02X)", btAddr);
}

int ControllerRestart(uint8_t btAddr, int PortHandle)
{
    CHECK_HANDLE("ControllerRestart");
    return answer(OK, "ControllerRestart(addr=0x%02X)", btAddr);
}

int Acknowledge(uint8_t btAddr, int PortHandle)
{
    CHECK_HANDLE("Acknowledge");
    return answer(OK, "Acknowledge(addr=0x%02X)", btAddr);
}

/*
 * Reads the messages file from message_offset. For each complete message that fits into the
 * batch, add() is given its type and data; the offset of the first line not taken comes back.
 */
static long read_messages(int (*add)(int type, const uint8_t *data, int length))
{
    const char *path = getenv("GATE_MESSAGES");
    FILE *file = path ? fopen(path, "r") : NULL;
    if (file == NULL)
        return message_offset;
    long offset = message_offset;
    char line[2048];
    fseek(file, offset, SEEK_SET);
    while (fgets(line, sizeof line, file) != NULL) {
        uint8_t bytes[sizeof line / 2];
        int digits = 0, good = 1;
        for (char *c = line; *c && line[0] != '#'; c++) {
            if (isspace((unsigned char)*c))
                continue;
            if (!isxdigit((unsigned char)*c)) {
                good = 0;
                break;
            }
            int value = isdigit((unsigned char)*c) ? *c - '0' : tolower((unsigned char)*c) - 'a' + 10;
            bytes[digits / 2] = digits % 2 ? (uint8_t)(bytes[digits / 2] << 4 | value) : (uint8_t)value;
            digits++;
        }
        /* A record is [length][type][data] with a one-byte length, so at most 254 bytes. */
        int count = digits / 2;
        if (!good || digits % 2 || count > 254) {
            answer(OUT_OF_RANGE, "GATE_MESSAGES line skipped: %.*s", (int)strcspn(line, "\r\n"), line);
        } else if (count > 0 && !add(bytes[0], bytes + 1, count - 1)) {
            break;
        }
        offset = ftell(file);
    }
    fclose(file);
    return offset;
}

static uint8_t *batch;
static int batch_length, batch_count;

static int add_to_batch(int type, const uint8_t *data, int length)
{
    if (batch_length + 2 + length > 255)
        return 0;
    batch[batch_length++] = (uint8_t)(length + 1);
    batch[batch_length++] = (uint8_t)type;
    memcpy(batch + batch_length, data, length);
    batch_length += length;
    batch_count++;
    return 1;
}

static int drop(int type, const uint8_t *data, int length)
{
    return 1;
}

int GetChannelAdvMessage(uint8_t btAddr, uint8_t *btChannelId, uint8_t *btMsgnum, uint8_t *Msg, uint8_t *pbtLength, int PortHandle)
{
    CHECK_HANDLE("GetChannelAdvMessage");
    batch = Msg;
    batch_length = batch_count = 0;
    message_offset = read_messages(add_to_batch);
    if (batch_count == 0)
        usleep(100000);
    *btChannelId = 0;
    *btMsgnum = (uint8_t)batch_count;
    *pbtLength = (uint8_t)batch_length;
    return answer(OK, "GetChannelAdvMessage(addr=0x%02X) messages=%d len=%d", btAddr, batch_count, batch_length);
}

int ClearBuffer(uint8_t btAddr, int PortHandle)
{
    CHECK_HANDLE("ClearBuffer");
    message_offset = read_messages(drop);
    return answer(OK, "ClearBuffer(addr=0x%02X)", btAddr);
}

int GetControllerReaderConnectionStatus(uint8_t btAddr, uint8_t *btReaderState, int PortHandle)
{
    CHECK_HANDLE("GetControllerReaderConnectionStatus");
    *btReaderState = 0x11;
    return answer(OK, "GetControllerReaderConnectionStatus(addr=0x%02X) state=0x11", btAddr);
}

int SetGPIO(uint8_t btAddr, uint8_t btOutput, int PortHandle)
{
    CHECK_HANDLE("SetGPIO");
    gpio = btOutput;
    return answer(OK, "SetGPIO(addr=0x%02X, output=0x%02X)", btAddr, btOutput);
}

/* The outputs are wired back to the inputs, so the inputs read what was set. */
int GetGPIO(uint8_t btAddr, uint8_t *btInput, int PortHandle)
{
    CHECK_HANDLE("GetGPIO");
    *btInput = gpio;
    return answer(OK, "GetGPIO(addr=0x%02X) input=0x%02X", btAddr, gpio);
}

int SetPersionAndAlarmInfo(uint8_t btAddr, const uint8_t *btInCount, const uint8_t *btOutCount, const uint8_t *btOnlineCount, const uint8_t *btAlarmCount, int PortHandle)
{
    CHECK_HANDLE("SetPersionAndAlarmInfo");
    memcpy(counters, btInCount, 4);
    memcpy(counters + 4, btOutCount, 4);
    memcpy(counters + 8, btOnlineCount, 4);
    memcpy(counters + 12, btAlarmCount, 4);
    return answer(OK, "SetPersionAndAlarmInfo(addr=0x%02X, counters=%s)", btAddr, hex(counters, 16));
}

int GetPersionAndAlarmInfo(uint8_t btAddr, uint8_t *btInCount, uint8_t *btOutCount, uint8_t *btOnlineCount, uint8_t *btAlarmCount, int PortHandle)
{
    CHECK_HANDLE("GetPersionAndAlarmInfo");
    memcpy(btInCount, counters, 4);
    memcpy(btOutCount, counters + 4, 4);
    memcpy(btOnlineCount, counters + 8, 4);
    memcpy(btAlarmCount, counters + 12, 4);
    return answer(OK, "GetPersionAndAlarmInfo(addr=0x%02X) counters=%s", btAddr, hex(counters, 16));
}

int SetClock(uint8_t btAddr, const uint8_t *btClock, int PortHandle)
{
    CHECK_HANDLE("SetClock");
    memcpy(clock_value, btClock, 6);
    clock_set = 1;
    return answer(OK, "SetClock(addr=0x%02X, clock=%s)", btAddr, hex(btClock, 6));
}

/* Reads the machine's time, year within the century, until a clock is set; then the set one. */
int GetClock(uint8_t btAddr, uint8_t *btClock, int PortHandle)
{
    CHECK_HANDLE("GetClock");
    if (clock_set) {
        memcpy(btClock, clock_value, 6);
    } else {
        time_t now = time(NULL);
        struct tm *local = localtime(&now);
        uint8_t value[6] = { local->tm_year % 100, local->tm_mon + 1, local->tm_mday, local->tm_hour, local->tm_min, local->tm_sec };
        memcpy(btClock, value, 6);
    }
    return answer(OK, "GetClock(addr=0x%02X) clock=%s", btAddr, hex(btClock, 6));
}

int SetRelay(uint8_t btAddr, uint8_t btRelayNumber, uint8_t btRelayAction, uint8_t btRelayTime, int PortHandle)
{
    CHECK_HANDLE("SetRelay");
    return answer(OK, "SetRelay(addr=0x%02X, relay=%d, action=%d, time=%d)", btAddr, btRelayNumber, btRelayAction, btRelayTime);
}

int SetBuzzer(uint8_t btAddr, uint8_t btOnTime, uint8_t btOffTime, uint8_t btCount, uint8_t btVolume, int PortHandle)
{
    CHECK_HANDLE("SetBuzzer");
    return answer(OK, "SetBuzzer(addr=0x%02X, on=%d, off=%d, count=%d, volume=%d)", btAddr, btOnTime, btOffTime, btCount, btVolume);
}

int SetLED(uint8_t btAddr, uint8_t btOnTime, uint8_t btOffTime, uint8_t btCount, uint8_t btModel, int PortHandle)
{
    CHECK_HANDLE("SetLED");
    return answer(OK, "SetLED(addr=0x%02X, on=%d, off=%d, count=%d, model=0x%02X)", btAddr, btOnTime, btOffTime, btCount, btModel);
}

int SetBaudRate(uint8_t btAddr, uint8_t btBaudRate, int PortHandle)
{
    CHECK_HANDLE("SetBaudRate");
    return answer(OK, "SetBaudRate(addr=0x%02X, baud=%d)", btAddr, btBaudRate);
}

int GetRerurnLoss(uint8_t btAddr, uint8_t btAntenna, uint8_t *btReturnLoss, int PortHandle)
{
    CHECK_HANDLE("GetRerurnLoss");
    *btReturnLoss = (uint8_t)(10 + btAntenna);
    return answer(OK, "GetRerurnLoss(addr=0x%02X, antenna=%d) loss=%d", btAddr, btAntenna, *btReturnLoss);
}

int GetDeviceMAC(uint8_t btAddr, uint8_t *btMac, int PortHandle)
{
    CHECK_HANDLE("GetDeviceMAC");
    static const uint8_t mac[6] = { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 };
    memcpy(btMac, mac, 6);
    return answer(OK, "GetDeviceMAC(addr=0x%02X) mac=%s", btAddr, hex(mac, 6));
}

int GetReaderVersion(uint8_t btAddr, uint8_t *btVersion, int PortHandle)
{
    CHECK_HANDLE("GetReaderVersion");
    static const uint8_t version[6] = { 0x01, 1, 0, 0x01, 1, 0 };
    memcpy(btVersion, version, 6);
    return answer(OK, "GetReaderVersion(addr=0x%02X) version=%s", btAddr, hex(version, 6));
}

/*
 * Firmware arrives as updateForm frames it: one frame a call, with the frame counter and the
 * number of bytes sent before it; the counter of the next frame goes back. A frame out of order
 * is refused. A call with no data ends the transfer, and the log gives its length and FNV-1a
 * checksum. A frame 0 at offset 0 starts a new transfer.
 */
int Upgrade(uint8_t btAddr, const uint8_t *pDwonLoadFileData, int dwFile, uint8_t *pFramCounter, int cbframeSended, int PortHandle)
{
    CHECK_HANDLE("Upgrade");
    if (*pFramCounter == 0 && cbframeSended == 0) {
        upgrade_frame = 0;
        upgrade_received = 0;
        upgrade_hash = 2166136261u;
    }
    if (*pFramCounter != upgrade_frame || cbframeSended != upgrade_received)
        return answer(OUT_OF_RANGE, "Upgrade(frame=%d, offset=%d, len=%d) expected frame=%d offset=%d",
            *pFramCounter, cbframeSended, dwFile, upgrade_frame, upgrade_received);
    if (dwFile == 0)
        return answer(OK, "Upgrade(frame=%d, offset=%d, len=0) firmware length=%d checksum=0x%08X",
            *pFramCounter, cbframeSended, upgrade_received, upgrade_hash);
    for (int i = 0; i < dwFile; i++)
        upgrade_hash = (upgrade_hash ^ pDwonLoadFileData[i]) * 16777619u;
    upgrade_received += dwFile;
    *pFramCounter = ++upgrade_frame;
    return answer(OK, "Upgrade(frame=%d, offset=%d, len=%d)", upgrade_frame - 1, cbframeSended, dwFile);
}
