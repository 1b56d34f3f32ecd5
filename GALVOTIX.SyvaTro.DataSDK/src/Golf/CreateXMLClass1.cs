using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;

namespace GALVOTIX.SyvaTro.DataSDK.Golf
{
    // 
    // Delegate to create the XML part needed for every different type of XML container
    // Used as a callback in function to simplify the XML writing when creating the containers.
    //
    // Parameters:
    // in:	writer	XmlWriter to add the Xml
    //		anonymous parameters depending on the usage
    //

    // 
    // Methods used to create byte[] containing any of the data types used by the SDK 
    //
    public class CreateXML : ICreateXML
    {
        private delegate void XmlContentDelegate(XmlWriter writer);

        /// <summary>
        /// Encoding created without arguments, so no byte order mark is written ahead of the XML.
        /// </summary>
        private UTF8Encoding encoding = new UTF8Encoding();
        /// <summary>
        /// Invariant culture keeps the decimal separator a point whatever the machine locale, so
        /// 1.5 is never written as "1,5".
        /// </summary>
        private System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;

        // 
        // Method to help create the XML
        //
        private byte[] ToByteArray( XmlContentDelegate writeContent )
        {
            using (MemoryStream stream = new MemoryStream())
            using (XmlWriter writer = new SDKXmlWriter( stream, encoding ) )
            {
                // The callback writes exactly one root element; the writer adds the namespace
                // declarations to that first element only.
                writeContent(writer);
                writer.Flush();
                // The trailing zero byte is appended after the XML so each packet ends in a
                // terminator; receivers that split the stream on a zero byte depend on it, and
                // removing it merges packets.
                stream.WriteByte(0);
                stream.Close();

                // ToArray still works after Close, so the bytes are read once the stream is
                // already closed.
                return stream.ToArray();
            }
        }

