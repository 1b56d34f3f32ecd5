// Plain stand-in for GALVOTIX.RenderMan's score box (the maker's 3D engine is not here): its labels
// hold the shot number, rank, best shot and player name the games display.
using System.Collections.Generic;
using GALVOTIX.RenderMan.UserInterface.Controls;

namespace GALVOTIX.RenderMan.UserInterface.CustomControls
{
    public class ScoreBox3DBase : Control3D
    {
        public enum LabelNames
        {
            ShotValue,
            PlayerFirstName,
            PlayerLastName,
            Carry,
            CarryValue,
            CarryExtension,
            RankingDesc,
            RankingValue,
            BALL_SPEED,
            TEMPO,
            BestShotLabel1,
            BestShotLabel2,
            BestShotValue,
            BestShotValue2,
            RankLabel,
            RankValue
        }

        private readonly Dictionary<LabelNames, Label3D> labels = new Dictionary<LabelNames, Label3D>();

        public ScoreBox3DBase(string name) : base(name)
        {
        }

        public Label3D GetLabel(LabelNames labelName)
        {
            Label3D label;
            if (!labels.TryGetValue(labelName, out label))
            {
                label = new Label3D(labelName.ToString());
                labels[labelName] = label;
            }
            return label;
        }

        /// <summary>First word to the first-name label, the rest to the last-name label.</summary>
        public string PlayerName
        {
            set
            {
                string name = value ?? "";
                int space = name.IndexOf(' ');
                GetLabel(LabelNames.PlayerFirstName).Text = space < 0 ? name : name.Substring(0, space);
                GetLabel(LabelNames.PlayerLastName).Text = space < 0 ? "" : name.Substring(space + 1);
            }
        }

        public void SetAllLabelsVisibility(bool visible, bool includeTitles)
        {
            foreach (LabelNames labelName in System.Enum.GetValues(typeof(LabelNames)))
                GetLabel(labelName).IsVisible = visible;
        }

        public void DisplayShot(int shotNumber)
        {
            GetLabel(LabelNames.ShotValue).Text = shotNumber.ToString();
        }

        public void DisplayRank(int rank)
        {
            GetLabel(LabelNames.RankingValue).Text = rank.ToString();
            GetLabel(LabelNames.RankValue).Text = rank.ToString();
        }

        public void DisplayBestShot(string value, string unit)
        {
            GetLabel(LabelNames.CarryValue).Text = value;
            GetLabel(LabelNames.BestShotValue).Text = value;
            GetLabel(LabelNames.CarryExtension).Text = unit;
        }
    }
}
