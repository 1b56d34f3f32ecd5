// Plain stand-in for GALVOTIX.RenderMan's application descriptions (the maker's 3D engine and its
// scene files are not here): an application's scenes with their tee (start) and target (end) markers.
using System.Collections.Generic;
using System.Drawing;

namespace GALVOTIX.RenderMan.Administration
{
    public class SceneMarker
    {
        public string Name { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
    }

    public class SceneDescription
    {
        private string defaultStartMarker;
        private string defaultEndMarker;

        public SceneDescription()
        {
            StartMarkers = new List<SceneMarker>();
            EndMarkers = new List<SceneMarker>();
        }

        public Image Preview { get; set; }
        public ICollection<SceneMarker> StartMarkers { get; private set; }
        public ICollection<SceneMarker> EndMarkers { get; private set; }

        public SceneMarker GetDefaultStartMarker()
        {
            return Find(StartMarkers, defaultStartMarker);
        }

        public SceneMarker GetDefaultEndMarker()
        {
            return Find(EndMarkers, defaultEndMarker);
        }

        public void SetDefaultStartMarker(string name)
        {
            defaultStartMarker = name;
        }

        public void SetDefaultEndMarker(string name)
        {
            defaultEndMarker = name;
        }

        /// <summary>The stand-in has no scene file to write.</summary>
        public void Save()
        {
        }

        /// <summary>The marker of that name, else the first one.</summary>
        private static SceneMarker Find(ICollection<SceneMarker> markers, string name)
        {
            SceneMarker first = null;
            foreach (SceneMarker marker in markers)
            {
                if (marker.Name == name)
                    return marker;
                if (first == null)
                    first = marker;
            }
            return first;
        }
    }

    public class ApplicationDescription
    {
        private readonly Dictionary<string, SceneDescription> scenes = new Dictionary<string, SceneDescription>();

        public SceneDescription GetScene(string sceneName)
        {
            SceneDescription scene;
            if (!scenes.TryGetValue(sceneName, out scene))
            {
                scene = new SceneDescription();
                scenes[sceneName] = scene;
            }
            return scene;
        }
    }
}
