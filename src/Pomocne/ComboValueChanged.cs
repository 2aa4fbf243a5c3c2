/*
 * Declares a callback type that receives a row number and that row's new value.
 */
using System;

namespace Pomocne
{
    public delegate void ComboValueChanged(Int32 changingRow, object newValue);
}
