namespace Common.MT
{
    /// <summary>
    /// What Start hands to the work; the caller of Start hands one in.
    /// </summary>
    public interface IUpdater
    {
    }
}
