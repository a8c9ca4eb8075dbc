/*
 * Returns a check outcome as a public flag and message pair.
 */
namespace GARTEDOR.MOD
{
    /// <summary>
    /// 检查结果：Flag为真时Message说明原因（如商品已被引用，不能删除）
    /// </summary>
    [JavaClass("GARTEDOR.MOD.Result")]
    public class Result
    {
        public bool Flag;
        public string Message;
    }
}
