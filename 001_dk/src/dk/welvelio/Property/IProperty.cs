using System;

namespace dk.welvelio.Property
{
    /// <summary>
    /// interface to a generic property
    /// </summary>
    public interface IProperty
    {
        /// <summary>
        /// Untyped access, so callers need not know TYPE.
        /// </summary>
        object GetValue();

        void SetValue(object value);
    }

    /// <summary>
    /// interface to a property - with user defined type
    /// </summary>
    public interface IProperty<TYPE> : IProperty
    {
        /// <summary>
        /// Default and Type are System.Type, not TYPE; only Value is typed.
        /// </summary>
        System.Type Default { get; }

        System.Type Type { get; }

        TYPE Value { get; set; }
    }
}
