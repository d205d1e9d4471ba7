namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Represents a map in G85 format - wrapper <see cref="MapG85Map"></see>
    /// </summary>
	public class MapG85
	{
        /// <summary>
        /// Gets or sets the map
        /// </summary>
        public MapG85Map Map { get; set; }
	}

	/// <summary>
    /// Represents a map in G85 format - <see cref="MapG85Map"></see>
    /// </summary>
    public class MapG85Map
	{
        //map id
        /// <summary>
        /// Gets or sets the wafer identifier
        /// </summary>
		public string WaferId { get; set; }

        //format revision
		/// <summary>
        /// Gets or sets the format revision
        /// </summary>
		public string FormatRevision { get; set; }

        //map device
		/// <summary>
        /// Gets or sets the map device
        /// </summary>
		public MapG85Device Device { get; set; }

        /// <summary>
        /// Gets or sets the bins associated with the map
        /// </summary>
		public MapG85Bin[] Bin { get; set; }

		//map data
		/// <summary>
        /// Gets or sets the map data
        /// </summary>
		public MapG85Data Data { get; set; }
	}

	/// <summary>
    /// Represents a map G85 device - <see cref="MapG85Device"></see>
    /// </summary>
	public class MapG85Device
	{
        /// <summary>
        /// Gets or sets the wafer size
        /// </summary>
		public string WaferSize { get; set; }

        //Product ID
		/// <summary>
        /// Gets or sets the product identifier
        /// </summary>
		public string ProductId { get; set; }

        //Lot ID
		/// <summary>
        /// Gets or sets the lot identifier
        /// </summary>
		public string LotId { get; set; }

        //Surface Wafer ID
		/// <summary>
        /// Gets or sets the surface wafer identifier
        /// </summary>
		public string SurfaceWaferId { get; set; }

        //Create date
		/// <summary>
        /// Gets or sets the create date
        /// </summary>
		public string CreateDate { get; set; }

        //Supplier name
		/// <summary>
        /// Gets or sets the supplier name
        /// </summary>
		public string SupplierName { get; set; }

        //row count
		/// <summary>
        /// Gets or sets the row count
        /// </summary>
		public int Rows { get; set; }

        //column count
		/// <summary>
        /// Gets or sets the column count
        /// </summary>
		public int Columns { get; set; }

        //orientation const
		/// <summary>
        /// Gets or sets the orientation
        /// </summary>
		public string Orientation { get; set; }

        //origin location
		/// <summary>
        /// Gets or sets the origin location
        /// </summary>
		public string OriginLocation { get; set; }

        //bin type
		/// <summary>
        /// Gets or sets the bin type
        /// </summary>
		public string BinType { get; set; }

        //null bin
		/// <summary>
        /// Gets or sets the null bin
        /// </summary>
		public string NullBin { get; set; }
	}

    //map: bin
    /// <summary>
    /// Represents a map G85 bin - <see cref="MapG85Bin"></see>
    /// </summary>
    public class MapG85Bin
	{
		//bin code
		/// <summary>
        /// Gets or sets the bin code
        /// </summary>
		public string BinCode { get; set; }

		//bin count
		/// <summary>
        /// Gets or sets the bin count
        /// </summary>
		public string BinCount { get; set; }

		//bin quality
		/// <summary>
        /// Gets or sets the bin quality
        /// </summary>
		public string BinQuality { get; set; }	
	}

    //map: data
    /// <summary>
    /// Represents a map G85 data - <see cref="MapG85Data"></see>
    /// </summary>
    public class MapG85Data
	{
		//map name
        /// <summary>
        /// Gets or sets the map name
        /// </summary>
		public string MapName { get; set; }

		//map version
		/// <summary>
        /// Gets or sets the map version
        /// </summary>
		public string MapVersion { get; set; }

		//rows
		/// <summary>
        /// Gets or sets the rows
        /// </summary>
		public MapG85Row[] Rows { get; set; }
	}

	/// <summary>
    /// Represents a map G85 row - <see cref="MapG85Row"></see>
    /// </summary>
    public class MapG85Row
	{
		//row
        /// <summary>
        /// Gets or sets the value
        /// </summary>
		public string Value { get; set; }
	}
}
