namespace App
{
    public enum PatternKind
    {
        Standard = 0,
        Special
    }
}
