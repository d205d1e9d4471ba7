using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.OleDb;

namespace Torvonix.Foundation.DataMining
{
    ///<summary>ADOMD is a library for connecting to an instance of Analysis Services</summary>
    public class ADOMD
    {
    }
    ///<summary>AMO is a library for connecting to an instance of Analysis Services</summary>
    public class AMO
    {
    }
    /// <summary>
    /// DataSource model definition;
    /// </summary>
    public class Cube
    {
        /// <summary>
        /// The unique identifier of the Cube in the AnalysisServices.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The Cube name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The unique identifier of the DataSource where this Cube is located.
        /// </summary>
        public string DataSourceID { get; set; }
        /// <summary>
        /// the collection of dimensions of the Cube.
        /// </summary>
        public Collection<CubeDimension> CubeDimensions { get; set; }
        /// <summary>
        /// the collection of measures pertaining to the Calculations of the Cube's MDX script.
        /// </summary>
        public Collection<Measure> CalculatedMeasures { get; set; }
        /// <summary>
        /// the collection of measuregroups of the Cube.
        /// </summary>
        public Collection<MeasureGroup> MeasureGroups { get; set; }
    }
    /// <summary>
    /// One attribute of a cube dimension, described by its own ID and Name plus the IDs and names
    /// that bind it to a source attribute, a parent dimension and a parent cube. Every member is a
    /// plain string, so Type and Usage carry whatever text the filler supplies, and none is
    /// required or checked here. ParentDimensionID and ParentCubeID are copies of identifiers
    /// rather than object references, so they can fall out of step with the CubeDimension or Cube
    /// collections that hold this attribute; nothing in this class keeps them consistent. Callers
    /// that join attributes to dimensions or cubes must compare these strings and should expect a
    /// null when the filler had no binding to report.
    /// </summary>
    public class CubeAttribute
    {
        /// <summary>
        /// The unique identifier of the CubeAttribute in the AnalysisServices.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// the Name of the CubeAttribute in the AnalysisServices.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The CubeAttribute type.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// The CubeAttribute usage
        /// </summary>
        public string Usage { get; set; }
        /// <summary>
        /// The unique identifier of the binding Attribute in the AnalysisServices.
        /// </summary>
        public string AttributeID { get; set; }
        /// <summary>
        /// The unique identifier of the binding Dimension in the AnalysisServices.
        /// </summary>
        public string ParentDimensionID { get; set; }
        /// <summary>
        /// The Name of the parent Dimension.
        /// </summary>
        public string ParentDimensionName { get; set; }
        /// <summary>
        /// The unique identifier of the Cube where the parent Dimension of the binding Attribute is located.
        /// </summary>
        public string ParentCubeID { get; set; }
        /// <summary>
        /// The Name of the parent Cube of the binding Attribute.
        /// </summary>
        public string ParentCubeName { get; set; }
    }
    /// <summary>
    /// A dimension as used inside a Cube, linked to its underlying dimension only through
    /// DimensionID and to its key attribute through KeyAttributeID and KeyAttributeName.
    /// CubeAttributes and CubeHierarchies start as null, not as empty collections, because no
    /// constructor or initializer creates them. Code that walks a dimension must therefore test
    /// both for null before enumerating, and an empty dimension can legitimately arrive either way.
    /// The key attribute is named only by ID and name, so it need not appear in CubeAttributes.
    /// </summary>
    public class CubeDimension
    {
        /// <summary>
        /// The unique identifier of the CubeDimension in the AnalysisServices.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The Name of the CubeDimension.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The unique identifier of the Dimension bound to this CubeDimension.
        /// </summary>
        public string DimensionID { get; set; }
        /// <summary>
        /// The unique identifier of the key attribute of the Dimension bound to this CubeDimension.
        /// </summary>
        public string KeyAttributeID { get; set; }
        /// <summary>
        /// The name of the key attribute of the Dimension bound to this CubeDimension.
        /// </summary>
        public string KeyAttributeName { get; set; }
        /// <summary>
        /// The collection of CubeAttributes of the CubeDimension.
        /// </summary>
        public Collection<CubeAttribute> CubeAttributes { get; set; }
        /// <summary>
        /// The collection of CubeHierarchies of the CubeDimension.
        /// </summary>
        public Collection<CubeHierarchy> CubeHierarchies { get; set; }

    }
    /// <summary>
    /// A hierarchy within a CubeDimension, holding an ordered set of levels. Levels is a
    /// Collection, which keeps insertion order, so the order in which the filler adds levels is the
    /// only level order this class records; there is no depth or index member on HierarchyLevel.
    /// Levels is null until assigned.
    /// </summary>
    public class CubeHierarchy
    {
        /// <summary>
        /// The unique identifier of the CubeHierarchy in the AnalysisServices.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The Name of the CubeHierarchy in the AnalysisServices.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The collection of Levels of the CubeHierarchy in the AnalysisServices.
        /// </summary>
        public Collection<HierarchyLevel> Levels { get; set; }
    }
    /// <summary>
    /// A DataSourceView object.
    /// </summary>
    public class DataSourceView
    {
        /// <summary>
        /// The DataSourceView Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The DataSourceView Id.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The DataSourceView Description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The name of the DataSource where the DataSourceView is located.
        /// </summary>
        public string DataSourceName { get; set; }
        /// <summary>
        /// The identifier of the DataSource where the DataSourceView is located.
        /// </summary>
        public string DataSourceID { get; set; }
        /// <summary>
        /// The dataset that contains the schema of DataSourceView.
        /// </summary>
        public NgpDataSet Schema { get; set; }
    }
    /// <summary>
    /// The DecisionTree object.
    /// </summary>
    public class DecisionTree
    {
        /// <summary>
        /// The DecisionTree.NodeUniqueName.
        /// </summary>
        public string NodeUniqueName { get; set; }
        /// <summary>
        /// The chidlren of the node.
        /// </summary>
        public Collection<DecisionTree> Children { get; set; }
        /// <summary>
        /// The caption of the node.
        /// </summary>
        public string NodeCaption { get; set; }
        /// <summary>
        /// The description of the node.
        /// </summary>
        public string NodeDescription { get; set; }
        /// <summary>
        /// The total support of the node.
        /// </summary>
        public int NodeTotalSupport { get; set; }
        /// <summary>
        /// The predictable attribute name of the target attribute.
        /// </summary>
        public string TargetPredictableAttribute { get; set; }
        /// <summary>
        /// The support of the values of the predictable attribute.
        /// </summary>
        public List<int> PredictableAttributesValuesSupport { get; set; }
        /// <summary>
        /// The number of children of the node.
        /// </summary>
        public int NumberOfChildren { get; set; }
        /// <summary>
        /// The current node score.
        /// </summary>
        public double NodeScore { get; set; }
        /// <summary>
        /// The current node probability.
        /// </summary>
        public double NodeProbability { get; set; }
        /// <summary>
        /// The support of the current node.
        /// </summary>
        public int NodeSelectedPredAttValueSupport { get; set; }
        /// <summary>
        /// The values of the support of the current node.
        /// </summary>
        public int NodeNonSelectedPredAttValuesSupport { get; set; }
    }
    /// <summary>
    /// One level of a CubeHierarchy. It points at the attribute that feeds it only through
    /// SourceAttributeID and SourceAttributeName, both plain strings with no link to a
    /// CubeAttribute instance, so resolving the attribute means matching these values against the
    /// dimension's CubeAttributes. Position within the hierarchy is given solely by where the level
    /// sits in CubeHierarchy.Levels.
    /// </summary>
    public class HierarchyLevel
    {
        /// <summary>
        /// The unique identifier of the HierarchyLevel in the AnalysisServices.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The Name of the HierarchyLevel in the AnalysisServices.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The unique identifier of the source Attribute of the HierarchyLevel in the AnalysisServices.
        /// </summary>
        public string SourceAttributeID { get; set; }
        /// <summary>
        ///  The name of the source Attribute of the HierarchyLevel in the AnalysisServices.
        /// </summary>
        public string SourceAttributeName { get; set; }
    }
    /// <summary>
    /// The LinearRegressionEquation object.
    /// </summary>
    public class LinearRegressionEquation
    {
        /// <summary>
        /// The model name.
        /// </summary>
        public string modelName { get; set; }
        /// <summary>
        /// The name of the predictable attribute.
        /// </summary>
        public string PredictableAttributeName { get; set; }
        /// <summary>
        /// The missing values support.
        /// </summary>
        public long MissingValuesSupport { get; set; }
        /// <summary>
        /// The missing values probability.
        /// </summary>
        public float MissingValuesProbability { get; set; }
        /// <summary>
        /// The present values support.
        /// </summary>
        public long PresentValuesSupport { get; set; }
        /// <summary>
        /// The present values probability.
        /// </summary>
        public float PresentValuesProbability { get; set; }
        /// <summary>
        /// The Intercept.
        /// </summary>
        public double Intercept { get; set; }
        /// <summary>
        /// The collection of Regressors.
        /// </summary>
        public Collection<Regressor> Regressors { get; set; }
    }
    /// <summary>
    /// The Measure object.
    /// </summary>
    public class Measure
    {
        /// <summary>
        /// The Measure Id.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The Measure Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The Measure data type.
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// The Measure Expression.
        /// </summary>
        public string MeasureExpression { get; set; }
        /// <summary>
        /// The Measure aggregate function.
        /// </summary>
        public string AggregateFunction { get; set; }
        /// <summary>
        /// The Cube identifier that is parent of the Measure.
        /// </summary>
        public string ParentCubeID { get; set; }
        /// <summary>
        /// The flag to check if the measure is calculated.
        /// </summary>
        public bool IsCalculated { get; set; }
    }
    /// <summary>
    /// A group of measures inside a Cube, together with the cube dimensions it is related to. Both
    /// lists start as null. Each Measure in Measures carries its own ParentCubeID and IsCalculated
    /// flag, so a measure listed here is not forced to be non-calculated and its ParentCubeID is
    /// not checked against the owning Cube.ID.
    /// </summary>
    public class MeasureGroup
    {
        /// <summary>
        /// The unique identifier of the MeasureGroup in the AnalysisServices.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The name of the MeasureGroup in the AnalysisServices.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The collection of MeasureGroupDimensions of the MeasureGroup in the AnalysisServices.
        /// </summary>
        public Collection<MeasureGroupDimension> MeasureGroupDimensions { get; set; }
        /// <summary>
        /// The collection of Measures of the MeasureGroup in the AnalysisServices.
        /// </summary>
        public Collection<Measure> Measures { get; set; }
    }
    /// <summary>
    /// The link between a MeasureGroup and one CubeDimension of the same cube, kept as the
    /// dimension's ID and name only. It holds no reference to the CubeDimension object, so matching
    /// uses CubeDimensionID against CubeDimension.ID.
    /// </summary>
    public class MeasureGroupDimension
    {
        /// <summary>
        /// The unique identifier of the cube binding CubeDimension of the MeasureGroupDimension in the AnalysisServices.
        /// </summary>
        public string CubeDimensionID { get; set; }
        /// <summary>
        /// The name of the cube binding CubeDimension of the MeasureGroupDimension in the AnalysisServices.
        /// </summary>
        public string CubeDimensionName { get; set; }
    }
    /// <summary>
    /// An attribute of a data mining model with its role flags and possible values. IsInput,
    /// IsPredictable and IsKey are independent booleans, so any combination, including all true or
    /// all false, can be stored; nothing here enforces that a key is neither input nor predictable.
    /// DataType is free text. Values is null until assigned and, being a List, may hold duplicates
    /// and keeps the order in which values were added.
    /// </summary>
    public class MiningAttribute
    {
        /// <summary>
        /// DataMining Attribute name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        ///  Is this Datamining Attribute an input?.
        /// </summary>
        public bool IsInput { get; set; }
        /// <summary>
        /// Is this Datamining Attribute predictable?.
        /// </summary>
        public bool IsPredictable { get; set; }
        /// <summary>
        /// Is this Datamining Attribute a key?.
        /// </summary>
        public bool IsKey { get; set; }
        /// <summary>
        /// DataMining Attribute data type.
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// List of the posibles values of the Datamining Attribute
        /// </summary>
        public List<string> Values { get; set; }
    }
    /// <summary>
    /// The MiningModel object.
    /// </summary>
    public class MiningModel
    {
        /// <summary>
        /// The MiningModel name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The MiningModel Id.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The MiningStructure Id where is located the MiningModel.
        /// </summary>
        public string MiningStructureID { get; set; }
        /// <summary>
        /// Is this MiningModel processed?.
        /// </summary>
        public bool IsProcessed { get; set; }
        /// <summary>
        /// The last processed date.
        /// </summary>
        public DateTime LastProcessed { get; set; }
        /// <summary>
        /// The algorithm used by the MiningModel.
        /// </summary>
        public string Algorithm { get; set; }
        /// <summary>
        /// The MiningModel description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// The MiningModelColumn collection of the MiningModel.
        /// </summary>
        public List<MiningModelColumn> MiningModelColumns { get; set; }
        /// <summary>
        /// The MiningParameters collection of the MiningModel.
        /// </summary>
        public List<MiningParameter> MiningParameters { get; set; }
        /// <summary>
        /// The collection of the DataMining attributes of the DataMining model.
        /// </summary>
        public List<MiningAttribute> MiningAttributes { get; set; }
    }
   
