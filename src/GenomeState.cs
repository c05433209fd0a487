/// <summary>
/// Its only value, Written, is zero, so default(GenomeState) equals it.
/// </summary>
public enum GenomeState
{
    Written
}
