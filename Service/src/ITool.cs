namespace Service
{
    /// <summary>
    /// Implementations return a description of the tool in use, which ModernPerson prefixes.
    /// </summary>
    public interface ITool
    {
        /// <summary>
        /// 用什么工具
        /// </summary>
        string UseTool();
   }
}
