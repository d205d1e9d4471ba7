using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Class that contains created documents Layout plus printer name collection.
    /// </summary>
    public class PreviewAndPrintLayoutCollection : System.Collections.Generic.List<PreviewAndPrintLayout>
    {
    }
}
