/*
 * Stand-in for Windows' wininet.dll on Linux: only InternetGetConnectedState, which NetworkStatus
 * calls. Connected when a network interface other than loopback is up. Mono loads it as
 * wininet.dll through the dllmap in SiteMonitor.exe.config.
 */
#include <ifaddrs.h>
#include <net/if.h>
#include <stddef.h>

#define INTERNET_CONNECTION_LAN 0x02

int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int connected = 0;
    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (a = list; a != NULL; a = a->ifa_next) {
            if ((a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK))
                connected = 1;
        }
        freeifaddrs(list);
    }
    *flags = connected ? INTERNET_CONNECTION_LAN : 0;
    return connected;
}
