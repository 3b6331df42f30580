/*
 * An IPerformanceValue whose methods do nothing; PerformanceValues returns it while measurement is
 * inactive.
 */
using dk.dalvilix.sentinel.Performance;

namespace dk.dalvilix.sentinel.Performance
{
    class DummyPerformanceValue : IPerformanceValue
    {
        public void SetValue(long value)
        {
        }

        public void SetValue(long value, bool onlyIfChanged)
        {
        }
    }
}
