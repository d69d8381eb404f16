/*
 * Lays out a scene's widgets over a fixed 1280x720 frame, drawn at the largest scale that fits the
 * control, with one SceneRegionControl child per widget. Setting Scene rebuilds the children. A
 * mouse down on a region records its starting point, size and mode; each move converts the mouse
 * offset to scene pixels and passes it to SceneRegionControl.Transform; mouse up writes the region
 * to the widget's OutputRect and raises RegionDropped. GetSnapToX and GetSnapToY gather candidate
 * edges from the frame and the other regions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    namespace Visualization
    {
        /// <summary>
        /// The layout view: the scene's 1280x720 frame scaled to fit the view, with one
        /// SceneRegionControl per widget that can be dragged to move or resize it.
        /// </summary>
        public class SceneView : UserControl
        {
            /// <summary>
            /// An edge snaps to a frame or region edge at most this many scene pixels away.
            /// </summary>
            const int snapDistance = 8;

            ISXTwitchScene scene;

            // Kept at mouse down: where the drag started on the view, and the region's point,
            // size and dragging mode at that moment.
            Point dragStart;
            /// <summary>
            /// A null dragPoint means no drag is under way; mouse up clears it, and moves are
            /// ignored until the next mouse down.
            /// </summary>
            ScenePoint dragPoint;
            SceneSize dragSize;
            SceneRegionControl.DraggingTypeEnum dragMode;

            public SceneView()
            {
                SceneViewBounds = new XYWidhtHeight(0, 0, 1280, 720);
                BackColor = Color.DimGray;
                DoubleBuffered = true;
            }

            public XYWidhtHeight SceneViewBounds { get; private set; }

            /// <summary>
            /// Display pixels per scene pixel, so that the whole frame fits the view.
            /// </summary>
            public float DisplayScale
            {
                // The smaller of the two axis ratios keeps the whole frame visible: a 640x480 view
                // gives min(0.5, 0.667) = 0.5.
                get { return Math.Min((float)ClientSize.Width / SceneViewBounds.Width, (float)ClientSize.Height / SceneViewBounds.Height); }
            }

            /// <summary>
            /// Whether dragged edges snap to nearby edges.
            /// </summary>
            public bool Docking { get; set; }

            /// <summary>
            /// Raised with the region as sender when a drag has written its widget's OutputRect.
            /// </summary>
            public event EventHandler RegionDropped;

            public ISXTwitchScene Scene
            {
                get { return scene; }
                set
                {
                    scene = value;
                    // Disposing a child also removes it from Controls, so taking the first one
                    // each time empties the collection.
                    while (Controls.Count > 0)
                        Controls[0].Dispose();
                    if (scene == null)
                        return;
                    foreach (var widget in scene.Widgets)
                    {
                        var region = new SceneRegionControl(this, widget);
                        // Each region's scene size and point start from the widget's OutputRect,
                        // so both display values are computed at the current scale.
                        region.SceneSize.VirtualSize = widget.OutputRect.Size;
                        region.ScenePoint.VirtualPoint = widget.OutputRect.Location;
                        region.RegionMouseDown += new MouseEventHandler(region_RegionMouseDown);
                        region.RegionMouseMove += new MouseEventHandler(region_RegionMouseMove);
                        region.RegionMouseUp += new MouseEventHandler(region_RegionMouseUp);
                        Controls.Add(region);
                    }
                }
            }

            /// <summary>
            /// Candidates are the frame's left and right and both vertical edges of every region
            /// except the one being dragged, so it never snaps to its own edges.
            /// </summary>
            public bool GetSnapToX(SceneRegionControl control, int x, out int snapped)
            {
                var edges = new List<int> { SceneViewBounds.Left, SceneViewBounds.Right };
                foreach (var region in OtherRegions(control))
                {
                    edges.Add(region.ScenePoint.VirtualPoint.X);
                    edges.Add(region.ScenePoint.VirtualPoint.X + region.SceneSize.VirtualSize.Width);
                }
                return GetSnapTo(edges, x, out snapped);
            }

            public bool GetSnapToY(SceneRegionControl control, int y, out int snapped)
            {
                var edges = new List<int> { SceneViewBounds.Top, SceneViewBounds.Bottom };
                foreach (var region in OtherRegions(control))
                {
                    edges.Add(region.ScenePoint.VirtualPoint.Y);
                    edges.Add(region.ScenePoint.VirtualPoint.Y + region.SceneSize.VirtualSize.Height);
                }
                return GetSnapTo(edges, y, out snapped);
            }

            IEnumerable<SceneRegionControl> OtherRegions(SceneRegionControl control)
            {
                return Controls.OfType<SceneRegionControl>().Where(region => region != control);
            }

            /// <summary>
            /// The nearest edge within snapDistance of the coordinate; otherwise false, with the
            /// coordinate itself.
            /// </summary>
            static bool GetSnapTo(List<int> edges, int coordinate, out int snapped)
            {
                snapped = coordinate;
                // Starting just beyond snapDistance means only edges within it can win, and the
                // strict comparison keeps the first of equally near edges, so frame edges win
                // ties. For edges 0, 1280 and 100 and coordinate 105, only 100 is nearer than 9,
                // giving snapped 100 and true.
                int nearest = snapDistance + 1;
                foreach (var edge in edges)
                {
                    if (Math.Abs(edge - coordinate) < nearest)
                    {
                        nearest = Math.Abs(edge - coordinate);
                        snapped = edge;
                    }
                }
                return nearest <= snapDistance;
            }

            void region_RegionMouseDown(object sender, MouseEventArgs e)
            {
                var region = (SceneRegionControl)sender;
                dragStart = e.Location;
                // Fresh copies keep the starting values apart from the region's own ScenePoint and
                // SceneSize, so each move is measured from mouse down.
                dragPoint = new ScenePoint(this) { VirtualPoint = region.ScenePoint.VirtualPoint };
                dragSize = new SceneSize(this) { VirtualSize = region.SceneSize.VirtualSize };
                dragMode = region.DraggingMode;
            }

            void region_RegionMouseMove(object sender, MouseEventArgs e)
            {
                if (e.Button != MouseButtons.Left || dragPoint == null)
                    return;
                float scale = DisplayScale;
                // The display offset is divided by the scale to get scene pixels: at scale 0.5, a
                // 15-pixel move becomes 30.
                var diff = new Point((int)Math.Round((e.X - dragStart.X) / scale), (int)Math.Round((e.Y - dragStart.Y) / scale));
                SceneRegionControl.Transform((SceneRegionControl)sender, dragPoint, dragSize, dragMode, diff, Docking);
            }

            void region_RegionMouseUp(object sender, MouseEventArgs e)
            {
                var region = (SceneRegionControl)sender;
                dragPoint = null;
                // The widget is written once, at the end of the drag, and RegionDropped follows so
                // listeners see the new OutputRect.
                region.Widget.OutputRect = new Rectangle(region.ScenePoint.VirtualPoint, region.SceneSize.VirtualSize);
                if (RegionDropped != null)
                    RegionDropped(region, EventArgs.Empty);
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                // DisplayScale depends on ClientSize, so each region recomputes its display
                // placement, and Invalidate repaints the frame at the new size.
                foreach (var region in Controls.OfType<SceneRegionControl>())
                    region.ViewerChanged();
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                float scale = DisplayScale;
                // One pixel is taken off the width and height because DrawRectangle covers width
                // plus one pixels; at scale 0.5 the frame is 640x360 and the rectangle 639x359.
                var frame = new Rectangle(0, 0, (int)Math.Round(SceneViewBounds.Width * scale) - 1, (int)Math.Round(SceneViewBounds.Height * scale) - 1);
                e.Graphics.FillRectangle(Brushes.Black, frame);
                e.Graphics.DrawRectangle(Pens.White, frame);
            }
        }
    }
}
