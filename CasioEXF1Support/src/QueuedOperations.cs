/*
 * Names the kinds of queued operation; the default value equals NoOperation (0).
 */
namespace CasioEXF1Support
{
  enum QueuedOperations
  {
    NoOperation = 0,
    /// <summary>
    /// Implicitly 1; Stop, Close and UpdateSettings follow as 2, 3 and 4.
    /// </summary>
    Start,
    Stop,
    Close,
    UpdateSettings
  }
}
