namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Contains the possible types of Recurrence for an TorvonixTimer
    /// </summary>
    public enum TorvonixTimerRecurrence { OneTime = 0, Daily = 1, Weekly = 2, Montly = 3, Yearly = 4, DefinedSeconds = 5 }
}
