/*
 * Stands in for the Windows API function AnimateWindow, which Mono does not provide: the
 * window is shown or hidden by the toolkit as usual, without the animation.
 *
 * Build: gcc -shared -fPIC -O2 -o libuser32.so stubs/user32.c
 */
int AnimateWindow(void *hwnd, int time, int flags)
{
    (void)hwnd;
    (void)time;
    (void)flags;
    return 1;
}
