using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// A named scene: its widgets in order. Each widget is stored as the set that its
    /// GenerateInnerSpaceSettings writes, and read back through its Set constructor.
    /// </summary>
    public class ISXTwitchScene
    {
        [XmlAttribute]
        public string Name;

        [XmlIgnore]
        public List<Widget> Widgets = new List<Widget>();

        //-------------------------------------
        public ISXTwitchScene()
        {
        }

        //-------------------------------------
        public ISXTwitchScene(string name)
        {
            Name = name;
        }

        //----------------------------------------
        /// <summary>
        /// The scene's set, named by the scene, holding one set per widget named by its position,
        /// 1 first.
        /// </summary>
        public Set GenerateInnerSpaceSettings()
        {
            var set = new Set( Name );
            for ( int i = 0; i < Widgets.Count; i++ )
            {
                set.Add( Widgets[i].GenerateInnerSpaceSettings( ( i + 1 ).ToString() ) );
            }

            return set;
        }

        //----------------------------------------
        [XmlElement( "Set" )]
        public Set[] WidgetSets
        {
            get { return GenerateInnerSpaceSettings().Sets.ToArray(); }
            // A scene without widgets is read back with no sets at all.
            set { Widgets = ( value ?? new Set[0] ).Select( Widget.FromSet ).ToList(); }
        }
    }

    //=============================================================
}
