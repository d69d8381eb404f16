/*
 * Describes a scrolling marquee that moves an image, the text of a polled file, or literal text,
 * chosen by which fields are filled. The settings constructor applies LoadBaseSettings and then
 * reads each optional key, so any field it does not find stays zero or null. Saving writes the
 * base keys plus only the keys that belong to the chosen mode. ImageFilename takes priority over
 * TextFilename, and literal Text is the fallback. ToString names the mode with the same order of
 * checks.
 */
namespace ISXTwitchSceneEditor
{
    public class MarqueeWidget : Widget
    {
        public int TrailingPixels;
        public float PixelsPerSecond;
        public string Text;
        public string TextFilename;
        public int TextFilePollMS;
        public int FontHeight;
        /// <summary>
        /// Parsed from and saved as a hex string through ARGBColor; the initializer runs in both
        /// constructors, so a Set without FontColor keeps this black value.
        /// </summary>
        public ARGBColor FontColor = new ARGBColor( "FF000000" );
        public string FontName;
        public string FontFilename;
        public string CharacterMapFilename;
        public string ImageFilename;

        //-------------------------------------
        public MarqueeWidget()
            : base()
        {
            // Defaults apply only to a new marquee; the settings constructor leaves unset fields
            // at zero or null. FontColor starts at FF000000 in both.
            PixelsPerSecond = 50;
            TrailingPixels = 100;
        }

        //-------------------------------------
        public MarqueeWidget(Set s)
            : base()
        {
            LoadBaseSettings( s );

            var setting = s.FindSetting( "PixelsPerSecond" );
            if ( setting != null )
            {
                // float.Parse throws on text that is not a number, so a bad PixelsPerSecond value
                // makes the whole load fail; the int keys below behave the same way.
                PixelsPerSecond = float.Parse( setting.Value );
            }

            setting = s.FindSetting( "TrailingPixels" );
            if ( setting != null )
            {
                // When loaded from settings, TrailingPixels is 0 unless the Set supplies it,
                // unlike the 100 given to a new marquee.
                TrailingPixels = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "ImageFilename" );
            if ( setting != null )
            {
                ImageFilename = setting.Value;
            }

            setting = s.FindSetting( "TextFilename" );
            if ( setting != null )
            {
                TextFilename = setting.Value;
            }

            setting = s.FindSetting( "TextFilePollMS" );
            if ( setting != null )
            {
                // TextFilePollMS has no default in either constructor, so it is 0 unless the Set
                // supplies it.
                TextFilePollMS = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "Text" );
            if ( setting != null )
            {
                Text = setting.Value;
            }

            setting = s.FindSetting( "FontName" );
            if ( setting != null )
            {
                FontName = setting.Value;
            }

            setting = s.FindSetting( "FontColor" );
            if ( setting != null )
            {
                // The stored string goes straight to ARGBColor, and the value is replaced only
                // when the key exists.
                FontColor = new ARGBColor( setting.Value );
            }

            setting = s.FindSetting( "FontHeight" );
            if ( setting != null )
            {
                FontHeight = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "FontFilename" );
            if ( setting != null )
            {
                FontFilename = setting.Value;
            }

            setting = s.FindSetting( "CharacterMapFilename" );
            if ( setting != null )
            {
                CharacterMapFilename = setting.Value;
            }
        }

        //----------------------------------------
        public override Set GenerateInnerSpaceSettings(string setName)
        {
            var set = new Set( setName );
            set.Add( new Setting( "WidgetType", "Marquee" ) );
            set.Add( new Setting( "WidgetName", Name ) );
            set.Add( new Setting( "X", OutputRect.X ) );
            set.Add( new Setting( "Y", OutputRect.Y ) );
            set.Add( new Setting( "Width", OutputRect.Width ) );
            set.Add( new Setting( "Height", OutputRect.Height ) );
            // PixelsPerSecond is written in every mode; the remaining keys depend on the mode
            // chosen below.
            set.Add( new Setting( "PixelsPerSecond", PixelsPerSecond ) );
            // Image mode wins whenever ImageFilename is non-empty, even if TextFilename or Text is
            // also set; no text, font or TrailingPixels keys are written in that case.
            if ( !string.IsNullOrEmpty( ImageFilename ) )
            {
                set.Add( new Setting( "ImageFilename", ImageFilename ) );
            }
            else if ( !string.IsNullOrEmpty( TextFilename ) )
            {
                // File mode applies when there is no image but there is a text file name; literal
                // Text is left out even if it holds a value.
                set.Add( new Setting( "TextFilename", TextFilename ) );
                set.Add( new Setting( "TextFilePollMS", TextFilePollMS ) );
                set.Add( new Setting( "FontName", FontName ) );
                set.Add( new Setting( "FontHeight", FontHeight ) );
                set.Add( new Setting( "FontColor", FontColor.Hex ) );
                set.Add( new Setting( "TrailingPixels", TrailingPixels ) );
            }
            else
            {
                // Literal-text mode is the fallback when both file names are null or empty; Text
                // is written even if it is null or empty.
                set.Add( new Setting( "TrailingPixels", TrailingPixels ) );
                set.Add( new Setting( "Text", Text ) );
                set.Add( new Setting( "FontName", FontName ) );
                set.Add( new Setting( "FontHeight", FontHeight ) );
                set.Add( new Setting( "FontColor", FontColor.Hex ) );
            }

            return set;
        }

        //----------------------------------------
        public override System.Windows.Forms.DialogResult Edit()
        {
            // Shows the marquee editor modally on this widget and returns the dialog's result.
            var form = new MarqueeEdit( this );
            return form.ShowDialog();
        }

        //----------------------------------------
        public override string ToString()
        {
            // Uses the same priority as saving: with ImageFilename "a.png" and TextFilename
            // "t.txt" both set the type is Image, and with neither set it is Text.
            var moveType = "Text";
            if ( !string.IsNullOrEmpty( ImageFilename ) )
            {
                moveType = "Image";
            }
            else if ( !string.IsNullOrEmpty( TextFilename ) )
            {
                moveType = "TextFile";
            }

            return "Marquee: \"" + Name + "\" output=" + OutputRect.ToString() + " type=" + moveType;
        }
    }

    //=============================================================
}
