namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// KPI name and its KPI value item
    /// </summary>
    public class KPIItem
    {
        /// <summary>
        /// KPI Name
        /// </summary>
        public string Name
        { get; set; }

        /// <summary>
        /// KPI value
        /// </summary>
        public float? Value
        { get; set; }
    }
    /// <summary>
    /// KPI Item Collection
    /// </summary>
    public class KPIItemCollection : System.Collections.Generic.List<KPIItem>
    {
    }
}
