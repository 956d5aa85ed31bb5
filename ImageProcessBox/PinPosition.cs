namespace ImageProcessBox
{
    /// <summary>
    /// The nine pins of ControlPins; the values 0 to 8 are their list indices, and Nothing is no
    /// pin.
    /// </summary>
    public enum PinPosition
    {
        Nothing = -1,
        TopLeft = 0,
        Top = 1,
        TopRight = 2,
        Left = 3,
        Middle = 4,
        Right = 5,
        BottomLeft = 6,
        Bottom = 7,
        BottomRight = 8
    }
}
