/* Stand-in for Windows' Winsock library (ws2_32.dll), for the plug-in's seat count under Mono on Linux.
   socket, bind, sendto, recvfrom, htons and htonl are libc's, found through this library; only the calls
   that differ from libc's are here. */
#include <sys/socket.h>
#include <sys/syscall.h>
#include <sys/time.h>
#include <unistd.h>

int WSAStartup(unsigned short version, void *data) { return 0; }

int WSACleanup(void) { return 0; }

/* On Linux close() does not wake a thread blocked in recvfrom on the socket; shutdown() does. */
int closesocket(int s)
{
    shutdown(s, SHUT_RDWR);
    return close(s);
}

/* Translates the Winsock socket-level options that the plug-in sets (SO_BROADCAST, SO_RCVTIMEO) to
   Linux's; Winsock's receive timeout is a DWORD of milliseconds, Linux's a struct timeval. libc's
   setsockopt is called through its system call, since this function takes its name. */
int setsockopt(int s, int level, int name, const void *value, socklen_t length)
{
    struct timeval timeout;
    if (level == 0xffff) {
        level = SOL_SOCKET;
        if (name == 0x0020) {
            name = SO_BROADCAST;
        } else if (name == 0x1006) {
            unsigned int ms = *(const unsigned int *)value;
            timeout.tv_sec = ms / 1000;
            timeout.tv_usec = ms % 1000 * 1000;
            name = SO_RCVTIMEO;
            value = &timeout;
            length = sizeof timeout;
        }
    }
    return syscall(SYS_setsockopt, s, level, name, value, length);
}
