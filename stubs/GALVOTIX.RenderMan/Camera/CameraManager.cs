// Plain stand-in for GALVOTIX.RenderMan's cameras (the maker's 3D engine is not here): the scene's
// cameras by name (a camera is there for every name asked for) and which one is active.
using System.Collections.Generic;

namespace GALVOTIX.RenderMan.Camera
{
    public class BaseCamera
    {
        public BaseCamera(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    /// <summary>A camera that moves along a named path of the scene.</summary>
    public class BehaviorableCamera : BaseCamera
    {
        public BehaviorableCamera(string name) : base(name)
        {
        }

        public string CurrentPathName { get; private set; }

        public void SetPath(string pathName)
        {
            CurrentPathName = pathName;
        }

        /// <summary>Puts the camera back to the start of its path.</summary>
        public void Reset()
        {
        }
    }

    public static class CameraManager
    {
        private static readonly Dictionary<string, BaseCamera> cameras = new Dictionary<string, BaseCamera>();
        private static BaseCamera activeCamera;

        public static BaseCamera ActiveCamera
        {
            get
            {
                if (activeCamera == null)
                    activeCamera = GetCameraByName("teeCam");
                return activeCamera;
            }
        }

        public static BaseCamera GetCameraByName(string name)
        {
            BaseCamera camera;
            if (!cameras.TryGetValue(name, out camera))
            {
                camera = new BehaviorableCamera(name);
                cameras[name] = camera;
            }
            return camera;
        }

        public static void SetActiveCamera(string name)
        {
            activeCamera = GetCameraByName(name);
        }
    }
}
