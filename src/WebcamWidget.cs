/*
 * Holds a webcam element of a scene with a device name and a capture size. It is loaded from or
 * saved to a Set of named settings, edited through a modal WebcamEdit dialog and described in one
 * line. Both constructors start from a 320x240 capture size and an empty name. The settings
 * constructor then applies LoadBaseSettings and overrides only the keys that are present.
 */
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    public class WebcamWidget : Widget
    {
        public string WebcamName;
        public int WebcamWidth;
        public int WebcamHeight;

        //-------------------------------------
        public WebcamWidget()
            : base()
        {
            WebcamWidth = 320;
            WebcamHeight = 240;
            WebcamName = string.Empty;
        }

        //-------------------------------------
        public WebcamWidget(Set s)
            : base()
        {
            // Defaults are set before reading so that a Set lacking WebcamWidth or WebcamHeight
            // still yields 320x240 instead of zero.
            WebcamWidth = 320;
            WebcamHeight = 240;
            WebcamName = string.Empty;

            LoadBaseSettings( s );

            var setting = s.FindSetting( "WebcamName" );
            if ( setting != null )
            {
                // The name is replaced only when the key exists, so an absent key keeps the empty
                // string and ToString reports <NO WEBCAM>.
                WebcamName = setting.Value;
            }

            setting = s.FindSetting( "WebcamWidth" );
            if ( setting != null )
            {
                // A value that is not an integer makes int.Parse throw and the load fail; the
                // height key below behaves the same way.
                WebcamWidth = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "WebcamHeight" );
            if ( setting != null )
            {
                WebcamHeight = int.Parse( setting.Value );
            }
        }

        //----------------------------------------
        public override Set GenerateInnerSpaceSettings(string setName)
        {
            var set = new Set( setName );
            set.Add( new Setting( "WidgetType", "Webcam" ) );
            set.Add( new Setting( "WidgetName", Name ) );
            set.Add( new Setting( "X", OutputRect.X ) );
            set.Add( new Setting( "Y", OutputRect.Y ) );
            set.Add( new Setting( "Width", OutputRect.Width ) );
            set.Add( new Setting( "Height", OutputRect.Height ) );
            // The capture size is saved apart from the output Width and Height, so the camera
            // resolution and its on-screen size are independent values.
            set.Add( new Setting( "WebcamName", WebcamName ) );
            set.Add( new Setting( "WebcamWidth", WebcamWidth ) );
            set.Add( new Setting( "WebcamHeight", WebcamHeight ) );
            return set;
        }

        //----------------------------------------
        public override DialogResult Edit()
        {
            var form = new WebcamEdit( this );
            // Runs the webcam editor modally on this widget and returns the dialog's result.
            return form.ShowDialog();
        }

        //----------------------------------------
        public override string ToString()
        {
            var s = "Webcam: \"" + Name + "\" output=" + OutputRect.ToString() + " source=";

            if ( !string.IsNullOrEmpty( WebcamName ) )
            {
                s += WebcamName;
            }
            else
            {
                s += "<NO WEBCAM>";
            }

            // The capture size is always appended, so a new unnamed webcam prints source=<NO
            // WEBCAM> 320x240.
            s += " " + WebcamWidth.ToString() + "x" + WebcamHeight.ToString();
            return s;
        }
    }

    //=============================================================
}
