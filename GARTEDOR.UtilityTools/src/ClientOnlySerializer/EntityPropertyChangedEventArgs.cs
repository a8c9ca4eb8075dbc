/*
 * Carries one property change: the EntityProperties that changed, the property name, and the old
 * and new values. All of them are read-only and fixed by the constructor.
 */
using System;

namespace GARTEDOR.UtilityTools.ClientOnlySerializer
{
    /// <summary>
    /// 属性变化事件参数
    /// </summary>
    public class EntityPropertyChangedEventArgs : EventArgs
    {
        public readonly EntityProperties Properties;
        public readonly string Property;
        public readonly object OldValue;
        public readonly object NewValue;

        public EntityPropertyChangedEventArgs(EntityProperties properties, string property, object oldValue, object newValue)
        {
            Properties = properties;
            Property = property;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }
}
