/*
 * Holds a tree of named sets and text settings that XmlSerializer maps to XML. A set's name is an
 * attribute, each setting is a "Setting" element whose text is its value, and child sets nest as
 * "Set" elements. Both lists start empty, so the Add methods work right after either constructor.
 * FindSetting searches by exact name.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// A named set in the Inner Space settings tree: settings by name, and child sets (a scene
    /// holds its widgets' sets).
    /// </summary>
    public class Set
    {
        [XmlAttribute]
        public string Name;

        /// <summary>
        /// Without a wrapper element, each setting is written as its own "Setting" child directly
        /// under the set's element.
        /// </summary>
        [XmlElement( "Setting" )]
        public List<Setting> Settings = new List<Setting>();

        /// <summary>
        /// Child sets repeat as "Set" elements beside the settings, which lets the tree nest to any
        /// depth.
        /// </summary>
        [XmlElement( "Set" )]
        public List<Set> Sets = new List<Set>();

        //-------------------------------------
        public Set()
        {
        }

        //-------------------------------------
        public Set(string name)
        {
            Name = name;
        }

        //----------------------------------------
        public void Add(Setting setting)
        {
            Settings.Add( setting );
        }

        //----------------------------------------
        public void Add(Set set)
        {
            Sets.Add( set );
        }

        //----------------------------------------
        public Setting FindSetting(string name)
        {
            // Returns the first setting whose name matches exactly and case-sensitively, or null
            // if none does. Any later setting with the same name is never seen.
            return Settings.Find( setting => setting.Name == name );
        }
    }

    //=============================================================

    /// <summary>
    /// One named value of a set, kept as text.
    /// </summary>
    public class Setting
    {
        [XmlAttribute]
        public string Name;

        /// <summary>
        /// Starts empty, so a setting built by the parameterless constructor still has text rather
        /// than null.
        /// </summary>
        [XmlText]
        public string Value = string.Empty;

        //-------------------------------------
        public Setting()
        {
        }

        //-------------------------------------
        public Setting(string name, string value)
        {
            Name = name;
            Value = value;
        }

        //-------------------------------------
        public Setting(string name, int value)
            : this( name, value.ToString() )
        {
        }

        //-------------------------------------
        public Setting(string name, float value)
            : this( name, value.ToString() )
        {
        }
    }

    //=============================================================
}
