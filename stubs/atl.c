/* Stand-in for atl.dll. There are no windows on this machine, so AtlAxWinInit registers
 * no AtlAxWin window class; it answers TRUE, so ActiveX initialisation goes on. */
#include <stdint.h>

int32_t AtlAxWinInit(void)
{
    return 1;
}
