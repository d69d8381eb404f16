using System;
using System.Drawing;

namespace ISXTwitchSceneEditor
{
    namespace Visualization
    {
        /// <summary>
        /// A size in scene pixels (VirtualSize) and the same size on the viewer's display panel,
        /// derived through the viewer's scale.
        /// </summary>
        public class SceneSize
        {
            Size virtualSize;

            public SceneSize()
            {
            }

            public SceneSize(SceneView viewer)
            {
                Viewer = viewer;
            }

            public SceneView Viewer { get; set; }

            public Size VirtualSize
            {
                get { return virtualSize; }
                set
                {
                    virtualSize = value;
                    OnViewerChanged();
                }
            }

            public Size DisplayPanelSize { get; private set; }

            public event EventHandler DisplayPanelSizeChanged;

            /// <summary>
            /// Recomputes the display size and raises DisplayPanelSizeChanged.
            /// </summary>
            public void OnViewerChanged()
            {
                float scale = Viewer.DisplayScale;
                DisplayPanelSize = new Size((int)Math.Round(virtualSize.Width * scale), (int)Math.Round(virtualSize.Height * scale));
                if (DisplayPanelSizeChanged != null)
                    DisplayPanelSizeChanged(this, EventArgs.Empty);
            }
        }
    }
}
