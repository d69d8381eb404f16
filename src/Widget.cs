/*
 * Abstract base for scene widgets. It keeps a name and an output rectangle and reads the shared
 * WidgetName, X, Y, Width and Height settings from a set. FromSet reads WidgetType and picks the
 * concrete widget class, whose constructor takes the set. Subclasses turn themselves back into a
 * set with GenerateInnerSpaceSettings and open their dialog with Edit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// Base of the scene elements: a name and the output rectangle on the 1280x720 scene.
    /// </summary>
    public abstract class Widget
    {
        public string Name;
        /// <summary>
        /// Rectangle is a struct held in a field, so LoadBaseSettings can assign X, Y, Width and
        /// Height in place.
        /// </summary>
        public Rectangle OutputRect;

        //-------------------------------------
        protected Widget()
        {
            Name = string.Empty;
        }

        //----------------------------------------
        protected void LoadBaseSettings(Set s)
        {
            // Each setting is optional, and a missing one keeps the current value. int.Parse
            // throws FormatException on text that is not an integer.
            var setting = s.FindSetting( "WidgetName" );
            if ( setting != null )
            {
                Name = setting.Value;
            }

            setting = s.FindSetting( "X" );
            if ( setting != null )
            {
                OutputRect.X = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "Y" );
            if ( setting != null )
            {
                OutputRect.Y = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "Width" );
            if ( setting != null )
            {
                OutputRect.Width = int.Parse( setting.Value );
            }

            setting = s.FindSetting( "Height" );
            if ( setting != null )
            {
                OutputRect.Height = int.Parse( setting.Value );
            }
        }

        //----------------------------------------
        /// <summary>
        /// Builds the widget that a set written by GenerateInnerSpaceSettings describes, by its
        /// WidgetType.
        /// </summary>
        public static Widget FromSet(Set s)
        {
            var setting = s.FindSetting( "WidgetType" );
            // A missing WidgetType becomes null and falls to the default case.
            switch ( setting == null ? null : setting.Value )
            {
                case "Image":
                    return new ImageWidget( s );
                case "Animation":
                    return new AnimationWidget( s );
                case "Marquee":
                    return new MarqueeWidget( s );
                case "Webcam":
                    return new WebcamWidget( s );
                default:
                    // The load test shows a settings file with an unknown type such as "Clock"
                    // makes Load return null instead of throwing.
                    throw new ArgumentException( "Unknown WidgetType in set \"" + s.Name + "\"" );
            }
        }

        public abstract Set GenerateInnerSpaceSettings(string setName);

        public abstract DialogResult Edit();
    }

    //=============================================================
}
