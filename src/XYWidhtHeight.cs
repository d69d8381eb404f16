/*
 * A scene-pixel rectangle whose Right and Bottom edges are derived from its position and size.
 */
namespace ISXTwitchSceneEditor
{
    namespace Visualization
    {
        /// <summary>
        /// A rectangle in scene pixels, read by its edges.
        /// </summary>
        public class XYWidhtHeight
        {
            public int X;
            public int Y;
            public int Width;
            public int Height;

            public XYWidhtHeight(int x, int y, int width, int height)
            {
                X = x;
                Y = y;
                Width = width;
                Height = height;
            }

            public int Left { get { return X; } }
            public int Top { get { return Y; } }
            /// <summary>
            /// The edge is exclusive: X 100 with Width 200 gives Right 300, the first column past
            /// the rectangle.
            /// </summary>
            public int Right { get { return X + Width; } }
            public int Bottom { get { return Y + Height; } }
        }
    }
}
