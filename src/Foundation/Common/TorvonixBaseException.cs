using System;

namespace Torvonix.Foundation.Common
{
    /// <summary>
    /// Root of the product's exceptions; the modules derive their own base exception from it.
    /// </summary>
    [Serializable]
    public class TorvonixBaseException : Exception
    {
    }
}
