/*
 * Names two lookup relations for tree searches: notLess and notBigger.
 */
namespace Trees
{
        public enum FindRel { notLess, notBigger };

}
