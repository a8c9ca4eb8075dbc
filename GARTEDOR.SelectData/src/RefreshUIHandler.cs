using GARTEDOR.MOD;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 引用单位数据接口
    /// </summary>
    public delegate void RefreshUIHandler(RefreshUIType flag,Company newData);
    
    /// <summary>
    /// Tells listeners whether the company was just created or edited.
    /// </summary>
    public enum RefreshUIType
    {
        /// <summary>
        /// 新增
        /// </summary>
        New,

        /// <summary>
        /// 编辑
        /// </summary>
        Update
    }
    
}
