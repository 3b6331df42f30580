// Stand-in for the rest of the public "Transitions" animation library (class Transition), whose interfaces
// (ITransitionType, IManagedType, InterpolationMethod) ship in 001_dk/src/Transitions. Only what SentinelLib calls:
// Transition.run(target, property, destination, type) steps the property from its current value to the destination
// on a timer, setting it on the target's own thread when the target is a control. A new run on the same target and
// property replaces the one still going.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;

namespace Transitions
{
    public class Transition
    {
        private const int interval = 15;
        private static readonly Dictionary<Tuple<object, string>, Transition> running = new Dictionary<Tuple<object, string>, Transition>();

        private readonly object target;
        private readonly PropertyInfo property;
        private readonly IManagedType managedType;
        private readonly object start, end;
        private readonly ITransitionType transitionType;
        private readonly DateTime started = DateTime.Now;
        private Timer timer;

        private Transition(object target, PropertyInfo property, object end, ITransitionType transitionType)
        {
            this.target = target;
            this.property = property;
            this.managedType = ManagedType_Int.For(property.PropertyType);
            this.start = managedType.copy(property.GetValue(target, null));
            this.end = end;
            this.transitionType = transitionType;
        }

        public static void run(object target, string strPropertyName, object destinationValue, ITransitionType transitionMethod)
        {
            var property = target.GetType().GetProperty(strPropertyName);
            var t = new Transition(target, property, destinationValue, transitionMethod);
            var key = Tuple.Create(target, strPropertyName);
            lock (running)
            {
                Transition old;
                if (running.TryGetValue(key, out old)) old.Stop();
                running[key] = t;
            }
            t.timer = new Timer(_ => t.Tick(key), null, 0, interval);
        }

        private void Stop()
        {
            var tm = timer;
            if (tm != null) tm.Dispose();
        }

        private void Tick(Tuple<object, string> key)
        {
            double pct;
            bool completed;
            transitionType.onTimer((int)(DateTime.Now - started).TotalMilliseconds, out pct, out completed);
            var value = completed ? end : managedType.getIntermediateValue(start, end, pct);
            if (completed)
            {
                lock (running)
                {
                    if (!running.TryGetValue(key, out var current) || current != this) return;
                    running.Remove(key);
                }
                Stop();
            }
            var si = target as ISynchronizeInvoke;
            try
            {
                if (si != null && si.InvokeRequired)
                    si.BeginInvoke(new Action(() => property.SetValue(target, value, null)), null);
                else
                    property.SetValue(target, value, null);
            }
            catch (Exception)
            {
                // the target went away (e.g. a closed form): nothing left to animate
                Stop();
            }
        }
    }
}
