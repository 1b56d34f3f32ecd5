/*
 * Names 32-bit property codes; the last one sits apart in the 0xD000 range.
 */
namespace CasioEXF1Support
{
  enum CasioProperties:uint
  {
    Resolution                    = 0x00005003,
    FocusMode = 0x0000500a,
    ShutterSpeed                  = 0x0000500D,

    HsFramesPrSecond = 0x0000D00D
  }
}
