/*
 * Pairs a current and an original instance of the same entity type; both are settable.
 */
namespace dk.dalvilix.linq.ext
{
	public class ChangedItems<TEntity>
	{
        public ChangedItems(TEntity Current, TEntity Original)
        {
            this.Current = Current;
            this.Original = Original;
        }

        public TEntity Current { get; set; }
        public TEntity Original { get; set; }

	}
}
