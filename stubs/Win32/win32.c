/* Stand-in for the two Windows API entry points App calls (kernel32 SetThreadExecutionState: keep the computer
   awake while rendering; user32 SendMessage: redraw on/off). They do not exist under Mono on Linux; App.exe.config
   maps kernel32.dll and user32.dll to this library there, and Windows ignores the mapping. */
#include <stdint.h>

static uint32_t execution_state = 0x80000000u;

uint32_t SetThreadExecutionState(uint32_t flags)
{
    uint32_t previous = execution_state;
    execution_state = flags;
    return previous;
}

int SendMessage(intptr_t window, int message, int wparam, int lparam)
{
    (void)window; (void)message; (void)wparam; (void)lparam;
    return 0;
}
