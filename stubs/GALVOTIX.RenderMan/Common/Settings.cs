// Plain stand-in for GALVOTIX.RenderMan's Settings (the maker's 3D engine is not here): where the
// engine's content lies - the appSetting "ContentDirectory", else the Content folder beside the
// program (the stand-in ships only its game list there, Content/UserInterface/Games.xml).
using System;
using System.Configuration;
using System.IO;

namespace GALVOTIX.RenderMan.Common
{
    public static class Settings
    {
        public static string ContentDirectory
        {
            get
            {
                return ConfigurationManager.AppSettings["ContentDirectory"]
                    ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Content");
            }
        }
    }
}
