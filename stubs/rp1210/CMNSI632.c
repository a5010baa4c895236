/*
 * Stand-in for the INLINE 6 adapter and its RP1210 driver (CMNSI632.dll), built as
 * libCMNSI632.so beside the program so that Mono's DllImport finds it. It exports the four
 * RP1210 calls that the trace viewer makes, with RP1210's signatures.
 *
 * The adapter is plugged in while the environment variable INLINE6_BUS_LOG names a file of
 * frames in candump's log format, "(seconds) canN ID#DATA": canN carries channel N+1, an ID
 * of 3 hex digits is a standard frame and one of 8 an extended frame. Each client reads its
 * channel's frames from the start of that file, one a read, and a blocking read at the end of
 * the file waits for more lines to be appended.
 *
 * Like the real adapter, it is shared by every program on this machine: each connected client
 * has an empty file "PID-ID-CHANNEL" in CLIENTS_FOLDER, so that the number of clients on a
 * channel counts those of the other programs too. The file goes at the client's disconnect, or
 * at the next count once its program has ended.
 */
#include <dirent.h>
#include <errno.h>
#include <pthread.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

#define DEVICE_ID 1 /* DeviceID of INLINE6,USB in CMNSI632.ini */
#define MAX_CLIENTS 16
#define POLL_MICROSECONDS 20000
#define CLIENTS_FOLDER "/tmp/inline6-stand-in-adapter"

#define ERR_INVALID_CLIENT_ID 129
#define ERR_CLIENT_AREA_FULL 131
#define ERR_INVALID_DEVICE 134
#define ERR_INVALID_PROTOCOL 136
#define ERR_MESSAGE_TOO_LONG 141
#define ERR_HARDWARE_NOT_RESPONDING 142
#define ERR_INVALID_COMMAND 144
#define ERR_CANNOT_DETERMINE_BAUD_RATE 603

#define CMD_SET_ALL_FILTERS_STATES_TO_PASS 3
#define CMD_GET_NUMBER_OF_CLIENTS 0x02C8

struct client {
    int connected;
    unsigned generation; /* changes at each disconnect, so a waiting read sees it */
    int channel;
    int auto_baud;
    int carried; /* the channel has carried a frame */
    FILE *bus;
};

static struct client clients[MAX_CLIENTS];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int connected_client(short id)
{
    return id >= 0 && id < MAX_CLIENTS && clients[id].connected;
}

static void client_file(char *path, size_t size, int pid, int id, int channel)
{
    snprintf(path, size, CLIENTS_FOLDER "/%d-%d-%d", pid, id, channel);
}

/* This program's clients on the channel, and those of the other programs that are still running. */
static int count_clients(int channel)
{
    DIR *folder = opendir(CLIENTS_FOLDER);
    struct dirent *entry;
    char path[256];
    int count = 0, pid, id, file_channel;

    for (id = 0; id < MAX_CLIENTS; id++)
        if (clients[id].connected && clients[id].channel == channel)
            count++;
    while (folder && (entry = readdir(folder))) {
        if (sscanf(entry->d_name, "%d-%d-%d", &pid, &id, &file_channel) != 3)
            continue;
        if (pid == getpid()) {
            /* This program's own clients are counted above. */
            if (connected_client(id) && clients[id].channel == file_channel)
                continue;
        } else if (kill(pid, 0) == 0 || errno == EPERM) {
            count += file_channel == channel;
            continue;
        }
        /* Left by a program that has ended, or by an earlier one with this program's PID. */
        client_file(path, sizeof path, pid, id, file_channel);
        unlink(path);
    }
    if (folder)
        closedir(folder);
    return count;
}

/* "CAN:Baud=Auto,Channel=2": the protocol is CAN or J1939, the channel 1 or 2. */
short RP1210_ClientConnect(void *hwnd, short device, const char *protocol, int send_buffer,
                           int receive_buffer, short app_packetizing)
{
    size_t name_length = strcspn(protocol, ":");
    const char *channel = strstr(protocol, "Channel=");
    const char *bus_log = getenv("INLINE6_BUS_LOG");
    int channel_number = channel ? atoi(channel + strlen("Channel=")) : 1;
    short id;
    FILE *bus, *file;
    char path[256];

    if (device != DEVICE_ID)
        return -ERR_INVALID_DEVICE;
    if (!((name_length == 3 && strncasecmp(protocol, "CAN", 3) == 0) ||
          (name_length == 5 && strncasecmp(protocol, "J1939", 5) == 0)) ||
        channel_number < 1 || channel_number > 2)
        return -ERR_INVALID_PROTOCOL;
    if (!bus_log || !(bus = fopen(bus_log, "r")))
        return -ERR_HARDWARE_NOT_RESPONDING;

    pthread_mutex_lock(&lock);
    for (id = 0; id < MAX_CLIENTS && clients[id].connected; id++)
        ;
    if (id == MAX_CLIENTS) {
        pthread_mutex_unlock(&lock);
        fclose(bus);
        return -ERR_CLIENT_AREA_FULL;
    }
    clients[id].connected = 1;
    clients[id].channel = channel_number;
    clients[id].auto_baud = strstr(protocol, "Baud=Auto") != NULL;
    clients[id].carried = 0;
    clients[id].bus = bus;
    mkdir(CLIENTS_FOLDER, 0777);
    client_file(path, sizeof path, getpid(), id, channel_number);
    if ((file = fopen(path, "w")))
        fclose(file);
    pthread_mutex_unlock(&lock);
    return id;
}

