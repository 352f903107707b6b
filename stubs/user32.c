/*
 * Stand-in for Windows' user32.dll under Mono, not a rebuild of it.
 *
 * The tool panel's move label (MoveLabel_MouseDown, Form1.ControlState.cs) calls SetCapture,
 * ReleaseCapture and SendMessage, declared in Form1.cs. Mono has no Windows window manager behind
 * them, so these exports do nothing and report success. src/Pouch.csproj compiles this file to
 * libuser32.so beside Pouch.exe, and the dllmap entries in src/App.config point both spellings of
 * the DLL at it.
 */
#include <stdint.h>

int32_t SendMessage(void *hWnd, int32_t msg, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

int32_t SetCapture(void *hWnd)
{
    return 1;
}

int32_t ReleaseCapture(void)
{
    return 1;
}
