/*
 * Calculation methods numbered 0 to 8; NotDefined is zero, so an unset value reads as NotDefined.
 */
using System;

namespace Torvonix.Foundation.BusinessObjects
{
    public enum CalculationMethod
    {
        NotDefined = 0,
        Constant = 1,
        DateTime = 2,
        FiscalDateTime = 3,
        Dee = 4,
        RolloverCounter = 5,
        AbsoluteCounter = 6,
        Guid = 7,
        Property = 8
    }
}
