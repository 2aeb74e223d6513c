/* Stand-in for the two calls of the Windows C runtime (msvcrt.dll) that src/Program.cs makes,
 * _kbhit and _getch, on standard input. On a terminal the input is line-buffered: Enter is the key. */
#include <poll.h>
#include <unistd.h>

/* Nonzero when a key waits on standard input, or when standard input has ended; never waits. */
int _kbhit(void)
{
    struct pollfd in = { 0, POLLIN, 0 };
    return poll(&in, 1, 0) > 0;
}

/* Waits for one character on standard input and returns it; -1 at its end. */
int _getch(void)
{
    unsigned char c;
    return read(0, &c, 1) == 1 ? c : -1;
}
