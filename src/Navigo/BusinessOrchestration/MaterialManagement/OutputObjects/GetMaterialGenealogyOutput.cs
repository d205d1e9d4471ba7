using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Navigo.BusinessObjects;

namespace Torvonix.Navigo.BusinessOrchestration.MaterialManagement.OutputObjects
{
    /// <summary>
    /// Output Of GetMaterialGenealogy method
    /// </summary>
    public class GetMaterialGenealogyOutput:BaseOutput
    {   
        #region Properties
        /// <summary>
        /// Gets or sets the GetMaterialGenealogy
        /// </summary>
        public MaterialGenealogyCollection MaterialGenealogies { get; set; }
        #endregion
    }
}
