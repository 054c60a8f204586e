namespace App
{
    /// <summary>
    /// The direction of a placement: Standard runs across, Special runs down.
    /// </summary>
    public enum PatternKind
    {
        Standard = 0,
        Special
    }
}
