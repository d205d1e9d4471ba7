using System;
using System.Collections.Generic;

namespace Torvonix.Foundation.CommunicationLayer.Converters
{
    /// <summary>
    /// Represents the composition for an ERP Doc Segment object.
    /// </summary>
    public class ERPDocSegment
    {
        /// <summary>
        /// Description of the ERP Doc Segment.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Max. occurrence of the ERP Doc Segment.
        /// </summary>
        public int MaxOccur { get; set; }

        /// <summary>
        /// Name of the ERP Doc Segment.
        /// </summary>
        public string SegmentName { get; set; }

        /// <summary>
        /// Type of the ERP Doc Segment.
        /// </summary>
        public string SegmentType { get; set; }

        /// <summary>
        /// Child ERP Doc Segments.
        /// </summary>
        public List<ERPDocSegment> ChildSegments { get; set; }

        /// <summary>
        /// Fields for this ERP Doc Segment.
        /// </summary>
        public ERPDocSegmentFieldCollection Fields { get; set; }
    }

    /// <summary>
    /// Represents the composition for an ERPDoc object.
    /// </summary>
    public class ERPDoc
    {
        /// <summary>
        /// Archive Key of ERPDoc
        /// </summary>
        public string ARCKEY { get; set; }

        /// <summary>
        /// Cim Type of ERPDoc
        /// </summary>
        public string CIMTYP { get; set; }

        /// <summary>
        /// Creation Date of ERPDoc
        /// </summary>
        public string CREDAT { get; set; }

        /// <summary>
        /// Creation Time of ERPDoc
        /// </summary>
        public string CRETIM { get; set; }

        /// <summary>
        /// Description of ERPDoc
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Direction Of ERPDoc
        /// </summary>
        public string DIRECT { get; set; }

        /// <summary>
        /// Document Number of ERPDoc
        /// </summary>
        public string DOCNUM { get; set; }

        /// <summary>
        /// Document Release of ERPDoc
        /// </summary>
        public string DOCREL { get; set; }

        /// <summary>
        /// Express of ERPDoc
        /// </summary>
        public string EXPRSS { get; set; }

        /// <summary>
        /// IDOC Type of ERPDoc
        /// </summary>
        public string IDOCTYP { get; set; }

        /// <summary>
        /// Last TID of ERPDoc
        /// </summary>
        public string LastTID { get; set; }

        /// <summary>
        /// Client of ERPDoc
        /// </summary>
        public string MANDT { get; set; }

        /// <summary>
        /// Mscode of ERPDoc
        /// </summary>
        public string MESCOD { get; set; }

        /// <summary>
        /// Message Function of ERPDoc
        /// </summary>
        public string MESFCT { get; set; }

        /// <summary>
        /// Type of Message of ERPDoc
        /// </summary>
        public string MESTYP { get; set; }

        /// <summary>
        /// Output Mode of ERPDoc
        /// </summary>
        public string OUTMOD { get; set; }

        /// <summary>
        /// Receiver Logical Address of ERPDoc
        /// </summary>
        public string RCVLAD { get; set; }

        /// <summary>
        /// Receiver Partner Function of ERPDoc
        /// </summary>
        public string RCVPFC { get; set; }

        /// <summary>
        /// Receiver Port of ERPDoc
        /// </summary>
        public string RCVPOR { get; set; }

        /// <summary>
        /// Receiver Partner Number of ERPDoc
        /// </summary>
        public string RCVPRN { get; set; }

        /// <summary>
        /// Receiver Partner Type of ERPDoc
        /// </summary>
        public string RCVPRT { get; set; }

        /// <summary>
        /// Receiver Address of ERPDoc
        /// </summary>
        public string RCVSAD { get; set; }

        /// <summary>
        /// Reference to Message Group of ERPDoc
        /// </summary>
        public string REFGRP { get; set; }

        /// <summary>
        /// Reference to Interchange of ERPDoc
        /// </summary>
        public string REFINT { get; set; }

        /// <summary>
        /// Reference to Message of ERPDoc
        /// </summary>
        public string REFMES { get; set; }

        /// <summary>
        /// Segments of ERPDoc
        /// </summary>
        public List<ERPDocSegment> Segments { get; set; }

        /// <summary>
        /// Serialization no. of ERPDoc
        /// </summary>
        public string SERIAL { get; set; }

        /// <summary>
        /// Skipping the Level that the Parent segment had.
        /// </summary>
        public bool SkipHLevel { get; set; }

        /// <summary>
        /// Sender Logical Address of ERPDoc
        /// </summary>
        public string SNDLAD { get; set; }

        /// <summary>
        /// Sender Partner Function of ERPDoc
        /// </summary>
        public string SNDPFC { get; set; }

        /// <summary>
        /// Sender Port of ERPDoc
        /// </summary>
        public string SNDPOR { get; set; }

        /// <summary>
        /// Sender Partner Number of ERPDoc
        /// </summary>
        public string SNDPRN { get; set; }

        /// <summary>
        /// Sender Partner Type of ERPDoc
        /// </summary>
        public string SNDPRT { get; set; }

        /// <summary>
        /// Sender Address of ERPDoc
        /// </summary>
        public string SNDSAD { get; set; }

        /// <summary>
        /// Status of ERPDoc
        /// </summary>
        public string STATUS { get; set; }

        /// <summary>
        /// Std of ERPDoc
        /// </summary>
        public string STD { get; set; }

        /// <summary>
        /// STD MES of ERPDoc
        /// </summary>
        public string STDMES { get; set; }

        /// <summary>
        /// STD VRS of ERPDoc
        /// </summary>
        public string STDVRS { get; set; }

        /// <summary>
        /// Table Name of ERPDoc
        /// </summary>
        public string TABNAM { get; set; }

        /// <summary>
        /// Test of ERPDoc
        /// </summary>
        public string TEST { get; set; }
    }
}
