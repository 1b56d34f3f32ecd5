using System;
using System.Xml.XPath;
using System.Drawing.Imaging;
using System.ServiceModel;


namespace SyvaTro.DirectShowCIM
{
    /// <summary>
    /// Camera name / path entry to create a list of available hardware.
    /// Having this list instead of the camera objects, we can delay
    /// instantiation of the different camerobjects until specific requests
    /// come in. In the same go, we can also release cameras.
    /// </summary>
    public class CameraEntry
    {
        #region Member Variables
        string _Name;
        string _Path;
        string _HwId;
        public DirectShowCamera Source;
        public bool Valid = true;
        #endregion Member Variables

        #region Class Constructor
        /// <summary>
        /// Cameras whose name starts with "galririo", ignoring case, are identified by name; all
        /// others by device path.
        /// </summary>
        public CameraEntry(string name, string path)
        {
            _Name = name;
            _Path = path;

            if (name.ToLower().StartsWith("galririo"))
            {
                _HwId = name;
            }
            else
            {
                _HwId = path;
            }
        }
        #endregion Class Constructor
        #region Properties
        public string CameraName
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string CameraPath
        {
            get { return _Path; }
        }
        public string HardwareId
        {
            get { return _HwId; }
        }
        #endregion Properties
    }
}
