/* Stand-in for Windows' netapi32.dll, which does not exist off Windows. The program asks it for the
   workstation's Windows version (NetWkstaGetInfo); here there is no Windows workstation, so the
   call answers ERROR_NOT_SUPPORTED and hands back no buffer, as netapi32 does when it can't answer. */
#include <stddef.h>

#define ERROR_NOT_SUPPORTED 50

int NetWkstaGetInfo(const void *servername, int level, void **bufptr)
{
    (void)servername;
    (void)level;
    *bufptr = NULL;
    return ERROR_NOT_SUPPORTED;
}

int NetApiBufferFree(void *buffer)
{
    (void)buffer;
    return 0;
}
