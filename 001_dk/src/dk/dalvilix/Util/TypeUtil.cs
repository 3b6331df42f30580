using System;

namespace dk.dalvilix.Util
{
    public static partial class TypeUtil
    {
        /// <summary>
        /// default(type): null for reference and Nullable types, else the zero value.
        /// </summary>
        public static object GetDefault(this Type type)
        {
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }
    }
}
