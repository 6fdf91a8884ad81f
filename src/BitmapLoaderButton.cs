/*
 * A Button subclass adding nothing beyond an empty constructor.
 */
using System.Windows.Forms;

internal sealed class BitmapLoaderButton : Button
{
    public BitmapLoaderButton()
    {
    }
}
