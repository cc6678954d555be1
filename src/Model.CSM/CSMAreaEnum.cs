namespace Galvilix.Model.CSM
{
    /// <summary>
    /// 区域
    /// </summary>
    public enum CSMAreaEnum
    {
        /// <summary>
        /// 存储区域
        /// </summary>
        Storage = 0,
        /// <summary>
        /// 销售区域
        /// </summary>
        Sales = 1
    }
}
