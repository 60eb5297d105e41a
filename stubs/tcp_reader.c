/*
 * Stands in for a network UHF reader: a small TCP server on 127.0.0.1 that answers the frames
 * of reader_frames.h and reports the EPCs listed in a tags file (one hex EPC per line, read
 * again for every inventory, so it may be edited while the server runs).
 *
 * Usage: tcp-reader PORT [TAGSFILE]     (TAGSFILE defaults to $UHF_READER_TAGS)
 *
 * Commands answered:
 *   0x2A TCP mode      ack 0x10. Modes 0 and 1 start the client's tag stream with the next
 *                      output format command: every 200 ms one 0x2C frame per EPC, cut by the
 *                      output format; other modes stop it.
 *   0x2B output format order, length, start byte; ack 0x10 (0x11 if start + length > 60).
 *                      It is a reader setting, shared by all clients. EPCs shorter than start +
 *                      length are left out of the stream.
 *   0x74 work antenna  reply 0x10.
 *   0x79 region        region 4 (user defined): interval 50 (x10 kHz), 10 channels, start
 *                      915000 kHz, i.e. channels 915.0 .. 919.5 MHz.
 *   0x89 inventory     one frame per EPC (freqAnt = channel index 0..9 << 2 | antenna 0, PC,
 *                      EPC, RSSI 60..80), then the closing frame: antenna 0, read rate = tags
 *                      of this round, total reads since the client connected. 3-byte EPCs are
 *                      left out: their frame would look like the closing frame.
 *   other              reply 0x11.
 * Replies carry the address of the request. The server runs until SIGINT or SIGTERM.
 *
 * Build: gcc -O2 -o tcp-reader stubs/tcp_reader.c
 */
#define _POSIX_C_SOURCE 200809L
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <poll.h>
#include <signal.h>
#include <stdlib.h>
#include <sys/socket.h>
#include <time.h>
#include <unistd.h>
#include "reader_frames.h"

#define MAX_CLIENTS 8
#define CYCLE_MS 200
#define REGION_CHANNELS 10

typedef unsigned char u8;

struct client {
    int fd; /* -1: free slot */
    int streaming; /* 0 off, -1 waiting for the output format, 1 on */
    u8 addr;
    unsigned int totalReads;
    int n;
    u8 buf[1024];
};

static volatile sig_atomic_t stopping;
static struct client clients[MAX_CLIENTS];
static const char *tagsPath;
static u8 outOrder = 0, outLength = 4, outStart = 0;
static u8 epcs[TAGS_MAX][EPC_MAX];
static int epcLens[TAGS_MAX];
static unsigned int channel, rssiStep;

static void on_signal(int sig)
{
    (void)sig;
    stopping = 1;
}

static long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec * 1000L + ts.tv_nsec / 1000000L;
}

static int send_frame(struct client *c, u8 cmd, const u8 *data, int n)
{
    u8 f[FRAME_MAX];
    int len = frame_build(f, sizeof f, c->addr, cmd, data, n);
    return send(c->fd, f, len, MSG_NOSIGNAL) == len ? 0 : -1;
}

static int reply_code(struct client *c, u8 cmd, u8 code)
{
    return send_frame(c, cmd, &code, 1);
}

static int inventory(struct client *c)
{
    int i, count = read_tags(tagsPath, epcs, epcLens, TAGS_MAX), sent = 0;
    u8 d[4 + EPC_MAX];
    for (i = 0; i < count; i++) {
        int len = epcLens[i];
        if (len == 3)
            continue;
        d[0] = (u8)((channel++ % REGION_CHANNELS) << 2);
        d[1] = (u8)(((len + 1) / 2) << 3); /* PC: EPC length in words << 11, big-endian */
        d[2] = 0;
        memcpy(d + 3, epcs[i], len);
        d[3 + len] = (u8)(60 + rssiStep++ % 21);
        if (send_frame(c, CMD_REALTIME_INV, d, len + 4) < 0)
            return -1;
        sent++;
    }
    c->totalReads += sent;
    d[0] = 0;
    d[1] = (u8)(sent >> 8);
    d[2] = (u8)sent;
    for (i = 0; i < 4; i++)
        d[3 + i] = (u8)(c->totalReads >> (24 - 8 * i));
    return send_frame(c, CMD_REALTIME_INV, d, 7);
}

static int handle_frame(struct client *c, const u8 *f, int n)
{
    static const u8 region[] = { 4, 50, REGION_CHANNELS, 0x0D, 0xF6, 0x38 }; /* 915000 kHz */
    const u8 *d = f + 4;
    int dataLen = n - 5;
    c->addr = f[2];
    switch (f[3]) {
    case CMD_TCP_MODE:
        if (dataLen < 1)
            return reply_code(c, f[3], ACK_ERR);
        c->streaming = d[0] <= 1 ? -1 : 0;
        return reply_code(c, f[3], ACK_OK);
    case CMD_TCP_FORMAT:
        if (dataLen < 3 || d[1] == 0 || d[1] + d[2] > EPC_MAX)
            return reply_code(c, f[3], ACK_ERR);
        outOrder = d[0];
        outLength = d[1];
        outStart = d[2];
        if (c->streaming)
            c->streaming = 1;
        return reply_code(c, f[3], ACK_OK);
    case CMD_SET_ANTENNA:
        return reply_code(c, f[3], ACK_OK);
    case CMD_READ_REGION:
        return send_frame(c, f[3], region, sizeof region);
    case CMD_REALTIME_INV:
        return inventory(c);
    default:
        return reply_code(c, f[3], ACK_ERR);
    }
}

