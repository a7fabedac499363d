/* Stand-in for user32.dll. There are no windows or window procedures on this machine:
 * CallWindowProcW has no procedure to call and answers 0, as the default procedure does
 * for a message nobody handles. */
#include <stdint.h>

int32_t CallWindowProcW(int32_t lpPrevWndFunc, int32_t hWnd, uint32_t Msg, uint32_t wParam, int32_t lParam)
{
    return 0;
}
