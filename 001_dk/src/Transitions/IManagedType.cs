/*
 * Lets a managed type be copied and blended between a start value and an end value by a
 * percentage.
 */
using System;

namespace Transitions
{
    interface IManagedType
    {

        Type getManagedType();

        object copy(object o);

        object getIntermediateValue(object start, object end, double dPercentage);

    }

}
