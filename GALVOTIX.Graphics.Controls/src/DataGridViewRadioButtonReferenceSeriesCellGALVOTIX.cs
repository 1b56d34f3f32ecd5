/*
 * Radio-button cell whose checked state is drawn as the letter R instead of a filled mark.
 */
namespace GALVOTIX.Graphics.Controls
{
    public class DataGridViewRadioButtonReferenceSeriesCellGALVOTIX : DataGridViewRadioButtonCellGALVOTIX
    {
        public DataGridViewRadioButtonReferenceSeriesCellGALVOTIX() : base()
        {
            glyph = "R";
        }
    }
}
