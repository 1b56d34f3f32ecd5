using System;

namespace SyvaTro.VMSInterface
{
    internal partial class VMSService
    {
        /// <summary>
        /// No camera server offers a white balance from a still; the cameras balance themselves
        /// (AutoWhiteBalance in their settings), so the request is refused.
        /// </summary>
        public void UpdateWhitebalance(Camera camera)
        {
            _logger.Error("UpdateWhitebalance not supported for {0}", camera.Id);
            throw new NotSupportedException("UpdateWhitebalance");
        }
    }
}
