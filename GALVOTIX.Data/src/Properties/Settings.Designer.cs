namespace GALVOTIX.Data.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source =\"C:\\SyvaTro2\\TMOSynchronizationDB.sdf\";")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string DBConnectionString {
            get {
                return ((string)(this["DBConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LaunchData.attackAngle;LaunchData.ballHorizontalLaunchAngle;LaunchData.ballVelocity;L" +
            "aunchData.ballVerticalLaunchAngle;LaunchData.clubHorizontalLaunchAngle;LaunchDat" +
            "a.clubPostVelocity;LaunchData.clubVelocity;LaunchData.clubVerticalLaunchAngle;La" +
            "unchData.dragCoefficient;LaunchData.lieAngle;LaunchData.liftCoefficient;LaunchDa" +
            "ta.smashFactor;LaunchData.spinRate;LaunchData.teePosition.x;LaunchData.teePositi" +
            "on.y;LaunchData.teePosition.z;LaunchData.validMask;FlightData.maxHeight.x;Flight" +
            "Data.maxHeight.y;FlightData.maxHeight.z;FlightData.rcsAverage;FlightData.validMa" +
            "sk;LandingData.actual.carry.x;LandingData.actual.carry.y;LandingData.actual.carr" +
            "y.z;LandingData.actual.finalPosition.x;LandingData.actual.finalPosition.y;Landin" +
            "gData.actual.finalPosition.z;LandingData.actual.horizontalAngle;LandingData.actu" +
            "al.spinRate;LandingData.actual.timeOfFlight;LandingData.actual.velocity.x;Landin" +
            "gData.actual.velocity.y;LandingData.actual.velocity.z;LandingData.actual.vertica" +
            "lAngle;LandingData.actual.validMask;LandingData.flat.carry.x;LandingData.flat.ca" +
            "rry.y;LandingData.flat.carry.z;LandingData.flat.finalPosition.x;LandingData.flat" +
            ".finalPosition.y;LandingData.flat.finalPosition.z;LandingData.flat.horizontalAng" +
            "le;LandingData.flat.spinRate;LandingData.flat.timeOfFlight;LandingData.flat.velo" +
            "city.x;LandingData.flat.velocity.y;LandingData.flat.velocity.z;LandingData.flat." +
            "verticalAngle;LandingData.flat.validMask;ProcessedData.TargetPosition.x;Processe" +
            "dData.TargetPosition.y;ProcessedData.TargetPosition.z;IdentifierData.BallType;Id" +
            "entifierData.ClubName;IdentifierData.Conditions;IdentifierData.LandingImpact;Ide" +
            "ntifierData.PlayerName;IdentifierData.RawDataFile;IdentifierData.SessionType;Ide" +
            "ntifierData.sGUID;IdentifierData.ShotType;IdentifierData.strokeState;IdentifierD" +
            "ata.strokeStatus;IdentifierData.UnitSelected;IdentifierData.dateTimeInfo.year;Id" +
            "entifierData.dateTimeInfo.month;IdentifierData.dateTimeInfo.day;IdentifierData.d" +
            "ateTimeInfo.hour;IdentifierData.dateTimeInfo.minute;IdentifierData.dateTimeInfo." +
            "second;IdentifierData.dateTimeInfo.timeZone;IdentifierData.dateTimeInfo.TimeZone" +
            "Information;IdentifierData.sequenceNo;IdentifierData.SessionGuid;IdentifierData." +
            "bUseInStat;LandingData.actual.carry.r;LandingData.flat.carry.r;ProcessedData.act" +
            "ual.distFromPin;ProcessedData.flat.distFromPin;ProcessedData.Lie;ProcessedData.P" +
            "oints;ProcessedData.HCP;IdentifierData.GroupNo;UserData.Guid;UserData.HCP;UserDa" +
            "ta.Age;UserData.Gender;ClubData.Guid;ClubData.Type;ClubData.Name;ClubData.BrandN" +
            "ame;ClubData.Weight;ClubData.Notes;BallData.Guid;BallData.Type;BallData.Name;Bal" +
            "lData.BrandName;BallData.Weight;BallData.Notes;CourseData.Guid;CourseData.Name;H" +
            "oleData.Guid;HoleData.Name;HoleData.HoleNo;HoleData.PinPosition;HoleData.TeePosi" +
            "tion;CompetitionData.Guid;CompetitionData.Name;CompetitionData.RoundNo;Condition" +
            "s.WindDirection;Conditions.WindSpeed;Conditions.Temperature;Conditions.Altitude;" +
            "Conditions.GroundType;AdditionalData.Note;LaunchData.attackAngle.Valid;LaunchDat" +
            "a.ballHorizontalLaunchAngle.Valid;LaunchData.ballVelocity.Valid;LaunchData.ballVe" +
            "rticalLaunchAngle.Valid;LaunchData.clubHorizontalLaunchAngle.Valid;LaunchData.clu" +
            "bPostVelocity.Valid;LaunchData.clubVelocity.Valid;LaunchData.clubVerticalLaunchAn" +
            "gle.Valid;LaunchData.dragCoefficient.Valid;LaunchData.lieAngle.Valid;LaunchData.l" +
            "iftCoefficient.Valid;LaunchData.smashFactor.Valid;LaunchData.spinRate.Valid;Launc" +
            "hData.teePosition.Valid;LaunchData.clubPositionVector.Valid;FlightData.actualPos" +
            "itionVector.Valid;FlightData.finalPositionVector.Valid;FlightData.flatPositionVe" +
            "ctor.Valid;FlightData.maxHeight.Valid;FlightData.rcsAverage.Valid;LandingData.ac" +
            "tual.Valid;LandingData.flat.Valid;Temporary.Counter;ScoringData.MaxHeight.x;Scor" +
            "ingData.MaxHeight.y;ScoringData.MaxHeight.z;ScoringData.MaxHeight.Valid;ScoringD" +
            "ata.swerve.x;ScoringData.swerve.y;ScoringData.swerve.z;ScoringData.swerve.Valid;S" +
            "coringData.swerve.MaxHorizontal;ScoringData.carry.x;ScoringData.carry.y;ScoringD" +
            "ata.carry.z;ScoringData.carry.r;ScoringData.carry.height;ScoringData.carry.side;S" +
            "coringData.horizontalAngle;ScoringData.spinRate;ScoringData.timeOfFlight;Scoring" +
            "Data.velocity.x;ScoringData.velocity.y;ScoringData.velocity.z;ScoringData.vertic" +
            "alAngle;ScoringData.Valid;IdentifierData.football.goalSize.height;IdentifierData" +
            ".football.goalSize.width;IdentifierData.football.goalSize.debth;IdentifierData.f" +
            "ootball.ball.x;IdentifierData.football.ball.y;IdentifierData.football.ball.z;Ide" +
            "ntifierData.football.ball.diameter;IdentifierData.football.radar.x;IdentifierData" +
            ".football.radar.y;IdentifierData.football.radar.z;IdentifierData.UserLine.x;Ident" +
            "ifierData.UserLine.y;IdentifierData.RadarLine.x;IdentifierData.RadarLine.y;Launch" +
            "Data.Valid;LaunchData.SwingPath;LaunchData.SwingPlane;LaunchData.SwingPath.Valid" +
            ";LaunchData.SwingPlane.Valid;LandingData.total.Valid;LaunchData.SpinVector.x;Lau" +
            "nchData.SpinVector.y;LaunchData.SpinVector.z;LaunchData.SpinVector.Valid;LaunchD" +
            "ata.WindVelocity.x;LaunchData.WindVelocity.y;LaunchData.WindVelocity.z;LaunchDat" +
            "a.WindVelocity.Valid;FlighData.FirstMeassurementTime;FlighData.LastMeassurementT" +
            "ime;LandingData.total.carry.x;LandingData.total.carry.y;LandingData.total.carry." +
            "z;LandingData.total.timeOfFlight;LandingData.total.horizontalAngle;LandingData.t" +
            "otal.verticalAngle;LandingData.total.velocity.x;LandingData.total.velocity.y;Lan" +
            "dingData.total.velocity.z;LaunchData.SwingPlane.Horizontal;LaunchData.SwingPlane" +
            ".Vertical;LandingData.total.carry.r;LaunchData.FaceAngle;LaunchData.DynamicLoft;" +
            "LaunchData.FaceAngle.Valid;LaunchData.DynamicLoft.Valid;Conditions.Humidity;Cond" +
            "itions.Pressure;LaunchData.SpinAxisVertical.Valid;LaunchData.SpinAxisVertical;La" +
            "unchData.SpinAxisHorizontal.Valid;LaunchData.SpinAxisHorizontal;HardwareMode;Soft" +
            "wareMode")]
        public string CSV31HEADERS {
            get {
                return ((string)(this["CSV31HEADERS"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://test.services.example/TMOWebService/WSDiagnostic.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GALVOTIX_Data_TMLDiagnostic_WSDiagnostic {
            get {
                return ((string)(this["GALVOTIX_Data_TMLDiagnostic_WSDiagnostic"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://test.services.example/TMOWebServices/WSMachine.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GALVOTIX_Data_TMOWSMachine_WSMachine {
            get {
                return ((string)(this["GALVOTIX_Data_TMOWSMachine_WSMachine"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://test.services.example/TMOWebServices/WSUser.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GALVOTIX_Data_TMOWSUser_WSUser {
            get {
                return ((string)(this["GALVOTIX_Data_TMOWSUser_WSUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://test.services.example/TMOWebServices/WSSynchStatus.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GALVOTIX_Data_TMOWSSynchStatusWebRef_WSSynchStatus {
            get {
                return ((string)(this["GALVOTIX_Data_TMOWSSynchStatusWebRef_WSSynchStatus"]));
            }
        }
    }
}
