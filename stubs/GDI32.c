/*
 * Stand-in for the ten Windows GDI32.dll functions that GDIXORLib calls. It is not the
 * Windows renderer: it keeps pens, brushes, the stock hollow brush and black pen, and per
 * device context the selected pen and brush and the current point, and draws each shape
 * through libgdiplus on the Graphics whose handle Graphics.GetHdc returned (under Mono that
 * handle is the GpGraphics itself). SetROP2 only records the mix mode: the XOR mix is the
 * renderer's and is not reproduced, so shapes are drawn in the pen and brush colours.
 * Built into libGDI32.so (see README.md).
 */
#include <stdlib.h>
#include <stdint.h>

typedef void *GpGraphics;
typedef void *GpPen;
typedef void *GpBrush;
extern int GdipGetDC(GpGraphics graphics, void **hdc);
extern int GdipReleaseDC(GpGraphics graphics, void *hdc);
extern int GdipCreatePen1(uint32_t argb, float width, int unit, GpPen *pen);
extern int GdipSetPenDashStyle(GpPen pen, int dashStyle);
extern int GdipDeletePen(GpPen pen);
extern int GdipCreateSolidFill(uint32_t argb, GpBrush *brush);
extern int GdipDeleteBrush(GpBrush brush);
extern int GdipDrawRectangleI(GpGraphics graphics, GpPen pen, int x, int y, int width, int height);
extern int GdipFillRectangleI(GpGraphics graphics, GpBrush brush, int x, int y, int width, int height);
extern int GdipDrawEllipseI(GpGraphics graphics, GpPen pen, int x, int y, int width, int height);
extern int GdipFillEllipseI(GpGraphics graphics, GpBrush brush, int x, int y, int width, int height);
extern int GdipDrawLineI(GpGraphics graphics, GpPen pen, int x1, int y1, int x2, int y2);

enum { KIND_PEN = 1, KIND_BRUSH = 2 };
enum { PS_SOLID = 0, PS_DOT = 2, PS_NULL = 5, BS_SOLID = 0, BS_NULL = 1 };
enum { R2_COPYPEN = 13, UNIT_PIXEL = 2, DASH_DOT = 2 };

typedef struct {
    int kind;
    int style;
    int width;
    uint32_t color; /* COLORREF: red in the low byte */
    int stock;
} GdiObject;

/* The stock objects, numbered as GDIXORLib asks for them: 5 the hollow brush, 0 the black pen. */
static GdiObject blackPen = { KIND_PEN, PS_SOLID, 1, 0, 1 };
static GdiObject hollowBrush = { KIND_BRUSH, BS_NULL, 0, 0, 1 };
static GdiObject whiteBrush = { KIND_BRUSH, BS_SOLID, 0, 0xFFFFFF, 1 };

typedef struct {
    void *hdc;
    GdiObject *pen;
    GdiObject *brush;
    int x, y;
    int rop;
} DeviceContext;

#define MAX_DC 64
static DeviceContext contexts[MAX_DC];

static DeviceContext *dc_of(void *hdc)
{
    int i, free_slot = -1;
    for (i = 0; i < MAX_DC; i++) {
        if (contexts[i].hdc == hdc)
            return &contexts[i];
        if (free_slot < 0 && contexts[i].hdc == NULL)
            free_slot = i;
    }
    /* A new handle starts with GDI's defaults: black pen, white brush, point (0, 0). */
    if (free_slot < 0)
        free_slot = (int)(((uintptr_t)hdc >> 4) % MAX_DC);
    DeviceContext *dc = &contexts[free_slot];
    dc->hdc = hdc;
    dc->pen = &blackPen;
    dc->brush = &whiteBrush;
    dc->x = dc->y = 0;
    dc->rop = R2_COPYPEN;
    return dc;
}

static uint32_t argb(uint32_t colorref)
{
    return 0xFF000000u | ((colorref & 0xFF) << 16) | (colorref & 0xFF00) | ((colorref >> 16) & 0xFF);
}

static GpPen make_pen(DeviceContext *dc)
{
    GpPen pen = NULL;
    if (dc->pen->style == PS_NULL)
        return NULL;
    GdipCreatePen1(argb(dc->pen->color), dc->pen->width < 1 ? 1 : dc->pen->width, UNIT_PIXEL, &pen);
    if (pen && dc->pen->style == PS_DOT)
        GdipSetPenDashStyle(pen, DASH_DOT);
    return pen;
}

