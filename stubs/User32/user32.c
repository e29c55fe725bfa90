/*
 * Stand-in for the Windows user32.dll functions that the suite calls off Windows:
 * DestroyIcon (060), for icons that ExtractIconEx gave them. The shell32 stand-in gives none, so there is never
 * an icon to free: it answers FALSE (0) for the empty handle and TRUE otherwise.
 * MessageBox (064's Job Central asks before dropping changes): no window is shown; the question (caption and
 * text) is printed to standard output and the box answers with its default button (MB_DEFBUTTON1..4 of the
 * options' buttons, as the user pressing Enter would).
 * SendMessage (029's FRMainMessageFilter replays Ctrl+Tab to the report's tab control): the message is handed to
 * Mono's Windows Forms (XplatUI.SendMessage, found through Mono's embedding API in the running process), which
 * delivers it to the window as Windows would.
 */
#include <stdio.h>
#include <stdint.h>
#include <dlfcn.h>

int DestroyIcon(void *icon)
{
    return icon != 0;
}

unsigned int MessageBox(void *owner, const char *text, const char *caption, int options)
{
    /* the buttons of each MB_ type (low four bits), as IDOK 1, IDCANCEL 2, IDABORT 3, IDRETRY 4, IDIGNORE 5,
       IDYES 6, IDNO 7, IDTRYAGAIN 10, IDCONTINUE 11 */
    static const unsigned int buttons[7][3] = {
        { 1 }, { 1, 2 }, { 3, 4, 5 }, { 6, 7, 2 }, { 6, 7 }, { 4, 2 }, { 2, 10, 11 } };
    static const int counts[7] = { 1, 2, 3, 3, 2, 2, 3 };
    int type = options & 0xF, choice = (options >> 8) & 0x3;
    if (type > 6)
        type = 0;
    if (choice >= counts[type])
        choice = 0;
    printf("%s: %s\n", caption ? caption : "", text ? text : "");
    fflush(stdout);
    return buttons[type][choice];
}

intptr_t SendMessage(intptr_t window, unsigned int message, intptr_t wParam, intptr_t lParam)
{
    void *(*image_loaded)(const char *) = dlsym(RTLD_DEFAULT, "mono_image_loaded");
    void *(*class_from_name)(void *, const char *, const char *) = dlsym(RTLD_DEFAULT, "mono_class_from_name");
    void *(*get_method)(void *, const char *, int) = dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
    void *(*invoke)(void *, void *, void **, void **) = dlsym(RTLD_DEFAULT, "mono_runtime_invoke");
    void *(*unbox)(void *) = dlsym(RTLD_DEFAULT, "mono_object_unbox");
    void *image, *klass, *method, *result, *args[4] = { &window, &message, &wParam, &lParam };
    if (!image_loaded || !class_from_name || !get_method || !invoke || !unbox
        || !(image = image_loaded("System.Windows.Forms"))
        || !(klass = class_from_name(image, "System.Windows.Forms", "XplatUI"))
        || !(method = get_method(klass, "SendMessage", 4)))
        return 0;
    result = invoke(method, 0, args, 0);
    return result ? *(intptr_t *)unbox(result) : 0;
}
