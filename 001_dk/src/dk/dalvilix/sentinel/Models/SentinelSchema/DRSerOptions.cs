/*
 * Declares bit flags that combine with OR, so ExclLocal | NullAsEmptyNode gives 3 and None is 0.
 */
using System;

namespace dk.dalvilix.sentinel.Models.SentinelSchema
{
    [Flags]
    public enum DRSerOptions
    {
        None = 0,
        ExclLocal = 1,
        NullAsEmptyNode = 2
    };
}