    /// <summary>
    /// The MiningModelColumn object.
    /// </summary>
    public class MiningModelColumn
    {
        /// <summary>
        /// The Name of the MiningModelColumn.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The Description of the MiningModelColumn.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Is this MiningModelColumn an input?.
        /// </summary>
        public bool IsInput { get; set; }
        /// <summary>
        /// Is this MiningModelColumn predictable?.
        /// </summary>
        public bool IsPredictable { get; set; }
        /// <summary>
        /// Is this MiningModelColumn a key?.
        /// </summary>
        public bool IsKey { get; set; }
        /// <summary>
        /// The Usage of the MiningModelColumn.
        /// </summary>
        public string Usage { get; set; }
        /// <summary>
        /// The identifier of the StructureColumn of the MiningModelColumn.
        /// </summary>
        public string StructureColumn { get; set; }
        /// <summary>
        /// The DataType of the MiningModelColumn.
        /// </summary>
        public string DataType { get; set; }
    }
    /// <summary>
    /// The MiningParameter object.
    /// </summary>
    public class MiningParameter
    {
        /// <summary>
        /// The MiningParameter Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The MiningParameter Value.
        /// </summary>
        public string Value { get; set; }
        /// <summary>
        /// The MiningParameter Default.
        /// </summary>
        public string Default { get; set; }
        /// <summary>
        /// String display the avaiable properties of the MiningParameter.
        /// </summary>
        public string AvailableParameters { get; set; }
    }
    /// <summary>
    /// The MiningService object.
    /// </summary>
    public class MiningService
    {
        /// <summary>
        /// The MiningService Name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// List of the service parameters.
        /// </summary>
        public List<MiningStructureParameter> Parameters { get; set; }
    }
    /// <summary>
    /// The MiningStructure object.
    /// </summary>
    public class MiningStructure
    {
        /// <summary>
        /// The name of the DataMining structure.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The identifier of the DataMining structure.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The DataMining structure description.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Is this structure processed?.
        /// </summary>
        public bool IsProcessed { get; set; }
        /// <summary>
        /// The last date when this DataMining structure was processed.
        /// </summary>
        public DateTime LastProcessed { get; set; }
        /// <summary>
        /// The holdout max percent of cases in testing set.
        /// </summary>
        public int HoldoutMaxPercent { get; set; }
        /// <summary>
        /// The holdout max number of cases in testing set.
        /// </summary>
        public int HoldoutMaxCases { get; set; }
        /// <summary>
        /// The identifier of the DataSourceView used to create the DataMining structure.
        /// </summary>
        public string DataSourceViewID { get; set; }
        /// <summary>
        /// The name of the DataSource of the DataSourceView.
        /// </summary>
        public string DataSourceID { get; set; }
        /// <summary>
        /// The identifier of the DataMining structure Cube.
        /// </summary>
        public string CubeID { get; set; }
        /// <summary>
        /// The identifier of the DataMining structure Dimension.
        /// </summary>
        public string DimensionID { get; set; }
        /// <summary>
        /// Filter applied to the DataMining structure.
        /// </summary>
        public string Filter { get; set; }
        /// <summary>
        /// The MiningModel collection of the DataMining structure.
        /// </summary>
        public List<MiningModel> MiningModels { get; set; }
        /// <summary>
        /// The MiningStructureColumn collection of the DataMining structure.
        /// </summary>
        public List<MiningStructureColumn> MiningStructureColumns { get; set; }
    }
    /// <summary>
    /// The MiningStructureColumn object.
    /// </summary>
    public class MiningStructureColumn
    {
        /// <summary>
        /// The name of the MiningStructureColumn.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The Id of the MiningStructureColumn.
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// The Content of the MiningStructureColumn.
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// The Data Type of the MiningStructureColumn.
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Attribute differentiating whether the structure is processed or not.
        /// </summary>
        public bool IsProcessed { get; set; }
        /// <summary>
        /// Attribute specifying whether the structure is a key or not.
        /// </summary>
        public bool IsKey { get; set; }
        /// <summary>
        /// The Table name of the MiningStructureColumn.
        /// </summary>
        public string TableName { get; set; }
        /// <summary>
        /// The Column name of the MiningStructureColumn.
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// Attribute differentiating whether the attribute is a measure.
        /// </summary>
        public bool IsMeasure { get; set; }
        /// <summary>
        /// Attribute differentiating whether the measure is calculated.
        /// </summary>
        public bool IsCalculatedMeasure { get; set; }
        /// <summary>
        /// Identifier of the bound cube.
        /// </summary>
        public string BindingCubeID { get; set; }
        /// <summary>
        /// Identifier of the bound cube dimension.
        /// </summary>
        public string BindingDimensionID { get; set; }
        /// <summary>
        /// Identifier of the bound cube attribute.
        /// </summary>
        public string BindingAttributeID { get; set; }
        /// <summary>
        /// Attribute specifying the type of the column in a database
        /// </summary>
        public OleDbType OleDBType { get; set; }
    }
    /// <summary>
    /// A named parameter offered by a MiningService, with its default value held as a string. Both
    /// members may be null; the default is not parsed or validated against the parameter's meaning,
    /// so consumers convert it themselves.
    /// </summary>
    public class MiningStructureParameter
    {
        /// <summary>
        /// The name of the parameter.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The default value of the parameter.
        /// </summary>
        public string DefaultValue { get; set; }
    }

