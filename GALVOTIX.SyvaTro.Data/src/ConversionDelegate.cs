/*
 * Declares a generic delegate that turns a T value into an untyped object.
 */
namespace GALVOTIX.SyvaTro.Data
{
    public delegate object ConversionDelegate<T>(T value);
}