        // 
        // Contruct an XML containing the provided SDKInfo data
        //
        // Parameters:
        // in:	sdkInfo	 SDKInfo object
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(SDKInfo sdkInfo)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteSDKInfoType(writer, sdkInfo);
            });
        }


        // 
        // Contruct an XML containing the provided SensorState data
        //
        // Parameters:
        // in:	state	 SensorState object
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(Sensor.Interface.SensorState state)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteSensorStateType(writer, state);
            });
        }


        // 
        // Contruct an XML containing the provided TrackerState data
        //
        // Parameters:
        // in:	state	 TrackerState object
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(Sensor.Interface.TrackerState state)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteTrackerStateType(writer, state);
            });
        }

        // 
        // Contruct an XML containing the provided LaunchData data
        //
        // Parameters:
        // in:	launchData 
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray( Data.Stroke.Golf.FlightLaunchData launchData )
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteLaunchDataType( writer, launchData, "LaunchData" );
            });
        }

        // 
        // Contruct an XML containing the provided LiveTrajectory data
        //
        // Parameters:
        // in:	liveData 
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(Data.Stroke.LiveTrajectory liveData)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteLiveTrajectoryType(writer, liveData, "LiveData" );
            });
        }



        // 
        // Contruct an XML containing the provided StrokeData data
        //
        // Parameters:
        // in:	strokeData 
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(Data.Stroke.Golf.GolfStroke strokeData)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteStrokeType( writer, strokeData, "StrokeData" );
            });
        }

        // 
        // Contruct an XML containing the provided StrokeConditions
        //
        // Parameters:
        // in:	strokeConditions 
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(Data.Conditions.Golf.IGolfConditions strokeConditions)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteStrokeConditionsType(writer, strokeConditions, "StrokeConditions");
            });
        }



        // 
        // Contruct an XML containing the provided Message
        //
        // Parameters:
        // in:	message 
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(Sensor.Interface.IRadarMessage message)
        {
            // Only Warning, InterferenceLimit and Error produce a packet; any other severity
            // returns null and the caller has to handle that.
            switch (message.Severity)
            {
                case Sensor.Interface.MessageSeverity.Warning:
                    return ToByteArray(delegate(XmlWriter writer) { WriteWarningMessageType(message, writer); });

                // InterferenceLimit is reported like an error, with TrackingAborted set to true.
                case Sensor.Interface.MessageSeverity.InterferenceLimit:
                case Sensor.Interface.MessageSeverity.Error:
                    return ToByteArray(delegate(XmlWriter writer) { WriteErrorMessageType(message, writer); });

                default:
                    return null;
            }
        }


        // 
        // Contruct an XML containing the provided SystemStatus
        //
        // Parameters:
        // in:	isOperational
        //      sensorState
        //      trackerState
        //
        // Returns:
        //		byte[]: XML Data
        //
        public byte[] ToByteArray(bool isOperational, Sensor.Interface.SensorState sensorState,
            Sensor.Interface.TrackerState trackerState)
        {
            return ToByteArray(delegate(XmlWriter writer)
            {
                WriteSystemStatusType( writer, isOperational, sensorState, trackerState );
            });
        }


        // 
        // Construct XML SDKInfo tags from SDKInfo object
        //
        // Parameters:
        // in:	sdkInfo
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteSDKInfoType(XmlWriter writer, SDKInfo sdkInfo)
        {
            writer.WriteStartElement("SyvaTroSDK");
            WriteString(writer, "ClientName", sdkInfo.ClientName);
            WriteString(writer, "Software", sdkInfo.Software);
            WriteString(writer, "Version", sdkInfo.Version);
            WriteString(writer, "SerialNumber", sdkInfo.SerialNumber);
            WriteString(writer, "Location", sdkInfo.Location);
            writer.WriteEndElement();
        }


        // 
        // Construct XML SensorState tags from SensorState object
        //
        // Parameters:
        // in:	state
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteSensorStateType(XmlWriter writer, Sensor.Interface.SensorState state)
        {
            writer.WriteStartElement("SensorState");
            writer.WriteString(state.ToString());
            writer.WriteEndElement();
        }


        // 
        // Construct XML TrackerState tags from TrackerState object
        //
        // Parameters:
        // in:	state
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteTrackerStateType(XmlWriter writer, Sensor.Interface.TrackerState state)
        {
            writer.WriteStartElement("TrackerState");
            writer.WriteString(state.ToString());
            writer.WriteEndElement();
        }


        // 
        // Construct XML LiveTrajectory tags from LiveTrajectory object
        //
        // Parameters:
        // in:	liveData	Object containing the live trajectory
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteLiveTrajectoryType(XmlWriter writer, Data.Stroke.LiveTrajectory liveData, string element)
        {
            writer.WriteStartElement(element);

            foreach (Data.Stroke.BallPosition position in liveData.PositionList)
            {
                WriteBallPositionType(writer, position, "BallPosition");
            }

            writer.WriteEndElement();
        }

        // 
        // Construct XML ClubPosition tags from ClubPosition object
        //
        // Parameters:
        // in:	position	Object containing the club position
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteClubPositionType(XmlWriter writer, Data.Stroke.Golf.ClubPosition position, string element)
        {
            writer.WriteStartElement(element);

            writer.WriteAttributeString("Time", string.Format(culture, "{0:F3}", position.Time));
            writer.WriteAttributeString("Type", position.Type.ToString());
            writer.WriteAttributeString("Index", string.Format(culture, "{0}", position.SegmentIndex));
            writer.WriteAttributeString("X", string.Format(culture, "{0:F2}", position.Position.X));
            writer.WriteAttributeString("Y", string.Format(culture, "{0:F2}", position.Position.Y));
            writer.WriteAttributeString("Z", string.Format(culture, "{0:F2}", position.Position.Z));

            writer.WriteEndElement();
        }

        // 
        // Construct XML BallPosition tags from BallPosition object
        //
        // Parameters:
        // in:	position	Object containing the track position
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteBallPositionType(XmlWriter writer, Data.Stroke.BallPosition position, string element)
        {
            writer.WriteStartElement(element);

            writer.WriteAttributeString("Time", string.Format(culture, "{0:F3}", position.Time));
            writer.WriteAttributeString("Type", position.Type.ToString());
            writer.WriteAttributeString("Index", string.Format(culture, "{0}", position.SegmentIndex));
            writer.WriteAttributeString("X", string.Format(culture, "{0:F2}", position.Position.X));
            writer.WriteAttributeString("Y", string.Format(culture, "{0:F2}", position.Position.Y));
            writer.WriteAttributeString("Z", string.Format(culture, "{0:F2}", position.Position.Z));

            writer.WriteEndElement();
        }


        // 
        // Construct XML LaunchData tags from FlightLaunchData object
        //
        // Parameters:
        // in:	launchData	Object containing the launch data
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteLaunchDataType(XmlWriter writer, Data.Stroke.Golf.FlightLaunchData launchData, string element)
        {
            writer.WriteStartElement( element );

            WriteBoolean(writer, "Valid", launchData.Valid);

            WriteDataFieldFloat(writer, "ClubSpeed", "{0:F2}", launchData.ClubSpeed);
            WriteDataFieldFloat(writer, "BallSpeed", "{0:F2}", launchData.BallSpeed);
            WriteDataFieldFloat(writer, "SmashFactor", "{0:F3}", launchData.SmashFactor);

            // 57.29577951308232 is 180/PI and turns radians into degrees, e.g. 0.1 rad becomes
            // "5.73".
            WriteDataFieldFloat(writer, "BallHorizontalAngle", "{0:F2}", launchData.BallHorizontalAngle, 57.29577951308232);
            WriteDataFieldFloat(writer, "BallVerticalAngle", "{0:F2}", launchData.BallVerticalAngle, 57.29577951308232);
            WriteDataFieldFloat(writer, "DynamicLoft", "{0:F2}", launchData.DynamicLoft, 57.29577951308232);
            WriteDataFieldFloat(writer, "FaceAngle", "{0:F2}", launchData.FaceAngle, 57.29577951308232);

            // Factor 60 turns revolutions per second into revolutions per minute, e.g. 45 becomes
            // "2700", rounded to a whole number by F0.
            WriteDataFieldFloat(writer, "SpinRate", "{0:F0}", launchData.SpinRate, 60.0);
            WriteDataFieldFloat(writer, "SpinAxisHorizontal", "{0:F2}", launchData.SpinAxisHorizontal, 57.29577951308232);
            WriteDataFieldFloat(writer, "SpinAxisVertical", "{0:F2}", launchData.SpinAxisVertical, 57.29577951308232);

            // Horizontal angle of attack is published under the name ClubPath and the vertical one
            // under AttackAngle; clients read these element names.
            WriteDataFieldFloat(writer, "ClubPath", "{0:F2}", launchData.AngleOfAttackHorizontal, 57.29577951308232);
            WriteDataFieldFloat(writer, "AttackAngle", "{0:F2}", launchData.AngleOfAttackVertical, 57.29577951308232);
            WriteDataFieldFloat(writer, "SwingPlaneHorizontal", "{0:F2}", launchData.SwingPlaneHorizontal, 57.29577951308232);
            WriteDataFieldFloat(writer, "SwingPlaneVertical", "{0:F2}", launchData.SwingPlaneVertical, 57.29577951308232);

            writer.WriteEndElement();
        }


        // 
        // Construct XML ClubTrajectoryData tags from ClubTrajectory object
        //
        // Parameters:
        // in:	trajectoryData	Object containing the club trajectory data
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteClubTrajectoryDataType(XmlWriter writer, Data.Stroke.Golf.ClubTrajectory trajectoryData, string element)
        {
            writer.WriteStartElement(element);
            WriteBoolean(writer, "Valid", trajectoryData.Valid);

            WriteDataFieldFloat(writer, "FirstMeasurementTime", "{0:F3}", trajectoryData.FirstMeasurementTime);
            WriteDataFieldFloat(writer, "LastMeasurementTime", "{0:F3}", trajectoryData.LastMeasurementTime);

            writer.WriteStartElement("Trajectory");

            foreach (Data.Stroke.Golf.ClubPosition position in trajectoryData.PositionList)
            {
                WriteClubPositionType(writer, position, "ClubPosition");
            }

            writer.WriteEndElement();

            writer.WriteEndElement();
        }



        // 
        // Construct XML BallTrajectoryData tags from BallTrajectoryData object
        //
        // Parameters:
        // in:	trajectoryData	Base object containing the ball trajectory data
        //		element			Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteBallTrajectoryDataType(XmlWriter writer, Data.Stroke.BallTrajectoryBase trajectoryData, string element)
        {
            writer.WriteStartElement(element);
            WriteBoolean(writer, "Valid", trajectoryData.Valid);

            WriteDataFieldFloat(writer, "FirstMeasurementTime", "{0:F3}", trajectoryData.FirstMeasurementTime);
            WriteDataFieldFloat(writer, "LastMeasurementTime", "{0:F3}", trajectoryData.LastMeasurementTime);

            writer.WriteStartElement("Trajectory");

            foreach (Data.Stroke.BallPosition position in trajectoryData.PositionList)
            {
                WriteBallPositionType(writer, position, "BallPosition");
            }

            writer.WriteEndElement();

            writer.WriteEndElement();
        }



        // 
        // Construct XML LandingData tags from LandingData object
        //
        // Parameters:
        // in:	landingData	Object containing the landing data
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteLandingDataType(XmlWriter writer, Data.Stroke.LandingData landingData, string element)
        {
            writer.WriteStartElement(element);

            writer.WriteAttributeString("Type", landingData.Type.ToString());
            WriteBoolean(writer, "Valid", landingData.IsValid);
            WriteFloat(writer, "Time", "{0:F2}", landingData.Time);

            WriteFloat(writer, "X", "{0:F2}", landingData.Position.X);
            WriteFloat(writer, "Y", "{0:F2}", landingData.Position.Y);
            WriteFloat(writer, "Z", "{0:F2}", landingData.Position.Z);

            WriteFloat(writer, "Carry", "{0:F2}", landingData.Range);
            WriteFloat(writer, "Side", "{0:F2}", landingData.Side);

            // Vertical landing angle is written as its absolute value, so a descending ball gives
            // a positive angle, e.g. -0.7 rad becomes "40.11".
            WriteFloat(writer, "VerticalAngle", "{0:F2}", Math.Abs(landingData.VerticalAngle), 57.29577951308232);
            WriteFloat(writer, "HorizontalAngle", "{0:F2}", landingData.HorizontalAngle, 57.29577951308232);

            WriteFloat(writer, "Speed", "{0:F2}", landingData.Speed);
            writer.WriteEndElement();
        }



        // 
        // Construct XML StrokeData tags from StrokeData object
        //
        // Parameters:
        // in:	strokeData	Object containing the Stroke data
        //		element		Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteStrokeType(XmlWriter writer, Data.Stroke.Golf.GolfStroke strokeData, string element)
        {
            writer.WriteStartElement(element);

            WriteString(writer, "UID", strokeData.DataGuid.ToString());
            WriteString(writer, "Datafile", strokeData.Datafile);
            WriteNullable(writer, "DatafileNumber", strokeData.DatafileNumber);

            // Launch, trajectory and landing elements are only present when a flight segment
            // exists; otherwise the stroke holds just UID and datafile fields.
            if (strokeData.FlightSegment != null)
            {
                WriteLaunchDataType(writer, strokeData.FlightSegment.LaunchData, "LaunchData");

                WriteClubTrajectoryDataType(writer, strokeData.FlightSegment.ClubTrajectory, "ClubTrajectoryData");
                WriteBallTrajectoryDataType(writer, strokeData.FlightSegment.BallTrajectory, "BallTrajectoryData");
                WriteLandingDataType(writer, strokeData.FlightSegment.LandingDataLastMeasured, "LandingDataLastMeasured");
                WriteLandingDataType(writer, strokeData.FlightSegment.LandingDataFlatImpact, "LandingDataFlatImpact");
            }

            // Total landing data is only written when at least one bounce segment exists.
            if (strokeData.BounceSegments.Length > 0)
            {
                WriteLandingDataType(writer, strokeData.TotalData, "LandingDataTotal");
            }


            writer.WriteEndElement();
        }


        // 
        // Construct XML StrokeConditions tags from StrokeData object
        //
        // Parameters:
        // in:	conditions	Object containing the StrokeConditions
        //		element				Name of the XML tag
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteStrokeConditionsType(XmlWriter writer, Data.Conditions.Golf.IGolfConditions conditions, string element)
        {
            writer.WriteStartElement(element);

            WriteString(writer, "PlayerName", conditions.Player.Name);
            WriteString(writer, "PlayerID", conditions.Player.ExternalID.ToString());
            WriteString(writer, "CourseName", conditions.Course.Name);
            WriteString(writer, "Hole", conditions.Course.Hole.ToString());
            WriteString(writer, "ClubName", conditions.Club.Name);
            WriteString(writer, "BallName", conditions.Ball.Name);

            writer.WriteEndElement();
        }


        // 
        // Construct XML WarningMessage tags from IRadarMessage object
        //
        // Parameters:
        // in:	message	Object containing the warning message data
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteWarningMessageType(Sensor.Interface.IRadarMessage message, XmlWriter writer)
        {
            writer.WriteStartElement("WarningMessage");
            WriteString(writer, "Caption", message.Message);
            WriteString(writer, "DetailedInformation", message.DetailedInformation);
            WriteBoolean(writer, "TrackingAborted", false);
            writer.WriteEndElement();
        }



        // 
        // Construct XML ErrorMessage tags from IRadarMessage object
        //
        // Parameters:
        // in:	message	Object containing the error message data
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteErrorMessageType(Sensor.Interface.IRadarMessage message, XmlWriter writer)
        {
            writer.WriteStartElement("ErrorMessage");
            WriteString(writer, "Caption", message.Message);
            WriteString(writer, "DetailedInformation", message.DetailedInformation);
            WriteBoolean(writer, "TrackingAborted", true);
            writer.WriteEndElement();
        }

        // 
        // Construct XML system status tags from the operational flag, SensorState and TrackerState
        //
        // Parameters:
        // in:	isOperational
        //		sensorState
        //		trackerState
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteSystemStatusType(XmlWriter writer, bool isOperational, Sensor.Interface.SensorState sensorState, Sensor.Interface.TrackerState trackerState )
        {
            // System status is sent under the root element name ErrorMessage; clients distinguish
            // it from a real error by its child elements.
            writer.WriteStartElement("ErrorMessage");
            WriteBoolean(writer, "IsOperational", isOperational);

            WriteSensorStateType(writer, sensorState);
            WriteTrackerStateType(writer, trackerState);

            writer.WriteEndElement();
        }


        // 
        // Create XML containing a DataField
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		value	DataField to add
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteDataField<T>(XmlWriter writer, string element, Data.DataField<T> value) where T : struct
        {
            writer.WriteStartElement(element);
            // An invalid field becomes an empty element without attributes, unlike
            // WriteDataFieldFloat, which marks it xsi:nil.
            if (value.IsValid)
            {
                writer.WriteAttributeString("Type", value.Type.ToString());
                writer.WriteValue(value.ToString());
            }

            writer.WriteEndElement();
        }



        // 
        // Create XML containing a DataField in float notation
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		format	The output string format
        //		value	DataField to add
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteDataFieldFloat(XmlWriter writer, string element, string format, Data.DataField<float> value)
        {
            WriteDataFieldFloat(writer, element, format, value, 1.0);
        }



        // 
        // Create XML containing a bool value
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		value	bool value to add
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteBoolean(XmlWriter writer, string element, bool value)
        {
            writer.WriteStartElement(element);
            writer.WriteValue(value);
            writer.WriteEndElement();
        }




        // 
        // Create XML containing a float value
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		format	The output string format
        //		value	float value to add
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteFloat(XmlWriter writer, string element, string format, float value)
        {
            WriteFloat(writer, element, format, value, 1.0F);
        }



        // 
        // Create XML containing a float value multiplied by a factor
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		format	The output string format
        //		value	float value to add
        //		factor  conversion factor in case of angle (180/PI)
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteFloat(XmlWriter writer, string element, string format, float value, double factor)
        {
            writer.WriteStartElement(element);
            // value * factor is computed as double, so the format is applied to the widened value.
            writer.WriteValue(string.Format(culture, format, value * factor));
            writer.WriteEndElement();
        }


        // 
        // Create nillable XML containing a string
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		value	string to add
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteString(XmlWriter writer, string element, string value)
        {
            writer.WriteStartElement(element);
            if (value != null)
            {
                writer.WriteValue(value);
            }
            else
            {
                // A null string becomes an empty element flagged xsi:nil rather than an empty
                // string, so clients can tell null from "".
                writer.WriteAttributeString("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
            }
            writer.WriteEndElement();
        }


        // 
        // Create nillable XML containing a nullable value
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		value	nullable value to add
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteNullable<T>(XmlWriter writer, string element, T? value) where T : struct
        {
            writer.WriteStartElement(element);
            if (value != null)
            {
                writer.WriteString(value.ToString());
            }
            else
            {
                writer.WriteAttributeString("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
            }
            writer.WriteEndElement();
        }



        // 
        // Create XML containing a DataField in float notation
        //
        // Parameters:
        // in:	element	Name of the XML tag
        //		format	The output string format
        //		value	DataField to add
        //		factor  conversion factor in case of angle (180/PI) or spinrate (60)
        // out:	writer	XmlWriter to add the XML to
        //
        private void WriteDataFieldFloat(XmlWriter writer, string element, string format, Data.DataField<float> value, double factor)
        {
            writer.WriteStartElement(element);

            // Invalid fields are written as xsi:nil with no Type attribute; valid ones carry the
            // field type and the scaled, formatted value.
            if (value.IsValid)
            {
                writer.WriteAttributeString("Type", value.Type.ToString());
                writer.WriteValue(string.Format(culture, format, value.Value * factor));
            }
            else
            {
                writer.WriteAttributeString("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
            }
            writer.WriteEndElement();
        }

    }


    /// <summary>
    /// Writer that suppresses the XML declaration and puts the xsd and xsi namespace declarations
    /// on the root element, so the xsi:nil attributes written further down resolve.
    /// </summary>
    public class SDKXmlWriter : XmlTextWriter
    {
        bool firstElement = true;
        public SDKXmlWriter(TextWriter w) : base(w) { }
        public SDKXmlWriter(Stream w, Encoding encoding) : base(w, encoding) { }
        public SDKXmlWriter(string filename, Encoding encoding) : base(filename, encoding) { }

        /// <summary>
        /// Left empty so that no XML declaration is written ahead of the root element.
        /// </summary>
        public override void WriteStartDocument()
        {
        }

        public override void WriteStartDocument(bool standalone)
        {
        }

        public override void WriteStartElement(string prefix, string localName, string ns)
        {
            base.WriteStartElement(prefix, localName, ns);
            // Only the first element of a writer's life gets the declarations; a writer is used
            // for one packet, so a new writer is needed per packet.
            if (firstElement)
            {
                WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                firstElement = false;
            }
        }
    }



}
