/*
 * Empty marker interface; IDataFilter has an Apply overload that takes and returns it.
 */
namespace GALVOTIX.SyvaTro.Data.Stroke
{
    public interface ILiveTrajectory
    {
    }
}
