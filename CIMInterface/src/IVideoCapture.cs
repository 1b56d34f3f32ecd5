/*
 * Declares a capture source that can stop, hand out image entries and take them back.
 */
namespace CIMInterface
{
    public interface IVideoCapture
    {
        void Stop();
        ImageEntry DequeueImageEntry();
        void ReturnImageEntry(ImageEntry frame);
    }
}
