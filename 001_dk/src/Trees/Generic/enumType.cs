/*
 * Selects what to enumerate in generic trees: key, value or entry.
 */
namespace Trees.Generic
{
    public enum enumType {etKey, etValue, etEntry};

}
