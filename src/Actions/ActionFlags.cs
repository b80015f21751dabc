/*
 * Power-of-two byte flags that combine with bitwise OR; None means no flag is set.
 */
using System;

namespace Actions
{
    [Flags]
    public enum ActionFlags : byte
    {
        None = 0,
        IsNotFirstTime = 1,
        IsDynamicStart = 2,
        IsDynamicDestination = 4,
    }
}
