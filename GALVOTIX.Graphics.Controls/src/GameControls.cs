using System;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// The ground a ball lies on, in the order of Lie's texts and images (green.png ... hole.png).
    /// </summary>
    public enum LieType
    {
        GREEN,
        FAIRWAY,
        SEMIROUGH,
        ROUGH,
        BUNKER,
        TREES,
        WATER,
        OB,
        HOLE
    }

    /// <summary>
    /// The conditions panel of a contest (longest drive, nearest the pin) in the event builder.
    /// </summary>
    public interface IGameConditionsControl
    {
        string DistanceUnitString { set; }
        int ShotsPerPlayer { get; set; }
        EventSettings.RankingFields RankingFields { get; set; }
        ComboBoxGALVOTIX ShotsPerPlayerBox { get; }
        void Reset();
    }
}
