/*
 * Shows one widget as a rectangular region on a scene view and lets the user move or resize it
 * with the mouse. The button inside the control works out from the pointer position which edge,
 * corner or the middle is being grabbed, stores that in DraggingMode, and passes its mouse events
 * on in parent coordinates through RegionMouseDown, RegionMouseMove and RegionMouseUp. The static
 * Transform takes a starting ScenePoint and SceneSize, a dragging mode and a pointer offset,
 * clamps the moved edges to the viewer's bounds and the minimum size, optionally snaps them
 * through the viewer, and writes the result into the control's ScenePoint and SceneSize. The
 * control follows those two objects' display-panel events to set its own Location and Size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ISXTwitchSceneEditor
{
    namespace Visualization
    {
        public partial class SceneRegionControl : UserControl
        {
            /// <summary>
            /// Smallest virtual size a resize may leave.
            /// </summary>
            const int minWidth = 6;
            /// <summary>
            /// Applied by the top and bottom transforms, as minWidth is by the left and right ones.
            /// </summary>
            const int minHeight = 6;

            /// <summary>
            /// The scene view this region belongs to; Transform reads its SceneViewBounds and asks
            /// it for snap positions.
            /// </summary>
            public SceneView Viewer { get; private set; }
            /// <summary>
            /// Set once here; this class reads only its Name, in the constructor, for the button
            /// caption.
            /// </summary>
            public Widget Widget { get; private set; }

            public SceneRegionControl(SceneView viewer, Widget w)
            {
                Viewer = viewer;
                Widget = w;
                // Must run before the button handlers are attached below, since buttonRegion does
                // not exist until the designer code creates it.
                this.InitializeComponent();
                this.ScenePoint = new ScenePoint(viewer);
                this.SceneSize = new SceneSize(viewer);
                // From here on, any display-panel change of the point or size moves or resizes
                // this control through the two handlers in the Scene Handling region.
                this.ScenePoint.DisplayPanelPointChanged += new EventHandler(this.ScenePoint_DisplayPanelPointChanged);
                this.SceneSize.DisplayPanelSizeChanged += new EventHandler(this.SceneSize_DisplayPanelSizeChanged);
                buttonRegion.MouseDown += new MouseEventHandler(buttonRegion_MouseDown);
                buttonRegion.MouseUp += new MouseEventHandler(buttonRegion_MouseUp);
                buttonRegion.MouseMove += new MouseEventHandler(buttonRegion_MouseMove);
                // Replaces the designer's default caption with the widget's name.
                buttonRegion.Text = w.Name;
            }

            #region Border

            /// <summary>
            /// Pass-through to the flat button's border colour.
            /// </summary>
            public Color BorderColor
            {
                get { return buttonRegion.FlatAppearance.BorderColor; }
                set { buttonRegion.FlatAppearance.BorderColor = value; }
            }

            /// <summary>
            /// Pass-through to the flat button's border width, which also sets how many pixels from
            /// each side count as an edge grab in GetDraggingTypeFromPosition.
            /// </summary>
            public int BorderSize
            {
                get { return buttonRegion.FlatAppearance.BorderSize; }
                set { buttonRegion.FlatAppearance.BorderSize = value; }
            }

            #endregion

            #region Dragging modes

            /// <summary>
            /// None is never returned by the hit test; it is only the default before the first
            /// mouse event, and Transform does nothing for it.
            /// </summary>
            public enum DraggingTypeEnum
            {
                None,
                Top, 
                TopRight,
                Right,
                BottomRight,
                Bottom,
                BottomLeft,
                Left,
                TopLeft, 
                Middle
            }
            /// <summary>
            /// Starts as None and is recomputed on every mouse down, move and up over the button.
            /// </summary>
            public DraggingTypeEnum DraggingMode { get; private set; }

            /// <summary>
            /// Classifies a point in button coordinates, which match the control's own because the
            /// designer places the button at (0,0) anchored on all four sides. The grab zone on
            /// each side is as thick as the border: with BorderSize 3 and Width 150, X 0 to 2 is
            /// the left zone and X 147 to 149 the right zone. With BorderSize 0 every point inside
            /// returns Middle.
            /// </summary>
            private DraggingTypeEnum GetDraggingTypeFromPosition(Point pt) 
            {
                // The X test comes first, so a point inside both a side zone and the top or bottom
                // zone becomes a corner.
                int bz = buttonRegion.FlatAppearance.BorderSize;
                if (pt.X < bz)
                {
                    // Inside the left zone: corners take the top and bottom strips, the rest is
                    // the plain left edge.
                    if (pt.Y < bz)
                        return DraggingTypeEnum.TopLeft;
                    else if (pt.Y >= this.Height - bz)
                        return DraggingTypeEnum.BottomLeft;
                    else
                        return DraggingTypeEnum.Left;
                }
                else if (pt.X >= this.Width - bz)
                {
                    // Inside the right zone, split the same way.
                    if (pt.Y < bz)
                        return DraggingTypeEnum.TopRight;
                    else if (pt.Y >= this.Height - bz)
                        return DraggingTypeEnum.BottomRight;
                    else
                        return DraggingTypeEnum.Right;
                }
                else
                {
                    // Neither side zone: top strip, bottom strip, or the interior, which means a
                    // move rather than a resize.
                    if (pt.Y < bz)
                        return DraggingTypeEnum.Top;
                    else if (pt.Y >= this.Height - bz)
                        return DraggingTypeEnum.Bottom;
                    else
                        return DraggingTypeEnum.Middle;
                }
            }

            #endregion

            #region Mouse handling

            /// <summary>
            /// Records the grabbed part at the moment of the press, then forwards the event.
            /// </summary>
            private void buttonRegion_MouseDown(object sender, MouseEventArgs e)
            {
                // The mode is recomputed from the current position on each event, so it reflects
                // where the pointer is now, not where the press began.
                DraggingMode = GetDraggingTypeFromPosition(e.Location);
                if (RegionMouseDown != null)
                {
                    // Adds this control's Location so listeners receive coordinates in the
                    // parent's space; those do not shift when this region itself is moved or
                    // resized during the drag. Example: a press at (5,7) on a region at (100,40)
                    // is reported as (105,47).
                    MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X + this.Location.X, e.Y + this.Location.Y, e.Delta);
                    RegionMouseDown(this, me);
                }
            }

            private void buttonRegion_MouseMove(object sender, MouseEventArgs e)
            {
                // Updating the mode on plain moves too lets the current grab zone be read while
                // hovering.
                DraggingMode = GetDraggingTypeFromPosition(e.Location);
                if (RegionMouseMove != null)
                {
                    // Same conversion to parent coordinates as for mouse down.
                    MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X + this.Location.X, e.Y + this.Location.Y, e.Delta);
                    RegionMouseMove(this, me);
                }
            }

            private void buttonRegion_MouseUp(object sender, MouseEventArgs e)
            {
                // The mode is refreshed once more at release, from the release position.
                DraggingMode = GetDraggingTypeFromPosition(e.Location);
                if (RegionMouseUp != null)
                {
                    // Same conversion to parent coordinates as for mouse down.
                    MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X + this.Location.X, e.Y + this.Location.Y, e.Delta);
                    RegionMouseUp(this, me);
                }
            }
 
            #endregion

            #region Text Property

            /// <summary>
            /// The button's caption, guarded for the time before InitializeComponent has created
            /// the button.
            /// </summary>
            public string RegionText
            {
                get 
                {
                    if (buttonRegion != null)
                        return buttonRegion.Text;
                    // Only reached before the button exists; ToString then also returns null.
                    return null;
                }
                set 
                {
                    // Before the button exists, a value set here is dropped rather than stored.
                    if (buttonRegion != null)
                    {
                        buttonRegion.Text = value;
                    }
                }
            }

            #endregion

            #region ToString
            /// <summary>
            /// Gives the region's caption wherever the control is turned into a string.
            /// </summary>
            public override string ToString()
            {
                return RegionText;
            }
            #endregion

            #region Event Region

            /// <summary>
            /// Raised only from the button's MouseDown, with this control as sender and the point
            /// in parent coordinates; the null checks in the handlers skip raising when nobody
            /// listens.
            /// </summary>
            public event MouseEventHandler RegionMouseDown;
            /// <summary>
            /// Raised on every button MouseMove, in parent coordinates.
            /// </summary>
            public event MouseEventHandler RegionMouseMove;
            /// <summary>
            /// Raised on button MouseUp, in parent coordinates.
            /// </summary>
            public event MouseEventHandler RegionMouseUp;
            #endregion

            #region Scene Handling

            /// <summary>
            /// On the display panel, resize the region
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="e"></param>
            void SceneSize_DisplayPanelSizeChanged(object sender, EventArgs e)
            {
                // Resizing the control also stretches the button, since it is anchored on every
                // side.
                this.Size = this.SceneSize.DisplayPanelSize;
            }

            void ScenePoint_DisplayPanelPointChanged(object sender, EventArgs e)
            {
                // Follows the point's display-panel position; the region is placed by its top-left
                // corner.
                this.Location = this.ScenePoint.DisplayPanelPoint;

            }

            /// <summary>
            /// Hidden keeps the Windows Forms designer from writing this property into generated
            /// code; it is built in the constructor instead.
            /// </summary>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public SceneSize SceneSize { get; private set; }

            /// <summary>
            /// Hidden from designer serialization for the same reason as SceneSize.
            /// </summary>
            [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
            public ScenePoint ScenePoint { get; private set; }
            #endregion

            /// <summary>
            /// Call this if the viewer changes
            /// This will update the display location and size of the region
            /// </summary>
            public void ViewerChanged()
            {
                // Both objects are told in turn; any display change they report comes back through
                // the handlers above.
                this.SceneSize.OnViewerChanged();
                this.ScenePoint.OnViewerChanged();
            }

            #region Transformation routines

            /// <summary>
            /// Moves the top edge by dY while the bottom stays put: Y grows by dY and height
            /// shrinks by dY. Example of the top clamp: Y=50, minY=0, dY=-80 gives cy=-50, so dY
            /// becomes -50, leaving Y=0 and height 50 larger.
            /// </summary>
            private static void TransformTop(ref SceneSize SceneSize,ref ScenePoint ScenePoint, int dY, int minY)
            {
                // Clamping on top
                // If dY is negative, the top will be restricted (dY cannot be lower than that)
                int cy = minY - ScenePoint.VirtualPoint.Y;
                // Only upward movement is limited here; a downward dY is limited just by the
                // minimum height below.
                if (dY < cy)
                    dY = cy;

                {
                    Point pt = new Point(ScenePoint.VirtualPoint.X, ScenePoint.VirtualPoint.Y + dY);
                    {
                        Size sz = new Size(SceneSize.VirtualSize.Width, SceneSize.VirtualSize.Height - dY);
                        // Minimum-height correction that keeps the bottom fixed. Example: Y=40,
                        // height 12, dY=10 gives height 2, so ddy=4, Y goes from 50 back to 46 and
                        // height becomes 6, leaving the bottom at 52 as before.
                        if (sz.Height < minHeight)
                        {
                            int ddy = minHeight - sz.Height;
                            pt.Y -= ddy;
                            sz.Height = minHeight;
                        }
                        // Shrink height by same amount since the bottom doesn't change                
                        SceneSize.VirtualSize = sz;
                        // Point and size are written together so the caller sees a consistent box
                        // after the call.
                        ScenePoint.VirtualPoint = pt;
                    }
                }
            }

            /// <summary>
            /// Moves the bottom edge by dY; Y never changes, so only the size is written. maxHeight
            /// is passed as frame bottom minus the box's Y. Example: Y=100 with frame bottom 480
            /// allows a height of at most 380.
            /// </summary>
            private static void TransformBottom(ref SceneSize SceneSize, ref ScenePoint ScenePoint, int dY, int maxHeight)
            {
                Size sz = new Size(SceneSize.VirtualSize.Width, SceneSize.VirtualSize.Height + dY);
                // The minimum is tested first, so a height below minHeight becomes minHeight
                // without the maxHeight test being made.
                if (sz.Height < minHeight)
                    sz.Height = minHeight;
                else
                    if (sz.Height > maxHeight)
                        sz.Height = maxHeight;
                        
                SceneSize.VirtualSize = sz;
            }

            /// <summary>
            /// Horizontal counterpart of TransformTop: X grows by dX and width shrinks by dX so the
            /// right edge stays put, and a leftward dX cannot take X below minX. Example: X=30,
            /// minX=0, dX=-50 gives cx=-30, so X becomes 0 and width grows by 30.
            /// </summary>
            private static void TransformLeft(ref SceneSize SceneSize, ref ScenePoint ScenePoint, int dX, int minX)
            {
                // Clamping on left
                // If dX is negative, the left will be restricted (dX cannot be lower than that)

                int cx = minX - ScenePoint.VirtualPoint.X;
                if (dX < cx)
                    dX = cx;

                {
                    Point location = new Point(ScenePoint.VirtualPoint.X + dX, ScenePoint.VirtualPoint.Y);
                    {
                        Size size = new Size(SceneSize.VirtualSize.Width - dX, SceneSize.VirtualSize.Height);
                        if (size.Width < minWidth)
                        {
                            // Same correction as the top edge, done on the x axis. Example: X=20,
                            // width 10, dX=8 gives width 2, so X moves back by 4 to 24 with width
                            // 6, and the right edge stays at 30.
                            int ddx = minWidth - size.Width;
                            location.X -= ddx;
                            size.Width = minWidth;
                        }

                        SceneSize.VirtualSize = size;
                        ScenePoint.VirtualPoint = location;
                    }
                }
            }

            /// <summary>
            /// The right edge is bounded through maxWidth, which callers pass as frame right minus
            /// the box's left X. Example: X=100 with frame right 640 allows a width of at most 540.
            /// Width never drops below minWidth.
            /// </summary>
            private static void TransformRight(ref SceneSize SceneSize, ref ScenePoint ScenePoint, int dX, int maxWidth)
            {
                // clamping on right
                // If dX is positive, the right will be restricted
                Size size = new Size(SceneSize.VirtualSize.Width + dX, SceneSize.VirtualSize.Height);
                // Minimum width is tested before the maxWidth limit.
                if (size.Width < minWidth)
                    size.Width = minWidth;
                else
                {
                    if (size.Width > maxWidth)
                        size.Width = maxWidth;
                }
                {
                    SceneSize.VirtualSize = size;
                }
            }

            /// <summary>
            /// Moves the whole box by (dX, dY) without changing its size, then pulls it back inside
            /// SceneViewBounds. Example: frame X from 0 to 640, width 100, X+dX=600 gives a right
            /// edge of 700, so X becomes 540.
            /// </summary>
            private static void Translate(ref SceneSize SceneSize, ref ScenePoint ScenePoint, int dX, int dY)
            {
                Point pt = new Point(ScenePoint.VirtualPoint.X + dX, ScenePoint.VirtualPoint.Y + dY);
                XYWidhtHeight frameWindow = ScenePoint.Viewer.SceneViewBounds;

                // Top and bottom are clamped separately from left and right, so a box pushed past
                // a corner is pulled back on both axes.
                if (pt.Y < frameWindow.Y)
                    pt.Y = frameWindow.Y;
                else
                {
                    if (pt.Y + SceneSize.VirtualSize.Height > frameWindow.Bottom)
                        pt.Y = frameWindow.Bottom - SceneSize.VirtualSize.Height;
                }
                // Left is checked first; only when X is not left of the frame is the right edge
                // tested.
                if (pt.X < frameWindow.X)
                    pt.X = frameWindow.X;
                else
                {
                    if (pt.X + SceneSize.VirtualSize.Width > frameWindow.Right)
                        pt.X = frameWindow.Right - SceneSize.VirtualSize.Width;
                }
                ScenePoint.VirtualPoint = pt;
            }

            /// <summary>
            /// Computes the box for a drag from originalPoint and originalSize plus the offset
            /// diff, so diff is applied to the given starting geometry rather than to the control's
            /// current one. Each mode runs the edge helpers for the grabbed edges; with Docking the
            /// moved edges are then placed on the positions the viewer returns from GetSnapToX or
            /// GetSnapToY.
            /// </summary>
            public static void Transform(SceneRegionControl control,  ScenePoint originalPoint, SceneSize originalSize, DraggingTypeEnum DraggingMode, Point diff, bool Docking)
            {
                // Fresh working objects carry the starting values, so the helpers, which write
                // through their ref parameters, never change originalPoint or originalSize.
                SceneSize SceneSize = new SceneSize() { Viewer = control.Viewer, VirtualSize = originalSize.VirtualSize };
                ScenePoint ScenePoint = new ScenePoint() { Viewer = control.Viewer, VirtualPoint = originalPoint.VirtualPoint };
                // The viewer's scene bounds give each edge its limit.
                XYWidhtHeight frameWindow = ScenePoint.Viewer.SceneViewBounds;
                switch (DraggingMode)
                {
                    // Returning here skips the write-back at the end, so the control keeps
                    // whatever geometry it already had.
                    case DraggingTypeEnum.None:
                        return;
                    case DraggingTypeEnum.Top:
                        // With no vertical offset the helper is skipped, but the starting geometry
                        // is still written back below.
                        if (diff.Y != 0)
                        {
                            TransformTop(ref SceneSize, ref ScenePoint, diff.Y, frameWindow.Top);
                        }
                        break;
                    case DraggingTypeEnum.TopRight:
                        if (diff.X != 0 || diff.Y != 0)
                        {
                            TransformTop(ref SceneSize,ref ScenePoint, diff.Y, frameWindow.Top);
                            // X is unchanged by TransformTop, so the right limit works out as
                            // frame right minus the starting left X.
                            TransformRight(ref SceneSize,ref ScenePoint, diff.X, frameWindow.Right - ScenePoint.VirtualPoint.X);

                            // Snapping is done after clamping, on the top edge and then the right
                            // edge.
                            if (Docking)
                            {
                                int intersection_pt;
                                // The top edge is snapped; the returned position sets the new Y.
                                control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y, out intersection_pt);
                                int dy = intersection_pt - ScenePoint.VirtualPoint.Y;
                                if (dy != 0)
                                {
                                    // Shifting Y by dy and shrinking height by dy keeps the bottom
                                    // fixed. Example: Y=40, height 60, snap at 36 gives dy=-4, so
                                    // Y=36 and height 64, bottom still 100.
                                    ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X, ScenePoint.VirtualPoint.Y + dy);
                                    SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width, SceneSize.VirtualSize.Height - dy);
                                }
                                int intersection_pt2;
                                // The right edge is snapped by setting width to the snap X minus
                                // the left X. Example: X=100, width 200, snap at 304 gives width
                                // 204.
                                control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X + SceneSize.VirtualSize.Width, out intersection_pt2);
                                int w = intersection_pt2 - ScenePoint.VirtualPoint.X;
                                SceneSize.VirtualSize = new Size(w, SceneSize.VirtualSize.Height);
                            }
                        }
                        break;
                    case DraggingTypeEnum.Right:
                        if (diff.X != 0)
                        {
                            // Right-edge drag: clamp against the frame first, then optionally snap
                            // the right edge as in the top-right case.
                            TransformRight(ref SceneSize,ref ScenePoint, diff.X, frameWindow.Right - ScenePoint.VirtualPoint.X);
                            if (Docking)
                            {
                                int intersection_pt;
                                control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X + SceneSize.VirtualSize.Width, out intersection_pt);
                                int w = intersection_pt - ScenePoint.VirtualPoint.X;
                                SceneSize.VirtualSize = new Size(w, SceneSize.VirtualSize.Height);
                            }
                        }
                        break;
                    case DraggingTypeEnum.BottomRight:
                        if (diff.X != 0 || diff.Y != 0)
                        {
                            // Neither helper changes the point, so both limits are based on the
                            // starting top-left corner.
                            TransformRight(ref SceneSize,ref ScenePoint, diff.X, frameWindow.Right - ScenePoint.VirtualPoint.X);
                            TransformBottom(ref SceneSize, ref ScenePoint, diff.Y, frameWindow.Bottom - ScenePoint.VirtualPoint.Y);

                            // Right edge then bottom edge are snapped, each by recomputing the
                            // size from the unchanged top-left corner.
                            if (Docking)
                            {
                                {
                                    int intersection_pt;
                                    control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X + SceneSize.VirtualSize.Width, out intersection_pt);
                                    int w = intersection_pt - ScenePoint.VirtualPoint.X;
                                    SceneSize.VirtualSize = new Size(w, SceneSize.VirtualSize.Height);
                                }
                                {
                                    int intersection_pt;
                                    // Bottom snap: height becomes the snap Y minus the top Y, so
                                    // the top stays in place.
                                    control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y + SceneSize.VirtualSize.Height, out intersection_pt);
                                    int h = intersection_pt - ScenePoint.VirtualPoint.Y;
                                    SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width, h);
                                }
                            }
                        }
                        break;
                    case DraggingTypeEnum.Bottom:
                        if (diff.Y != 0)
                        {
                            // Bottom-edge drag: clamp against the frame bottom, then optionally
                            // snap the bottom edge.
                            TransformBottom(ref SceneSize, ref ScenePoint, diff.Y, frameWindow.Bottom - ScenePoint.VirtualPoint.Y);
                            if (Docking)
                            {
                                int intersection_pt;
                                control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y + SceneSize.VirtualSize.Height, out intersection_pt);
                                int h = intersection_pt - ScenePoint.VirtualPoint.Y;
                                SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width, h);
                            }
                        }
                        break;
                    case DraggingTypeEnum.BottomLeft:
                        if (diff.X != 0 || diff.Y != 0)
                        {                            
                            // Bottom is adjusted first, while Y is still the starting value used
                            // for its height limit; TransformLeft then changes only X and width.
                            TransformBottom(ref SceneSize, ref ScenePoint, diff.Y, frameWindow.Bottom - ScenePoint.VirtualPoint.Y);
                            TransformLeft(ref SceneSize,ref ScenePoint, diff.X, frameWindow.Left);

                            if (Docking)
                            {
                                {
                                    int intersection_pt;
                                    // Left snap: moving X by dx and shrinking width by dx keeps
                                    // the right edge fixed.
                                    control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X, out intersection_pt);
                                    int dx = intersection_pt - ScenePoint.VirtualPoint.X;
                                    if (dx != 0)
                                    {
                                        ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X + dx, ScenePoint.VirtualPoint.Y);
                                        SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width - dx, SceneSize.VirtualSize.Height);
                                    }
                                }
                                {
                                    int intersection_pt;
                                    control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y + SceneSize.VirtualSize.Height, out intersection_pt);
                                    int h = intersection_pt - ScenePoint.VirtualPoint.Y;
                                    SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width, h);
                                }
                            }
                        }
                        break;
                    case DraggingTypeEnum.Left:
                        if (diff.X != 0)
                        {
                            // Left-edge drag: clamp against the frame left, then optionally snap
                            // the left edge the same way.
                            TransformLeft(ref SceneSize,ref ScenePoint, diff.X, frameWindow.Left);
                            if (Docking)
                            {
                                int intersection_pt;
                                control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X, out intersection_pt);
                                int dx = intersection_pt - ScenePoint.VirtualPoint.X;
                                if (dx != 0)
                                {
                                    ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X + dx, ScenePoint.VirtualPoint.Y);
                                    SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width - dx, SceneSize.VirtualSize.Height);
                                }
                            }
                        }
                        break;
                    case DraggingTypeEnum.TopLeft:
                        if (diff.X != 0 || diff.Y != 0)
                        {
                            // Top-left drag: both moving edges shift the point and shrink the
                            // size, so the bottom-right corner stays fixed through clamping and
                            // snapping.
                            TransformTop(ref SceneSize,ref ScenePoint, diff.Y, frameWindow.Top);
                            TransformLeft(ref SceneSize,ref ScenePoint, diff.X, frameWindow.Left);

                            if (Docking)
                            {
                                {
                                    int intersection_pt;
                                    control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X, out intersection_pt);
                                    int dx = intersection_pt - ScenePoint.VirtualPoint.X;
                                    if (dx != 0)
                                    {
                                        ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X + dx, ScenePoint.VirtualPoint.Y);
                                        SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width - dx, SceneSize.VirtualSize.Height);
                                    }
                                }
                                {
                                    int intersection_pt;
                                    // Top snap after the left snap; it changes only Y and height,
                                    // so the X result stays.
                                    control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y, out intersection_pt);
                                    int dy = intersection_pt - ScenePoint.VirtualPoint.Y;
                                    if (dy != 0)
                                    {
                                        ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X, ScenePoint.VirtualPoint.Y + dy);
                                        SceneSize.VirtualSize = new Size(SceneSize.VirtualSize.Width, SceneSize.VirtualSize.Height - dy);
                                    }
                                }
                            }
                        }
                        break;
                    case DraggingTypeEnum.Middle:
                        if (diff.X != 0 || diff.Y != 0)
                        {
                            // A move keeps the size; Translate only clamps the point into the
                            // frame.
                            Translate(ref SceneSize, ref ScenePoint, diff.X, diff.Y);
                            if (Docking)
                            {
                                
                                // Work on the x dimension
                                int intersectionLeft;
                                // Both vertical edges of the moved box are offered for snapping;
                                // the return value tells whether a snap position was found.
                                bool succeededLeft = control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X, out intersectionLeft);
                                
                                int intersectionRight;
                                bool succeededRight = control.Viewer.GetSnapToX(control, ScenePoint.VirtualPoint.X + SceneSize.VirtualSize.Width, out intersectionRight);

                                if (succeededLeft)
                                {
                                    if (succeededRight)
                                    {
                                        // When both edges can snap, the one needing the smaller
                                        // shift wins; a tie goes to the right edge. Example:
                                        // X=100, width 50, left snap 96 (shift 4), right snap 153
                                        // (shift 3), so the right edge wins and X becomes 103.
                                        if (Math.Abs(ScenePoint.VirtualPoint.X - intersectionLeft) < Math.Abs((ScenePoint.VirtualPoint.X + SceneSize.VirtualSize.Width) - intersectionRight))
                                        {
                                            ScenePoint.VirtualPoint = new Point(intersectionLeft, ScenePoint.VirtualPoint.Y);
                                        }
                                        else
                                        {
                                            ScenePoint.VirtualPoint = new Point(intersectionRight - SceneSize.VirtualSize.Width, ScenePoint.VirtualPoint.Y);
                                        }
                                    }
                                    else
                                    {
                                        // Only the left edge found a position, so the box moves to
                                        // it.
                                        ScenePoint.VirtualPoint = new Point(intersectionLeft, ScenePoint.VirtualPoint.Y);
                                    }
                                }
                                else
                                {
                                    if (succeededRight)
                                    {
                                        // Only the right edge found a position, so X is set to
                                        // keep that edge on it.
                                        ScenePoint.VirtualPoint = new Point(intersectionRight - SceneSize.VirtualSize.Width, ScenePoint.VirtualPoint.Y);
                                    }
                                }

                                int intersectionTop;
                                // The Y pass uses the same rules as the X pass; the X pass leaves
                                // Y untouched, so its result is not affected.
                                bool succeededTop = control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y, out intersectionTop);
                                
                                int intersectionBottom;
                                bool succeededBottom = control.Viewer.GetSnapToY(control, ScenePoint.VirtualPoint.Y + SceneSize.VirtualSize.Height, out intersectionBottom);

                                if (succeededTop)
                                {
                                    if (succeededBottom)
                                    {
                                        // Closer of top and bottom wins, with a tie going to the
                                        // bottom edge.
                                        if (Math.Abs(ScenePoint.VirtualPoint.Y - intersectionTop) < Math.Abs((ScenePoint.VirtualPoint.Y + SceneSize.VirtualSize.Height) - intersectionBottom))
                                        {
                                            ScenePoint.VirtualPoint = new Point( ScenePoint.VirtualPoint.X, intersectionTop);
                                        }
                                        else
                                        {
                                            ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X, intersectionBottom - SceneSize.VirtualSize.Height);
                                        }
                                    }
                                    else
                                    {
                                        ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X, intersectionTop);
                                    }
                                }
                                else
                                {
                                    if (succeededBottom)
                                    {
                                        ScenePoint.VirtualPoint = new Point(ScenePoint.VirtualPoint.X, intersectionBottom - SceneSize.VirtualSize.Height);
                                    }
                                }
                            }
                        }
                        break;
                }

                // Reached by every mode except None, including when diff was zero, in which case
                // the starting geometry is written back unchanged.
                control.SceneSize.VirtualSize = SceneSize.VirtualSize;
                control.ScenePoint.VirtualPoint = ScenePoint.VirtualPoint;

            }
#endregion
        }
    }
}
