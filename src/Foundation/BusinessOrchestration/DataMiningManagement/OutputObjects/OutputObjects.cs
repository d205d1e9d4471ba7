#region Using Directives

using System.Collections.Generic;
using System.ServiceModel;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Foundation.Configuration;
using Torvonix.Foundation.DataMining;

#endregion

namespace Torvonix.Foundation.BusinessOrchestration.DataMiningManagement.OutputObjects
{
    /// <summary>
    /// Output of PrepareConnection
    /// </summary>
    public partial class PrepareConnectionOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output of CloseConnection
    /// </summary>
    public partial class CloseConnectionOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output of MiningServices
    /// </summary>
    public partial class MiningServicesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining services.
        /// </summary>
        /// <value>
        /// The mining services... to be returned as an out in reference
        /// </value>
        public List<MiningService> MiningServices { get; set; }
    }

    /// <summary>
    /// Output of GetMiningServices
    /// </summary>
    public partial class GetMiningServicesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining services.
        /// </summary>
        /// <value>
        /// The mining services.
        /// </value>
        public List<MiningService> MiningServices { get; set; }
    }

    /// <summary>
    /// Output of GetMiningModel
    /// </summary>
    public partial class GetMiningModelOutput : BaseOutput
    {
        /// <summary>
        /// Gets the mining model.
        /// </summary>
        /// <value>
        /// The mining model. to be returned as an out in reference
        /// </value>
        public MiningModel MiningModel { get; set; }
    }

    /// <summary>
    /// Output of MiningStructures
    /// </summary>
    public partial class MiningStructuresOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining structures.
        /// </summary>
        /// <value>
        /// The mining structures.
        /// </value>
        public List<MiningStructure> MiningStructures { get; set; }
    }

    /// <summary>
    /// Output of GetMiningStructures
    /// </summary>
    public partial class GetMiningStructuresOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining structures.
        /// </summary>
        /// <value>
        /// The mining structures.
        /// </value>
        public List<MiningStructure> MiningStructures { get; set; }
    }

    /// <summary>
    /// Output of GetDataSourceView
    /// </summary>
    public partial class GetDataSourceViewOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data source view.
        /// </summary>
        /// <value>
        /// The data source view.
        /// </value>
        public DataSourceView DataSourceView { get; set; }
    }

    /// <summary>
    /// Output of GetAttributeDiscrimination
    /// </summary>
    public partial class GetAttributeDiscriminationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the attribute discrimination.
        /// </summary>
        /// <value>
        /// The attribute discrimination.
        /// </value>
        public NgpDataSet AttributeDiscrimination { get; set; }
    }

    /// <summary>
    /// Output of GetNaiveBayesDepNet
    /// </summary>
    public partial class GetNaiveBayesDepNetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the naive bayes dep net - To be sent as out.
        /// </summary>
        /// <value>
        /// The naive bayes dep net.
        /// </value>
        public NgpDataSet NaiveBayesDepNet { get; set; }
    }

    /// <summary>
    /// Output of GetNaiveBayesAttributeCharacteristics
    /// </summary>
    public partial class GetNaiveBayesAttributeCharacteristicsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the naive bayes attribute characteristics - To be sent as out.
        /// </summary>
        /// <value>
        /// The naive bayes attribute characteristics.
        /// </value>
        public NgpDataSet NaiveBayesAttributeCharacteristics { get; set; }
    }

    /// <summary>
    /// Output of GetNaiveBayesPredictableAttributes
    /// </summary>
    public partial class GetNaiveBayesPredictableAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the naive bayes predictable attributes list. to be sent as out.
        /// </summary>
        /// <value>
        /// The naive bayes predictable attributes.
        /// </value>
        public List<MiningAttribute> NaiveBayesPredictableAttributes { get; set; }
    }

    /// <summary>
    /// Output of GetDecisionTreesPredictableAttributes
    /// </summary>
    public partial class GetDecisionTreesPredictableAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or Sets the decision trees predictable attributes list. To be sent as out.
        /// </summary>
        /// <value>
        /// The decision trees predictable attributes.
        /// </value>
        public List<MiningAttribute> DecisionTreesPredictableAttributes { get; set; }
    }

    /// <summary>
    /// Output of GetDecisionTreesDepNet
    /// </summary>
    public partial class GetDecisionTreesDepNetOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the decision trees dep net. To be sent as out.
        /// </summary>
        /// <value>
        /// The decision trees dep net.
        /// </value>
        public NgpDataSet DecisionTreesDepNet { get; set; }
    }

    /// <summary>
    /// Output of GetDecisionTreesTree
    /// </summary>
    public partial class GetDecisionTreesTreeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the decision trees tree. To be sent as out.
        /// </summary>
        /// <value>
        /// The decision trees tree.
        /// </value>
        public DecisionTree DecisionTreesTree { get; set; }
    }

    /// <summary>
    /// Output of GetTimeSeriesChartPrediction
    /// </summary>
    public partial class GetTimeSeriesChartPredictionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the time series chart prediction list. to be sent as out.
        /// </summary>
        /// <value>
        /// The time series chart prediction.
        /// </value>
        public List<TimeSeries> TimeSeriesChartPrediction { get; set; }
    }

    /// <summary>
    /// Output of GetTimeSeriesChartHistoric
    /// </summary>
    public partial class GetTimeSeriesChartHistoricOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the time series chart historic list. To be sent as out.
        /// </summary>
        /// <value>
        /// The time series chart historic.
        /// </value>
        public List<TimeSeries> TimeSeriesChartHistoric { get; set; }
    }

    /// <summary>
    /// Output of GetTimeSeriesChartPredictableAttributes
    /// </summary>
    public partial class GetTimeSeriesChartPredictableAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the time series chart predictable attributes. To be sent on as out
        /// </summary>
        /// <value>
        /// The time series chart predictable attributes.
        /// </value>
        public List<string> TimeSeriesChartPredictableAttributes { get; set; }
    }

    /// <summary>
    /// Output of GetTimeSeriesChartSelectionAttributes
    /// </summary>
    public partial class GetTimeSeriesChartSelectionAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the time series chart selection attributes. To be sent backa s out.
        /// </summary>
        /// <value>
        /// The time series chart selection attributes.
        /// </value>
        public List<MiningAttribute> TimeSeriesChartSelectionAttributes { get; set; }
    }

    /// <summary>
    /// Output of GetTimeSeriesChartSelectionAttributesNames
    /// </summary>
    public partial class GetTimeSeriesChartSelectionAttributesNamesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the time series chart selection attribute names.
        /// </summary>
        /// <value>
        /// The time series chart selection attribute names.
        /// </value>
        public List<string> TimeSeriesChartSelectionAttributeNames { get; set; }
    }

    /// <summary>
    /// Output of GetTimeSeriesChartSelectionAttributeValues
    /// </summary>
    public partial class GetTimeSeriesChartSelectionAttributeValuesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the time series chart selection attribute values. To be sent back as out.
        /// </summary>
        /// <value>
        /// The time series chart selection attribute values.
        /// </value>
        public List<string> TimeSeriesChartSelectionAttributeValues { get; set; }
    }

    /// <summary>
    /// Output of GetNeuralNetworkAttributes
    /// </summary>
    public partial class GetNeuralNetworkAttributesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the neural network attribute values.
        /// </summary>
        /// <value>
        /// The neural network attribute values.
        /// </value>
        public List<MiningAttribute> NeuralNetworkAttributeValues { get; set; }
    }

    /// <summary>
    /// Output of GetNeuralNetworkAttributeScores
    /// </summary>
    public partial class GetNeuralNetworkAttributeScoresOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the neural network attribute scores.
        /// </summary>
        /// <value>
        /// The neural network attribute scores.
        /// </value>
        public NgpDataSet NeuralNetworkAttributeScores { get; set; }
    }

    /// <summary>
    /// Output of GetLinearRegressionPredictableAttributesNames
    /// </summary>
    public partial class GetLinearRegressionPredictableAttributesNamesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the predictable names.
        /// </summary>
        /// <value>
        /// The predictable names.
        /// </value>
        public System.Collections.ObjectModel.Collection<string> PredictableAttributeNames { get; set; }
    }

    /// <summary>
    /// Output of GetLinearRegressionEquation
    /// </summary>
    public partial class GetLinearRegressionEquationOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the linear regression equation.
        /// </summary>
        /// <value>
        /// The linear regression equation.
        /// </value>
        public LinearRegressionEquation LinearRegressionEquation { get; set; }
    }

    /// <summary>
    /// Output of DataSourceViews
    /// </summary>
    public partial class DataSourceViewsOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the data sourceviews.
        /// </summary>
        /// <value>
        /// The data sourceviews.
        /// </value>
        public System.Collections.ObjectModel.Collection<DataSourceView> DataSourceViews { get; set; }
    }

    /// <summary>
    /// Output of CreateMiningModel
    /// </summary>
    public partial class CreateMiningModelOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining model.
        /// </summary>
        /// <value>
        /// The mining model.
        /// </value>
        public MiningModel MiningModel { get; set; }
    }

    /// <summary>
    /// Output of Cubes
    /// </summary>
    public partial class CubesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the cubes.
        /// </summary>
        /// <value>
        /// The cubes.
        /// </value>
        public System.Collections.ObjectModel.Collection<Cube> Cubes { get; set; }
    }

    /// <summary>
    /// Output of GetCubes
    /// </summary>
    public partial class GetCubesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the cubes.
        /// </summary>
        /// <value>
        /// The cubes.
        /// </value>
        public System.Collections.ObjectModel.Collection<Cube> Cubes { get; set; }
    }

    /// <summary>
    /// Output of CreateMiningStructureFromCube
    /// </summary>
    public partial class CreateMiningStructureFromCubeOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining structure.
        /// </summary>
        /// <value>
        /// The mining structure.
        /// </value>
        public MiningStructure MiningStructure { get; set; }
    }

    /// <summary>
    /// Output of CreateMiningStructureFromDataSourceView
    /// </summary>
    public partial class CreateMiningStructureFromDataSourceViewOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the mining structure.
        /// </summary>
        /// <value>
        /// The mining structure.
        /// </value>
        public MiningStructure MiningStructure { get; set; }
    }

    /// <summary>
    /// Output of ProcessMiningStructure
    /// </summary>
    public partial class ProcessMiningStructureOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether the mining structure or model was processed
        /// </summary>
        /// <value>
        ///   <c>true</c> if processed; otherwise, <c>false</c>.
        /// </value>
        public bool Processed { get; set; }
    }

    /// <summary>
    /// Output of DeployDatabase
    /// </summary>
    public partial class DeployDatabaseOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output of ProcessDatabase
    /// </summary>
    public partial class ProcessDatabaseOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output of Process
    /// </summary>
    public partial class ProcessOutput : BaseOutput
    {
    }

    /// <summary>
    /// Output of UpdateMiningModelDefinition
    /// </summary>
    public partial class UpdateMiningModelDefinitionOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="UpdateMiningModelDefinitionOutput"/> is updated.
        /// </summary>
        /// <value>
        ///   <c>true</c> if updated; otherwise, <c>false</c>.
        /// </value>
        public bool Updated { get; set; }
    }

    /// <summary>
    /// Output of DeleteMiningStructure
    /// </summary>
    public partial class DeleteMiningStructureOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="DeleteMiningStructureOutput"/> is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if deleted; otherwise, <c>false</c>.
        /// </value>
        public bool Deleted { get; set; }
    }

    /// <summary>
    /// Output of DeleteMiningModel
    /// </summary>
    public partial class DeleteMiningModelOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="DeleteMiningModelOutput"/> is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if deleted; otherwise, <c>false</c>.
        /// </value>
        public bool Deleted { get; set; }
    }

    /// <summary>
    /// Output of GetHierarchyValues
    /// </summary>
    public partial class GetHierarchyValuesOutput : BaseOutput
    {
        /// <summary>
        /// Gets or sets the list of hierarchyValues.
        /// </summary>
        /// <value>
        /// The hierarchy values.
        /// </value>
        public System.Collections.ObjectModel.Collection<string> HierarchyValues { get; set; }
    }
}
