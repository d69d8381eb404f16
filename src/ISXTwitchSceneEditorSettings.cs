using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// The editor's settings file: fonts, animations, scenes and the Inner Space folder.
    /// </summary>
    public class ISXTwitchSceneEditorSettings
    {
        // Not stored: Program finds it anew at each start, and a cancelled prompt leaves it unset.
        [XmlIgnore]
        public string InnerSpacePath;
        public List<ISXTwitchFont> Fonts = new List<ISXTwitchFont>();
        public List<ISXTwitchAnimation> Animations = new List<ISXTwitchAnimation>();
        public List<ISXTwitchScene> Scenes = new List<ISXTwitchScene>();

        //----------------------------------------
        /// <summary>
        /// The settings read from the file, or null when it is missing or can't be read.
        /// </summary>
        public static ISXTwitchSceneEditorSettings Load(string path)
        {
            try
            {
                using ( var stream = File.OpenRead( path ) )
                {
                    return (ISXTwitchSceneEditorSettings)new XmlSerializer( typeof( ISXTwitchSceneEditorSettings ) ).Deserialize( stream );
                }
            }
            catch ( Exception )
            {
                return null;
            }
        }

        //----------------------------------------
        public void Store(string path)
        {
            using ( var stream = File.Create( path ) )
            {
                new XmlSerializer( typeof( ISXTwitchSceneEditorSettings ) ).Serialize( stream, this );
            }
        }
    }

    //=============================================================
}
