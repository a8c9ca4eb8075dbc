using System;

namespace GARTEDOR.LocalDataAccess
{
    /// <summary>
    /// 定义数据库操作动作
    /// </summary>
    public enum DB40_ACTION
    {
        /// <summary>
        /// 插入动作
        /// </summary>
        INSERT = 1,
        /// <summary>
        /// 更新动作        
        /// </summary>
        UPDATE = 2,
        /// <summary>
        /// 删除动作
        /// </summary>
        DELETE = 3,
        /// <summary>
        /// 未触发
        /// </summary>
        NONE = 0,
    };

    /// <summary>
    /// 委派类型定义
    /// </summary>
    public delegate void OperateCallBackHandle(Object target, DB40_ACTION action);
    

}
