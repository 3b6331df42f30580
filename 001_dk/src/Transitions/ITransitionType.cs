/*
 * Converts elapsed time into a completion percentage and a finished flag, both returned through
 * out parameters.
 */
namespace Transitions
{
    public interface ITransitionType
    {

        void onTimer(int iTime, out double dPercentage, out bool bCompleted);

    }

}
