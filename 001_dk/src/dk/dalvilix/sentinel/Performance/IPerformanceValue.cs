/*
 * Declares a contract that sets a long value, with an overload that takes an onlyIfChanged flag.
 */
namespace dk.dalvilix.sentinel.Performance
{
	public interface IPerformanceValue
	{
		void SetValue(long value);
		void SetValue(long value,bool onlyIfChanged);
	}
}
