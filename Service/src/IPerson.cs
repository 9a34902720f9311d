namespace Service
{
    /// <summary>
    /// Work returns a text report of the work done instead of performing side effects.
    /// </summary>
    public interface IPerson
    {
        /// <summary>
        /// 要干活了
        /// </summary>
        string Work();
    }
}
