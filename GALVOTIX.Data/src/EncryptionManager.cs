/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
namespace GALVOTIX.Data
{
    public class EncryptionManager
    {
        public EncryptionManager()
        {

        }
      
    }
}
