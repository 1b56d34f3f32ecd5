/*
 * Load accepts any file name and reports success without reading anything.
 */
namespace GALVOTIX.Gaming.Configuration
{
    public class GameConfigurationImp 
    {
        public bool Load(string filename)
        {
            return true;
        }
    }
}
