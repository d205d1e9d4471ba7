/*
 * Holds one BOM's data as settable auto-properties with no behavior of their own. BOMCollection
 * groups such objects as a plain List<BOM>, which keeps insertion order and accepts duplicates and
 * nulls.
 */
using System;
using System.Collections.Generic;
using Torvonix.Foundation.BusinessObjects;
using TorvonixFBO = Torvonix.Foundation.BusinessObjects;

namespace Torvonix.Navigo.BusinessObjects
{
    public class BOM : Torvonix.Foundation.BusinessObjects.EntityVersion
    {

        public String Diagram { get; set; }
        public String Type { get; set; }
        public String Units { get; set; }
        public BOMScope Scope { get; set; }
        public Nullable<BOMFormulaType> FormulaType { get; set; }
        public PrintableDocument WeighAndDispenseLabel { get; set; }
        /// <summary>
        /// This is a plain bool, so a BOM whose flag was never set reads as false.
        /// </summary>
        public bool IncludesAssemblySteps { get; set; }
        public BOMProductCollection BomProducts { get; set; }
    }

    /// <summary>
    /// Class to represent an BOM Collection
    /// </summary>
    public class BOMCollection : List<BOM>
    {
    }
}
