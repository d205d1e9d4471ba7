using Torvonix.Foundation.BusinessOrchestration.ReportingManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.ReportingManagement.RSSoapService;
using System.ComponentModel.DataAnnotations;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Abstractions;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Common.ControlObjects;
using Torvonix.Foundation.Common.Serializer;
using System.Xml.Serialization;
using System.ServiceModel;
using Torvonix.Foundation.Common.Exceptions;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.Reports
{
    /// <summary>
    /// ReportServer RSWebServices Web Service Modeling
    /// </summary>
    public class RSWebServices : CoreBase
    {
    }
}
