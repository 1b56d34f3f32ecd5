using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace GALVOTIX.Data
{
    /// <summary>
    /// A benchmark player's values for one data field: the average and standard deviation, and
    /// the ranges within which a series' average and deviation count as good.
    /// </summary>
    public class TeachingFieldValues
    {
        public double Avg;
        public double Stdv;
        public double AvgMin;
        public double AvgMax;
        public double StdvMin;
        public double StdvMax;
    }
}

namespace GALVOTIX.Data.Serialization
{
    /// <summary>
    /// The benchmark data (OptimalData.xml): players, their clubs, and per club the values of the
    /// data fields, e.g.
    /// &lt;optimalData&gt;&lt;player name="..."&gt;&lt;club type="Driver"&gt;
    /// &lt;field name="BallSpeed" avg="70" stdv="1.5" avgMin="68" avgMax="72" stdvMin="0" stdvMax="2"/&gt;
    /// &lt;/club&gt;&lt;/player&gt;&lt;/optimalData&gt;
    /// </summary>
    [XmlRoot("optimalData")]
    public class optimalData
    {
        [XmlElement("player")]
        public optimalDataPlayer[] Items = new optimalDataPlayer[0];
    }

    public class optimalDataPlayer
    {
        [XmlAttribute]
        public string name;

        [XmlElement("club")]
        public optimalDataPlayerClub[] club = new optimalDataPlayerClub[0];
    }

    public class optimalDataPlayerClub
    {
        [XmlAttribute]
        public string type;

        [XmlElement("field")]
        public optimalDataPlayerClubField[] field = new optimalDataPlayerClubField[0];
    }

    public class optimalDataPlayerClubField
    {
        [XmlAttribute] public string name;
        [XmlAttribute] public double avg;
        [XmlAttribute] public double stdv;
        [XmlAttribute] public double avgMin;
        [XmlAttribute] public double avgMax;
        [XmlAttribute] public double stdvMin;
        [XmlAttribute] public double stdvMax;
    }

    /// <summary>
    /// Reads the benchmark data once, from OptimalData.xml in the working folder (copied there
    /// from the program's folder); without the file there are no benchmark players.
    /// </summary>
    public class OptimalDataLookup
    {
        private const string OPTIMAL_DATA_FILE = "OptimalData.xml";

        private static OptimalDataLookup instance;
        private optimalData optimalData;

        public static OptimalDataLookup Instance
        {
            get
            {
                if (instance == null)
                    instance = new OptimalDataLookup();
                return instance;
            }
        }

        public optimalData OptimalData
        {
            get
            {
                if (optimalData == null)
                {
                    string path = ApplicationInstanceManager.WorkingFilePathFromApplication(OPTIMAL_DATA_FILE);
                    if (File.Exists(path))
                    {
                        using (FileStream stream = File.OpenRead(path))
                            optimalData = (optimalData)new XmlSerializer(typeof(optimalData)).Deserialize(stream);
                    }
                    else
                        optimalData = new optimalData();
                }
                return optimalData;
            }
        }

        /// <summary>
        /// The club's values for each field name, in the order of the names; a field the club has
        /// no values for gets zeros.
        /// </summary>
        public List<TeachingFieldValues> GetOptimalFieldValues(optimalDataPlayerClub club, List<string> fieldNames)
        {
            List<TeachingFieldValues> values = new List<TeachingFieldValues>();
            foreach (string fieldName in fieldNames)
            {
                optimalDataPlayerClubField field = Array.Find(club.field, f => f.name == fieldName);
                TeachingFieldValues fieldValues = new TeachingFieldValues();
                if (field != null)
                {
                    fieldValues.Avg = field.avg;
                    fieldValues.Stdv = field.stdv;
                    fieldValues.AvgMin = field.avgMin;
                    fieldValues.AvgMax = field.avgMax;
                    fieldValues.StdvMin = field.stdvMin;
                    fieldValues.StdvMax = field.stdvMax;
                }
                values.Add(fieldValues);
            }
            return values;
        }
    }
}
