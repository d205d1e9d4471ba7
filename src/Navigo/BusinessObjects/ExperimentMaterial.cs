using Torvonix.Foundation.BusinessObjects;
using System;
using System.Collections.Generic;

namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represent an Experiment Material related with Experiment
    /// </summary>
    public class ExperimentMaterial : EntityRelation
    {
        /// <summary>
        /// Gets or sets the material group
        /// </summary>
        public ExperimentDefinitionMaterialGroup MaterialGroup { get; set; }
        /// <summary>
        /// Gets or sets the material order
        /// </summary>
        public Nullable<Int32> Order { get; set; }
        /// <summary>
        /// Gets or sets the source entity
        /// </summary>
        public Experiment SourceEntity { get; set; }
        /// <summary>
        /// Gets or sets the sub material number
        /// </summary>
        public Int32 SubMaterialNumber { get; set; }
        /// <summary>
        /// Gets or sets the target entity
        /// </summary>
        public Material TargetEntity { get; set; }
    }

    /// <summary>
    /// A collection of experiment material <see cref="ExperimentMaterialCollection"/>
    /// </summary>
    public class ExperimentMaterialCollection : List<ExperimentMaterial>
    {
    }
}
