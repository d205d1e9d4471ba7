using System.ComponentModel.DataAnnotations;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using System.Xml.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.Reports
{
    /// <summary>
    /// ReportServer CubesFolderReader Web Service Modeling
    /// </summary>
    public class CubesFolderReader : CoreBase
    {
    }
}
