/*
 * Fills in ResourcePool's create, release and before/after-use hooks from delegates, so a pool
 * limited by maxCount can be set up without a subclass. createResource is required.
 * releaseResource and both use hooks are optional and skipped when null. The hooks can be set
 * through the properties or through the chainable Set methods, which write the same storage.
 */
using System;

namespace dk.dalvilix.Job
{
    public class DelegatedResourcePool<TYPE, STATE> : ResourcePool<TYPE, STATE> where STATE : class, new()
    {
        private Func<TYPE> createResource = null;
        private Action<TYPE> releaseResource = null;

        /// <summary>
        /// Public setter with a private getter: callers can install a hook but cannot read it back.
        /// </summary>
        public Action<PooledResource<TYPE, STATE>> beforeResourceIsUsed
        {
            private get; set;
        }
        public Action<PooledResource<TYPE, STATE>> afterResourceIsUsed
        {
            private get; set;
        }

        public DelegatedResourcePool(long maxCount, Func<TYPE> createResource, Action<TYPE> releaseResource) : base(maxCount)
        {
            this.createResource = createResource;
            this.releaseResource = releaseResource;
        }

        public override TYPE CreateResouce()
        {
            TYPE resource = createResource();
            // A null from createResource becomes an exception here. For a non-nullable value type
            // TYPE this check never fires.
            if (resource == null)
            {
                throw new Exception("Was not able to create resource");
            }
            return resource;
        }

        public override void ReleaseResource(TYPE resource)
        {
            if (releaseResource != null)
            {
                releaseResource(resource);
            }
        }

        public DelegatedResourcePool<TYPE, STATE> SetBeforeResourceIsUsed(Action<PooledResource<TYPE, STATE>> action)
        {
            beforeResourceIsUsed = action;
            return this;
        }

        public DelegatedResourcePool<TYPE, STATE> SetAfterResourceIsUsed(Action<PooledResource<TYPE, STATE>> action)
        {
            afterResourceIsUsed = action;
            return this;
        }

        protected override void AfterResourceIsUsed(PooledResource<TYPE, STATE> resource)
        {
            if (afterResourceIsUsed != null)
            {
                afterResourceIsUsed(resource);
            }
        }

        protected override void BeforeResourceIsUsed(PooledResource<TYPE, STATE> resource)
        {
            if (beforeResourceIsUsed != null)
            {
                beforeResourceIsUsed(resource);
            }
        }
    }
}
