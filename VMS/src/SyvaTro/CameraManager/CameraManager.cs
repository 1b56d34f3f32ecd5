using System;
using System.Collections.Generic;
using System.Linq;
using SyvaTro.VMSInterface;


namespace SyvaTro.CameraManager
{
    /// <summary>
    /// Keeps every camera ever found, keyed by hardware id, and rebuilds the active set on each
    /// CheckCameras pass.
    /// </summary>
    class CameraManager : ICameraManager
    {
        #region *** Protected data members ***
        /// <summary>
        /// Dictionary for containing all local cameras
        /// </summary>
        protected static Dictionary<String, ICamera> LocalCameras;

        /// <summary>
        /// Dictionary for containing the cameras found
        /// </summary>
        protected static Dictionary<Guid, ICamera> ActiveCameras;

        /// <summary>
        /// Dictionary from camera name to camera id
        /// </summary>
        protected static Dictionary<string, Guid> ActiveCameraNames;

        #endregion

        /// <summary>
        /// Terminate and issue closedown on all cameras
        /// </summary>
        public static void Close()
        {
            // Closes every known camera, present or not. A later CheckCameras creates fresh Camera
            // objects, which get the same ids from the same hardware ids.
            lock (LocalCameraProtect)
            {
                if (LocalCameras != null)
                {
                    foreach (string str in LocalCameras.Keys)
                    {
                        LocalCameras[str].Close();
                    }
                    LocalCameras.Clear();
                }
            }
        }

        #region *** public functions ***
        /// <summary>
        /// Constructing the camera manager
        /// </summary>
        public CameraManager()
        {
            // These dictionaries are static, so each new manager discards the cameras the previous
            // one knew.
            LocalCameras = new Dictionary<String, ICamera>();
            ActiveCameras = new Dictionary<Guid,ICamera>();
            ActiveCameraNames = new Dictionary<string, Guid>();
        }


        /// <summary>
        /// Update the camera list and check whether the cameras are up. <see cref="CheckCameras(out bool)"/>
        /// </summary>
        public void CheckCameras()
        {
            bool dummy;
            CheckCameras(out dummy);
        }

