/*
 * Delegate that compares two object keys and returns an int result.
 */
namespace Trees
{
    public delegate int CompareMethod(object key1, object key2);

}
