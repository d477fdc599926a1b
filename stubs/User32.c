/*
 * Stand-in for Windows' User32.dll, built as libUser32.so, which Mono loads for
 * [DllImport("User32.dll")]. It holds the two calls the program makes:
 *   FindWindow  - the open form whose title matches, or 0;
 *   SendMessage - delivered at once to that form's message handling (Control.WndProc), so a
 *                 custom message reaches MainForm.DefWndProc with its string lParam.
 * It works on the running program's Windows Forms through Mono's embedding API, which the mono
 * executable exports; the library is not linked to libmono.
 */
#include <string.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/debug-helpers.h>
#include <mono/metadata/object.h>

/* Finds a method by "Namespace.Class:Method" in the given image. */
static MonoMethod *find_method(MonoImage *image, const char *name)
{
    MonoMethodDesc *desc = mono_method_desc_new(name, 1);
    MonoMethod *method = mono_method_desc_search_in_image(desc, image);
    mono_method_desc_free(desc);
    return method;
}

/* Calls a Windows Forms method; on an object the call is virtual, as managed code makes it. */
static MonoObject *call(const char *name, void *target, void **args)
{
    MonoObject *exc = NULL;
    MonoImage *image = strncmp(name, "System.Collections.", 19) == 0
        ? mono_get_corlib() : mono_image_loaded("System.Windows.Forms");
    MonoMethod *method = find_method(image, name);
    if (target && !mono_class_is_valuetype(mono_method_get_class(method)))
        method = mono_object_get_virtual_method((MonoObject *)target, method);
    MonoObject *result = mono_runtime_invoke(method, target, args, &exc);
    if (exc) {
        mono_print_unhandled_exception(exc);
        return NULL;
    }
    return result;
}

void *FindWindow(const char *lpClassName, const char *lpWindowName)
{
    MonoObject *forms = call("System.Windows.Forms.Application:get_OpenForms", NULL, NULL);
    int count = *(int *)mono_object_unbox(call("System.Collections.ReadOnlyCollectionBase:get_Count", forms, NULL));
    for (int i = 0; i < count; i++) {
        void *args[] = { &i };
        MonoObject *form = call("System.Windows.Forms.FormCollection:get_Item(int)", forms, args);
        char *text = mono_string_to_utf8((MonoString *)call("System.Windows.Forms.Control:get_Text", form, NULL));
        int same = lpWindowName != NULL && text != NULL && strcmp(text, lpWindowName) == 0;
        mono_free(text);
        if (same)
            return *(void **)mono_object_unbox(call("System.Windows.Forms.Control:get_Handle", form, NULL));
    }
    return NULL;
}

int SendMessage(void *hwnd, int wMsg, void *wParam, const char *lParam)
{
    void *handle_args[] = { &hwnd };
    MonoObject *control = call("System.Windows.Forms.Control:FromHandle", NULL, handle_args);
    if (control == NULL)
        return 0;
    void *text = (void *)lParam;
    void *create_args[] = { &hwnd, &wMsg, &wParam, &text };
    MonoObject *boxed = call("System.Windows.Forms.Message:Create", NULL, create_args);
    void *message = mono_object_unbox(boxed);
    void *proc_args[] = { message };
    call("System.Windows.Forms.Control:WndProc", control, proc_args);
    return (int)(long)*(void **)mono_object_unbox(call("System.Windows.Forms.Message:get_Result", message, NULL));
}
