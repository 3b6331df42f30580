/*
 * Lists four curves: Linear, Accleration, Deceleration and EaseInEaseOut.
 */
namespace Transitions
{
    public enum InterpolationMethod { Linear, Accleration, Deceleration, EaseInEaseOut }

}
