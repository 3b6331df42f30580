/*
 * Marks a child side in the generic trees: left or right.
 */
namespace Trees.Generic
{
    public enum Side {left, right};

}
