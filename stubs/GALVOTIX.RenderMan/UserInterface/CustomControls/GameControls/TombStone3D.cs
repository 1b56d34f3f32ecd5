// Plain stand-in for GALVOTIX.RenderMan's tomb stone (the maker's 3D engine is not here): the panel
// with the last stroke's result; it holds the stroke the games show on it.
using GALVOTIX.Data;
using GALVOTIX.RenderMan.UserInterface.Controls;

namespace GALVOTIX.RenderMan.UserInterface.CustomControls.GameControls
{
    public class TombStone3D : Control3D
    {
        private int strokeNumber;
        private Stroke stroke;
        private EventSettings.RankingFields rankingField;

        public TombStone3D(string name) : base(name)
        {
        }

        public bool HasData
        {
            get { return stroke != null; }
        }

        public void DisplayStroke(int strokeNumber, Stroke stroke, EventSettings.RankingFields rankingField)
        {
            this.strokeNumber = strokeNumber;
            this.stroke = stroke;
            this.rankingField = rankingField;
        }
    }
}
