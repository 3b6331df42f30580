/*
 * Selects key, value or entry enumeration for the non-generic trees.
 */
namespace Trees
{
    public enum enumType {etKey, etValue, etEntry};

}
