namespace ISXTwitchSceneEditor
{
    /// <summary>
    /// A color given as AARRGGBB hex text, as the overlay reads it.
    /// </summary>
    public class ARGBColor
    {
        public string Hex { get; private set; }

        //-------------------------------------
        public ARGBColor(string hex)
        {
            Hex = hex;
        }
    }

    //=============================================================
}
