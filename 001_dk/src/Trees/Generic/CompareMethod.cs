/*
 * Generic form of the key comparer, typed on TKEY instead of object.
 */
namespace Trees.Generic
{
    public delegate int CompareMethod<TKEY>(TKEY key1, TKEY key2);

}
