/*
 * Holds an image element of a scene, loaded from or saved to a Set of named settings, edited in a
 * modal ImageEdit dialog and shown as one line of text. Loading applies LoadBaseSettings before
 * reading the optional ImageFilename key. Saving writes WidgetType Image, the widget name, the
 * OutputRect position and size, and the file name.
 */
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    public class ImageWidget : Widget
    {
        public string ImageFilename;

        //-------------------------------------
        public ImageWidget()
            : base()
        {
            // A new image widget has no file, so ToString reports <NO IMAGE FILE> until one is
            // chosen.
            ImageFilename = string.Empty;
        }

        //-------------------------------------
        public ImageWidget(Set s)
            : base()
        {
            // Set before loading so that a Set without an ImageFilename key leaves an empty string
            // rather than null, and that empty string is what gets saved.
            ImageFilename = string.Empty;

            LoadBaseSettings( s );

            var setting = s.FindSetting( "ImageFilename" );
            if ( setting != null )
            {
                ImageFilename = setting.Value;
            }
        }

        //----------------------------------------
        public override Set GenerateInnerSpaceSettings(string setName)
        {
            var set = new Set( setName );
            set.Add( new Setting( "WidgetType", "Image" ) );
            set.Add( new Setting( "WidgetName", Name ) );
            set.Add( new Setting( "X", OutputRect.X ) );
            set.Add( new Setting( "Y", OutputRect.Y ) );
            set.Add( new Setting( "Width", OutputRect.Width ) );
            set.Add( new Setting( "Height", OutputRect.Height ) );
            // The file name is written even when it is empty; no check is made here.
            set.Add( new Setting( "ImageFilename", ImageFilename ) );
            return set;
        }

        //----------------------------------------
        public override DialogResult Edit()
        {
            var form = new ImageEdit( this );
            // Runs the editor modally on this widget and passes back its DialogResult.
            return form.ShowDialog();
        }

        //----------------------------------------
        public override string ToString()
        {
            var s = "Image: \"" + Name + "\" output=" + OutputRect.ToString() + " source=";

            // Null and empty file names are treated alike and both print <NO IMAGE FILE>.
            if ( !string.IsNullOrEmpty( ImageFilename ) )
            {
                s += ImageFilename;
            }
            else
            {
                s += "<NO IMAGE FILE>";
            }

            return s;
        }
    }

    //=============================================================
}
