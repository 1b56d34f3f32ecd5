// Written in place of MFR_SyvaTro's TMVideoCompression (that assembly is not in the tree):
// the BITMAPINFOHEADER compression codes TMFileReader uses.
namespace MFR_SyvaTro
{
    public enum TMVideoCompression
    {
        BI_RGB = 0
    }
}
