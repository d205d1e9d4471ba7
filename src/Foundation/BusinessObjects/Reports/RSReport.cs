using System;
using System.ComponentModel.DataAnnotations;
using Torvonix.Foundation.Common;
using Torvonix.Foundation.Common.Base;
using System.Xml.Serialization;
using System.ServiceModel;
using Newtonsoft.Json;

namespace Torvonix.Foundation.BusinessObjects.Reports
{
    /// <summary>
    /// ReportServer RSReport Web Service Modeling
    /// </summary>
    public class RSReport : CoreBase
    {
        /// <summary>
        /// Report Id.
        /// </summary>		
        public string ReportId { get; set; }

        /// <summary>
        /// Gets or sets Report Object Name.
        /// </summary>		
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets Path.
        /// </summary>		
        public string Path { get; set; }

        /// <summary>
        /// Gets or sets Virtual Path - the Path with the PBI Prefix
        /// </summary>		
        public string VirtualPath { get; set; }

        /// <summary>
        /// Gets or sets Type.
        /// </summary>		
        public RSTypeEnum Type { get; set; }

        /// <summary>
        /// Gets or sets Size.
        /// </summary>		
        public Int32 Size { get; set; }
        /// <summary>
        /// Size specified.
        /// </summary>
        public Boolean SizeSpecified { get; set; }

        /// <summary>
        /// Gets or sets Description.
        /// </summary>		
        public String Description { get; set; }

        /// <summary>
        /// Gets or sets Hidden.
        /// </summary>		
        public bool Hidden { get; set; }
        /// <summary>
        /// Hidden Specified.
        /// </summary>
        public bool HiddenSpecified { get; set; }

        /// <summary>
        /// Creation Date.
        /// </summary>		
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Creation Date specified
        /// </summary>
        public bool CreationDateSpecified { get; set; }

        /// <summary>
        /// Modified Date.
        /// </summary> 
        public DateTime ModifiedDate { get; set; }
        /// <summary>
        /// Modified Date Specified.
        /// </summary>
        public bool ModifiedDateSpecified { get; set; }

        /// <summary>
        /// Mimetype.
        /// </summary> 
        public String MimeType { get; set; }

        /// <summary>
        /// Execution Date.
        /// </summary> 
        public DateTime ExecutionDate { get; set; }

        /// <summary>
        /// Execution date Specified.
        /// </summary>
        public bool ExecutionDateSpecified { get; set; }
    }
}
