-- SyvaTro database schema (SQLite through the System.Data.SqlServerCe replacement).
-- GALVOTIX.Data builds its typed DataTables from this file, and a new database is made by running it.
CREATE TABLE Users (
    _IdentifierData_UserGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _Name NVARCHAR(4000),
    _IdentifierData_UserEmail NVARCHAR(4000),
    _IdentifierData_GroupGuid UNIQUEIDENTIFIER,
    _IdentifierData_GroupName NVARCHAR(4000),
    _ExternalID BIGINT,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _rowguid UNIQUEIDENTIFIER,
    _Touch DATETIME,
    _Notes NVARCHAR(4000),
    _NroStrokes INT,
    _SelectorHeader NVARCHAR(4000),
    _Gender NVARCHAR(4000),
    _Handicap FLOAT,
    _Dexterity INT,
    _BirthDate DATETIME,
    _Address NVARCHAR(4000),
    _Height FLOAT,
    _Weight FLOAT,
    _WristToFloor FLOAT,
    _HandSize FLOAT,
    _LongestFingerLenght FLOAT,
    _PlayerInterview NTEXT,
    _SwingFactorMean FLOAT,
    _SwingFactorVariation FLOAT,
    _HAOAMean FLOAT,
    _HAOAVariation FLOAT,
    _VAOAMean FLOAT,
    _VAOAVariation FLOAT,
    _FaceAngleMean FLOAT,
    _FaceAngleVariation FLOAT,
    _DynamicLoftMean FLOAT,
    _DynamicLoftVariation FLOAT
);
CREATE TABLE IsUsersPlayer (
    _IsUsersPlayerGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IdentifierData_PlayerGuid UNIQUEIDENTIFIER
);
CREATE TABLE Balls (
    _IdentifierData_BallGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _IdentifierData_BallName NVARCHAR(4000),
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _rowguid UNIQUEIDENTIFIER,
    _Touch DATETIME,
    _Notes NVARCHAR(4000),
    _NroStrokes INT,
    _SelectorHeader NVARCHAR(4000),
    _Brand NVARCHAR(4000),
    _Model NVARCHAR(4000),
    _Category NVARCHAR(4000) DEFAULT '',
    _Type NVARCHAR(4000),
    _CorNormal FLOAT,
    _CorTangential FLOAT,
    _Diameter FLOAT,
    _FactorCD FLOAT,
    _FactorCL FLOAT,
    _FactorCS FLOAT,
    _Inertia FLOAT,
    _Mass FLOAT
);
CREATE TABLE BallTemplates (
    TemplateGuid UNIQUEIDENTIFIER PRIMARY KEY,
    TemplateName NVARCHAR(4000),
    IdentifierData_UserGuid UNIQUEIDENTIFIER,
    rowguid UNIQUEIDENTIFIER,
    UserDeleted BIT,
    IsGeneric BIT,
    Brand NVARCHAR(4000),
    Model NVARCHAR(4000),
    Category NVARCHAR(4000),
    Type NVARCHAR(4000),
    CorNormal FLOAT,
    CorTangential FLOAT,
    Diameter FLOAT,
    FactorCD FLOAT,
    FactorCL FLOAT,
    FactorCS FLOAT,
    Inertia FLOAT,
    Mass FLOAT
);
CREATE TABLE Clubs (
    _IdentifierData_ClubGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _IdentifierData_ClubName NVARCHAR(4000),
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _rowguid UNIQUEIDENTIFIER,
    _Touch DATETIME,
    _Notes NVARCHAR(4000),
    _NroStrokes INT,
    _SelectorHeader NVARCHAR(4000),
    _Head_TemplateGuid UNIQUEIDENTIFIER,
    _Shaft_TemplateGuid UNIQUEIDENTIFIER,
    IsPermanentClub BIT DEFAULT 0,
    _HeadType NVARCHAR(4000),
    _HeadCategory NVARCHAR(4000),
    _HeadBrand NVARCHAR(4000),
    _HeadModel NVARCHAR(4000),
    _HeadModelLoft FLOAT,
    _HeadHoselDiameter FLOAT,
    _HeadActualLoft FLOAT,
    _HeadRollRadius FLOAT,
    _HeadBulgeRadius FLOAT,
    _HeadVerticalMOI FLOAT,
    _HeadHorizontalMOI FLOAT,
    _HeadWeight FLOAT,
    _HeadFaceWidth FLOAT,
    _HeadFaceHeight FLOAT,
    _HeadDepth FLOAT,
    _HeadCORnormal FLOAT,
    _HeadCORtangential FLOAT,
    _HeadVerticalCOG FLOAT,
    _HeadHorizontalCOG FLOAT,
    _ShaftType NVARCHAR(4000),
    _ShaftCategory NVARCHAR(4000),
    _ShaftBrand NVARCHAR(4000),
    _ShaftModel NVARCHAR(4000),
    _ShaftFlex NVARCHAR(4000),
    _ShaftTipDiameter FLOAT,
    _ShaftWeight FLOAT,
    _ShaftFlexCPM FLOAT,
    _ShaftTorque FLOAT,
    _ShaftTipDeflection FLOAT,
    _ShaftDeflectionPointFromTip FLOAT,
    _ClubTotalFlexCPM FLOAT,
    _ClubSwingWeight FLOAT,
    _ClubTotalWeight FLOAT,
    _ClubLie FLOAT,
    _ClubLenght FLOAT,
    _ClubFaceAngle FLOAT
);
CREATE TABLE ClubHeadTemplates (
    TemplateGuid UNIQUEIDENTIFIER PRIMARY KEY,
    TemplateName NVARCHAR(4000),
    IdentifierData_UserGuid UNIQUEIDENTIFIER,
    rowguid UNIQUEIDENTIFIER,
    UserDeleted BIT,
    IsGeneric BIT,
    HeadType NVARCHAR(4000),
    HeadCategory NVARCHAR(4000),
    HeadBrand NVARCHAR(4000),
    HeadModel NVARCHAR(4000),
    HeadModelLoft FLOAT,
    HeadHoselDiameter FLOAT,
    HeadActualLoft FLOAT,
    HeadRollRadius FLOAT,
    HeadBulgeRadius FLOAT,
    HeadVerticalMOI FLOAT,
    HeadHorizontalMOI FLOAT,
    HeadWeight FLOAT,
    HeadFaceWidth FLOAT,
    HeadFaceHeight FLOAT,
    HeadDepth FLOAT,
    HeadCORnormal FLOAT,
    HeadCORtangential FLOAT,
    HeadVerticalCOG FLOAT,
    HeadHorizontalCOG FLOAT
);
CREATE TABLE ClubShaftTemplates (
    TemplateGuid UNIQUEIDENTIFIER PRIMARY KEY,
    TemplateName NVARCHAR(4000),
    IdentifierData_UserGuid UNIQUEIDENTIFIER,
    rowguid UNIQUEIDENTIFIER,
    UserDeleted BIT,
    IsGeneric BIT,
    ShaftType NVARCHAR(4000),
    ShaftCategory NVARCHAR(4000),
    ShaftBrand NVARCHAR(4000),
    ShaftModel NVARCHAR(4000),
    ShaftFlex NVARCHAR(4000),
    ShaftTipDiameter FLOAT,
    ShaftWeight FLOAT,
    ShaftFlexCPM FLOAT,
    ShaftTorque FLOAT,
    ShaftTipDeflection FLOAT,
    ShaftDeflectionPointFromTip FLOAT
);
CREATE TABLE ClubHeadTemplatesHelper (
    TemplateGuid UNIQUEIDENTIFIER PRIMARY KEY,
    Visibility BIT
);
CREATE TABLE ClubShaftTemplatesHelper (
    TemplateGuid UNIQUEIDENTIFIER PRIMARY KEY,
    Visibility BIT
);
CREATE TABLE EventTable (
    EventGuid UNIQUEIDENTIFIER PRIMARY KEY,
    EventName NVARCHAR(4000),
    EventDescription NVARCHAR(4000),
    EventType UNIQUEIDENTIFIER,
    EventVisibilityNo INT,
    UserGuid UNIQUEIDENTIFIER,
    CreatedDate DATETIME,
    StartDate DATETIME,
    EndDate DATETIME,
    ClubName NVARCHAR(4000),
    AddressLine1 NVARCHAR(4000),
    AddressLine12 NVARCHAR(4000),
    CityName NVARCHAR(4000),
    CountryName NVARCHAR(4000),
    PostalCode NVARCHAR(4000),
    EmailText NTEXT,
    SponsorName NVARCHAR(4000),
    SponsorDescription NVARCHAR(4000),
    SponsorLogoPath NVARCHAR(4000),
    SponsorLogo IMAGE,
    EventSettings IMAGE
);
CREATE TABLE EventGroup (
    GroupGuid UNIQUEIDENTIFIER PRIMARY KEY,
    GroupName NVARCHAR(4000)
);
CREATE TABLE EventEventGroup (
    EventEventGroupGuid UNIQUEIDENTIFIER PRIMARY KEY,
    EventTableGuid UNIQUEIDENTIFIER,
    EventGroupGuid UNIQUEIDENTIFIER
);
CREATE TABLE EventPlayer (
    EventPlayerGuid UNIQUEIDENTIFIER PRIMARY KEY,
    EventGuid UNIQUEIDENTIFIER,
    PlayerGuid UNIQUEIDENTIFIER
);
CREATE TABLE EventPlayerEventEventGroup (
    EventPlayerEventEventGroupGuid UNIQUEIDENTIFIER PRIMARY KEY,
    EventPlayerGuid UNIQUEIDENTIFIER,
    EventEventGroupGuid UNIQUEIDENTIFIER
);
CREATE TABLE StrokesSynch (
    IdentifierData_StrokeGuid UNIQUEIDENTIFIER PRIMARY KEY,
    IdentifierData_SessionGuid UNIQUEIDENTIFIER,
    IdentifierData_SessionType NVARCHAR(4000),
    IdentifierData_DateTimeInfo_DateTime DATETIME,
    IdentifierData_UserGuid UNIQUEIDENTIFIER,
    IdentifierData_ClubGuid UNIQUEIDENTIFIER,
    IdentifierData_BallGuid UNIQUEIDENTIFIER,
    IdentifierData_GroupGuid UNIQUEIDENTIFIER,
    IdentifierData_GroupName NVARCHAR(4000),
    IdentifierData_PlayerName NVARCHAR(4000),
    IdentifierData_ClubName NVARCHAR(4000),
    IdentifierData_BallName NVARCHAR(4000),
    IdentifierData_Entity1Name NVARCHAR(4000),
    IdentifierData_Entity2Name NVARCHAR(4000),
    IdentifierData_Entity3Name NVARCHAR(4000),
    IdentifierData_Entity4Name NVARCHAR(4000),
    StrokeXml NTEXT
);
CREATE TABLE TMOCredentials (
    CredentialGuid UNIQUEIDENTIFIER PRIMARY KEY,
    UserName NVARCHAR(4000),
    Password NVARCHAR(4000)
);
CREATE TABLE SynchSettings (
    SettingName NVARCHAR(4000) PRIMARY KEY,
    SettingValue NVARCHAR(4000)
);
CREATE TABLE SubscriptionsInfo (
    SubscriptionGuid UNIQUEIDENTIFIER PRIMARY KEY,
    Publisher NVARCHAR(4000),
    PublisherDatabase NVARCHAR(4000),
    Publication NVARCHAR(4000),
    LastSyncDate DATETIME
);
CREATE TABLE Pitchers (
    _PitcherGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _Name NVARCHAR(4000),
    _Email NVARCHAR(4000),
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IdentifierData_GroupGuid UNIQUEIDENTIFIER,
    _IdentifierData_GroupName NVARCHAR(4000) DEFAULT '',
    _ExternalID BIGINT,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _Notes NVARCHAR(4000),
    _NroStrokes NVARCHAR(4000),
    _SelectorHeader NVARCHAR(4000),
    _Gender NVARCHAR(4000),
    _Dexterity INT,
    _BirthDate DATETIME,
    _Address NVARCHAR(4000),
    _Height FLOAT,
    _Weight FLOAT
);
CREATE TABLE Batters (
    _BatterGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _Name NVARCHAR(4000),
    _Email NVARCHAR(4000),
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IdentifierData_GroupGuid UNIQUEIDENTIFIER,
    _IdentifierData_GroupName NVARCHAR(4000) DEFAULT '',
    _ExternalID BIGINT,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _Notes NVARCHAR(4000),
    _NroStrokes NVARCHAR(4000),
    _SelectorHeader NVARCHAR(4000),
    _Gender NVARCHAR(4000),
    _Dexterity INT,
    _BirthDate DATETIME,
    _Address NVARCHAR(4000),
    _Height FLOAT,
    _Weight FLOAT,
    _StrikeZoneLowerHeight FLOAT,
    _StrikeZoneUpperHeight FLOAT
);
CREATE TABLE Bats (
    _BatGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _Name NVARCHAR(4000),
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _Notes NVARCHAR(4000),
    _NroStrokes NVARCHAR(4000),
    _SelectorHeader NVARCHAR(4000),
    _Category NVARCHAR(4000),
    _Type NVARCHAR(4000),
    _Length FLOAT,
    _Weight FLOAT,
    _BarrelDiameter FLOAT,
    _WallThickness FLOAT,
    _EndLoaded BIT
);
CREATE TABLE BaseballBalls (
    _BaseballBallGuid UNIQUEIDENTIFIER PRIMARY KEY,
    _Name NVARCHAR(4000),
    _IdentifierData_UserGuid UNIQUEIDENTIFIER,
    _IsGeneric BIT,
    _UserDeleted BIT,
    _Notes NVARCHAR(4000),
    _NroStrokes NVARCHAR(4000),
    _SelectorHeader NVARCHAR(4000),
    _Category NVARCHAR(4000),
    _Type NVARCHAR(4000),
    _Mass FLOAT,
    _Diameter FLOAT,
    _Inertia FLOAT,
    _FactorCD FLOAT,
    _FactorCL FLOAT,
    _FactorCS FLOAT,
    _CorNormal FLOAT,
    _CorTangential FLOAT
);
CREATE VIEW ClubHeadTemplatesView AS SELECT ClubHeadTemplates.*, ClubHeadTemplatesHelper.Visibility FROM ClubHeadTemplates LEFT JOIN ClubHeadTemplatesHelper ON ClubHeadTemplatesHelper.TemplateGuid = ClubHeadTemplates.TemplateGuid;
CREATE VIEW ClubShaftTemplatesView AS SELECT ClubShaftTemplates.*, ClubShaftTemplatesHelper.Visibility FROM ClubShaftTemplates LEFT JOIN ClubShaftTemplatesHelper ON ClubShaftTemplatesHelper.TemplateGuid = ClubShaftTemplates.TemplateGuid;
-- The shared (generic) rows that the program selects when nobody is chosen: the empty Guid owns and names them.
INSERT INTO Users (_IdentifierData_UserGuid, _Name, _IdentifierData_UserEmail, _IdentifierData_GroupGuid, _IdentifierData_GroupName, _IsGeneric, _UserDeleted, _rowguid, _Notes, _SelectorHeader, _Gender, _Handicap, _Dexterity, _BirthDate, _Address, _Height, _Weight, _WristToFloor, _HandSize, _LongestFingerLenght, _PlayerInterview, _SwingFactorMean, _SwingFactorVariation, _HAOAMean, _HAOAVariation, _VAOAMean, _VAOAVariation, _FaceAngleMean, _FaceAngleVariation, _DynamicLoftMean, _DynamicLoftVariation) VALUES ('00000000-0000-0000-0000-000000000000', 'Generic', '', '00000000-0000-0000-0000-000000000000', '', 1, 0, '00000000-0000-0000-0000-000000000000', '', '', '', -1, 1, '1900-01-01 01:01:01', '', -1, -1, -1, -1, -1, '', 1.1, 1.0, 0.0, 2.0, 0.0, 2.0, 0.0, 1.2, 12.0, 1.0);
INSERT INTO Pitchers (_PitcherGuid, _Name, _Email, _IdentifierData_UserGuid, _IdentifierData_GroupGuid, _IdentifierData_GroupName, _IsGeneric, _UserDeleted, _Notes, _NroStrokes, _SelectorHeader, _Gender, _Dexterity, _BirthDate, _Address, _Height, _Weight) VALUES ('00000000-0000-0000-0000-000000000000', 'Generic', '', '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', '', 1, 0, '', '', '', '', 1, '1900-01-01 01:01:01', '', 0, 0);
INSERT INTO Batters (_BatterGuid, _Name, _Email, _IdentifierData_UserGuid, _IdentifierData_GroupGuid, _IdentifierData_GroupName, _IsGeneric, _UserDeleted, _Notes, _NroStrokes, _SelectorHeader, _Gender, _Dexterity, _BirthDate, _Address, _Height, _Weight, _StrikeZoneLowerHeight, _StrikeZoneUpperHeight) VALUES ('00000000-0000-0000-0000-000000000000', 'Generic', '', '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', '', 1, 0, '', '', '', '', 1, '1900-01-01 01:01:01', '', 0, 0, 0, 0);
INSERT INTO Bats (_BatGuid, _Name, _IdentifierData_UserGuid, _IsGeneric, _UserDeleted, _Notes, _NroStrokes, _SelectorHeader, _Category, _Type, _Length, _Weight, _BarrelDiameter, _WallThickness, _EndLoaded) VALUES ('00000000-0000-0000-0000-000000000000', 'Generic', '00000000-0000-0000-0000-000000000000', 1, 0, '', '', '', '', '', 0, 0, 0, 0, 0);
INSERT INTO BaseballBalls (_BaseballBallGuid, _Name, _IdentifierData_UserGuid, _IsGeneric, _UserDeleted, _Notes, _NroStrokes, _SelectorHeader, _Category, _Type, _Mass, _Diameter, _Inertia, _FactorCD, _FactorCL, _FactorCS, _CorNormal, _CorTangential) VALUES ('00000000-0000-0000-0000-000000000000', 'Generic', '00000000-0000-0000-0000-000000000000', 1, 0, '', '', '', '', '', 0, 0, 0, 1, 1, 1, 0, 0);
-- The default club (the one 008 DatabaseConversionCommandline ensures) and a default golf ball, as the shipped empty database
-- held them: the golf screens take a current club and ball (ManagementBallDual reads CurrentBall.Guid as it opens).
INSERT INTO Clubs (_IdentifierData_ClubGuid, _IdentifierData_ClubName, _IdentifierData_UserGuid, _IsGeneric, _UserDeleted, _rowguid, _Notes, IsPermanentClub, _HeadType, _HeadCategory, _HeadBrand, _HeadModel, _HeadModelLoft, _HeadHoselDiameter, _HeadActualLoft, _HeadRollRadius, _HeadBulgeRadius, _HeadVerticalMOI, _HeadHorizontalMOI, _HeadWeight, _HeadFaceWidth, _HeadFaceHeight, _HeadDepth, _HeadCORnormal, _HeadCORtangential, _HeadVerticalCOG, _HeadHorizontalCOG, _ShaftType, _ShaftCategory, _ShaftBrand, _ShaftModel, _ShaftFlex, _ShaftTipDiameter, _ShaftWeight, _ShaftFlexCPM, _ShaftTorque, _ShaftTipDeflection, _ShaftDeflectionPointFromTip, _ClubTotalFlexCPM, _ClubSwingWeight, _ClubTotalWeight, _ClubLie, _ClubLenght, _ClubFaceAngle) VALUES ('00000000-0000-0000-0000-000000000000', '', '00000000-0000-0000-0000-000000000000', 0, 0, '00000000-0000-0000-0000-000000000000', '', 1, 'Wood', 'Driver', '', '', 9.5, 0, 0.174, 0, 0, 0, 0, 0.215, 0, 0, 0, 0.83, -0.05, 0, 0, '', '', '', '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0.995, 0);
INSERT INTO Balls (_IdentifierData_BallGuid, _IdentifierData_BallName, _IdentifierData_UserGuid, _IsGeneric, _UserDeleted, _rowguid, _Notes, _NroStrokes, _SelectorHeader, _Brand, _Model, _Category, _Type, _CorNormal, _CorTangential, _Diameter, _FactorCD, _FactorCL, _FactorCS, _Inertia, _Mass) VALUES ('00000000-0000-0000-0000-000000000000', 'Generic', '00000000-0000-0000-0000-000000000000', 1, 0, '00000000-0000-0000-0000-000000000000', '', 0, '', 'not selected', 'not selected', '', '2 pieces', 0.98, 0.05, 0.04267, 1, 1, 1, 7.35e-06, 0.04593);
