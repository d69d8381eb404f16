/*
 * Model tests for the settings file round trip through Store and Load, and for Load giving null on
 * a missing or unreadable file. They also cover how SetScene handles empty and repeated names, and
 * the order in which a marquee chooses its source. The assembly attribute turns off parallel runs
 * for every test class, because the tests share Program's static collections.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ISXTwitchSceneEditor.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SettingsFileRoundTripKeepsScenesFontsAndAnimations()
        {
            var scene = new ISXTwitchScene("Show");
            scene.Widgets.Add(new ImageWidget { Name = "Logo", ImageFilename = "logo.png", OutputRect = new Rectangle(10, 20, 300, 200) });
            scene.Widgets.Add(new AnimationWidget { Name = "Spinner", AnimationName = "Spin", ReplayDelay = 1500 });
            scene.Widgets.Add(new MarqueeWidget { Name = "Ticker", Text = "Hello", FontName = "Small", FontHeight = 24, PixelsPerSecond = 12.5f });
            scene.Widgets.Add(new WebcamWidget { Name = "Cam", WebcamName = "USB", WebcamWidth = 640, WebcamHeight = 480 });
            var settings = new ISXTwitchSceneEditorSettings();
            settings.Scenes.Add(scene);
            settings.Scenes.Add(new ISXTwitchScene("Empty"));
            settings.Fonts.Add(new ISXTwitchFont { Name = "Small", Filename = "small.ttf", CharacterMapFilename = "small.map" });
            settings.Animations.Add(new ISXTwitchAnimation { Name = "Spin", Filename = "spin.gif" });
            // GetTempFileName creates an empty file, and Store writes over it.
            var path = Path.GetTempFileName();

            settings.Store(path);
            var loaded = ISXTwitchSceneEditorSettings.Load(path);

            Assert.Equal(new[] { "Show", "Empty" }, loaded.Scenes.ConvertAll(s => s.Name));
            Assert.Empty(loaded.Scenes[1].Widgets);
            var widgets = loaded.Scenes[0].Widgets;
            // Comparing each widget's ToString before and after covers the common fields in one
            // step. The later asserts then check typed fields one by one.
            Assert.Equal(scene.Widgets.ConvertAll(w => w.ToString()), widgets.ConvertAll(w => w.ToString()));
            Assert.Equal(1500, ((AnimationWidget)widgets[1]).ReplayDelay);
            var marquee = (MarqueeWidget)widgets[2];
            // FontColor is never set, yet it comes back as "FF000000", the default color's hex.
            Assert.Equal(new object[] { "Hello", "Small", 24, 12.5f, "FF000000" }, new object[] { marquee.Text, marquee.FontName, marquee.FontHeight, marquee.PixelsPerSecond, marquee.FontColor.Hex });
            Assert.Equal("small.map", loaded.Fonts[0].CharacterMapFilename);
            Assert.Equal("spin.gif", loaded.Animations[0].Filename);
        }

        [Fact]
        public void LoadOfMissingOrUnreadableFileGivesNull()
        {
            // A missing file gives null rather than an exception.
            Assert.Null(ISXTwitchSceneEditorSettings.Load(Path.Combine(Path.GetTempPath(), "no-such-settings.XML")));
            var path = Path.GetTempFileName();
            // The only widget has the unknown type "Clock", so building it fails and Load returns
            // null.
            File.WriteAllText(path, "<ISXTwitchSceneEditorSettings><Scenes><ISXTwitchScene Name=\"A\"><Set Name=\"1\"><Setting Name=\"WidgetType\">Clock</Setting></Set></ISXTwitchScene></Scenes></ISXTwitchSceneEditorSettings>");
            Assert.Null(ISXTwitchSceneEditorSettings.Load(path));
        }

        [Fact]
        public void SetSceneIgnoresEmptyNamesAndReplacesRepeatedOnes()
        {
            Program.Scenes = new Dictionary<string, ISXTwitchScene>();
            var second = new ISXTwitchScene("A");

            // A scene with an empty name is ignored.
            Program.SetScene("", new ISXTwitchScene(""));
            Program.SetScene("A", new ISXTwitchScene("A"));
            // A repeated name replaces the stored scene instead of adding a second one.
            Program.SetScene("A", second);

            Assert.Single(Program.Scenes);
            Assert.Same(second, Program.Scenes["A"]);
        }

        [Fact]
        public void MarqueeWritesImageThenTextFileThenText()
        {
            // Loaded from an image-mode set, which holds no FontColor.
            var marquee = new MarqueeWidget(new MarqueeWidget { ImageFilename = "scroll.png" }.GenerateInnerSpaceSettings("1")) { TextFilename = "news.txt", TextFilePollMS = 2000, Text = "Hello" };
            // An image file takes priority, so neither the text file nor the text is written.
            var set = marquee.GenerateInnerSpaceSettings("1");
            Assert.Equal("scroll.png", set.FindSetting("ImageFilename").Value);
            Assert.Null(set.FindSetting("TextFilename"));
            Assert.Null(set.FindSetting("Text"));

            // With the image name empty, the text file is used and its poll interval is written,
            // while Text still is not.
            marquee.ImageFilename = "";
            set = marquee.GenerateInnerSpaceSettings("1");
            Assert.Equal("news.txt", set.FindSetting("TextFilename").Value);
            Assert.Equal("2000", set.FindSetting("TextFilePollMS").Value);
            Assert.Null(set.FindSetting("Text"));

            // With no text file either, Text is written. FontColor is written too, even though the
            // loaded set had none, so it comes from the default.
            marquee.TextFilename = null;
            set = marquee.GenerateInnerSpaceSettings("1");
            Assert.Equal("Hello", set.FindSetting("Text").Value);
            Assert.Null(set.FindSetting("TextFilename"));
            Assert.Equal("FF000000", set.FindSetting("FontColor").Value);
        }
    }
}
