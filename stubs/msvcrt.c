/* Stand-in for the two C runtime entry points that libc lacks, for Mono on Linux.
   MgdInteropReverse.dll.config maps msvcrt.dll to this library; memmove resolves
   through libc, which it links. */
#include <errno.h>

int *_errno(void)
{
    return &errno;
}

/* Returns, as under a host that installed its own invalid-parameter handler. */
void _invalid_parameter_noinfo(void)
{
}
