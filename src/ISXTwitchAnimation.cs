namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// A named animation that animation widgets refer to by AnimationName.
    /// </summary>
    public class ISXTwitchAnimation
    {
        public string Name;
        public string Filename;
    }

    //=============================================================
}
