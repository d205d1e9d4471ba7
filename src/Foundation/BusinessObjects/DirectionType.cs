namespace Torvonix.Foundation.BusinessObjects
{
    /// <summary>
    /// Direction of a EquipmentControllerInstanceExecution/EquipmentDriverInstanceExecution parameter
    /// </summary>
    public enum DirectionType
    {
        /// <summary>
        /// In 0 is the default direction.
        /// </summary>
        In = 0,
        Out = 1,
        InOut = 2
    }
}
