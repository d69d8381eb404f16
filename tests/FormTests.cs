/*
 * UI tests that drive the real forms. OnNextForm arms a timer before the call that opens a dialog,
 * then acts on that dialog from inside its modal loop. Find fetches controls by name, and
 * StartEmpty resets Program's shared static collections before each test. Together they check that
 * dialogs change data only on OK, that the main window creates scenes and widgets, and that saving
 * writes Scenes.XML only when a folder is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace ISXTwitchSceneEditor.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Acts on the next modal form of type T once the modal loop that shows it is running.
        /// </summary>
        internal static void OnNextForm<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks through the UI thread's message loop. It therefore keeps
            // firing while ShowDialog's modal loop blocks the test's call.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Filtering on Modal skips forms that are only shown, such as the main window in
                // the other tests.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal);
                if (form == null)
                    return;
                // The timer stops before acting, so act runs only once and a later dialog is not
                // caught by this call.
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            // The true argument searches all nested controls. Single throws when no control or
            // more than one has the name, so a renamed control fails the test.
            return (T)parent.Controls.Find(name, true).Single();
        }

        internal static void StartEmpty()
        {
            // These collections are static and shared across tests. ModelTests turns off parallel
            // test runs, so resetting them here is enough.
            Program.Fonts = new Dictionary<string, ISXTwitchFont>();
            Program.Animations = new Dictionary<string, ISXTwitchAnimation>();
            Program.Scenes = new Dictionary<string, ISXTwitchScene>();
            Program.GlobalSettings = new ISXTwitchSceneEditorSettings();
        }

        [Fact]
        public void AnimationDialogWritesBackOnOkOnlyAndKeepsTheAnimation()
        {
            StartEmpty();
            Program.Animations.Add("Spin", new ISXTwitchAnimation { Name = "Spin", Filename = "spin.gif" });
            var widget = new AnimationWidget { Name = "Old" };

            OnNextForm<AnimationEdit>(dialog =>
            {
                Find<TextBox>(dialog, "textBoxName").Text = "New";
                Find<ComboBox>(dialog, "comboBoxAnimationName").SelectedIndex = 0;
                Find<Button>(dialog, "buttonCancel").PerformClick();
            });
            // Cancel leaves Name at "Old" and AnimationName empty, even though the name and the
            // combo selection were changed.
            Assert.Equal(DialogResult.Cancel, widget.Edit());
            Assert.Equal("Old", widget.Name);
            Assert.Equal("", widget.AnimationName);

            OnNextForm<AnimationEdit>(dialog =>
            {
                Find<TextBox>(dialog, "textBoxName").Text = "New";
                Find<ComboBox>(dialog, "comboBoxAnimationName").SelectedIndex = 0;
                // Selecting Spin and then typing "Wave" gives the widget Spin's file under the new
                // name. Program.Animations gains a "Wave" entry with spin.gif, making two entries.
                Find<ComboBox>(dialog, "comboBoxAnimationName").Text = "Wave";
                Find<NumericUpDown>(dialog, "numericUpDownReplayDelay").Value = 250;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, widget.Edit());
            Assert.Equal(new object[] { "New", "Wave", "spin.gif", 250 }, new object[] { widget.Name, widget.AnimationName, widget.AnimationFilename, widget.ReplayDelay });
            Assert.Equal("spin.gif", Program.Animations["Wave"].Filename);
            Assert.Equal(2, Program.Animations.Count);
        }

        [Fact]
        public void MainWindowMakesScenesAndAddsWidgetsOnOkOnly()
        {
            StartEmpty();
            using (var form = new Form1())
            {
                form.Show();
                var scenes = Find<ListBox>(form, "listBoxScenes");
                var widgets = Find<ListBox>(form, "listBoxWidgets");
                // An empty scene name creates no scene.
                Find<TextBox>(form, "textBoxSceneName").Text = "";
                Find<Button>(form, "buttonNewScene").PerformClick();
                Assert.Empty(Program.Scenes);

                Find<TextBox>(form, "textBoxSceneName").Text = "Show";
                Find<Button>(form, "buttonNewScene").PerformClick();
                Assert.Equal("Show", scenes.SelectedItem);

                // Cancelling the webcam dialog adds no widget to the selected scene.
                OnNextForm<WebcamEdit>(dialog => Find<Button>(dialog, "buttonCancel").PerformClick());
                Find<Button>(form, "buttonAddWebcam").PerformClick();
                Assert.Empty(Program.Scenes["Show"].Widgets);

                OnNextForm<ImageEdit>(dialog =>
                {
                    Find<TextBox>(dialog, "textBoxName").Text = "Logo";
                    Find<Button>(dialog, "buttonOK").PerformClick();
                });
                Find<Button>(form, "buttonAddImage").PerformClick();
                var widget = Program.Scenes["Show"].Widgets.Single();
                // A new image widget starts at 0,0 with size 320x240 and shows a placeholder when
                // it has no file.
                Assert.Equal("Image: \"Logo\" output={X=0,Y=0,Width=320,Height=240} source=<NO IMAGE FILE>", widgets.Items[0].ToString());

                OnNextForm<ImageEdit>(dialog =>
                {
                    Find<TextBox>(dialog, "textBoxImageFilename").Text = "logo.png";
                    Find<Button>(dialog, "buttonOK").PerformClick();
                });
                // Edit acts on the widget just added. The list text is rebuilt, so the new file
                // appears in it.
                Find<Button>(form, "buttonEdit").PerformClick();
                Assert.Equal("logo.png", ((ImageWidget)widget).ImageFilename);
                Assert.EndsWith("source=logo.png", widgets.Items[0].ToString());
            }
        }

        [Fact]
        public void SaveToInnerSpaceWritesScenesFontsAndAnimationsOnlyWithAFolder()
        {
            StartEmpty();
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Program.Fonts.Add("Small", new ISXTwitchFont { Name = "Small", Filename = "small.ttf", CharacterMapFilename = "small.map" });
            Program.Animations.Add("Spin", new ISXTwitchAnimation { Name = "Spin", Filename = "spin.gif" });
            var scene = new ISXTwitchScene("Show");
            scene.Widgets.Add(new MarqueeWidget { Name = "Ticker", ImageFilename = "scroll.png", Text = "Hello" });
            scene.Widgets.Add(new WebcamWidget { Name = "Cam" });
            Program.SetScene("Show", scene);
            using (var form = new Form1())
            {
                form.Show();
                // OnNextForm<Form> catches any modal form. Here it closes the message shown when
                // no Inner Space path is set.
                OnNextForm<Form>(message => message.Close());
                Find<Button>(form, "buttonSaveToInnerSpace").PerformClick();
                Assert.Empty(Directory.GetFiles(folder));

                // Once a path is set, the same button writes Scenes.XML into that folder.
                Program.GlobalSettings.InnerSpacePath = folder;
                Find<Button>(form, "buttonSaveToInnerSpace").PerformClick();
            }

            var root = XDocument.Load(Path.Combine(folder, "Scenes.XML")).Root;
            // set uses Single, so a missing or repeated set name fails the test. setting uses
            // SingleOrDefault and gives null when the setting is absent.
            Func<XElement, string, XElement> set = (parent, name) => parent.Elements("Set").Single(x => (string)x.Attribute("Name") == name);
            Func<XElement, string, string> setting = (parent, name) => (string)parent.Elements("Setting").SingleOrDefault(x => (string)x.Attribute("Name") == name);
            Assert.Equal("InnerSpaceSettings", root.Name.LocalName);
            Assert.Equal("small.map", setting(set(set(root, "Fonts"), "Small"), "CharacterMapFilename"));
            Assert.Equal("spin.gif", setting(set(set(root, "Animations"), "Spin"), "Filename"));
            var show = set(set(root, "Scenes"), "Show");
            // Sets for a scene's widgets are named by their 1-based position, so the marquee is
            // "1" and the webcam is "2".
            Assert.Equal("scroll.png", setting(set(show, "1"), "ImageFilename"));
            // A marquee with an image file writes no Text setting.
            Assert.Null(setting(set(show, "1"), "Text"));
            Assert.Equal("Webcam", setting(set(show, "2"), "WidgetType"));
        }
    }
}
