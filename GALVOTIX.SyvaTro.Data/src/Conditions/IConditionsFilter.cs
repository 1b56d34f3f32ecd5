namespace GALVOTIX.SyvaTro.Data.Conditions
{
    /// <summary>
    /// Returns an IConditions, not a bool, despite what the returns comment says.
    /// </summary>
    public interface IConditionsFilter
    {
        /// <summary>
        /// The name of the ConditionsFilter.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Method to apply the filter to IConditions.
        /// </summary>
        /// <param name="conditions">Interface containing IConditions</param>
        /// <returns>True if the data match the filter otherwise false.</returns>
        IConditions Apply(IConditions conditions);
    }
}
