using GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Contains all the data needed for GridServer to calibrate a GridClient
    /// </summary>
    public class CalibrationData
    {
        /// <summary>
        /// Tee-system positions; CalibrationData only stores them and never checks them against
        /// each other.
        /// </summary>
        private Vector3D radarPosition;
        private Vector3D relativeTeeMarker;
        private Vector3D centerFairwayMarker;

        /// <summary>
        /// Reference markers are in the client radar's own coordinate system, unlike the tee-system
        /// fields above.
        /// </summary>
        private Vector3D referencePosition1;
        private Vector3D referencePosition2;
        /// <summary>
        /// Angles are plain floats; nothing here wraps or checks them against the documented [0,
        /// 2*PI) range.
        /// </summary>
        private float referenceAngle1;
        private float referenceAngle2;

        /// <summary>
        /// Position of radar expressed in Tee Coordinate System
        /// </summary>
        public Vector3D RadarPosition
        {
            get { return radarPosition; }
            set { radarPosition = value; }
        }

        /// <summary>
        /// Relative Tee position expressed in Tee Coordinate System
        /// </summary>
        public Vector3D RelativeTeeMarker
        {
            get { return relativeTeeMarker; }
            set { relativeTeeMarker = value; }
        }

        /// <summary>
        /// Center Fairway position expressed in Tee Coordinate System
        /// </summary>
        public Vector3D CenterFairwayMarker
        {
            get { return centerFairwayMarker; }
            set { centerFairwayMarker = value; }
        }

        /// <summary>
        /// Position of Reference Marker 1 expressed in Client Coordinate System for respective radar
        /// </summary>
        public Vector3D ReferencePosition1
        {
            get { return referencePosition1; }
            set { referencePosition1 = value; }
        }

        /// <summary>
        /// Position of Reference Marker 2 expressed in Client Coordinate System for respective radar
        /// </summary>
        public Vector3D ReferencePosition2
        {
            get { return referencePosition2; }
            set { referencePosition2 = value; }
        }

        /// <summary>
        /// Reference Angle 1 around client Z axis expressed as [0 2*PI> in client coordinate system
        /// </summary>
        public float ReferenceAngle1
        {
            get { return referenceAngle1; }
            set { referenceAngle1 = value; }
        }

        /// <summary>
        /// Reference Angle 2 around client Z axis expressed as [0 2*PI> in client coordinate system
        /// </summary>
        public float ReferenceAngle2
        {
            get { return referenceAngle2; }
            set { referenceAngle2 = value; }
        }
    }
}
