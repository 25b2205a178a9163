/*
 * Declares a handler signature taking an InternalWindow and an Image.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Xml.XPath;

namespace NoteApp
{
    /// <summary>
    /// The sender is passed first, then the image.
    /// </summary>
    public delegate void ImageChangedEventHandler(InternalWindow sender, Image newImage);
}
