/*
 * Stand-in for user32's DestroyIcon, so Mono can load it where Windows is not there. Under Mono
 * an icon handle, as Bitmap.GetHicon makes it, is a libgdiplus image, so destroying the icon
 * disposes that image. Gives nonzero on success, as Windows does.
 */
int GdipDisposeImage(void *image);

int DestroyIcon(void *icon)
{
    return GdipDisposeImage(icon) == 0;
}
