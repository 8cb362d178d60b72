/*
 * Stand-in for Windows' Ws2_32.dll and Kernel32.dll, so that NetworkTester runs under Mono on
 * Linux. It holds only the five functions that SocketControl (src/Connection/ConnectionMng.cs)
 * calls: an event object that is signalled when the peer of a socket closes the connection
 * (FD_CLOSE), or when WSASetEvent sets it. Built as libWs2_32.so and libKernel32.so beside
 * NetworkTester.exe; under Mono, Socket.Handle is the socket's file descriptor.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <poll.h>
#include <stdint.h>
#include <stdlib.h>
#include <sys/eventfd.h>
#include <time.h>
#include <unistd.h>

#define FD_CLOSE 32
#define WAIT_OBJECT_0 0u
#define WAIT_TIMEOUT 0x102u
#define WAIT_FAILED 0xFFFFFFFFu
#define INFINITE 0xFFFFFFFFu
#define SOCKET_ERROR (-1)
#define WSA_INVALID_HANDLE 6
#define WSA_NOT_ENOUGH_MEMORY 8

typedef struct
{
    int setFd;    /* eventfd, readable once WSASetEvent was called */
    int socketFd; /* socket given to WSAEventSelect, -1 before */
    int events;   /* network events selected on it */
} WsaEvent;

static __thread int lastError = 0;

void *WSACreateEvent(void)
{
    WsaEvent *ev = malloc(sizeof(WsaEvent));
    if (ev == NULL || (ev->setFd = eventfd(0, EFD_CLOEXEC)) < 0)
    {
        free(ev);
        lastError = WSA_NOT_ENOUGH_MEMORY;
        return NULL;
    }
    ev->socketFd = -1;
    ev->events = 0;
    lastError = 0;
    return ev;
}

int WSAEventSelect(intptr_t s, void *hEvent, int events)
{
    WsaEvent *ev = hEvent;
    if (ev == NULL)
    {
        lastError = WSA_INVALID_HANDLE;
        return SOCKET_ERROR;
    }
    ev->socketFd = (int)s;
    ev->events = events;
    lastError = 0;
    return 0;
}

int WSASetEvent(void *hEvent)
{
    WsaEvent *ev = hEvent;
    uint64_t one = 1;
    if (ev == NULL || write(ev->setFd, &one, sizeof(one)) != sizeof(one))
    {
        lastError = WSA_INVALID_HANDLE;
        return 0;
    }
    lastError = 0;
    return 1;
}

int WSAGetLastError(void)
{
    return lastError;
}

static long long nowMs(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

uint32_t WaitForSingleObject(void *handle, uint32_t ms)
{
    WsaEvent *ev = handle;
    struct pollfd fds[2];
    nfds_t count = 1;
    long long deadline = nowMs() + ms;

    if (ev == NULL)
        return WAIT_FAILED;
    fds[0].fd = ev->setFd;
    fds[0].events = POLLIN;
    if (ev->socketFd >= 0 && (ev->events & FD_CLOSE))
    {
        /* POLLRDHUP: the peer shut its side; POLLHUP, POLLERR and POLLNVAL come unasked. */
        fds[1].fd = ev->socketFd;
        fds[1].events = POLLRDHUP;
        count = 2;
    }
    for (;;)
    {
        int timeout = -1;
        if (ms != INFINITE)
        {
            long long left = deadline - nowMs();
            timeout = left > 0 ? (left > 0x7FFFFFFF ? 0x7FFFFFFF : (int)left) : 0;
        }
        int ready = poll(fds, count, timeout);
        if (ready > 0)
            return WAIT_OBJECT_0;
        if (ready == 0 && (ms != INFINITE && deadline <= nowMs()))
            return WAIT_TIMEOUT;
        if (ready < 0 && errno != EINTR)
            return WAIT_FAILED;
    }
}
