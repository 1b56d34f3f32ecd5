
/*
 * Declares loading from a file name, with the outcome returned as a bool.
 */
namespace GALVOTIX.Gaming.Configuration
{
    interface IGameConfiguration
    {
        bool Load(string filename);
    }
}
