/*
 * Returns a new 24-bit copy of the photo with the text drawn near the bottom right, and leaves the
 * photo passed in unchanged. The text is drawn twice in semi-transparent colour, first dark and
 * then light, to give it a shadow.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Basics
{
	public class WaterMark
	{
		[STAThread]
		static public Bitmap PlaceWatermark (Bitmap imgPhoto, string watermark) 
		{
			int phWidth = imgPhoto.Width;
			int phHeight = imgPhoto.Height;

			//create a Bitmap the Size of the original photograph
			Bitmap bmPhoto = new Bitmap(phWidth, phHeight, PixelFormat.Format24bppRgb);
			bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);

			//load the Bitmap into a Graphics object 
			Graphics grPhoto = Graphics.FromImage (bmPhoto);
			grPhoto.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

			grPhoto.DrawImage (imgPhoto, new Rectangle (0,0,phWidth,phHeight), 0, 0, phWidth, phHeight, GraphicsUnit.Pixel);

			int[] sizes = new int[] { 10, 8, 6, 4 };
			Font crFont = null;
			SizeF crSize = new SizeF ();

			// Tries font sizes 10, 8, 6 and 4 in turn and keeps the first one whose text is
			// narrower than the image. If none fit, size 4 is used.
			for (int i=0; i<4; i++) {
				crFont = new Font("arial", sizes[i], FontStyle.Bold);
				crSize = grPhoto.MeasureString(watermark, crFont);
				if ((ushort)crSize.Width < (ushort)phWidth) break;
			}

			int yPixlesFromBottom = 10;

			float yPosFromBottom = ((float)phHeight - yPixlesFromBottom - (crSize.Height/2));

			float xCenterOfImg = (phWidth/2);

			float xPixlesFromRight = 10;

			// With centred alignment, the x of the point is the text's centre, so the text's right
			// edge ends 10 pixels from the image's right side.
			float xPosFromRight = ((float)phWidth-xPixlesFromRight-(crSize.Width/2));

			StringFormat StrFormat = new StringFormat();
			StrFormat.Alignment = StringAlignment.Center;
			SolidBrush semiTransBrush2 = new SolidBrush (Color.FromArgb (153,0,0,0));
			// The dark copy is offset by one pixel right and down and drawn first, so the light
			// copy lands on top of it.
			grPhoto.DrawString (watermark,crFont,semiTransBrush2,new PointF(xPosFromRight+1,yPosFromBottom+1),StrFormat);

			SolidBrush semiTransBrush = new SolidBrush (Color.FromArgb (153,255,255, 255));
			grPhoto.DrawString (watermark, crFont, semiTransBrush, new PointF(xPosFromRight, yPosFromBottom), StrFormat);

			return bmPhoto;
		}
	}
}
