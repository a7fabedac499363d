/* Stand-in for ws2_32.dll, Winsock: the calls the client makes, on this machine's
 * sockets. A SOCKET is the descriptor as an unsigned 32-bit value, so a failed socket()
 * (-1) reads as INVALID_SOCKET (0xFFFFFFFF), and failed calls answer SOCKET_ERROR (-1).
 * socket, connect and htons are this machine's own: AF_INET (2), SOCK_STREAM (1),
 * IPPROTO_TCP (6) and sockaddr_in have Windows' values and layout. recv, closesocket and
 * gethostbyname are defined here with Windows' types and hostent layout. */
#define recv linux_recv
#define gethostbyname linux_gethostbyname
#include <netdb.h>
#include <stdint.h>
#include <sys/socket.h>
#include <unistd.h>
#undef recv
#undef gethostbyname

int recv(uint32_t s, char *buf, int len, int flags)
{
    return (int)recvfrom((int)s, buf, (size_t)len, flags, NULL, NULL);
}

int closesocket(uint32_t s)
{
    return close((int)s);
}

/* Windows' hostent has short address type and length; like Windows, each thread gets
 * its own result, valid until its next call. */
struct win_hostent {
    char *h_name;
    char **h_aliases;
    short h_addrtype;
    short h_length;
    char **h_addr_list;
};

static __thread struct hostent found;
static __thread char storage[8192];
static __thread struct win_hostent result;

struct win_hostent *gethostbyname(const char *name)
{
    struct hostent *entry;
    int error;
    if (gethostbyname_r(name, &found, storage, sizeof storage, &entry, &error) != 0 || entry == NULL)
        return NULL;
    result.h_name = entry->h_name;
    result.h_aliases = entry->h_aliases;
    result.h_addrtype = (short)entry->h_addrtype;
    result.h_length = (short)entry->h_length;
    result.h_addr_list = entry->h_addr_list;
    return &result;
}
