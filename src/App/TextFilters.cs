namespace App
{
    /// <summary>
    /// Static, so it cannot be instantiated; it declares no members.
    /// </summary>
    public static class TextFilters
    {
    }
}
