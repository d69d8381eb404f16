using System;
using System.Drawing;
using System.Windows.Forms;
using ISXTwitchSceneEditor.Visualization;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// The main window: the scenes, the selected scene's widgets and its layout view.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            sceneView.Docking = checkBoxSnapToEdges.Checked;
            RefreshScenes(null);
        }

        private ISXTwitchScene SelectedScene
        {
            get { return listBoxScenes.SelectedItem == null ? null : Program.Scenes[(string)listBoxScenes.SelectedItem]; }
        }

        private void RefreshScenes(string selectName)
        {
            listBoxScenes.Items.Clear();
            foreach (var name in Program.Scenes.Keys)
                listBoxScenes.Items.Add(name);
            listBoxScenes.SelectedItem = selectName;
        }

        private void RefreshWidget(Widget widget)
        {
            // Setting the item again makes the list show its new ToString.
            listBoxWidgets.Items[listBoxWidgets.Items.IndexOf(widget)] = widget;
        }

        private void listBoxScenes_SelectedIndexChanged(object sender, EventArgs e)
        {
            var scene = SelectedScene;
            sceneView.Scene = scene;
            listBoxWidgets.Items.Clear();
            if (scene != null)
            {
                foreach (var widget in scene.Widgets)
                    listBoxWidgets.Items.Add(widget);
            }
        }

        private void buttonNewScene_Click(object sender, EventArgs e)
        {
            var name = textBoxSceneName.Text;
            // SetScene ignores an empty name and replaces a scene of the same name.
            Program.SetScene(name, new ISXTwitchScene(name));
            if (Program.Scenes.ContainsKey(name))
                RefreshScenes(name);
        }

        private void AddWidget(Widget widget)
        {
            var scene = SelectedScene;
            if (scene == null)
                return;
            widget.OutputRect = new Rectangle(0, 0, 320, 240);
            if (widget.Edit() != DialogResult.OK)
                return;
            scene.Widgets.Add(widget);
            sceneView.Scene = scene;
            listBoxWidgets.SelectedIndex = listBoxWidgets.Items.Add(widget);
        }

        private void buttonAddImage_Click(object sender, EventArgs e)
        {
            AddWidget(new ImageWidget());
        }

        private void buttonAddAnimation_Click(object sender, EventArgs e)
        {
            AddWidget(new AnimationWidget());
        }

        private void buttonAddMarquee_Click(object sender, EventArgs e)
        {
            AddWidget(new MarqueeWidget());
        }

        private void buttonAddWebcam_Click(object sender, EventArgs e)
        {
            AddWidget(new WebcamWidget());
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            var widget = listBoxWidgets.SelectedItem as Widget;
            if (widget == null || widget.Edit() != DialogResult.OK)
                return;
            RefreshWidget(widget);
            sceneView.Scene = SelectedScene;
        }

        private void checkBoxSnapToEdges_CheckedChanged(object sender, EventArgs e)
        {
            sceneView.Docking = checkBoxSnapToEdges.Checked;
        }

        private void sceneView_RegionDropped(object sender, EventArgs e)
        {
            RefreshWidget(((SceneRegionControl)sender).Widget);
        }
    }
}
