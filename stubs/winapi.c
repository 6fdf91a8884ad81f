/* Stand-in for the two Windows API functions that MainMenuForm imports from kernel32.dll and
   user32.dll. Linux has no console window: GetConsoleWindow gives 0 and ShowWindow gives 0
   (nothing was shown before). App.config maps both DLL names to this library under Mono. */
void *GetConsoleWindow(void)
{
    return 0;
}

int ShowWindow(void *hWnd, int nCmdShow)
{
    return 0;
}
