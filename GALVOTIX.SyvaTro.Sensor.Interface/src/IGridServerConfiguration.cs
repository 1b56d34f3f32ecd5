namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Configuration of a grid server (IGridServer.Configuration). No member of it is called
    /// anywhere, so it carries none.
    /// </summary>
    public interface IGridServerConfiguration
    {
    }
}
