/*
 * Main editor window. RefreshScenes fills the scene list from Program.Scenes and selects a scene
 * by name; selecting a scene hands it to sceneView and lists its widgets. All four add buttons go
 * through AddWidget, which adds a widget to the scene and list only when its Edit dialog returns
 * OK. After an edit or a drop in the view, the widget's list entry is refreshed, and after an edit
 * sceneView.Scene is assigned again. Saving turns Program's fonts, animations and scenes into one
 * nested Set and serializes it to Scenes.XML.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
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
            // The checkbox starts checked in the designer, so docking starts on.
            sceneView.Docking = checkBoxSnapToEdges.Checked;
            RefreshScenes(null);
        }

        private ISXTwitchScene SelectedScene
        {
            // The list holds scene names, not scenes, so the name is looked up in Program.Scenes;
            // with no selection the result is null.
            get { return listBoxScenes.SelectedItem == null ? null : Program.Scenes[(string)listBoxScenes.SelectedItem]; }
        }

        private void RefreshScenes(string selectName)
        {
            listBoxScenes.Items.Clear();
            foreach (var name in Program.Scenes.Keys)
                listBoxScenes.Items.Add(name);
            // Clear has already dropped the selection, so passing null leaves no scene selected; a
            // name fires listBoxScenes_SelectedIndexChanged, which loads that scene.
            listBoxScenes.SelectedItem = selectName;
        }

        /// <summary>
        /// The widget must already be in listBoxWidgets, because IndexOf returns -1 for a missing
        /// item and that index can't be assigned.
        /// </summary>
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
            // Only a name that SetScene actually stored is refreshed and selected, so an empty
            // name changes nothing.
            if (Program.Scenes.ContainsKey(name))
                RefreshScenes(name);
        }

        private void AddWidget(Widget widget)
        {
            var scene = SelectedScene;
            // Widgets are added only to a selected scene; with none, the button does nothing.
            if (scene == null)
                return;
            // Each new widget starts as a 320 by 240 rectangle at the view's top-left corner.
            widget.OutputRect = new Rectangle(0, 0, 320, 240);
            // On Cancel the new widget is dropped and the scene is left unchanged.
            if (widget.Edit() != DialogResult.OK)
                return;
            scene.Widgets.Add(widget);
            sceneView.Scene = scene;
            // Items.Add returns the new item's index, so the added widget becomes the selection.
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
            // A double-click on the widget list also calls this handler; it does nothing when no
            // widget is selected or the dialog is cancelled.
            if (widget == null || widget.Edit() != DialogResult.OK)
                return;
            RefreshWidget(widget);
            sceneView.Scene = SelectedScene;
        }

        /// <summary>
        /// Writes the fonts, animations and scenes to Scenes.XML in the Inner Space folder, where
        /// the overlay reads them.
        /// </summary>
        private void buttonSaveToInnerSpace_Click(object sender, EventArgs e)
        {
            var path = Program.GlobalSettings.InnerSpacePath;
            if (String.IsNullOrEmpty(path))
            {
                MessageBox.Show("The Inner Space folder was not located at start, so nothing was saved. Restart the editor and locate the Inner Space folder.");
                return;
            }

            // Each font becomes a set named after the font, holding its Filename and
            // CharacterMapFilename.
            var fonts = new Set("Fonts");
            foreach (var font in Program.Fonts.Values)
            {
                var set = new Set(font.Name);
                set.Add(new Setting("Filename", font.Filename));
                set.Add(new Setting("CharacterMapFilename", font.CharacterMapFilename));
                fonts.Add(set);
            }
            var animations = new Set("Animations");
            foreach (var animation in Program.Animations.Values)
            {
                var set = new Set(animation.Name);
                set.Add(new Setting("Filename", animation.Filename));
                animations.Add(set);
            }
            var scenes = new Set("Scenes");
            foreach (var scene in Program.Scenes.Values)
                scenes.Add(scene.GenerateInnerSpaceSettings());

            // The root set has no name; the serializer writes it as the InnerSpaceSettings
            // element, and File.Create replaces any existing Scenes.XML.
            var root = new Set();
            root.Add(fonts);
            root.Add(animations);
            root.Add(scenes);
            using (var stream = File.Create(Path.Combine(path, "Scenes.XML")))
                new XmlSerializer(typeof(Set), new XmlRootAttribute("InnerSpaceSettings")).Serialize(stream, root);
        }

        private void checkBoxSnapToEdges_CheckedChanged(object sender, EventArgs e)
        {
            sceneView.Docking = checkBoxSnapToEdges.Checked;
        }

        private void sceneView_RegionDropped(object sender, EventArgs e)
        {
            // The sender is the region control that was dropped, and its Widget's list entry is
            // refreshed.
            RefreshWidget(((SceneRegionControl)sender).Widget);
        }
    }
}
