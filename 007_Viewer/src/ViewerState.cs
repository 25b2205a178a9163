/*
 * Declares small value structs for a point and a rectangle's two corners, plus the delegate
 * signatures for viewer rotation, model, rendering and Newman bond events.
 */
namespace Viewer
{
	public struct PointStruct
	{
		public int X, Y;
	};

    public delegate void RotationChangedEventHandler();
    public delegate void NewmanBondRotateEventHandler(object sender, NewmanBondRotateEventArgs e);
    public delegate void ModelSetEventHandler();
    public delegate void NewmanBondSelectionEventHandler();
    public delegate void NewmanBondSelectedHandler(Bond bondSelected);
    public delegate void RenderedHandler();

	public struct ViewerRect
	{
		public int x0, y0, x1, y1;
	};
}
