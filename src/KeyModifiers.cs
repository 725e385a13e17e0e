/*
 * Modifier keys as single-bit flags, combinable with bitwise OR.
 */
using System;

namespace de_rentarix_time4breax
{
    [Flags()]
    public enum KeyModifiers
    { 
        /// <summary>
        /// Zero means no modifier held.
        /// </summary>
        None = 0,
        Alt = 0x1,
        Control = 0x2,
        Shift = 0x4,
        Windows = 0x8
    }
}
