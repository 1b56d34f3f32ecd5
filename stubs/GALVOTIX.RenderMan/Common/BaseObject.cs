// Plain stand-in for GALVOTIX.RenderMan's scene graph (the maker's 3D engine is not here): the nodes
// of the loaded scene by name; the stand-in scene has a node for every name asked for.
using System.Collections.Generic;

namespace GALVOTIX.RenderMan.Common
{
    public class BaseObject
    {
        public BaseObject(string name)
        {
            Name = name;
            IsVisible = true;
        }

        public string Name { get; private set; }
        public bool IsVisible { get; set; }
    }

    public class SceneGraph
    {
        private readonly Dictionary<string, BaseObject> nodes = new Dictionary<string, BaseObject>();

        public BaseObject GetNodeByName(string name)
        {
            BaseObject node;
            if (!nodes.TryGetValue(name, out node))
            {
                node = new BaseObject(name);
                nodes[name] = node;
            }
            return node;
        }
    }
}
