/* Stand-in for the Windows DLLs winmm.dll and user32.dll under Mono (mapped to this library by
 * the <dllmap> entries in src/App.config). The machine has no Windows sound device or task bar,
 * so PlaySound and FlashWindowEx do nothing and report success. */

int PlaySound(const char *sound, void *module, unsigned int flags)
{
    (void)sound;
    (void)module;
    (void)flags;
    return 1;
}

int FlashWindowEx(void *info)
{
    (void)info;
    return 1;
}
