/*
 * Holds an animation element of a scene. It is built either empty or from a saved Set of settings,
 * written back as a Set tagged WidgetType Animation, edited through a modal dialog and described
 * in one line for lists. The settings constructor applies the shared LoadBaseSettings first and
 * then reads its own keys. Each of those keys is optional, so a missing key leaves that field
 * unchanged.
 */
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    public class AnimationWidget : Widget
    {
        public int ReplayDelay;
        public string AnimationName;
        public string AnimationFilename;

        //-------------------------------------
        public AnimationWidget()
            : base()
        {
            // A new animation has no name, so ToString reports <NO ANIMATION> until one is set.
            AnimationName = string.Empty;
        }

        //-------------------------------------
        public AnimationWidget(Set s)
            : base()
        {
            // Set before loading so that a Set without an AnimationName key leaves an empty string
            // rather than null.
            AnimationName = string.Empty;

            LoadBaseSettings( s );

            var setting = s.FindSetting( "AnimationName" );
            if ( setting != null )
            {
                AnimationName = setting.Value;
            }

            setting = s.FindSetting( "AnimationFilename" );
            if ( setting != null )
            {
                AnimationFilename = setting.Value;
            }

            setting = s.FindSetting( "ReplayDelay" );
            if ( setting != null )
            {
                // ReplayDelay stays 0 when the key is absent; a value that is not an integer makes
                // int.Parse throw, and the whole constructor fails.
                ReplayDelay = int.Parse( setting.Value );
            }
        }

        //----------------------------------------
        public override Set GenerateInnerSpaceSettings(string setName)
        {
            var set = new Set( setName );
            set.Add( new Setting( "WidgetType", "Animation" ) );
            set.Add( new Setting( "WidgetName", Name ) );
            // Position and size are written as four separate keys taken from OutputRect.
            set.Add( new Setting( "X", OutputRect.X ) );
            set.Add( new Setting( "Y", OutputRect.Y ) );
            set.Add( new Setting( "Width", OutputRect.Width ) );
            set.Add( new Setting( "Height", OutputRect.Height ) );
            set.Add( new Setting( "ReplayDelay", ReplayDelay ) );
            set.Add( new Setting( "AnimationName", AnimationName ) );
            return set;
        }

        //----------------------------------------
        public override DialogResult Edit()
        {
            var form = new AnimationEdit( this );
            // Shows the editor modally, handing it this widget, and returns the dialog's result to
            // the caller.
            return form.ShowDialog();
        }

        //----------------------------------------
        public override string ToString()
        {
            // For a widget named "Intro" with AnimationName "spin", the result is Animation:
            // "Intro" output=<OutputRect text> source=spin.
            var s = "Animation: \"" + Name + "\" output=" + OutputRect.ToString() + " source=";

            if ( !string.IsNullOrEmpty( AnimationName ) )
            {
                s += AnimationName;
            }
            else
            {
                s += "<NO ANIMATION>";
            }

            return s;
        }
    }

    //=============================================================
}
