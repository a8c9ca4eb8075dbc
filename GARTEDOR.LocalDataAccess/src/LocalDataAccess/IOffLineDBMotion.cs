using System;
using System.Collections.Generic;

namespace GARTEDOR.LocalDataAccess
{
    /// <summary>
    /// 离线数据库操作接口
    /// </summary>
    public interface IOffLineDBMotion
    {
        /// <summary>
        /// 是否已安装好offline数据库
        /// </summary>
        Boolean IsExistYad
        {
            // Reports whether the offline database is already installed.
            get;
        }
        /// <summary>
        /// 初始化对象
        /// </summary>
        /// <param name="customer">作为数据文件参数自定义字串，一般传入setup目录下的某一个excute文件名带何项目代号的带目录的文件名。</param>
        void Initailze(String customer);

        /// <summary>
        /// 根据模板获取类型的数量
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="template">模板</param>
        /// <returns>数量</returns>
        int Count<T>(T template);

        /// <summary>
        /// 获取类型的数量
        /// </summary>
        /// <typeparam name="T">类型</typeparam>        
        /// <returns>数量</returns>
        int Count<T>();


        /// <summary>
        /// 根据模板查找值
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <returns>T</returns>
        T Get<T>(T template);

        /// <summary>
        /// 查找某类型的所有数据
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <returns>IList</returns>
        IList<T> Get<T>();


        /// <summary>
        /// 新建或保存指定的对象到数据库
        /// </summary>
        /// <param name="item">实体对象</param> 
        /// <returns>存储成功：true，存储失败：false</returns>
        Boolean Store(Object item);

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="item">实体</param>
        /// <returns>删除成功：true，删除失败：false</returns>
        Boolean Delete(Object item);
    }
}
