namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// A diagnostic test result; HasError tells failed entries apart in AllMessages.
    /// </summary>
    public interface IDiagnosticMessage : IRadarMessage
    {
        bool HasError { get; }
        uint ID { get; }
        string Name { get; }
    }

    /// <summary>
    /// ErrorMessages holds only failing tests, while AllMessages holds every test.
    /// </summary>
    public interface IDiagnostics
    {
        /// <summary>
        /// List of Diagnostic Error Messages identified by the radar.
        /// </summary>
        IDiagnosticMessage[] ErrorMessages { get; }

        /// <summary>
        /// List with all possible diagnostics tests and their error state.
        /// </summary>
        IDiagnosticMessage[] AllMessages { get; }
    }
}
