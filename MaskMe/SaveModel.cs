namespace MaskMe
{
    /// <summary>
    /// How Save merges the mask into the picture; AsShown draws it where and at the size it is
    /// shown.
    /// </summary>
    public enum SaveModel
    {
        AsShown
    }
}