        /// <summary>
        /// Update the camera list
        /// </summary>
        public void CheckCameras(out bool changed)
        {
            // changed reports whether any camera's presence differs from the previous pass.
            changed = false;
            lock (LocalCameraProtect)
            {
                // A snapshot of the previous pass: which cameras were alive, and every name in
                // use.
                List<Guid> aliveCameras = new List<Guid>();
                List<string> names = new List<string>();
                // Move cameras to 'not alive', this way it is possible to notice what disappeared
                foreach (ICamera c in LocalCameras.Values)
                {
                    names.Add(c.Name);
                    if (c.IsAlive)
                    {
                        aliveCameras.Add(c.Id);
                    }
                    // Every camera is marked absent first. Only those that a ready interface
                    // reports again are marked alive.
                    c.IsAlive = false;
                }

                // Check for Mightex cameras
                if (CIMMightex.CIMMightexCamera.WaitForInterfaceReady())
                {
                    // For this interface the hardware id doubles as the name. If an interface is
                    // not ready, its cameras stay absent for this pass and drop out of
                    // ActiveCameras.
                    string[] mightexCameraList = CIMMightex.CIMMightexCamera.CameraList();
                    if (mightexCameraList != null)
                    {
                        for (int i = 0; i < mightexCameraList.Length; i++)
                        {
                            if (LocalCameras.ContainsKey(mightexCameraList[i]))
                            {
                                LocalCameras[mightexCameraList[i]].IsAlive = true;
                            }
                            else
                            {
                                Camera c = new Camera(new CIMMightex.CIMMightexCamera(mightexCameraList[i]), CameraType.Mightex, mightexCameraList[i]);
                                c.Name = mightexCameraList[i];
                                LocalCameras.Add(c.HardwareID, c);
                                changed = true;
                            }

                        }
                    }
                }
                // Check for DirectShow cameras
                if (CIMDirectShow.CIMDSCamera.WaitForInterfaceReady())
                {
                    VMS.DirectShowCIM.CameraDescriptor[] cdl = CIMDirectShow.CIMDSCamera.GetCameraList();
                    if (cdl != null)
                    {
                        for (int i = 0; i < cdl.Length; i++)
                        {
                            if (LocalCameras.ContainsKey(cdl[i].HardwareId))
                            {
                                LocalCameras[cdl[i].HardwareId].IsAlive = true;
                            }
                            else
                            {
                                // Find next unused name by appending [x]
                                int count = 2;
                                // Duplicate names get a counter starting at 2: a second "Cam"
                                // becomes "Cam[2]" and a third "Cam[3]".
                                string newName = cdl[i].Name;
                                while (names.Contains(newName))
                                {
                                    newName = string.Format("{0}[{1}]",cdl[i].Name,count++);
                                }
                                Camera c = new Camera(new CIMDirectShow.CIMDSCamera(cdl[i].HardwareId), CameraType.DirectShow, cdl[i].HardwareId);
                                c.Name = newName;
                                // Added so a later camera in the same pass also avoids this name.
                                names.Add(newName);
                                LocalCameras.Add(c.HardwareID, c);
                            }
                        }
                    }
                }
                // Check for Casio cameras
                if (CIMCasioEXF1.CIMCasioEXF1Camera.WaitForInterfaceReady())
                {
                    VMS.CasioEXF1CIM.CameraDescriptor[] cdl = CIMCasioEXF1.CIMCasioEXF1Camera.GetCameraList();
                    if (cdl != null)
                    {
                        for (int i = 0; i < cdl.Length; i++)
                        {
                            if (LocalCameras.ContainsKey(cdl[i].HardwareId))
                            {
                                ICamera cam = LocalCameras[cdl[i].HardwareId];
                                cam.IsAlive = true;
                                // A camera of this kind that reappears after buffering had been
                                // started resumes buffering with the same interval.
                                if (cam.PrebufferInterval > 0)
                                {
                                    cam.StartBuffering(cam.PrebufferInterval);
                                }
                            }
                            else
                            {
                                Camera c = new Camera(new CIMCasioEXF1.CIMCasioEXF1Camera(cdl[i].HardwareId), CameraType.CasioEXF1, cdl[i].HardwareId);
                                // Names of this kind are not made unique, so they may repeat.
                                c.Name = cdl[i].Name;
                                LocalCameras.Add(c.HardwareID, c);
                            }

                        }
                    }
                }

                // Rebuilt from scratch on each pass. Cameras that disappeared stay in LocalCameras
                // with their id and index.
                ActiveCameras.Clear();
                ActiveCameraNames.Clear();

                // Every entry is created as Camera above. Any other ICamera type in LocalCameras
                // would throw InvalidCastException here.
                foreach (Camera c in LocalCameras.Values)
                {
                    if (c.IsAlive)
                    {
                        ActiveCameras.Add(c.Id, c);
                        // The indexer is used rather than Add, so with duplicate names the camera
                        // enumerated last wins.
                        ActiveCameraNames[c.Name] = c.Id;
                        if (!aliveCameras.Contains(c.Id))
                        {
                            // Newly appeared, including cameras created in this pass.
                            changed = true;
                        }
                    }
                    else if (aliveCameras.Contains(c.Id))
                    {
                        // Disappeared since the last pass.
                        changed = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the camera list as an array of string names of the cameras
        /// </summary>
        /// <returns></returns>
        public string[] GetCameraNames()
        {
            lock (LocalCameraProtect)
            {
                // Only cameras that were alive at the last pass.
                return ActiveCameraNames.Keys.ToArray();
            }
        }

        /// <summary>
        /// Returns the camera list as an array of Cameras
        /// </summary>
        /// <returns></returns>
        public ICamera[] GetCameraList()
        {
            lock (LocalCameraProtect)
            {
                return ActiveCameras.Values.ToArray();
            }
        }

        /// <summary>
        /// Gets the camera with the given hardware id or null if it does not exist
        /// </summary>
        /// <param name="hwId">The hardware id of the camera</param>
        /// <returns>The camera interface for the camera</returns>
        public ICamera GetCameraFromHwId(string hwId)
        {
            lock (LocalCameraProtect)
            {
                // Includes cameras that were not alive at the last pass, and the camera is not
                // opened.
                if (LocalCameras.ContainsKey(hwId))
                    return LocalCameras[hwId];
                else
                    return null;
            }
        }

        /// <summary>
        /// Gets the camera with the given name or null if it does not exist
        /// </summary>
        /// <param name="name">The name of the camera</param>
        /// <returns>The camera interface for the camera</returns>
        public ICamera GetCamera(string name)
        {
            // On a miss the camera list is refreshed once before giving up.
            Guid id;
            lock (LocalCameraProtect)
            {
                if (!ActiveCameraNames.TryGetValue(name, out id))
                {
                    CheckCameras();
                    if (!ActiveCameraNames.TryGetValue(name, out id))
                        return null;
                }
            }
            return GetCamera(id);
        }

        /// <summary>
        /// Gets the camera with the given id or null if it does not exist
        /// </summary>
        /// <param name="id">The id of the camera</param>
        /// <returns>The camera interface for the camera</returns>
        public ICamera GetCamera(Guid id)
        {
            ICamera camera = null;
            lock (LocalCameraProtect)
            {
                if (ActiveCameras.ContainsKey(id))
                {
                    camera = ActiveCameras[id];
                }
                else
                {
                    // On a miss the camera list is refreshed once before giving up.
                    CheckCameras();
                    if (ActiveCameras.ContainsKey(id))
                    {
                        camera = ActiveCameras[id];
                    }
                }
            }
            if (camera != null)
            {
                // Each successful lookup opens the camera. Null is also returned when Open fails.
                if (camera.Open())
                {
                    return camera;
                }
            }
            return null;
        }
        #endregion
        
        /// <summary>
        /// Protection for local camera dictionary access
        /// </summary>
        static private object LocalCameraProtect = new object();


    }
}
