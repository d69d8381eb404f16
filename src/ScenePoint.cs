using System;
using System.Drawing;

namespace ISXTwitchSceneEditor
{
    namespace Visualization
    {
        /// <summary>
        /// A point in scene pixels (VirtualPoint) and the same point on the viewer's display panel,
        /// derived through the viewer's scale.
        /// </summary>
        public class ScenePoint
        {
            Point virtualPoint;

            public ScenePoint()
            {
            }

            public ScenePoint(SceneView viewer)
            {
                Viewer = viewer;
            }

            public SceneView Viewer { get; set; }

            public Point VirtualPoint
            {
                get { return virtualPoint; }
                set
                {
                    virtualPoint = value;
                    OnViewerChanged();
                }
            }

            public Point DisplayPanelPoint { get; private set; }

            public event EventHandler DisplayPanelPointChanged;

            /// <summary>
            /// Recomputes the display point and raises DisplayPanelPointChanged.
            /// </summary>
            public void OnViewerChanged()
            {
                float scale = Viewer.DisplayScale;
                DisplayPanelPoint = new Point((int)Math.Round(virtualPoint.X * scale), (int)Math.Round(virtualPoint.Y * scale));
                if (DisplayPanelPointChanged != null)
                    DisplayPanelPointChanged(this, EventArgs.Empty);
            }
        }
    }
}