    /// <summary>
    /// One term of a LinearRegressionEquation. Coefficient, CoefficientVariance, ScoreGain, Mean
    /// and Variance are doubles, so they can hold NaN or infinity if the filler supplies them;
    /// Support is a long count. As a worked number, with an Intercept of 2.0 and a single regressor
    /// of Coefficient 0.5 at an input of 10, the linear term gives 2.0 + 0.5 × 10 = 7.0, assuming
    /// the usual linear form; this class itself stores the values and computes nothing.
    /// </summary>
    public class Regressor
    {
        /// <summary>
        /// The regressor name.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// The Coefficient value.
        /// </summary>
        public double Coefficient { get; set; }
        /// <summary>
        /// The CoefficientVariance value.
        /// </summary>
        public double CoefficientVariance { get; set; }
        /// <summary>
        /// The score gain.
        /// </summary>
        public double ScoreGain { get; set; }
        /// <summary>
        /// The regressor mean value.
        /// </summary>
        public double Mean { get; set; }
        /// <summary>
        /// The variance.
        /// </summary>
        public double Variance { get; set; }
        /// <summary>
        /// The support value.
        /// </summary>
        public long Support { get; set; }
    }
    /// <summary>
    /// One point of a time series, either observed or predicted, as told by IsPrediction. Date is a
    /// DateTime whose Kind is not fixed here, so series mixing local and UTC dates may not sort as
    /// expected. Value and Variance are doubles with no range check; a Variance of zero is stored
    /// as given.
    /// </summary>
    public class TimeSeries
    {
        /// <summary>
        /// the date
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// the value
        /// </summary>
        public double Value { get; set; }
        /// <summary>
        /// the variance
        /// </summary>
        public double Variance { get; set; }
        /// <summary>
        /// whether this is a prediction  
        /// </summary>
        public bool IsPrediction { get; set; }
    }
}
