/*
 * Preloaded into Mono (LD_PRELOAD) beside libgdiplus; not part of libgdiplus or Pango.
 *
 * libgdiplus lays out the text of every font that is made by name in one Pango font map, which it
 * creates once and shares between all threads. Pango does not allow a font map to be used from two
 * threads at once: its caches are then corrupted and the process crashes. VLoad builds its report and
 * runs its evidence on a background thread while the window thread paints, as GDI+ allows on Windows.
 * Here each thread lays out its text in Pango's own font map of that thread, which reads the same
 * system fonts; font maps that a private font collection configures are left as they are.
 */
#define _GNU_SOURCE
#include <dlfcn.h>

typedef unsigned long GType;
extern GType pango_fc_font_map_get_type(void);
extern int g_type_check_instance_is_a(void *instance, GType type);
extern void *pango_fc_font_map_get_config(void *font_map);
extern void *pango_cairo_font_map_get_default(void);

static void *thread_font_map(void *font_map)
{
    if (font_map && g_type_check_instance_is_a(font_map, pango_fc_font_map_get_type())
        && pango_fc_font_map_get_config(font_map) == 0)
        return pango_cairo_font_map_get_default();
    return font_map;
}

void *pango_font_map_create_context(void *font_map)
{
    static void *(*next)(void *);
    if (!next) next = dlsym(RTLD_NEXT, "pango_font_map_create_context");
    return next(thread_font_map(font_map));
}

void *pango_font_map_load_font(void *font_map, void *context, const void *description)
{
    static void *(*next)(void *, void *, const void *);
    if (!next) next = dlsym(RTLD_NEXT, "pango_font_map_load_font");
    return next(thread_font_map(font_map), context, description);
}
