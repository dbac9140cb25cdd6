/* Stand-in for the Open Image Denoise library (libOpenImageDenoise): the C functions that
   the denoiser's OIDNNative calls. One CPU device; its "RT"/"RTLightmap" filters smooth the colour image
   with a 3x3 box filter instead of a trained network. At the end, the engine's native half of
   the denoiser's OpenImageDenoiser: the object its owning constructor creates and Dispose destroys. */
#include <stdbool.h>
#include <stddef.h>
#include <stdlib.h>
#include <string.h>

enum { ERR_NONE = 0, ERR_INVALID_ARGUMENT = 2, ERR_INVALID_OPERATION = 3, ERR_OUT_OF_MEMORY = 4 };
enum { DEVICE_DEFAULT = 0, DEVICE_CPU = 1 };
enum { FORMAT_FLOAT = 1, FORMAT_FLOAT3 = 3 };

typedef struct Device { int verbose; int committed; int error; const char *message; } Device;
typedef struct Buffer { Device *device; size_t size; unsigned char *data; } Buffer;
typedef struct Image { Buffer *buffer; int format; size_t width, height, offset, pixelStride, rowStride; } Image;
typedef struct Filter { Device *device; int committed; int quality, maxMemoryMB; bool hdr; Image color, output; } Filter;

static void set_error(Device *d, int error, const char *message)
{
    if (d && d->error == ERR_NONE) { d->error = error; d->message = message; }
}

Device *oidnNewDevice(int type)
{
    if (type != DEVICE_DEFAULT && type != DEVICE_CPU)
        return NULL;
    return calloc(1, sizeof(Device));
}

void oidnCommitDevice(Device *d) { if (d) d->committed = 1; }

void oidnSetDeviceInt(Device *d, const char *name, int value)
{
    if (d && strcmp(name, "verbose") == 0) d->verbose = value;
}

int oidnGetDeviceInt(Device *d, const char *name)
{
    if (!d) return 0;
    if (strcmp(name, "type") == 0) return DEVICE_CPU;
    if (strcmp(name, "verbose") == 0) return d->verbose;
    set_error(d, ERR_INVALID_ARGUMENT, "unknown device parameter");
    return 0;
}

int oidnGetDeviceError(Device *d, const char **outMessage)
{
    int error = d ? d->error : ERR_INVALID_ARGUMENT;
    if (outMessage) *outMessage = d ? d->message : "invalid device";
    if (d) { d->error = ERR_NONE; d->message = NULL; }
    return error;
}

void oidnReleaseDevice(Device *d) { free(d); }

int oidnGetNumPhysicalDevices(void) { return 1; }

int oidnGetPhysicalDeviceInt(int id, const char *name)
{
    return id == 0 && strcmp(name, "type") == 0 ? DEVICE_CPU : 0;
}

const char *oidnGetPhysicalDeviceString(int id, const char *name)
{
    return id == 0 && strcmp(name, "name") == 0 ? "CPU (box filter stand-in)" : NULL;
}

Filter *oidnNewFilter(Device *d, const char *type)
{
    if (!d) return NULL;
    if (strcmp(type, "RT") != 0 && strcmp(type, "RTLightmap") != 0)
    {
        set_error(d, ERR_INVALID_ARGUMENT, "unknown filter type");
        return NULL;
    }
    Filter *f = calloc(1, sizeof(Filter));
    if (f) f->device = d;
    return f;
}

void oidnSetFilterInt(Filter *f, const char *name, int value)
{
    if (!f) return;
    if (strcmp(name, "quality") == 0) f->quality = value;
    else if (strcmp(name, "maxMemoryMB") == 0) f->maxMemoryMB = value;
    else set_error(f->device, ERR_INVALID_ARGUMENT, "unknown filter parameter");
    f->committed = 0;
}

void oidnSetFilterBool(Filter *f, const char *name, bool value)
{
    if (!f) return;
    if (strcmp(name, "hdr") == 0) f->hdr = value;
    else set_error(f->device, ERR_INVALID_ARGUMENT, "unknown filter parameter");
    f->committed = 0;
}

static Image *filter_image(Filter *f, const char *name)
{
    if (strcmp(name, "color") == 0) return &f->color;
    if (strcmp(name, "output") == 0) return &f->output;
    return NULL; /* albedo and normal are accepted and not used by the box filter */
}

void oidnSetFilterImage(Filter *f, const char *name, Buffer *buffer, int format, size_t width, size_t height,
                        size_t byteOffset, size_t pixelByteStride, size_t rowByteStride)
{
    if (!f) return;
    Image *image = filter_image(f, name);
    if (image)
        *image = (Image){ buffer, format, width, height, byteOffset, pixelByteStride, rowByteStride };
    f->committed = 0;
}