short RP1210_ClientDisconnect(short id)
{
    char path[256];

    pthread_mutex_lock(&lock);
    if (!connected_client(id)) {
        pthread_mutex_unlock(&lock);
        return ERR_INVALID_CLIENT_ID;
    }
    fclose(clients[id].bus);
    client_file(path, sizeof path, getpid(), id, clients[id].channel);
    unlink(path);
    clients[id].connected = 0;
    clients[id].generation++;
    pthread_mutex_unlock(&lock);
    return 0;
}

short RP1210_SendCommand(short command, short id, char *buffer, short size)
{
    short result = 0;

    pthread_mutex_lock(&lock);
    if (!connected_client(id))
        result = ERR_INVALID_CLIENT_ID;
    else if (command == CMD_GET_NUMBER_OF_CLIENTS)
        buffer[0] = count_clients(clients[id].channel);
    else if (command != CMD_SET_ALL_FILTERS_STATES_TO_PASS)
        result = ERR_INVALID_COMMAND;
    pthread_mutex_unlock(&lock);
    return result;
}

/*
 * Writes one line's frame in RP1210's CAN layout: a 4-byte timestamp in microseconds, the
 * type (0 standard, 1 extended), the ID in 2 or 4 bytes, then the data, all big-endian.
 * Returns its length, or 0 when the line holds no frame of this channel.
 */
static int frame_to_message(const char *line, int channel, unsigned char *message)
{
    double seconds;
    int bus;
    char id_text[16], data_text[160] = "";
    unsigned long can_id, timestamp;
    int id_length, length, i;

    if (sscanf(line, " (%lf) can%d %15[0-9A-Fa-f]#%159[0-9A-Fa-f]", &seconds, &bus, id_text, data_text) < 3 ||
        bus + 1 != channel || strlen(data_text) % 2 != 0 || strlen(data_text) > 16)
        return 0;
    id_length = strlen(id_text) == 3 ? 2 : strlen(id_text) == 8 ? 4 : 0;
    if (!id_length)
        return 0;
    can_id = strtoul(id_text, NULL, 16);
    timestamp = (unsigned long)(seconds * 1000000.0);
    for (i = 0; i < 4; i++)
        message[i] = (unsigned char)(timestamp >> (8 * (3 - i)));
    message[4] = id_length == 4;
    for (i = 0; i < id_length; i++)
        message[5 + i] = (unsigned char)(can_id >> (8 * (id_length - 1 - i)));
    length = 5 + id_length;
    for (i = 0; data_text[2 * i]; i++)
        sscanf(data_text + 2 * i, "%2hhx", &message[length++]);
    return length;
}

short RP1210_ReadMessage(short id, char *buffer, short size, short block)
{
    char line[256];
    unsigned char message[32];
    unsigned generation;
    int length;

    pthread_mutex_lock(&lock);
    generation = id >= 0 && id < MAX_CLIENTS ? clients[id].generation : 0;
    for (;;) {
        if (!connected_client(id) || clients[id].generation != generation) {
            pthread_mutex_unlock(&lock);
            return -ERR_INVALID_CLIENT_ID;
        }
        if (fgets(line, sizeof line, clients[id].bus)) {
            if (!strchr(line, '\n')) {
                /* A line still being appended: read it again once it is whole. */
                fseek(clients[id].bus, -(long)strlen(line), SEEK_CUR);
            } else if ((length = frame_to_message(line, clients[id].channel, message)) > 0) {
                clients[id].carried = 1;
                if (length > size)
                    length = -ERR_MESSAGE_TOO_LONG;
                else
                    memcpy(buffer, message, length);
                pthread_mutex_unlock(&lock);
                return length;
            } else {
                continue;
            }
        }
        clearerr(clients[id].bus);
        if (clients[id].auto_baud && !clients[id].carried) {
            pthread_mutex_unlock(&lock);
            return -ERR_CANNOT_DETERMINE_BAUD_RATE;
        }
        if (!block) {
            pthread_mutex_unlock(&lock);
            return 0;
        }
        pthread_mutex_unlock(&lock);
        usleep(POLL_MICROSECONDS);
        pthread_mutex_lock(&lock);
    }
}
