using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// MaterialHoldReasonUserInformationCollection
    /// </summary>
    public class MaterialHoldReasonUserInformationCollection : List<MaterialHoldReasonUserInformation>
    {
    }
}
