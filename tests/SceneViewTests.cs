/*
 * Tests placement and drag math of scene regions on a 640x360 view of the 1280x720 scene, so one
 * display pixel stands for two scene pixels. Transform is called with a mode and a delta in scene
 * pixels and clamps to the frame and a minimum size. With docking on, it snaps edges to
 * neighbours. Each Drag changes A's region in place, so calls within one test build on each other.
 * The mouse test instead sends display-pixel events and checks that OutputRect changes only on
 * release.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ISXTwitchSceneEditor.Visualization;
using Xunit;
using Mode = ISXTwitchSceneEditor.Visualization.SceneRegionControl.DraggingTypeEnum;

namespace ISXTwitchSceneEditor.Tests
{
    public class SceneViewTests
    {
        // Half size, so one display pixel is two scene pixels. A has B to its right and C below.
        readonly SceneView view = new SceneView { Size = new Size(640, 360) };
        /// <summary>
        /// Taken as the region for A, the first widget added.
        /// </summary>
        readonly SceneRegionControl a;

        public SceneViewTests()
        {
            var scene = new ISXTwitchScene("Layout");
            scene.Widgets.Add(new ImageWidget { Name = "A", OutputRect = new Rectangle(100, 100, 200, 100) });
            scene.Widgets.Add(new ImageWidget { Name = "B", OutputRect = new Rectangle(400, 100, 200, 100) });
            scene.Widgets.Add(new ImageWidget { Name = "C", OutputRect = new Rectangle(100, 400, 200, 100) });
            view.Scene = scene;
            a = view.Controls.OfType<SceneRegionControl>().First();
        }

        Rectangle Drag(Mode mode, int dx, int dy, bool docking)
        {
            SceneRegionControl.Transform(a, a.ScenePoint, a.SceneSize, mode, new Point(dx, dy), docking);
            // Reads back the scene-space rectangle, not the halved control bounds.
            return new Rectangle(a.ScenePoint.VirtualPoint, a.SceneSize.VirtualSize);
        }

        [Fact]
        public void MoveStopsAtTheFrame()
        {
            // Moving +2000,-500 clamps to x = 1280 - 200 = 1080 and y = 0. The control's bounds
            // are half of that.
            Assert.Equal(new Rectangle(1080, 0, 200, 100), Drag(Mode.Middle, 2000, -500, false));
            Assert.Equal(new Rectangle(540, 0, 100, 50), a.Bounds);
        }

        [Fact]
        public void TopLeftResizeStopsAtMinimumWithBottomRightFixed()
        {
            // Bottom-right stays at 300,200 while the size stops at 6x6, so the top-left lands at
            // 294,194.
            Assert.Equal(new Rectangle(294, 194, 6, 6), Drag(Mode.TopLeft, 500, 500, false));
        }

        [Fact]
        public void MoveAndEdgeResizeSnapToNeighbourOnlyWithDocking()
        {
            // Without docking, A moves exactly 95 to x 195. One more pixel with docking gives a
            // right edge of 396, which snaps to B's left edge at 400, so x becomes 200.
            Assert.Equal(new Rectangle(195, 100, 200, 100), Drag(Mode.Middle, 95, 0, false));
            Assert.Equal(new Rectangle(200, 100, 200, 100), Drag(Mode.Middle, 1, 0, true));
            // Shrinking the right edge by 5 leaves it at 395. A further -1 with docking puts it at
            // 394, which snaps back to 400, giving width 200.
            Assert.Equal(new Rectangle(200, 100, 195, 100), Drag(Mode.Right, -5, 0, false));
            Assert.Equal(new Rectangle(200, 100, 200, 100), Drag(Mode.Right, -1, 0, true));
        }

        [Fact]
        public void DragFromMouseDownToUpEndsInOutputRect()
        {
            var button = a.Controls["buttonRegion"];
            // Mouse coordinates are display pixels, so the move of 50,25 is 100,50 in scene
            // pixels.
            Mouse(button, "OnMouseDown", MouseButtons.Left, 50, 25);
            Mouse(button, "OnMouseMove", MouseButtons.Left, 100, 50);
            // OutputRect is unchanged during the drag and is written only on mouse up.
            Assert.Equal(new Rectangle(100, 100, 200, 100), a.Widget.OutputRect);
            Mouse(button, "OnMouseUp", MouseButtons.Left, 100, 50);
            Assert.Equal(new Rectangle(200, 150, 200, 100), a.Widget.OutputRect);
        }

        static void Mouse(Control control, string handler, MouseButtons buttons, int x, int y)
        {
            // The protected handlers are called by reflection, which drives the drag without real
            // input.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(buttons, 1, x, y, 0) });
        }
    }
}
