using System;
using System.Windows.Forms;
using System.Drawing;

namespace Basics
{
    /// <summary>
    /// A Button that is also a Color picker. Initially, the selected color is black.
    /// </summary>
    public class ColorButton : Button
    {
        /// <summary>
        /// The SelectedColorChanged event follows the property + "Changed" naming, so
        /// UserPreferences can track SelectedColor.
        /// </summary>
        private Color selectedColor = Color.Black;
        /// <summary> Foreground color that the user has selected. </summary>
        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                selectedColor = value;

                // The image is a 20x20 swatch of the color, rebuilt on every set. The event below
                // fires on every assignment, even when the color is unchanged.
                Bitmap bm = new Bitmap(20, 20);
                Graphics g = Graphics.FromImage(bm);
                Brush c = new SolidBrush(value);
                g.FillRectangle(c, 0, 0, 20, 20);
                Image = bm;
                Invalidate();

                // Tell all our listeners that we've changed colors.
                if (SelectedColorChanged != null)
                    SelectedColorChanged(this, new EventArgs());
            }
        }

        public ColorButton()
            : this(Color.Black)
        {

        }

        /// <summary>
        /// Return a Button that allows the user to choose the foreground color.
        /// </summary>
        /// <param name="c">The initial foreground color to use.</param>
        public ColorButton(Color c)
        {
            // This runs during construction, before anyone can subscribe, so no listener sees the
            // initial color.
            SelectedColor = c;
            TextImageRelation = TextImageRelation.ImageBeforeText;
            ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Click += new EventHandler(ColorButton_Click);
        }

        // Show the popup color chooser; store the user's chosen color.
        private void ColorButton_Click(Object sender, EventArgs e)
        {

            ColorDialog cd = new ColorDialog();
            // The dialog opens on the current color. Cancel leaves SelectedColor unchanged and
            // raises no event.
            cd.Color = SelectedColor;
            DialogResult r = cd.ShowDialog();
            if (r == DialogResult.OK)
            {
                // The Color setter also sets the button's image, etc.
                SelectedColor = cd.Color;
            }
        }

        // Event to let others know when we've changed color.
        public event EventHandler SelectedColorChanged;
    }
}
