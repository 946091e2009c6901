namespace CYRIVEX
{
    /// <summary>
    /// 浏览记录的操作类型：0添加，1删除，2更改时间
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// 添加
        /// </summary>
        Add = 0,
        /// <summary>
        /// 删除
        /// </summary>
        Delete = 1,
        /// <summary>
        /// 更改时间
        /// </summary>
        Modify = 2
    }
}
