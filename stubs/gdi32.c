/* Stand-in for Windows' gdi32.dll on Linux: only BitBlt, which BraleVio calls to copy the design
 * area of its window into a Bitmap. The build compiles it into libgdi32.so beside BraleVio.exe,
 * where Mono finds it for DllImport("gdi32.dll").
 *
 * Under Mono, Graphics.GetHdc() hands out libgdiplus' GpGraphics pointer, whose layout begins
 * with the backend number and the cairo context. The copy paints the source context's target
 * surface into the destination context, offset so that (xSrc, ySrc) lands on (x, y) and clipped
 * to the width x height rectangle. Every raster operation is done as SRCCOPY, the only one the
 * program uses. */
#include <cairo.h>

typedef struct { int backend; cairo_t *ct; } GpGraphicsHead;

int BitBlt(GpGraphicsHead *hdcDest, int x, int y, int width, int height,
           GpGraphicsHead *hdcSrc, int xSrc, int ySrc, int rop)
{
	cairo_t *dst = hdcDest->ct;
	cairo_surface_t *src = cairo_get_target(hdcSrc->ct);
	(void)rop;
	cairo_surface_flush(src);
	cairo_save(dst);
	cairo_rectangle(dst, x, y, width, height);
	cairo_clip(dst);
	cairo_set_operator(dst, CAIRO_OPERATOR_SOURCE);
	cairo_set_source_surface(dst, src, x - xSrc, y - ySrc);
	cairo_paint(dst);
	cairo_restore(dst);
	cairo_surface_flush(cairo_get_target(dst));
	return cairo_status(dst) == CAIRO_STATUS_SUCCESS;
}
