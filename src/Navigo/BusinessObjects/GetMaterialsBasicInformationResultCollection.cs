using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Collection of <see cref="GetMaterialsBasicInformationResult">GetMaterialsBasicInformationResult</see>
    /// </summary>
    public class GetMaterialsBasicInformationResultCollection : List<GetMaterialsBasicInformationResult>
    {
    }
}
