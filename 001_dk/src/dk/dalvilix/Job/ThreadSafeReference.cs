namespace dk.dalvilix.Job
{
    public class ThreadSafeReference<T>
    {
        private object synchRoot = new object();
        private T value;

        public T Value
        {
            get { lock (this.synchRoot) { return this.value; } }
            set { lock (this.synchRoot) { this.value = value; } }
        }
    }
}
