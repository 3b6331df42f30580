/*
 * Marks a child side in the non-generic trees: left or right.
 */
namespace Trees
{
    public enum Side {left, right};

}
