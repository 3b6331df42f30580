// Stand-in part of the "Transitions" library (see Transition.cs): accelerates over the first half of the given
// time and decelerates over the second.
namespace Transitions
{
    public class TransitionType_EaseInEaseOut : ITransitionType
    {
        private readonly double transitionTime;

        public TransitionType_EaseInEaseOut(int iTransitionTime)
        {
            transitionTime = iTransitionTime;
        }

        public void onTimer(int iTime, out double dPercentage, out bool bCompleted)
        {
            double t = transitionTime <= 0 ? 1.0 : iTime / transitionTime;
            bCompleted = t >= 1.0;
            if (bCompleted) t = 1.0;
            dPercentage = t <= 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
        }
    }
}
