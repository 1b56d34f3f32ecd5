namespace CasioEXF1Support
{
  /// <summary>
  /// Property codes read back with GetPropertyValue (0x1015); the bulk reply is matched on the
  /// code sent as the first data block. The codes are those of CasioProperties and the PTP
  /// standard property codes; UsbControl.xml sends the same ones.
  /// </summary>
  enum NikonProperty : ushort
  {
    ResolutionInformation = (ushort)CasioProperties.Resolution,
    FocusMode = (ushort)CasioProperties.FocusMode,
    FocusValue = 0x5009,
    FocusValue2 = 0x5008,
    ShutterMode = 0x500E,
    ShutterSpeed = (ushort)CasioProperties.ShutterSpeed,
    HighSpeedFrameRate = (ushort)CasioProperties.HsFramesPrSecond
  }
}
