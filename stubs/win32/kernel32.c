/*
 * Stand-in for Windows, for running TypeTutor under Mono on Linux: kernel32's library calls
 * (LoadLibrary, GetProcAddress, FreeLibrary) on dlopen, dlsym and dlclose, and the Remington
 * keyboard driver UGkbdrv.dll's UIsmInitDll, UIsmSetKbdDrvState and UIsmExitDll. The build
 * compiles this file into libkernel32.so and copies it to lib/Remington/x86/UGkbdrv.dll;
 * TypeTutor.dll.config maps kernel32.dll to it. The driver prints the state it is given and its
 * exit. A real driver's hooks stay in the process from the state call to the exit; the stand-in
 * marks that time with the environment variable UGKBDRV_HOOKED, set to the script.
 */
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>

void *LoadLibrary(const char *file) { return dlopen(file, RTLD_NOW); }

void *GetProcAddress(void *module, const char *name) { return dlsym(module, name); }

int FreeLibrary(void *module) { return dlclose(module) == 0; }

/* STRUCT_DLL as TypeTutor marshals it: bools as 4-byte ints, strings as char pointers. */
typedef struct {
    int bHyphenation, bIsmDisable, bRomanInternational;
    const char *cstrKbdDllName, *cstrKbdTypName;
    int nScriptKey, nKeyboard;
    const char *cstrScript;
    int nRomanCase, nBilingual;
    const char *cstrPath, *cstrLangPath;
    int nAppCategory;
} STRUCT_DLL;

int UIsmInitDll(void) { return 1; }

int UIsmSetKbdDrvState(const STRUCT_DLL *s, int flag)
{
    printf("UGkbdrv stand-in: script %s, keyboard %d, driver %s %s, path %s, language path %s\n",
           s->cstrScript, s->nKeyboard, s->cstrKbdDllName, s->cstrKbdTypName, s->cstrPath, s->cstrLangPath);
    fflush(stdout);
    setenv("UGKBDRV_HOOKED", s->cstrScript, 1);
    return 1;
}

int UIsmExitDll(void)
{
    printf("UGkbdrv stand-in: exit\n");
    fflush(stdout);
    unsetenv("UGKBDRV_HOOKED");
    return 1;
}
