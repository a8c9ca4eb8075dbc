namespace GARTEDOR.PurchUI.PayMatch {
    /// <summary>
    /// 表示该对象具有匹配的能力
    /// </summary>
    interface IMatchCapable {
        /// <summary>
        /// 实现类返回其对象关联的某一属性Id
        /// </summary>
        string Id { get; }
    }
}
