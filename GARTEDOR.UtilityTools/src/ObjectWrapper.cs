/*
 * Equals and GetHashCode work as a pair: both ignore the wrapped object's own overrides, so two
 * wrappers match only when they hold the very same instance, and two wrappers of null also match.
 */
using System.Runtime.CompilerServices;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 按引用比较的对象包装，序列化上下文据此识别同一个对象（不受实体重写的 Equals 影响）
    /// </summary>
    internal struct ObjectWrapper
    {
        private readonly object obj;

        public ObjectWrapper(object obj)
        {
            this.obj = obj;
        }

        public override bool Equals(object other)
        {
            return other is ObjectWrapper && object.ReferenceEquals(obj, ((ObjectWrapper)other).obj);
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
