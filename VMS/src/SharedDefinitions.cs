/// <summary>
/// Class for providing common definitions used in multiple libraries
/// </summary>
public class SharedDefinitions
{
    /// <summary>
    /// The name of the VMS service
    /// </summary>
    public static string VMS_SERVICE_NAME
    {
        get
        {
            // Get-only, so callers cannot change the service name at run time.
            return "SyvaTroVideoManagement";
        }
    }
}
