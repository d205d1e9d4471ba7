#region Using Directives

using System.ServiceModel;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;

using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects;
using Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects;
using Torvonix.Foundation.DataMining;

#endregion
 
namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.InputObjects
{
    using Torvonix.Foundation.Common;
  
    /// <summary>
    /// Input of PrepareConnection
    /// </summary>
    public partial class PrepareConnectionInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the connection.
        /// </summary>
        /// <value>
        /// The name of the connection.
        /// </value>
        public string ConnectionName
        {
            get;
            set;
        }

        /// <summary>
        /// Blocking call that sends ConnectionName as set, with no local check for null or empty. A
        /// new data-mining client is built for each call.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.PrepareConnectionOutput PrepareConnectionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.PrepareConnection(this);
        }
    }

    /// <summary>
    /// Input of CloseConnection
    /// </summary>
    public partial class CloseConnectionInput : BaseInput
    {
        /// <summary>
        /// Carries no fields beyond BaseInput, so it names no connection. Blocks until
        /// CloseConnection returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.CloseConnectionOutput CloseConnectionSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.CloseConnection(this);
        }
    }

    /// <summary>
    /// Input of MiningServices
    /// </summary>
    public partial class MiningServicesInput : BaseInput
    {
        /// <summary>
        /// Takes no parameters and blocks until the reply arrives. Its output holds the same list
        /// type as GetMiningServicesOutput, but it goes to a separate service operation.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.MiningServicesOutput MiningServicesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.MiningServices(this);
        }
    }

    /// <summary>
    /// Input of GetMiningServices
    /// </summary>
    public partial class GetMiningServicesInput : BaseInput
    {
        /// <summary>
        /// Takes no parameters and blocks until GetMiningServices returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetMiningServicesOutput GetMiningServicesSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetMiningServices(this);
        }
    }

    /// <summary>
    /// Input of GetMiningModel
    /// </summary>
    public partial class GetMiningModelInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the model.
        /// </summary>
        /// <value>
        /// The name of the model.
        /// </value>
        public string ModelName { get; set; }

        /// <summary>
        /// Blocks until GetMiningModel returns. ModelName is sent as it is.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetMiningModelOutput GetMiningModelSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetMiningModel(this);
        }
    }

    /// <summary>
    /// Input of MiningStructures
    /// </summary>
    public partial class MiningStructuresInput : BaseInput
    {
        /// <summary>
        /// Takes no parameters and blocks until the reply arrives. It goes to a separate service
        /// operation from GetMiningStructures, even though both return the same list type.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.MiningStructuresOutput MiningStructuresSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.MiningStructures(this);
        }
    }

    /// <summary>
    /// Input of GetMiningStructures
    /// </summary>
    public partial class GetMiningStructuresInput : BaseInput
    {
        /// <summary>
        /// Takes no parameters and blocks until GetMiningStructures returns.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetMiningStructuresOutput GetMiningStructuresSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetMiningStructures(this);
        }
    }

    /// <summary>
    /// Input of GetDataSourceView
    /// </summary>
    public partial class GetDataSourceViewInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the mining structure.
        /// </summary>
        /// <value>
        /// The name of the mining structure.
        /// </value>
        public string MiningStructureName { get; set; }

        /// <summary>
        /// Blocks until GetDataSourceView returns. The view is looked up by MiningStructureName,
        /// not by a view name.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetDataSourceViewOutput GetDataSourceViewSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetDataSourceView(this);
        }
    }

    /// <summary>
    /// Input of GetAttributeDiscrimination
    /// </summary>
    public partial class GetAttributeDiscriminationInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the model.
        /// </summary>
        /// <value>
        /// The name of the model.
        /// </value>
        public string ModelName { get; set; }

        /// <summary>
        /// Blocks until GetAttributeDiscrimination returns. Only ModelName is sent, with no
        /// attribute filter.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetAttributeDiscriminationOutput GetAttributeDiscriminationSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetAttributeDiscrimination(this);
        }
    }

    /// <summary>
    /// Input of GetNaiveBayesDepNet
    /// </summary>
    public partial class GetNaiveBayesDepNetInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the model.
        /// </summary>
        /// <value>
        /// The name of the model.
        /// </value>
        public string ModelName { get; set; }

        /// <summary>
        /// Gets or sets the name of the predictable attribute.
        /// </summary>
        /// <value>
        /// The name of the predictable attribute.
        /// </value>
        public string PredictableAttributeName { get; set; }

        /// <summary>
        /// Blocks until GetNaiveBayesDepNet returns. ModelName and PredictableAttributeName are
        /// sent together and neither is checked here.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetNaiveBayesDepNetOutput GetNaiveBayesDepNetSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetNaiveBayesDepNet(this);
        }
    }

    /// <summary>
    /// Input of GetNaiveBayesAttributeCharacteristics
    /// </summary>
    public partial class GetNaiveBayesAttributeCharacteristicsInput : BaseInput
    {
        /// <summary>
        /// Gets or sets the name of the model.
        /// </summary>
        /// <value>
        /// The name of the model.
        /// </value>
        public string ModelName { get; set; }

        /// <summary>
        /// Gets or sets the name of the predictable attribute.
        /// </summary>
        /// <value>
        /// The name of the predictable attribute.
        /// </value>
        public string PredictableAttributeName { get; set; }

        /// <summary>
        /// Gets or sets the predictable attribute value.
        /// </summary>
        /// <value>
        /// The predictable attribute value.
        /// </value>
        public string PredictableAttributeValue { get; set; }

        /// <summary>
        /// Blocks until GetNaiveBayesAttributeCharacteristics returns. All three strings are sent
        /// unchecked, so a value that does not belong to the named attribute is caught only by the
        /// service.
        /// </summary>
        public Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects.GetNaiveBayesAttributeCharacteristicsOutput GetNaiveBayesAttributeCharacteristicsSync()
        {
            Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient client = new Torvonix.Proxy.LightweightBusinessObjects.DataMiningManagementClient();
            return client.GetNaiveBayesAttributeCharacteristics(this);
        }
    }
}
