/*
 * Frame and tags-file helpers shared by the reader library stand-in (reader_lib.c) and the
 * network reader stand-in (tcp_reader.c).
 *
 * A frame is: 0xA0, len, address, command, data..., checksum. len counts the bytes after
 * itself (address + command + data + checksum); checksum is the two's complement of the sum
 * of all bytes before it.
 *
 * The tags file lists one EPC per line in hex ("E20034120000000000001234"); spaces inside a
 * line are allowed, blank and malformed lines are skipped.
 */
#ifndef READER_FRAMES_H
#define READER_FRAMES_H

#include <stdio.h>
#include <string.h>

#define FRAME_HEAD 0xA0
#define FRAME_MAX 257 /* 0xA0 + len byte + at most 255 counted bytes */
#define EPC_MAX 60    /* longest EPC accepted from the tags file, in bytes */
#define TAGS_MAX 256  /* most EPCs read from the tags file */

/* Command codes. 0x74, 0x79 and 0x89 are the ones the form already uses; 0x2A..0x2C are ours. */
#define CMD_TCP_MODE 0x2A     /* data: mode (0 card reader, 1 reader, 2 transparent) */
#define CMD_TCP_FORMAT 0x2B   /* data: order (0 forward, 1 reversed), output length, start byte */
#define CMD_TCP_TAG 0x2C      /* reader -> client in TCP modes 0 and 1, data: the cut EPC */
#define CMD_SET_ANTENNA 0x74  /* data: antenna (0 = antenna 1); reply data: ACK_OK */
#define CMD_READ_REGION 0x79  /* no data; reply: region, start, end or region 4 user layout */
#define CMD_REALTIME_INV 0x89 /* data: repeat; reply: tag frames, then a closing frame */

#define ACK_OK 0x10  /* one-byte reply data: command done */
#define ACK_ERR 0x11 /* one-byte reply data: command failed or unknown */

static unsigned char frame_checksum(const unsigned char *p, int n)
{
    unsigned char sum = 0;
    while (n-- > 0)
        sum += *p++;
    return (unsigned char)(0x100 - sum);
}

/* Writes a frame of n data bytes into out; returns its length, or -1 if it does not fit. */
static int frame_build(unsigned char *out, int size, unsigned char addr, unsigned char cmd,
                       const unsigned char *data, int n)
{
    if (n < 0 || n > 252 || size < n + 5)
        return -1;
    out[0] = FRAME_HEAD;
    out[1] = (unsigned char)(n + 3);
    out[2] = addr;
    out[3] = cmd;
    if (n > 0)
        memcpy(out + 4, data, n);
    out[4 + n] = frame_checksum(out, 4 + n);
    return n + 5;
}

/*
 * Looks for the next whole, checksum-valid frame in buf[*off..len). Returns its length with
 * *off at its first byte, or 0 when there is none, with *off at the start of a frame that is
 * still incomplete (or at len). Junk and frames with a bad checksum are skipped.
 */
static int frame_find(const unsigned char *buf, int len, int *off)
{
    int i;
    for (i = *off; i < len; i++) {
        int n;
        if (buf[i] != FRAME_HEAD)
            continue;
        if (i + 2 > len)
            break;
        n = buf[i + 1] + 2;
        if (n < 5)
            continue;
        if (i + n > len)
            break;
        if (frame_checksum(buf + i, n - 1) != buf[i + n - 1])
            continue;
        *off = i;
        return n;
    }
    *off = i;
    return 0;
}

static int hex_digit(int c)
{
    if (c >= '0' && c <= '9')
        return c - '0';
    if (c >= 'a' && c <= 'f')
        return c - 'a' + 10;
    if (c >= 'A' && c <= 'F')
        return c - 'A' + 10;
    return -1;
}

/* Parses one line of hex into out; returns the byte count (0 for a blank line) or -1. */
static int parse_epc_hex(const char *s, unsigned char *out, int max)
{
    int nibbles = 0;
    for (; *s; s++) {
        int d;
        if (*s == ' ' || *s == '\t' || *s == '\r' || *s == '\n')
            continue;
        if ((d = hex_digit((unsigned char)*s)) < 0 || nibbles / 2 >= max)
            return -1;
        if (nibbles % 2 == 0)
            out[nibbles / 2] = (unsigned char)(d << 4);
        else
            out[nibbles / 2] |= (unsigned char)d;
        nibbles++;
    }
    return nibbles % 2 ? -1 : nibbles / 2;
}

/* Reads up to max EPCs from the tags file; a missing path or file gives 0. */
static int read_tags(const char *path, unsigned char (*epc)[EPC_MAX], int *lens, int max)
{
    char line[512];
    int n = 0;
    FILE *f;
    if (path == NULL || *path == '\0' || (f = fopen(path, "r")) == NULL)
        return 0;
    while (n < max && fgets(line, sizeof line, f) != NULL) {
        int len = parse_epc_hex(line, epc[n], EPC_MAX);
        if (len > 0)
            lens[n++] = len;
    }
    fclose(f);
    return n;
}

#endif