/* One frame per EPC, cut to outLength bytes from outStart, reversed when outOrder is 1. */
static int stream_tags(struct client *c, int count)
{
    u8 cut[EPC_MAX];
    int i, k;
    for (i = 0; i < count; i++) {
        if (outStart + outLength > epcLens[i])
            continue;
        for (k = 0; k < outLength; k++)
            cut[k] = epcs[i][outOrder == 1 ? outStart + outLength - 1 - k : outStart + k];
        if (send_frame(c, CMD_TCP_TAG, cut, outLength) < 0)
            return -1;
    }
    return 0;
}

static void drop_client(struct client *c)
{
    close(c->fd);
    c->fd = -1;
}

/* Reads what the client sent and answers every whole frame; an unfinished one is kept. */
static void receive(struct client *c)
{
    int off = 0, n;
    ssize_t got = recv(c->fd, c->buf + c->n, sizeof c->buf - c->n, 0);
    if (got <= 0) {
        drop_client(c);
        return;
    }
    c->n += (int)got;
    while ((n = frame_find(c->buf, c->n, &off)) > 0) {
        if (handle_frame(c, c->buf + off, n) < 0) {
            drop_client(c);
            return;
        }
        off += n;
    }
    memmove(c->buf, c->buf + off, c->n - off);
    c->n -= off;
}

static void accept_client(int listener)
{
    int i, fd = accept(listener, NULL, NULL);
    if (fd < 0)
        return;
    for (i = 0; i < MAX_CLIENTS; i++) {
        if (clients[i].fd < 0) {
            memset(&clients[i], 0, sizeof clients[i]);
            clients[i].fd = fd;
            return;
        }
    }
    close(fd); /* no free slot */
}

static int listen_on(int port)
{
    struct sockaddr_in sa;
    int one = 1, fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0)
        return -1;
    memset(&sa, 0, sizeof sa);
    sa.sin_family = AF_INET;
    sa.sin_port = htons((unsigned short)port);
    sa.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    if (bind(fd, (struct sockaddr *)&sa, sizeof sa) < 0 || listen(fd, MAX_CLIENTS) < 0) {
        close(fd);
        return -1;
    }
    return fd;
}

int main(int argc, char **argv)
{
    struct sigaction sa;
    struct pollfd fds[MAX_CLIENTS + 1];
    int i, port, listener;
    long nextCycle;
    char *end;

    if (argc < 2 || argc > 3) {
        fprintf(stderr, "usage: %s PORT [TAGSFILE]\n", argv[0]);
        return 2;
    }
    port = (int)strtol(argv[1], &end, 10);
    if (*end != '\0' || port < 1 || port > 65535) {
        fprintf(stderr, "%s: bad port '%s'\n", argv[0], argv[1]);
        return 2;
    }
    tagsPath = argc == 3 ? argv[2] : getenv("UHF_READER_TAGS");

    memset(&sa, 0, sizeof sa);
    sa.sa_handler = on_signal;
    sigaction(SIGINT, &sa, NULL);
    sigaction(SIGTERM, &sa, NULL);
    signal(SIGPIPE, SIG_IGN);

    if ((listener = listen_on(port)) < 0) {
        perror("tcp-reader: listen on 127.0.0.1");
        return 1;
    }
    printf("tcp-reader: listening on 127.0.0.1:%d\n", port);
    fflush(stdout);
    for (i = 0; i < MAX_CLIENTS; i++)
        clients[i].fd = -1;

    nextCycle = now_ms() + CYCLE_MS;
    while (!stopping) {
        long wait = nextCycle - now_ms();
        fds[0].fd = listener;
        fds[0].events = POLLIN;
        for (i = 0; i < MAX_CLIENTS; i++) {
            fds[i + 1].fd = clients[i].fd; /* poll ignores negative fds */
            fds[i + 1].events = POLLIN;
        }
        if (poll(fds, MAX_CLIENTS + 1, wait > 0 ? (int)wait : 0) < 0) {
            if (errno == EINTR)
                continue;
            perror("tcp-reader: poll");
            break;
        }
        if (fds[0].revents & POLLIN)
            accept_client(listener);
        for (i = 0; i < MAX_CLIENTS; i++)
            if (clients[i].fd >= 0 && fds[i + 1].fd == clients[i].fd
                && (fds[i + 1].revents & (POLLIN | POLLHUP | POLLERR)))
                receive(&clients[i]);
        if (now_ms() >= nextCycle) {
            int count = -1;
            nextCycle = now_ms() + CYCLE_MS;
            for (i = 0; i < MAX_CLIENTS; i++) {
                if (clients[i].fd < 0 || clients[i].streaming != 1)
                    continue;
                if (count < 0)
                    count = read_tags(tagsPath, epcs, epcLens, TAGS_MAX);
                if (stream_tags(&clients[i], count) < 0)
                    drop_client(&clients[i]);
            }
        }
    }
    for (i = 0; i < MAX_CLIENTS; i++)
        if (clients[i].fd >= 0)
            close(clients[i].fd);
    close(listener);
    return 0;
}
