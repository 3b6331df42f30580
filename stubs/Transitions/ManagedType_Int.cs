// Stand-in part of the "Transitions" library (see Transition.cs): interpolation of int properties, the only kind
// SentinelLib animates (a form's Height).
using System;

namespace Transitions
{
    internal class ManagedType_Int : IManagedType
    {
        internal static IManagedType For(Type t)
        {
            if (t != typeof(int)) throw new NotSupportedException("Transition of " + t.Name + " properties");
            return new ManagedType_Int();
        }

        public Type getManagedType() { return typeof(int); }

        public object copy(object o) { return (int)o; }

        public object getIntermediateValue(object start, object end, double dPercentage)
        {
            int s = (int)start, e = (int)end;
            return (int)Math.Round(s + (e - s) * dPercentage);
        }
    }
}
