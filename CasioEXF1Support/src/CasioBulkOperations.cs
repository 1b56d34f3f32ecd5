/*
 * Names 16-bit operation codes; the members are not in numeric order, since 0x9001 comes before
 * 0x1014.
 */
namespace CasioEXF1Support
{
  enum CasioBulkOperations : ushort
  {
    GetCapabilities           = 0x1001,
    _1002 = 0x1002,
    
    _9001 = 0x9001,
    GetPropertyDescriptor = 0x1014,
    GetPropertyValue = 0x1015,
    SetPropertyValue = 0x1016,
  }
}
