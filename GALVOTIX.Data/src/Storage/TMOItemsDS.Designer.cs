#pragma warning disable 1591

namespace GALVOTIX.Data.Storage {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class TMOItemsDS : global::System.Data.DataSet {
        
        public partial class Club : global::System.Data.DataRow, GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions, GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubHeadConditions, GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubShaftConditions {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _HeadCORtangential {
                get {
                    try {
                        return ((double)(this[this.tableClubs._HeadCORtangentialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_HeadCORtangential\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._HeadCORtangentialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _HeadVerticalCOG {
                get {
                    try {
                        return ((double)(this[this.tableClubs._HeadVerticalCOGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_HeadVerticalCOG\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._HeadVerticalCOGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _HeadHorizontalCOG {
                get {
                    try {
                        return ((double)(this[this.tableClubs._HeadHorizontalCOGColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_HeadHorizontalCOG\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._HeadHorizontalCOGColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid _Shaft_TemplateGuid {
                get {
                    try {
                        return ((global::System.Guid)(this[this.tableClubs._Shaft_TemplateGuidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_Shaft_TemplateGuid\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._Shaft_TemplateGuidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _ShaftType {
                get {
                    try {
                        return ((string)(this[this.tableClubs._ShaftTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftType\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _ShaftCategory {
                get {
                    try {
                        return ((string)(this[this.tableClubs._ShaftCategoryColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftCategory\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftCategoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _ShaftBrand {
                get {
                    try {
                        return ((string)(this[this.tableClubs._ShaftBrandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftBrand\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftBrandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _ShaftModel {
                get {
                    try {
                        return ((string)(this[this.tableClubs._ShaftModelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftModel\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftModelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _ShaftFlex {
                get {
                    try {
                        return ((string)(this[this.tableClubs._ShaftFlexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftFlex\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftFlexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ShaftTipDiameter {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ShaftTipDiameterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftTipDiameter\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftTipDiameterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ShaftWeight {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ShaftWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftWeight\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ShaftFlexCPM {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ShaftFlexCPMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftFlexCPM\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftFlexCPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ShaftTorque {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ShaftTorqueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftTorque\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftTorqueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ShaftTipDeflection {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ShaftTipDeflectionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftTipDeflection\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftTipDeflectionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ShaftDeflectionPointFromTip {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ShaftDeflectionPointFromTipColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ShaftDeflectionPointFromTip\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ShaftDeflectionPointFromTipColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ClubTotalFlexCPM {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ClubTotalFlexCPMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ClubTotalFlexCPM\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ClubTotalFlexCPMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ClubSwingWeight {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ClubSwingWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ClubSwingWeight\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ClubSwingWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ClubTotalWeight {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ClubTotalWeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ClubTotalWeight\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ClubTotalWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ClubLie {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ClubLieColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ClubLie\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ClubLieColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ClubLenght {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ClubLenghtColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ClubLenght\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ClubLenghtColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double _ClubFaceAngle {
                get {
                    try {
                        return ((double)(this[this.tableClubs._ClubFaceAngleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_ClubFaceAngle\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._ClubFaceAngleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool _UserDeleted {
                get {
                    return ((bool)(this[this.tableClubs._UserDeletedColumn]));
                }
                set {
                    this[this.tableClubs._UserDeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool _IsGeneric {
                get {
                    return ((bool)(this[this.tableClubs._IsGenericColumn]));
                }
                set {
                    this[this.tableClubs._IsGenericColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid _rowguid {
                get {
                    return ((global::System.Guid)(this[this.tableClubs._rowguidColumn]));
                }
                set {
                    this[this.tableClubs._rowguidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int _NroStrokes {
                get {
                    try {
                        return ((int)(this[this.tableClubs._NroStrokesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_NroStrokes\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._NroStrokesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _SelectorHeader {
                get {
                    try {
                        return ((string)(this[this.tableClubs._SelectorHeaderColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_SelectorHeader\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._SelectorHeaderColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string _Notes {
                get {
                    try {
                        return ((string)(this[this.tableClubs._NotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_Notes\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._NotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime _Touch {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableClubs._TouchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'_Touch\' in table \'Clubs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableClubs._TouchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TMOItemsDS.User User {
                get {
                    return ((TMOItemsDS.User)(this.GetParentRow(this.Table.ParentRelations["FK_Club_Users"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Club_Users"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClubHeadTemplatesRow ClubHeadTemplatesRow {
                get {
                    return ((ClubHeadTemplatesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Clubs_ClubHeadTemplates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Clubs_ClubHeadTemplates"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClubShaftTemplatesRow ClubShaftTemplatesRow {
                get {
                    return ((ClubShaftTemplatesRow)(this.GetParentRow(this.Table.ParentRelations["FK_Clubs_ClubShaftTemplates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Clubs_ClubShaftTemplates"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClubHeadTemplatesViewRow ClubHeadTemplatesViewRow {
                get {
                    return ((ClubHeadTemplatesViewRow)(this.GetParentRow(this.Table.ParentRelations["FK_Clubs_ClubHeadTemplates1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Clubs_ClubHeadTemplates1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ClubShaftTemplatesViewRow ClubShaftTemplatesViewRow {
                get {
                    return ((ClubShaftTemplatesViewRow)(this.GetParentRow(this.Table.ParentRelations["FK_Clubs_ClubShaftTemplates1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_Clubs_ClubShaftTemplates1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_Head_TemplateGuidNull() {
                return this.IsNull(this.tableClubs._Head_TemplateGuidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_Head_TemplateGuidNull() {
                this[this.tableClubs._Head_TemplateGuidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadTypeNull() {
                return this.IsNull(this.tableClubs._HeadTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadTypeNull() {
                this[this.tableClubs._HeadTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadCategoryNull() {
                return this.IsNull(this.tableClubs._HeadCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadCategoryNull() {
                this[this.tableClubs._HeadCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadBrandNull() {
                return this.IsNull(this.tableClubs._HeadBrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadBrandNull() {
                this[this.tableClubs._HeadBrandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadModelNull() {
                return this.IsNull(this.tableClubs._HeadModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadModelNull() {
                this[this.tableClubs._HeadModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadModelLoftNull() {
                return this.IsNull(this.tableClubs._HeadModelLoftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadModelLoftNull() {
                this[this.tableClubs._HeadModelLoftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadHoselDiameterNull() {
                return this.IsNull(this.tableClubs._HeadHoselDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadHoselDiameterNull() {
                this[this.tableClubs._HeadHoselDiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadActualLoftNull() {
                return this.IsNull(this.tableClubs._HeadActualLoftColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadActualLoftNull() {
                this[this.tableClubs._HeadActualLoftColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadRollRadiusNull() {
                return this.IsNull(this.tableClubs._HeadRollRadiusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadRollRadiusNull() {
                this[this.tableClubs._HeadRollRadiusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadBulgeRadiusNull() {
                return this.IsNull(this.tableClubs._HeadBulgeRadiusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadBulgeRadiusNull() {
                this[this.tableClubs._HeadBulgeRadiusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadVerticalMOINull() {
                return this.IsNull(this.tableClubs._HeadVerticalMOIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadVerticalMOINull() {
                this[this.tableClubs._HeadVerticalMOIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadHorizontalMOINull() {
                return this.IsNull(this.tableClubs._HeadHorizontalMOIColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadHorizontalMOINull() {
                this[this.tableClubs._HeadHorizontalMOIColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadWeightNull() {
                return this.IsNull(this.tableClubs._HeadWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadWeightNull() {
                this[this.tableClubs._HeadWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadFaceWidthNull() {
                return this.IsNull(this.tableClubs._HeadFaceWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadFaceWidthNull() {
                this[this.tableClubs._HeadFaceWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadFaceHeightNull() {
                return this.IsNull(this.tableClubs._HeadFaceHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadFaceHeightNull() {
                this[this.tableClubs._HeadFaceHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadDepthNull() {
                return this.IsNull(this.tableClubs._HeadDepthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadDepthNull() {
                this[this.tableClubs._HeadDepthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadCORnormalNull() {
                return this.IsNull(this.tableClubs._HeadCORnormalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadCORnormalNull() {
                this[this.tableClubs._HeadCORnormalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadCORtangentialNull() {
                return this.IsNull(this.tableClubs._HeadCORtangentialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadCORtangentialNull() {
                this[this.tableClubs._HeadCORtangentialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadVerticalCOGNull() {
                return this.IsNull(this.tableClubs._HeadVerticalCOGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadVerticalCOGNull() {
                this[this.tableClubs._HeadVerticalCOGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_HeadHorizontalCOGNull() {
                return this.IsNull(this.tableClubs._HeadHorizontalCOGColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_HeadHorizontalCOGNull() {
                this[this.tableClubs._HeadHorizontalCOGColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_Shaft_TemplateGuidNull() {
                return this.IsNull(this.tableClubs._Shaft_TemplateGuidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_Shaft_TemplateGuidNull() {
                this[this.tableClubs._Shaft_TemplateGuidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftTypeNull() {
                return this.IsNull(this.tableClubs._ShaftTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftTypeNull() {
                this[this.tableClubs._ShaftTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftCategoryNull() {
                return this.IsNull(this.tableClubs._ShaftCategoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftCategoryNull() {
                this[this.tableClubs._ShaftCategoryColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftBrandNull() {
                return this.IsNull(this.tableClubs._ShaftBrandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftBrandNull() {
                this[this.tableClubs._ShaftBrandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftModelNull() {
                return this.IsNull(this.tableClubs._ShaftModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftModelNull() {
                this[this.tableClubs._ShaftModelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftFlexNull() {
                return this.IsNull(this.tableClubs._ShaftFlexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftFlexNull() {
                this[this.tableClubs._ShaftFlexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftTipDiameterNull() {
                return this.IsNull(this.tableClubs._ShaftTipDiameterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftTipDiameterNull() {
                this[this.tableClubs._ShaftTipDiameterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftWeightNull() {
                return this.IsNull(this.tableClubs._ShaftWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftWeightNull() {
                this[this.tableClubs._ShaftWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftFlexCPMNull() {
                return this.IsNull(this.tableClubs._ShaftFlexCPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftFlexCPMNull() {
                this[this.tableClubs._ShaftFlexCPMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftTorqueNull() {
                return this.IsNull(this.tableClubs._ShaftTorqueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftTorqueNull() {
                this[this.tableClubs._ShaftTorqueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftTipDeflectionNull() {
                return this.IsNull(this.tableClubs._ShaftTipDeflectionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftTipDeflectionNull() {
                this[this.tableClubs._ShaftTipDeflectionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ShaftDeflectionPointFromTipNull() {
                return this.IsNull(this.tableClubs._ShaftDeflectionPointFromTipColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ShaftDeflectionPointFromTipNull() {
                this[this.tableClubs._ShaftDeflectionPointFromTipColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ClubTotalFlexCPMNull() {
                return this.IsNull(this.tableClubs._ClubTotalFlexCPMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ClubTotalFlexCPMNull() {
                this[this.tableClubs._ClubTotalFlexCPMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ClubSwingWeightNull() {
                return this.IsNull(this.tableClubs._ClubSwingWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ClubSwingWeightNull() {
                this[this.tableClubs._ClubSwingWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ClubTotalWeightNull() {
                return this.IsNull(this.tableClubs._ClubTotalWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ClubTotalWeightNull() {
                this[this.tableClubs._ClubTotalWeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ClubLieNull() {
                return this.IsNull(this.tableClubs._ClubLieColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ClubLieNull() {
                this[this.tableClubs._ClubLieColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ClubLenghtNull() {
                return this.IsNull(this.tableClubs._ClubLenghtColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ClubLenghtNull() {
                this[this.tableClubs._ClubLenghtColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_ClubFaceAngleNull() {
                return this.IsNull(this.tableClubs._ClubFaceAngleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_ClubFaceAngleNull() {
                this[this.tableClubs._ClubFaceAngleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_NroStrokesNull() {
                return this.IsNull(this.tableClubs._NroStrokesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_NroStrokesNull() {
                this[this.tableClubs._NroStrokesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_SelectorHeaderNull() {
                return this.IsNull(this.tableClubs._SelectorHeaderColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_SelectorHeaderNull() {
                this[this.tableClubs._SelectorHeaderColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_NotesNull() {
                return this.IsNull(this.tableClubs._NotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_NotesNull() {
                this[this.tableClubs._NotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Is_TouchNull() {
                return this.IsNull(this.tableClubs._TouchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Set_TouchNull() {
                this[this.tableClubs._TouchColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
