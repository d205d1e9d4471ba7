namespace Torvonix.Foundation.BusinessObjects.QueryObject.Enums
{
    /// <summary>
    /// Join Type
    /// </summary>
    public enum JoinType
    {
        /// <summary>
        /// Inner Join
        /// </summary>
        InnerJoin,
        /// <summary>
        /// Outer Join
        /// </summary>
        OuterJoin,
        /// <summary>
        /// Left Join
        /// </summary>
        LeftJoin,
        /// <summary>
        /// Right Join
        /// </summary>
        RightJoin
    }
}
