/*
 * Sets a queue's Name and returns the same instance typed as its concrete queue class, so calls
 * can be chained.
 */
using System;

namespace dk.dalvilix.Job {
    public static class ProtectedQueueExt {
        public static PQ SetName<PQ,T,TPriority>(this PQ self, string name) where PQ : ProtectedQueue<T, TPriority> where TPriority : IComparable {
            self.Name = name;
            return self;
        }
    }
}
