/*
 * Holds one shared static setting: the pixel width used for curved arrows.
 */
using Microsoft.Ink;

namespace InputSystem2D
{
    class DrawingConstants
    {
        public DrawingConstants() { }
        public static int CURVY_ARROW_WIDTH = 1;//pixels
    }
}
