/*
 * Generic-namespace copy of FindRel, with the same two members: notLess and notBigger.
 */
namespace Trees.Generic
{
        public enum FindRel { notLess, notBigger };

}
