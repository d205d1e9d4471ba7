/* Generated file, please do not modify */
#pragma warning disable 105
using System;
using System.ServiceModel;
using Torvonix.Foundation.BusinessOrchestration;
using Torvonix.Foundation.BusinessObjects;
using Torvonix.Foundation.BusinessObjects.QueryObject;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using Torvonix.Navigo.BusinessObjects;
using Torvonix.Navigo.Common;
#if INSTRUMENTED
using Torvonix.Foundation.BusinessOrchestration.InstrumentationObjects;
#endif  
namespace Torvonix.Navigo.BusinessOrchestration.FacilityManagement.FlowManagement.OutputObjects
{
    #region Entities
    /// <summary>
    /// The class that represents a LoadStepReasonsOutput
    /// </summary>
    public  class LoadStepReasonsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepReasonsOutput
    /// </summary>
    public  class AddStepReasonsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepReasonsOutput
    /// </summary>
    public  class RemoveStepReasonsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateStepReasonsOutput
    /// </summary>
    public  class UpdateStepReasonsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a GetStepHistoryOutput
    /// </summary>
    public  class GetStepHistoryOutput : BaseOutput 
    {
        #region Properties


        #endregion


    }

    /// <summary>
    /// The class that represents a ResolveServiceForMaterialOutput
    /// </summary>
    public  class ResolveServiceForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Service
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Service Service
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a GetNextStepsForMaterialOutput
    /// </summary>
    public  class GetNextStepsForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the NextStepsResults
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.NextStepsResultCollection NextStepsResults
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepDataCollectionContextsOutput
    /// </summary>
    public  class AddStepDataCollectionContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepDataCollectionContextsOutput
    /// </summary>
    public  class RemoveStepDataCollectionContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateStepDataCollectionContextsOutput
    /// </summary>
    public  class UpdateStepDataCollectionContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepDataCollectionContextsOutput
    /// </summary>
    public  class LoadStepDataCollectionContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a ResolveDataCollectionForMaterialOutput
    /// </summary>
    public  class ResolveDataCollectionForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the DataCollection
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.DataCollection DataCollection
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DataCollectionLimitSet
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.DataCollectionLimitSet DataCollectionLimitSet
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DataCollectionType
        /// </summary>
        public String DataCollectionType
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a GetDocumentsForMaterialOutput
    /// </summary>
    public  class GetDocumentsForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Documents
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.DocumentCollection Documents
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a GetResourcesForStepOutput
    /// </summary>
    public  class GetResourcesForStepOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the ResourceCollection
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ResourceCollection ResourceCollection
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepBomContextsOutput
    /// </summary>
    public  class AddStepBomContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepBomContextsOutput
    /// </summary>
    public  class RemoveStepBomContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateStepBomContextsOutput
    /// </summary>
    public  class UpdateStepBomContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepBomContextsOutput
    /// </summary>
    public  class LoadStepBomContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepSamplingPatternContextsOutput
    /// </summary>
    public  class AddStepSamplingPatternContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepSamplingPatternContextsOutput
    /// </summary>
    public  class RemoveStepSamplingPatternContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateStepSamplingPatternContextsOutput
    /// </summary>
    public  class UpdateStepSamplingPatternContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepSamplingPatternContextsOutput
    /// </summary>
    public  class LoadStepSamplingPatternContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepChartContextsOutput
    /// </summary>
    public  class AddStepChartContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepChartContextsOutput
    /// </summary>
    public  class RemoveStepChartContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateStepChartContextsOutput
    /// </summary>
    public  class UpdateStepChartContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepChartContextsOutput
    /// </summary>
    public  class LoadStepChartContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a ResolveChartForMaterialOutput
    /// </summary>
    public  class ResolveChartForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Charts
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.ChartCollection Charts
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepChecklistContextsOutput
    /// </summary>
    public  class AddStepChecklistContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepChecklistContextsOutput
    /// </summary>
    public  class RemoveStepChecklistContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepChecklistContextsOutput
    /// </summary>
    public  class LoadStepChecklistContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a ResolveChecklistForMaterialOutput
    /// </summary>
    public  class ResolveChecklistForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Checklist
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.Checklist Checklist
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepProductYieldAndCycleTimeContextsOutput
    /// </summary>
    public  class LoadStepProductYieldAndCycleTimeContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddMaterialDurableContextsOutput
    /// </summary>
    public  class AddMaterialDurableContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadMaterialDurableContextsOutput
    /// </summary>
    public  class LoadMaterialDurableContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveMaterialDurableContextsOutput
    /// </summary>
    public  class RemoveMaterialDurableContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateMaterialDurableContextsOutput
    /// </summary>
    public  class UpdateMaterialDurableContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a ResolveDurablesBOMForMaterialOutput
    /// </summary>
    public  class ResolveDurablesBOMForMaterialOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the RequiredDurables
        /// </summary>
        public Torvonix.Foundation.BusinessObjects.NgpDataSet RequiredDurables
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a LoadStepCertificationRequirementsContextsOutput
    /// </summary>
    public  class LoadStepCertificationRequirementsContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a AddStepCertificationRequirementsContextsOutput
    /// </summary>
    public  class AddStepCertificationRequirementsContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a RemoveStepCertificationRequirementsContextsOutput
    /// </summary>
    public  class RemoveStepCertificationRequirementsContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    /// <summary>
    /// The class that represents a UpdateStepCertificationRequirementsContextsOutput
    /// </summary>
    public  class UpdateStepCertificationRequirementsContextsOutput : BaseOutput 
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Step
        /// </summary>
        public Torvonix.Navigo.BusinessObjects.Step Step
        {
            get;
            set;
        }

        #endregion


    }

    #endregion
}
#pragma warning restore 105
