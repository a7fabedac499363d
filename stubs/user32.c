/* Stand-in for user32.dll. There are no windows, window procedures or hooks on this
 * machine: CallWindowProcW has no procedure to call and answers 0, as the default
 * procedure does for a message nobody handles; UnhookWindowsHookEx answers TRUE for a
 * non-null hook handle and FALSE for null; CallNextHookEx answers 0, as there is nothing
 * further in the chain. */
#include <stdint.h>

int32_t CallWindowProcW(int32_t lpPrevWndFunc, int32_t hWnd, uint32_t Msg, uint32_t wParam, int32_t lParam)
{
    return 0;
}

int32_t UnhookWindowsHookEx(void *hhk)
{
    return hhk != 0;
}

int32_t CallNextHookEx(void *hhk, int32_t nCode, uint32_t wParam, int32_t lParam)
{
    return 0;
}
