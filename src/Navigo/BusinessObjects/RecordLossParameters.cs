namespace Torvonix.Navigo.BusinessObjects
{
    /// <summary>
    /// Object used in RecordLoss service containing the LossBonusAffectedQuantity collection 
    /// and the flag for terminating the material outside of a track out
    /// </summary>
    public class RecordLossParameters
    {
        /// <summary>
        /// Gets or sets flag that indicates if it should terminate the upper level materials when current material ends with zero quantity
        /// </summary>
        public bool TerminateOnZeroQuantity { get; set; }

        /// <summary>
        /// Gets or sets a collection of <see cref="LossBonusAffectedQuantity"/> to specify all losses of a sub-material when a track out is performed
        /// </summary>
        public LossBonusAffectedQuantityCollection LossReasons { get; set; }

        /// <summary>
        /// Gets or sets wether losses and bonuses should be recorded in all assembled materials
        /// </summary>
        public bool IsAssembledLossAndBonus { get; set; }
    }
}
