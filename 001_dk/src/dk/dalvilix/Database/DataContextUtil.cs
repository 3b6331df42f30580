using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace dk.dalvilix.Database
{
    /// <summary>
    /// Detached copies of what a context read, usable after the context is disposed.
    /// </summary>
    public static class DataContextUtil
    {
        /// <summary>
        /// A new instance with the entity's column values (for a mapped entity, its persistent non-association
        /// members through their storage; for any other type, its public read/write properties). Null gives null.
        /// </summary>
        public static T CopyData<T>(this DataContext context, T entity)
        {
            if (entity == null)
                return entity;
            Type type = entity.GetType();
            object copy = Activator.CreateInstance(type);
            if (context.Mapping.GetTable(type) != null)
            {
                foreach (MetaDataMember member in context.Mapping.GetMetaType(type).PersistentDataMembers)
                {
                    if (!member.IsAssociation)
                        member.StorageAccessor.SetBoxedValue(ref copy, member.StorageAccessor.GetBoxedValue(entity));
                }
            }
            else
            {
                foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                        p.SetValue(copy, p.GetValue(entity, null), null);
                }
            }
            return (T)copy;
        }

        public static List<T> CopyListOfData<T>(this DataContext context, IEnumerable<T> entities)
        {
            List<T> result = new List<T>();
            foreach (T entity in entities)
                result.Add(context.CopyData(entity));
            return result;
        }
    }
}
