/*
 * Keeps the page size for paged views and persists it in an XML file beside the assembly through
 * the EntityProperties memento type. The PageSize setter flags IsModified only on a real change,
 * and Save writes only while that flag is set; Load pushes the stored value through the same
 * setter.
 */
using GARTEDOR.UtilityTools.ClientOnlySerializer;
using System.IO;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 分页
    /// </summary>
    internal class PagenateInfo : IMementoCapable
    {
        /// <summary>
        /// 每页行数
        /// </summary>
        private int pageSize = 500;

        /// <summary>
        /// 每页行数
        /// </summary>
        public int PageSize
        {
            get { return this.pageSize; }
            set
            {
                // Assigning the current value leaves IsModified untouched, so Save skips the
                // write.
                if (value != this.pageSize)
                {
                    this.pageSize = value;
                    this.IsModified = true;
                }
            }
        }

        /// <summary>
        /// 是否修改过
        /// </summary>
        public bool IsModified = false;

        /// <summary>
        /// 最大行数5000
        /// </summary>
        public int MaxPageSize = 5000;

        /// <summary>
        /// 当前页数
        /// </summary>
        public int PageCurrent = 1;

        //
        // 文件名
        //
        private static readonly string Filename = Path.Combine(Path.GetDirectoryName(typeof(PagenateInfo).Assembly.Location), "AlsaRen.PagenateInfo.xml");
        
        // 加载
        public void Load()
        {
            EntityProperties properties = EntityProperties.Load(Filename);
            // SetMemento goes through the PageSize setter, so a stored 200 against the default 500
            // also sets IsModified and the next Save writes the file again.
            SetMemento(properties);
        }

        // 保存
        public void Save()
        {
            if (this.IsModified)
            {
                EntityProperties memento = CreateMemento();
                memento.Save(Filename);
            }
        }

        #region IMementoCapable Members

        // 创建对象
        public EntityProperties CreateMemento()
        {
            // Only PageSize goes into the memento; MaxPageSize and PageCurrent are not stored.
            EntityProperties properties = EntityProperties.Empty;
            properties.Set<int>("PageSize", this.PageSize);
            return properties;
        }

        // 设置对象
        public void SetMemento(EntityProperties entityProperties)
        {
            // The current PageSize is the fallback, so a file without the key leaves the value and
            // the flag unchanged.
            this.PageSize = entityProperties.Get<int>("PageSize", this.PageSize);
        }
        #endregion
    }
}
