/*
 * A DelegatedResourcePool limited to one resource, passing maxCount 1 to the base.
 */
using System;

namespace dk.dalvilix.Job
{
    public class DelegatedSingleton<TYPE> : DelegatedResourcePool<TYPE>
    {

        public DelegatedSingleton(Func<TYPE> createResource, Action<TYPE> releaseResource) : base(1, createResource, releaseResource)
        { }

    }
}
