// Plain stand-in for GALVOTIX.RenderMan's leader board (the maker's 3D engine is not here): it holds
// the ranking, the group and the current player with his rank that the games show on it.
using System;
using System.Collections.Generic;
using static GALVOTIX.Data.Storage.TMOItemsDS;
using GALVOTIX.RenderMan.UserInterface.Controls;
using Microsoft.Xna.Framework.Graphics;

namespace GALVOTIX.RenderMan.UserInterface.CustomControls
{
    public class LeaderBoard3DBase : Control3D
    {
        public LeaderBoard3DBase(string name) : base(name)
        {
            Ranking = new List<User>();
        }

        public Guid CurrentGroup { get; private set; }
        public List<User> Ranking { get; private set; }
        public User CurrentPlayer { get; private set; }
        public int CurrentPlayerRank { get; private set; }
        public Texture2D LogoTexture { get; set; }

        public void SetCurrentRanking(Guid groupGuid, List<User> rankedUsers)
        {
            CurrentGroup = groupGuid;
            Ranking = rankedUsers ?? new List<User>();
        }

        public void SetCurrentPlayer(User player, int rank)
        {
            CurrentPlayer = player;
            CurrentPlayerRank = rank;
        }
    }
}