void oidnUnsetFilterImage(Filter *f, const char *name)
{
    if (!f) return;
    Image *image = filter_image(f, name);
    if (image) memset(image, 0, sizeof(*image));
    f->committed = 0;
}

static size_t channels(const Image *image) { return image->format == FORMAT_FLOAT ? 1 : 3; }
static size_t pixel_stride(const Image *image) { return image->pixelStride ? image->pixelStride : channels(image) * sizeof(float); }
static size_t row_stride(const Image *image) { return image->rowStride ? image->rowStride : image->width * pixel_stride(image); }

static bool image_fits(const Image *image)
{
    if (!image->buffer || (image->format != FORMAT_FLOAT && image->format != FORMAT_FLOAT3) || image->width == 0 || image->height == 0)
        return false;
    size_t end = image->offset + (image->height - 1) * row_stride(image) + (image->width - 1) * pixel_stride(image) + channels(image) * sizeof(float);
    return end <= image->buffer->size;
}

static float *pixel(const Image *image, size_t x, size_t y)
{
    return (float *)(image->buffer->data + image->offset + y * row_stride(image) + x * pixel_stride(image));
}

void oidnCommitFilter(Filter *f)
{
    if (!f) return;
    if (!image_fits(&f->color) || !image_fits(&f->output) || f->color.format != f->output.format
        || f->color.width != f->output.width || f->color.height != f->output.height)
    {
        set_error(f->device, ERR_INVALID_ARGUMENT, "color and output images are missing or do not match");
        return;
    }
    f->committed = 1;
}

void oidnExecuteFilter(Filter *f)
{
    if (!f) return;
    if (!f->committed)
    {
        set_error(f->device, ERR_INVALID_OPERATION, "filter is not committed");
        return;
    }
    size_t w = f->color.width, h = f->color.height, c = channels(&f->color);
    float *source = malloc(w * h * c * sizeof(float));
    if (!source)
    {
        set_error(f->device, ERR_OUT_OF_MEMORY, "out of memory");
        return;
    }
    /* Read the whole input first: colour and output may share one buffer. */
    for (size_t y = 0; y < h; y++)
        for (size_t x = 0; x < w; x++)
            memcpy(source + (y * w + x) * c, pixel(&f->color, x, y), c * sizeof(float));
    for (size_t y = 0; y < h; y++)
        for (size_t x = 0; x < w; x++)
        {
            float sum[3] = { 0, 0, 0 };
            int count = 0;
            for (size_t ny = y ? y - 1 : 0; ny <= y + 1 && ny < h; ny++)
                for (size_t nx = x ? x - 1 : 0; nx <= x + 1 && nx < w; nx++, count++)
                    for (size_t i = 0; i < c; i++)
                        sum[i] += source[(ny * w + nx) * c + i];
            float *out = pixel(&f->output, x, y);
            for (size_t i = 0; i < c; i++)
                out[i] = sum[i] / count;
        }
    free(source);
}

void oidnReleaseFilter(Filter *f) { free(f); }

Buffer *oidnNewBufferWithStorage(Device *d, size_t byteSize, int storage)
{
    (void)storage;
    if (!d) return NULL;
    Buffer *b = calloc(1, sizeof(Buffer));
    if (b) b->data = calloc(1, byteSize ? byteSize : 1);
    if (!b || !b->data)
    {
        free(b);
        set_error(d, ERR_OUT_OF_MEMORY, "out of memory");
        return NULL;
    }
    b->device = d;
    b->size = byteSize;
    return b;
}

void oidnReadBuffer(Buffer *b, size_t byteOffset, size_t byteSize, void *dstHostPtr)
{
    if (!b) return;
    if (!dstHostPtr || byteOffset > b->size || byteSize > b->size - byteOffset)
        set_error(b->device, ERR_INVALID_ARGUMENT, "read is needs host memory within the buffer's range");
    else
        memcpy(dstHostPtr, b->data + byteOffset, byteSize);
}

void oidnWriteBuffer(Buffer *b, size_t byteOffset, size_t byteSize, const void *srcHostPtr)
{
    if (!b) return;
    if (!srcHostPtr || byteOffset > b->size || byteSize > b->size - byteOffset)
        set_error(b->device, ERR_INVALID_ARGUMENT, "write is needs host memory within the buffer's range");
    else
        memcpy(b->data + byteOffset, srcHostPtr, byteSize);
}

void oidnReleaseBuffer(Buffer *b)
{
    if (b) free(b->data);
    free(b);
}

void *Internal_Create_Injected(void) { return calloc(1, 1); }

void Internal_Destroy_Injected(void *denoiser) { free(denoiser); }