static GpBrush make_brush(DeviceContext *dc)
{
    GpBrush brush = NULL;
    if (dc->brush->style != BS_NULL)
        GdipCreateSolidFill(argb(dc->brush->color), &brush);
    return brush;
}

/* libgdiplus draws nothing while the handle is out: give it back for the call, then take it again. */
static void begin_draw(void *hdc) { GdipReleaseDC(hdc, hdc); }
static void end_draw(void *hdc) { void *again; GdipGetDC(hdc, &again); }

int SetROP2(void *hdc, int mode)
{
    DeviceContext *dc = dc_of(hdc);
    int old = dc->rop;
    dc->rop = mode;
    return old;
}

void *CreatePen(int style, int width, int color)
{
    GdiObject *obj = calloc(1, sizeof(GdiObject));
    obj->kind = KIND_PEN;
    obj->style = style;
    obj->width = width;
    obj->color = (uint32_t)color;
    return obj;
}

void *CreateSolidBrush(int color)
{
    GdiObject *obj = calloc(1, sizeof(GdiObject));
    obj->kind = KIND_BRUSH;
    obj->style = BS_SOLID;
    obj->color = (uint32_t)color;
    return obj;
}

void *GetStockObject(int index)
{
    if (index == 5)
        return &hollowBrush;
    if (index == 0)
        return &blackPen;
    return NULL;
}

int DeleteObject(void *handle)
{
    GdiObject *obj = handle;
    int i;
    if (obj == NULL || obj->stock)
        return obj != NULL;
    /* An object still selected into a device context is not deleted, as in GDI. */
    for (i = 0; i < MAX_DC; i++)
        if (contexts[i].hdc && (contexts[i].pen == obj || contexts[i].brush == obj))
            return 0;
    free(obj);
    return 1;
}

void *SelectObject(void *hdc, void *handle)
{
    DeviceContext *dc = dc_of(hdc);
    GdiObject *obj = handle, *old;
    if (obj == NULL)
        return NULL;
    if (obj->kind == KIND_PEN) {
        old = dc->pen;
        dc->pen = obj;
    } else {
        old = dc->brush;
        dc->brush = obj;
    }
    return old;
}

void MoveToEx(void *hdc, int x, int y, int *oldPoint)
{
    DeviceContext *dc = dc_of(hdc);
    if (oldPoint) {
        oldPoint[0] = dc->x;
        oldPoint[1] = dc->y;
    }
    dc->x = x;
    dc->y = y;
}

int LineTo(void *hdc, int x, int y)
{
    DeviceContext *dc = dc_of(hdc);
    GpPen pen;
    begin_draw(hdc);
    pen = make_pen(dc);
    if (pen) {
        GdipDrawLineI(hdc, pen, dc->x, dc->y, x, y);
        GdipDeletePen(pen);
    }
    end_draw(hdc);
    dc->x = x;
    dc->y = y;
    return 1;
}

/* Rectangle and Ellipse fill the inside with the brush and outline it with the pen; the box
   runs from (x1, y1) to (x2 - 1, y2 - 1), as in GDI. */
static void shape(void *hdc, int x1, int y1, int x2, int y2, int ellipse)
{
    DeviceContext *dc = dc_of(hdc);
    int (*fill)(GpGraphics, GpBrush, int, int, int, int) = ellipse ? GdipFillEllipseI : GdipFillRectangleI;
    int (*outline)(GpGraphics, GpPen, int, int, int, int) = ellipse ? GdipDrawEllipseI : GdipDrawRectangleI;
    GpPen pen;
    GpBrush brush;
    begin_draw(hdc);
    brush = make_brush(dc);
    pen = make_pen(dc);
    if (brush) {
        fill(hdc, brush, x1, y1, x2 - x1 - 1, y2 - y1 - 1);
        GdipDeleteBrush(brush);
    }
    if (pen) {
        outline(hdc, pen, x1, y1, x2 - x1 - 1, y2 - y1 - 1);
        GdipDeletePen(pen);
    }
    end_draw(hdc);
}

void Rectangle(void *hdc, int x1, int y1, int x2, int y2)
{
    shape(hdc, x1, y1, x2, y2, 0);
}

int Ellipse(void *hdc, int x1, int y1, int x2, int y2)
{
    shape(hdc, x1, y1, x2, y2, 1);
    return 1;
}
