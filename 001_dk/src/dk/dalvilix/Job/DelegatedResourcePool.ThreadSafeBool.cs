/*
 * Fixes the pool's per-resource state type to ThreadSafeBool. The new setters hide the base ones
 * only to return this narrower type, so a chain such as
 * pool.SetBeforeResourceIsUsed(a).SetAfterResourceIsUsed(b) keeps DelegatedResourcePool<TYPE> as
 * its type.
 */
using System;

namespace dk.dalvilix.Job
{
    public class DelegatedResourcePool<TYPE> : DelegatedResourcePool<TYPE, ThreadSafeBool>, IResourcePool<TYPE>, IResourcePool<TYPE, ThreadSafeBool>
    {

        public DelegatedResourcePool(long maxCount, Func<TYPE> createResource, Action<TYPE> releaseResource) : base(maxCount, createResource, releaseResource)
        { }

        public new DelegatedResourcePool<TYPE> SetBeforeResourceIsUsed(Action<PooledResource<TYPE, ThreadSafeBool>> action)
        {
            base.SetBeforeResourceIsUsed(action);
            return this;
        }

        public new DelegatedResourcePool<TYPE> SetAfterResourceIsUsed(Action<PooledResource<TYPE, ThreadSafeBool>> action)
        {
            base.SetAfterResourceIsUsed(action);
            return this;
        }
    }
}
