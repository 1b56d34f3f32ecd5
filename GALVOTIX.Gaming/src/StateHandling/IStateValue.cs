/*
 * Lets code handle state values of any type through a common, settable Name.
 */
namespace GALVOTIX.Gaming.StateHandling
{
    public interface IStateValue
    {
        string Name { get; set; }
    }
}
