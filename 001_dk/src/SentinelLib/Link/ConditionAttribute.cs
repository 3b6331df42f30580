/*
 * Declares an internal attribute with no members and no AttributeUsage, so it can be used only
 * inside this assembly.
 */
namespace SentinelLib.Link
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using SentinelLib.Interfaces;

    internal class ConditionAttribute : Attribute
    {
        public ConditionAttribute()
        {
        }
    }
}
