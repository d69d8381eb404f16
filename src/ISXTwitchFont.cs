namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// A named font that marquees refer to by FontName.
    /// </summary>
    public class ISXTwitchFont
    {
        public string Name;
        public string Filename;
        public string CharacterMapFilename;
    }

    //=============================================================
}
