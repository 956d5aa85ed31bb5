namespace MaskMe.Classes
{
    /// <summary>
    /// What MoveResizeControl does with the mouse between press and release.
    /// </summary>
    enum ControlStates
    {
        Nothing,
        IsMoving,
        IsResizing,
        IsRotating
    }
}
