/*
 * Filters default values out of sequences, flattens a sequence of sequences lazily, and picks the
 * first non-default element.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace dk.dalvilix.Util {
    public static class IEnumerableExtensions {
        static bool IsDefault<T>(this T value) {
            return EqualityComparer<T>.Default.Equals(value, default(T));
        }
        public static IEnumerable<T> NotDefault<T>(this IEnumerable<T> ienumerable) {
            return ienumerable.Where(e => !e.IsDefault());
        }

        /// <summary>
        /// Same filter as NotDefault, so for value types it also drops zeros, not just nulls.
        /// </summary>
        public static IEnumerable<T> NotNull<T>(this IEnumerable<T> ienumerable) {
            return ienumerable.NotDefault();
        }

        /// <summary>
        /// Lazy: each inner sequence is enumerated only when iteration reaches it.
        /// </summary>
        public static IEnumerable<T> Concat<T>(this IEnumerable<IEnumerable<T>> ienumerableofienumerable) {
            foreach (var ienumerable in ienumerableofienumerable) {
                foreach (var item in ienumerable) {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Gives default when the sequence is empty or all default; {null, "a"} gives "a".
        /// </summary>
        public static T Coalesce<T>(this IEnumerable<T> ienumerable) {
            return ienumerable.NotDefault().FirstOrDefault();
        }
    }

}
