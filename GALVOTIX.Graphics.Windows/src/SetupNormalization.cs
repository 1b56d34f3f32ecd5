/*
 * Edits the weather and ground conditions used by the golf stroke normalizer, held on the shared
 * Context singleton. OnLoad fills four float fields and the text boxes from the normalizer's
 * weather, showing each value in the unit chosen on the context. Each Validating handler parses
 * its box, converts it back to base units (Kelvin, Pascal, fraction, meter), clamps it and stores
 * it in its field. OK runs SaveValues, which writes the fields and the normalize choice to the
 * context, persists them and notifies listeners. Cancel only hides the form, while the ground
 * radio handlers write to the context at once.
 */
using System;
using GALVOTIX.Data;
using GALVOTIX.Gaming;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
public class SetupNormalization : BaseForm
{
/// <summary>
/// Pending values in base units (Kelvin, Pascal, humidity as a 0..1 fraction, meters), written to
/// the context only by SaveValues.
/// </summary>
float temperature;
float pressure;
float humidity;
float altitude;

private System.ComponentModel.IContainer components;
private GALVOTIX.Graphics.Controls.Label label2;
private GALVOTIX.Graphics.Controls.CheckBox chkNormalize;
private GALVOTIX.Graphics.Controls.Label label3;
private GALVOTIX.Graphics.Controls.CheckBox chkbAutoUpdate;
private GALVOTIX.Graphics.Controls.Button btnBrowse;
private GALVOTIX.Graphics.Controls.TextBox txtLatitude;
private GALVOTIX.Graphics.Controls.TextBox txtLongitude;
private GALVOTIX.Graphics.Controls.TextBox txtAltitude;
private GALVOTIX.Graphics.Controls.TextBox txtWeather;
private GALVOTIX.Graphics.Controls.TextBox txtHumidity;
private GALVOTIX.Graphics.Controls.TextBox txtPressure;
private GALVOTIX.Graphics.Controls.TextBox txtTemperature;
private GALVOTIX.Graphics.Controls.RadioButton rbGroundHard;
private GALVOTIX.Graphics.Controls.RadioButton rbGroundNormal;
private GALVOTIX.Graphics.Controls.RadioButton rbGroundSoft;
private GALVOTIX.Graphics.Controls.Label lblC23;
private GALVOTIX.Graphics.Controls.Label lblC24;
private GALVOTIX.Graphics.Controls.Label lblAltUnit;
private GALVOTIX.Graphics.Controls.Label lblC22;
private GALVOTIX.Graphics.Controls.Label lblC15;
private GALVOTIX.Graphics.Controls.Label lblTempUnit;
private GALVOTIX.Graphics.Controls.Label lblPressureUnit;
private GALVOTIX.Graphics.Controls.Label lblC18;
private GALVOTIX.Graphics.Controls.Label lblC20;
private GALVOTIX.Graphics.Controls.Label lblC21;
private GALVOTIX.Graphics.Controls.Label lblC12;
private GALVOTIX.Graphics.Controls.Label lblC13;
private GALVOTIX.Graphics.Controls.Label lblC14;
private GALVOTIX.Graphics.Controls.Label lblC2;
private GALVOTIX.Graphics.Controls.Label lblC3;
private GALVOTIX.Graphics.Controls.Label lblC4;
private GALVOTIX.Graphics.Controls.Label lblC5;
private GALVOTIX.Graphics.Controls.Label lblC6;
private GALVOTIX.Graphics.Controls.Label lblC1;
private GALVOTIX.Graphics.Controls.Label label1;
private GALVOTIX.Graphics.Controls.CheckBox chkbKeepDefault;
private GALVOTIX.Graphics.Controls.Button btnCancel;
private GALVOTIX.Graphics.Controls.Button btnOK;
private GALVOTIX.Graphics.Controls.Label lbFrame;
private GALVOTIX.Graphics.Controls.Label TitleLabel;

public SetupNormalization()
{
InitializeComponent();
}

#region Initialization
protected override void OnLoad( EventArgs e )
{
base.OnLoad( e );
// Returning in design mode keeps the designer from reaching Context.Instance.
if ( DesignMode ) return;

// Context must be assigned before the label1 check and LoadValues, since both read it; the
// keep-as-default row shows only when IsLaunch is false.
context = Context.Instance;

// Settings      
label1.Visible = ( context.IsLaunch == false );
SetAlphaBackground();
LoadValues();
}

/// <summary>
/// Seeding the fields here means a box the user never leaves still saves its loaded value. Humidity
/// is stored as a fraction and shown times 100, so 0.45 appears as "45".
/// </summary>
private void LoadValues()
{
// Config
this.temperature = (float)context.StrokeConditionsGolfNormalizer.Weather.Temperature;
this.pressure = (float)context.StrokeConditionsGolfNormalizer.Weather.Pressure;
this.humidity = (float)context.StrokeConditionsGolfNormalizer.Weather.Humidity;
this.altitude = (float)context.StrokeConditionsGolfNormalizer.Weather.Altitude;

// Temp
txtTemperature.InitialText = UnitConverter.Convert( UnitMetrics.Kelvin, context.Temperature, context.StrokeConditionsGolfNormalizer.Weather.Temperature ).ToString( "F1" );
lblTempUnit.TextValue = UnitConverter.GetMetricsString( context.Temperature );

// Pressure MSL
txtPressure.InitialText = UnitConverter.Convert( UnitMetrics.Pascal, context.Pressure, context.StrokeConditionsGolfNormalizer.Weather.Pressure ).ToString( "F1" );
lblPressureUnit.TextValue = UnitConverter.GetMetricsString( context.Pressure );

// Humidity
txtHumidity.InitialText = ( context.StrokeConditionsGolfNormalizer.Weather.Humidity * 100.0 ).ToString();

// Altitude
txtAltitude.InitialText = UnitConverter.Convert( UnitMetrics.Meter, context.Distance, context.StrokeConditionsGolfNormalizer.Weather.Altitude ).ToString( "F0" );
lblAltUnit.TextValue = UnitConverter.GetMetricsString( context.Distance );

// Ground
switch ( context.StrokeConditionsGolfNormalizer.Course.GroundType )
{
// If GroundType matches none of the three cases, no radio button is checked by this switch.
case GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Soft:
rbGroundSoft.Checked = true;
break;
case GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Normal:
rbGroundNormal.Checked = true;
break;
case GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Hard:
rbGroundHard.Checked = true;
break;
}
// Normalize
chkNormalize.Checked = ( context.StrokeDataType == StrokeDataType.NORMALIZED );
}


#endregion

#region Setting methods
/// <summary>
/// Saves the values
/// </summary>
private void SaveValues()
{
// Weather          
context.StrokeConditionsGolfNormalizer.Weather.Temperature = (double)this.temperature;
// The fields are already in base units from the Validating handlers, so they are only widened back
// to double.
context.StrokeConditionsGolfNormalizer.Weather.Pressure = (double)this.pressure;
context.StrokeConditionsGolfNormalizer.Weather.Humidity = (double)this.humidity;
context.StrokeConditionsGolfNormalizer.Weather.Altitude = (double)this.altitude;

// Ground conditions
if ( rbGroundHard.Checked ) context.StrokeConditionsGolfNormalizer.Course.GroundType = GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Hard;
else if ( rbGroundNormal.Checked ) context.StrokeConditionsGolfNormalizer.Course.GroundType = GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Normal;
else if ( rbGroundSoft.Checked ) context.StrokeConditionsGolfNormalizer.Course.GroundType = GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Soft;

// Wind conditions
if ( context.IsLaunch )
{
// In launch mode, wind speed is zeroed on both the live and the normalizer condition sets.
context.StrokeConditionsGolf.Weather.WindSpeed = 0;
context.StrokeConditionsGolfNormalizer.Weather.WindSpeed = 0;
}

// Update stroke conditions type
if ( chkNormalize.Checked == true )
{
// The type is changed and NotifyStrokeDataType raised only when the choice differs from the
// current type, so an unchanged OK sends no notification.
if ( context.StrokeDataType != StrokeDataType.NORMALIZED )
{
context.StrokeDataType = StrokeDataType.NORMALIZED;
context.NotifyStrokeDataType();
}
}
else if ( context.StrokeDataType != StrokeDataType.ACTUAL )
{
context.StrokeDataType = StrokeDataType.ACTUAL;
context.NotifyStrokeDataType();
}

context.IsDefaultEnvironmentConditionsNormalizer = chkbKeepDefault.Checked;
// The flag is set before PersistSettings, and NotifyNormalizedParameters comes last so listeners
// see the persisted state.
context.WeatherConditionsNormalizer.IsConditionsNormalizer = true;
context.WeatherConditionsNormalizer.PersistSettings();

context.NotifyNormalizedParameters();
}
#endregion

#region Event handlers
/// <summary>
/// SaveValues runs before the result is set and the form hidden.
/// </summary>
private void btnOK_Click( object sender, System.EventArgs e )
{
SaveValues();
FormResult.NavigationType = FormManager.FormNavigation.OK;
Hide();
}

/// <summary>
/// Field edits are dropped here, but ground changes were already written by the radio handlers.
/// </summary>
private void btnCancel_Click( object sender, System.EventArgs e )
{
FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
Hide();
}

#region Weather
/// <summary>
/// A true result from the setter cancels validation only when the text cannot be parsed;
/// out-of-range values are clamped instead.
/// </summary>
private void txtTemperature_Validating( object sender, System.ComponentModel.CancelEventArgs e )
{
// Check new value
e.Cancel = SetTemperatureTextBox( txtTemperature.InitialText );
}

/// <summary>
/// On a parse failure the box reverts to the context's saved temperature, not the pending field.
/// Otherwise the value is converted to Kelvin and clamped to 193.15..333.15 K. For example, 75 in a
/// Celsius display is 348.15 K, so it is clamped to 333.15 and the box is rewritten as "60.0".
/// </summary>
private bool SetTemperatureTextBox( string txtValue )
{
bool cancel = false;

double converted;
if ( !double.TryParse( txtValue, out converted ) )
{
cancel = true;
txtTemperature.InitialText = UnitConverter.Convert( UnitMetrics.Kelvin, context.Temperature, context.StrokeConditionsGolfNormalizer.Weather.Temperature ).ToString( "F1" );
}
else
{
// Convert to Kelvin
converted = UnitConverter.Convert( context.Temperature, UnitMetrics.Kelvin, converted );

// Check max
if ( converted > 333.15 /* 60 C */)
{
converted = 333.15; // K
txtTemperature.InitialText = UnitConverter.Convert( UnitMetrics.Kelvin, context.Temperature, converted ).ToString( "F1" );
}
// Check min
else if ( converted < 193.15 /* -80 C */)
{
converted = 193.15;
txtTemperature.InitialText = UnitConverter.Convert( UnitMetrics.Kelvin, context.Temperature, converted ).ToString( "F1" );
}

this.temperature = (float)converted;
}

return cancel;
}
private void txtPressure_Validating( object sender, System.ComponentModel.CancelEventArgs e )
{
// Check new value
e.Cancel = SetPressureTextBox( txtPressure.InitialText );
}

/// <summary>
/// Same flow as temperature, in Pascal with a range of 30000..110000. For example, in mBar 1200
/// becomes 120000 Pa, which is clamped to 110000 and shown as "1100.0".
/// </summary>
private bool SetPressureTextBox( string txtValue )
{
bool cancel = false;

// Convert to Pa based on unit metrics
double converted;
if ( !double.TryParse( txtValue, out converted ) )
{
cancel = true;
txtPressure.InitialText = UnitConverter.Convert( UnitMetrics.Pascal, context.Pressure, context.StrokeConditionsGolfNormalizer.Weather.Pressure ).ToString( "F1" );
}
else
{
// Convert to Pa
converted = UnitConverter.Convert( context.Pressure, UnitMetrics.Pascal, converted );

// Check max
if ( converted > 110000.0 /* Pa */)
{
converted = 110000.0; // Pa
txtPressure.InitialText = UnitConverter.Convert( UnitMetrics.Pascal, context.Pressure, converted ).ToString( "F1" );
}
// Check min
else if ( converted < 30000.0 /* Pa */)
{
converted = 30000.0;
txtPressure.InitialText = UnitConverter.Convert( UnitMetrics.Pascal, context.Pressure, converted ).ToString( "F1" );
}

this.pressure = (float)converted;
}
return cancel;
}

private void txtHumidity_Validating( object sender, System.ComponentModel.CancelEventArgs e )
{
// Check new value
e.Cancel = SetHumidityTextBox( txtHumidity.InitialText );
}

/// <summary>
/// No unit conversion applies: the percent is clamped to 0..100 and divided by 100. For example,
/// 120 is shown as "100" and stored as 1.0, while 45 is stored as 0.45.
/// </summary>
private bool SetHumidityTextBox( string txtValue )
{
bool cancel = false;

double converted;
if ( !double.TryParse( txtValue, out converted ) )
{
cancel = true;
txtHumidity.InitialText = ( context.StrokeConditionsGolfNormalizer.Weather.Humidity * 100.0 ).ToString();
}
else
{
// Ok, clip
if ( converted > 100.0 )
{
converted = 100.0;
txtHumidity.InitialText = "100";
}
else if ( converted < 0.0 )
{
converted = 0.0;
txtHumidity.InitialText = "0";
}

// Convert to %
converted /= 100.0;

// Set
this.humidity = (float)converted;
}
return cancel;
}

private void txtAltitude_Validating( object sender, System.ComponentModel.CancelEventArgs e )
{
// Check new value
e.Cancel = SetAltitudeTextBox( txtAltitude.InitialText );
}

/// <summary>
/// Altitude is converted to meters and rounded to whole meters before clamping to -408..8850. For
/// example, 30000 ft is 9144 m, which is clamped to 8850 and shown again in feet.
/// </summary>
private bool SetAltitudeTextBox( string txtValue )
{
bool cancel = false;

double converted;
if ( !double.TryParse( txtValue, out converted ) )
{
cancel = true;
txtAltitude.InitialText = UnitConverter.Convert( UnitMetrics.Meter, context.Distance, context.StrokeConditionsGolfNormalizer.Weather.Altitude ).ToString( "F0" );
}
else
{
// Convert to Meter
double value = UnitConverter.Convert( context.Distance, UnitMetrics.Meter, converted );
// The F0 round trip makes the stored altitude a whole number of meters.
converted = GALVOTIXTypes.SafeDouble( value.ToString( "F0" ) );

// Check max
if ( converted > 8850.0 /* 8850 */)
{
converted = 8850.0; // m
txtAltitude.InitialText = UnitConverter.Convert( UnitMetrics.Meter, context.Distance, converted ).ToString( "F0" );
}
// Check min
else if ( converted < -408.0 /* m */)
{
converted = -408.0;
txtAltitude.InitialText = UnitConverter.Convert( UnitMetrics.Meter, context.Distance, converted ).ToString( "F0" );
}

this.altitude = (float)converted;
}

return cancel;
}
#endregion

#region Ground
// Ground conditions
private void rbGroundSoft_checkChanged( object sender, System.EventArgs e )
{
// Each ground handler writes to the context on check change, outside SaveValues; SaveValues later
// writes the value of whichever button is checked.
context.StrokeConditionsGolfNormalizer.Course.GroundType = GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Soft;
}
private void rbGroundNormal_checkChanged( object sender, System.EventArgs e )
{
context.StrokeConditionsGolfNormalizer.Course.GroundType = GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Normal;
}
private void rbGroundHard_checkChanged( object sender, System.EventArgs e )
{
context.StrokeConditionsGolfNormalizer.Course.GroundType = GALVOTIX.SyvaTro.Data.Conditions.Golf.GroundType.Hard;
}
#endregion
#endregion

#region Designer
protected override void Dispose( bool disposing )
{
if ( disposing && components != null )
{
components.Dispose();
}
base.Dispose( disposing );
}

/// <summary>
/// Builds a nested layout. lbFrame holds the title, the three bordered rows and OK/Cancel, and
/// label3 hosts the weather, location and ground controls. Validating is wired only to the four
/// editable boxes and CheckChanged to the radio buttons. Weather, latitude, longitude, browse and
/// auto-update are created disabled, and the unit labels are defaults that LoadValues replaces.
/// </summary>
private void InitializeComponent() {
this.TitleLabel = new GALVOTIX.Graphics.Controls.Label();
this.label2 = new GALVOTIX.Graphics.Controls.Label();
this.chkNormalize = new GALVOTIX.Graphics.Controls.CheckBox();
this.label3 = new GALVOTIX.Graphics.Controls.Label();
this.lblC1 = new GALVOTIX.Graphics.Controls.Label();
this.txtWeather = new GALVOTIX.Graphics.Controls.TextBox();
this.btnBrowse = new GALVOTIX.Graphics.Controls.Button();
this.chkbAutoUpdate = new GALVOTIX.Graphics.Controls.CheckBox();
this.lblC2 = new GALVOTIX.Graphics.Controls.Label();
this.lblC3 = new GALVOTIX.Graphics.Controls.Label();
this.lblC4 = new GALVOTIX.Graphics.Controls.Label();
this.txtTemperature = new GALVOTIX.Graphics.Controls.TextBox();
this.lblTempUnit = new GALVOTIX.Graphics.Controls.Label();
this.lblC20 = new GALVOTIX.Graphics.Controls.Label();
this.txtLatitude = new GALVOTIX.Graphics.Controls.TextBox();
this.lblC23 = new GALVOTIX.Graphics.Controls.Label();
this.lblC5 = new GALVOTIX.Graphics.Controls.Label();
this.txtPressure = new GALVOTIX.Graphics.Controls.TextBox();
this.lblPressureUnit = new GALVOTIX.Graphics.Controls.Label();
this.lblC21 = new GALVOTIX.Graphics.Controls.Label();
this.txtLongitude = new GALVOTIX.Graphics.Controls.TextBox();
this.lblC24 = new GALVOTIX.Graphics.Controls.Label();
this.lblC6 = new GALVOTIX.Graphics.Controls.Label();
this.txtHumidity = new GALVOTIX.Graphics.Controls.TextBox();
this.lblC18 = new GALVOTIX.Graphics.Controls.Label();
this.lblC22 = new GALVOTIX.Graphics.Controls.Label();
this.txtAltitude = new GALVOTIX.Graphics.Controls.TextBox();
this.lblAltUnit = new GALVOTIX.Graphics.Controls.Label();
this.lblC12 = new GALVOTIX.Graphics.Controls.Label();
this.rbGroundSoft = new GALVOTIX.Graphics.Controls.RadioButton();
this.lblC13 = new GALVOTIX.Graphics.Controls.Label();
this.rbGroundNormal = new GALVOTIX.Graphics.Controls.RadioButton();
this.lblC14 = new GALVOTIX.Graphics.Controls.Label();
this.rbGroundHard = new GALVOTIX.Graphics.Controls.RadioButton();
this.lblC15 = new GALVOTIX.Graphics.Controls.Label();
this.btnCancel = new GALVOTIX.Graphics.Controls.Button();
this.btnOK = new GALVOTIX.Graphics.Controls.Button();
this.lbFrame = new GALVOTIX.Graphics.Controls.Label();
this.label1 = new GALVOTIX.Graphics.Controls.Label();
this.chkbKeepDefault = new GALVOTIX.Graphics.Controls.CheckBox();
this.label2.SuspendLayout();
this.label3.SuspendLayout();
this.lbFrame.SuspendLayout();
this.label1.SuspendLayout();
this.SuspendLayout();
// 
// TitleLabel
// 
this.TitleLabel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
this.TitleLabel.AutoResize = false;
this.TitleLabel.AutoUpdate = true;
this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
this.TitleLabel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.TitleLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.TitleLabel.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
this.TitleLabel.Hidden = false;
this.TitleLabel.InternalBackgroundGradientAngle = 90F;
this.TitleLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.TitleLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.TitleLabel.Location = new System.Drawing.Point(200, 17);
this.TitleLabel.MouseShow = true;
this.TitleLabel.Name = "TitleLabel";
this.TitleLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.TitleLabel.ObjectGroup = null;
this.TitleLabel.ObjectIsArrangeable = false;
this.TitleLabel.ObjectIsHidden = false;
this.TitleLabel.ObjectIsScalable = false;
this.TitleLabel.ObjectOrder = 0;
this.TitleLabel.ShadowColor = System.Drawing.Color.Black;
this.TitleLabel.Size = new System.Drawing.Size(488, 48);
this.TitleLabel.TabIndex = 2;
this.TitleLabel.TextColor = System.Drawing.Color.White;
this.TitleLabel.TextValue = "NORMALIZATION SETUP";
this.TitleLabel.UseInternalBackgroundGradient = false;
this.TitleLabel.UseShadowedText = false;
// 
// label2
// 
this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.label2.AutoResize = false;
this.label2.AutoUpdate = true;
this.label2.BackColor = System.Drawing.Color.Transparent;
this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.label2.Controls.Add(this.chkNormalize);
this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.label2.Hidden = false;
this.label2.InternalBackgroundGradientAngle = 90F;
this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.label2.Location = new System.Drawing.Point(34, 79);
this.label2.MouseShow = true;
this.label2.Name = "label2";
this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.label2.ObjectGroup = null;
this.label2.ObjectIsArrangeable = false;
this.label2.ObjectIsHidden = false;
this.label2.ObjectIsScalable = false;
this.label2.ObjectOrder = 0;
this.label2.ShadowColor = System.Drawing.Color.Black;
this.label2.Size = new System.Drawing.Size(408, 63);
this.label2.TabIndex = 5;
this.label2.TextColor = System.Drawing.Color.White;
this.label2.TextValue = "          ENABLE NORMALIZATION";
this.label2.UseInternalBackgroundGradient = false;
this.label2.UseShadowedText = false;
// 
// chkNormalize
// 
this.chkNormalize.AutoResize = false;
this.chkNormalize.AutoUpdate = true;
this.chkNormalize.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.chkNormalize.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.chkNormalize.Checked = true;
this.chkNormalize.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.chkNormalize.Hidden = false;
this.chkNormalize.ID = "";
this.chkNormalize.InternalBackgroundGradientAngle = 90F;
this.chkNormalize.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.chkNormalize.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.chkNormalize.Location = new System.Drawing.Point(13, 10);
this.chkNormalize.MouseShow = true;
this.chkNormalize.Name = "chkNormalize";
this.chkNormalize.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.chkNormalize.ObjectGroup = null;
this.chkNormalize.ObjectIsArrangeable = false;
this.chkNormalize.ObjectIsHidden = false;
this.chkNormalize.ObjectIsScalable = false;
this.chkNormalize.ObjectOrder = 0;
this.chkNormalize.Size = new System.Drawing.Size(40, 40);
this.chkNormalize.TabIndex = 1;
this.chkNormalize.UseInternalBackgroundGradient = false;
// 
// label3
// 
this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.label3.AutoResize = false;
this.label3.AutoUpdate = true;
this.label3.BackColor = System.Drawing.Color.Transparent;
this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.label3.Controls.Add(this.lblC1);
this.label3.Controls.Add(this.txtWeather);
this.label3.Controls.Add(this.btnBrowse);
this.label3.Controls.Add(this.chkbAutoUpdate);
this.label3.Controls.Add(this.lblC2);
this.label3.Controls.Add(this.lblC3);
this.label3.Controls.Add(this.lblC4);
this.label3.Controls.Add(this.txtTemperature);
this.label3.Controls.Add(this.lblTempUnit);
this.label3.Controls.Add(this.lblC20);
this.label3.Controls.Add(this.txtLatitude);
this.label3.Controls.Add(this.lblC23);
this.label3.Controls.Add(this.lblC5);
this.label3.Controls.Add(this.txtPressure);
this.label3.Controls.Add(this.lblPressureUnit);
this.label3.Controls.Add(this.lblC21);
this.label3.Controls.Add(this.txtLongitude);
this.label3.Controls.Add(this.lblC24);
this.label3.Controls.Add(this.lblC6);
this.label3.Controls.Add(this.txtHumidity);
this.label3.Controls.Add(this.lblC18);
this.label3.Controls.Add(this.lblC22);
this.label3.Controls.Add(this.txtAltitude);
this.label3.Controls.Add(this.lblAltUnit);
this.label3.Controls.Add(this.lblC12);
this.label3.Controls.Add(this.rbGroundSoft);
this.label3.Controls.Add(this.lblC13);
this.label3.Controls.Add(this.rbGroundNormal);
this.label3.Controls.Add(this.lblC14);
this.label3.Controls.Add(this.rbGroundHard);
this.label3.Controls.Add(this.lblC15);
this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.label3.Hidden = false;
this.label3.InternalBackgroundGradientAngle = 90F;
this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.label3.Location = new System.Drawing.Point(34, 148);
this.label3.MouseShow = true;
this.label3.Name = "label3";
this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.label3.ObjectGroup = null;
this.label3.ObjectIsArrangeable = false;
this.label3.ObjectIsHidden = false;
this.label3.ObjectIsScalable = false;
this.label3.ObjectOrder = 0;
this.label3.ShadowColor = System.Drawing.Color.Black;
this.label3.Size = new System.Drawing.Size(822, 401);
this.label3.TabIndex = 6;
this.label3.TextColor = System.Drawing.Color.White;
this.label3.TextValue = "";
this.label3.UseInternalBackgroundGradient = false;
this.label3.UseShadowedText = false;
// 
// lblC1
// 
this.lblC1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC1.AutoResize = true;
this.lblC1.AutoUpdate = true;
this.lblC1.BackColor = System.Drawing.Color.Transparent;
this.lblC1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC1.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
this.lblC1.Hidden = false;
this.lblC1.InternalBackgroundGradientAngle = 90F;
this.lblC1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC1.Location = new System.Drawing.Point(34, 23);
this.lblC1.MouseShow = true;
this.lblC1.Name = "lblC1";
this.lblC1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC1.ObjectGroup = null;
this.lblC1.ObjectIsArrangeable = false;
this.lblC1.ObjectIsHidden = false;
this.lblC1.ObjectIsScalable = false;
this.lblC1.ObjectOrder = 0;
this.lblC1.ShadowColor = System.Drawing.Color.Black;
this.lblC1.Size = new System.Drawing.Size(147, 33);
this.lblC1.TabIndex = 86;
this.lblC1.TextColor = System.Drawing.Color.White;
this.lblC1.TextValue = "WEATHER";
this.lblC1.UseInternalBackgroundGradient = false;
this.lblC1.UseShadowedText = false;
// 
// txtWeather
// 
this.txtWeather.AutoResize = false;
this.txtWeather.AutoUpdate = true;
this.txtWeather.BorderInteriorColor = System.Drawing.Color.Black;
this.txtWeather.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtWeather.Enabled = false;
this.txtWeather.FitToFont = true;
this.txtWeather.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtWeather.ForeColor = System.Drawing.Color.White;
this.txtWeather.Hidden = false;
this.txtWeather.InitialText = "";
this.txtWeather.InternalBackgroundGradientAngle = 90F;
this.txtWeather.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtWeather.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtWeather.Location = new System.Drawing.Point(193, 21);
this.txtWeather.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtWeather.MouseShow = true;
this.txtWeather.Multiline = false;
this.txtWeather.Name = "txtWeather";
this.txtWeather.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtWeather.ObjectGroup = null;
this.txtWeather.ObjectIsArrangeable = false;
this.txtWeather.ObjectIsHidden = false;
this.txtWeather.ObjectIsScalable = false;
this.txtWeather.ObjectOrder = 0;
this.txtWeather.PasswordChar = '\0';
this.txtWeather.Required = false;
this.txtWeather.Size = new System.Drawing.Size(453, 35);
this.txtWeather.TabIndex = 114;
this.txtWeather.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtWeather.UseInternalBackgroundGradient = false;
this.txtWeather.ValidationMessage = "";
this.txtWeather.ValidationString = "";
this.txtWeather.WordWrap = true;
// 
// btnBrowse
// 
this.btnBrowse.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
this.btnBrowse.AutoResize = false;
this.btnBrowse.AutoUpdate = true;
this.btnBrowse.BackColor = System.Drawing.Color.DarkGreen;
this.btnBrowse.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.btnBrowse.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.btnBrowse.BText = "BROWSE";
this.btnBrowse.DialogResult = System.Windows.Forms.DialogResult.None;
this.btnBrowse.Enabled = false;
this.btnBrowse.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
this.btnBrowse.Hidden = false;
this.btnBrowse.Highlight = false;
this.btnBrowse.InternalBackgroundGradientAngle = 90F;
this.btnBrowse.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.btnBrowse.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.btnBrowse.Location = new System.Drawing.Point(672, 16);
this.btnBrowse.MouseShow = true;
this.btnBrowse.Name = "btnBrowse";
this.btnBrowse.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.btnBrowse.ObjectGroup = "";
this.btnBrowse.ObjectIsArrangeable = false;
this.btnBrowse.ObjectIsHidden = false;
this.btnBrowse.ObjectIsScalable = false;
this.btnBrowse.ObjectOrder = 0;
this.btnBrowse.Size = new System.Drawing.Size(125, 45);
this.btnBrowse.TabIndex = 118;
this.btnBrowse.UseInternalBackgroundGradient = false;
// 
// chkbAutoUpdate
// 
this.chkbAutoUpdate.AutoResize = false;
this.chkbAutoUpdate.AutoUpdate = true;
this.chkbAutoUpdate.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.chkbAutoUpdate.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.chkbAutoUpdate.Checked = false;
this.chkbAutoUpdate.Enabled = false;
this.chkbAutoUpdate.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.chkbAutoUpdate.Hidden = false;
this.chkbAutoUpdate.ID = "";
this.chkbAutoUpdate.InternalBackgroundGradientAngle = 90F;
this.chkbAutoUpdate.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.chkbAutoUpdate.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.chkbAutoUpdate.Location = new System.Drawing.Point(33, 76);
this.chkbAutoUpdate.MouseShow = true;
this.chkbAutoUpdate.Name = "chkbAutoUpdate";
this.chkbAutoUpdate.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.chkbAutoUpdate.ObjectGroup = null;
this.chkbAutoUpdate.ObjectIsArrangeable = false;
this.chkbAutoUpdate.ObjectIsHidden = false;
this.chkbAutoUpdate.ObjectIsScalable = false;
this.chkbAutoUpdate.ObjectOrder = 0;
this.chkbAutoUpdate.Size = new System.Drawing.Size(40, 40);
this.chkbAutoUpdate.TabIndex = 119;
this.chkbAutoUpdate.UseInternalBackgroundGradient = false;
// 
// lblC2
// 
this.lblC2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC2.AutoResize = true;
this.lblC2.AutoUpdate = true;
this.lblC2.BackColor = System.Drawing.Color.Transparent;
this.lblC2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC2.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
this.lblC2.Hidden = false;
this.lblC2.InternalBackgroundGradientAngle = 90F;
this.lblC2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC2.Location = new System.Drawing.Point(84, 81);
this.lblC2.MouseShow = true;
this.lblC2.Name = "lblC2";
this.lblC2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC2.ObjectGroup = null;
this.lblC2.ObjectIsArrangeable = false;
this.lblC2.ObjectIsHidden = false;
this.lblC2.ObjectIsScalable = false;
this.lblC2.ObjectOrder = 0;
this.lblC2.ShadowColor = System.Drawing.Color.Black;
this.lblC2.Size = new System.Drawing.Size(382, 29);
this.lblC2.TabIndex = 91;
this.lblC2.TextColor = System.Drawing.Color.White;
this.lblC2.TextValue = "Automatic update (req. Internet) ";
this.lblC2.UseInternalBackgroundGradient = false;
this.lblC2.UseShadowedText = false;
// 
// lblC3
// 
this.lblC3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC3.AutoResize = true;
this.lblC3.AutoUpdate = true;
this.lblC3.BackColor = System.Drawing.Color.Transparent;
this.lblC3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC3.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
this.lblC3.Hidden = false;
this.lblC3.InternalBackgroundGradientAngle = 90F;
this.lblC3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC3.Location = new System.Drawing.Point(492, 83);
this.lblC3.MouseShow = true;
this.lblC3.Name = "lblC3";
this.lblC3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC3.ObjectGroup = null;
this.lblC3.ObjectIsArrangeable = false;
this.lblC3.ObjectIsHidden = false;
this.lblC3.ObjectIsScalable = false;
this.lblC3.ObjectOrder = 0;
this.lblC3.ShadowColor = System.Drawing.Color.Black;
this.lblC3.Size = new System.Drawing.Size(305, 23);
this.lblC3.TabIndex = 90;
this.lblC3.TextColor = System.Drawing.Color.White;
this.lblC3.TextValue = "LAST UPDATE 13:03, Dec 1 2006";
this.lblC3.UseInternalBackgroundGradient = false;
this.lblC3.UseShadowedText = false;
// 
// lblC4
// 
this.lblC4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC4.AutoResize = true;
this.lblC4.AutoUpdate = true;
this.lblC4.BackColor = System.Drawing.Color.Transparent;
this.lblC4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC4.Hidden = false;
this.lblC4.InternalBackgroundGradientAngle = 90F;
this.lblC4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC4.Location = new System.Drawing.Point(99, 138);
this.lblC4.MouseShow = true;
this.lblC4.Name = "lblC4";
this.lblC4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC4.ObjectGroup = null;
this.lblC4.ObjectIsArrangeable = false;
this.lblC4.ObjectIsHidden = false;
this.lblC4.ObjectIsScalable = false;
this.lblC4.ObjectOrder = 0;
this.lblC4.ShadowColor = System.Drawing.Color.Black;
this.lblC4.Size = new System.Drawing.Size(140, 26);
this.lblC4.TabIndex = 89;
this.lblC4.TextColor = System.Drawing.Color.White;
this.lblC4.TextValue = "Temperature";
this.lblC4.UseInternalBackgroundGradient = false;
this.lblC4.UseShadowedText = false;
// 
// txtTemperature
// 
this.txtTemperature.AutoResize = false;
this.txtTemperature.AutoUpdate = true;
this.txtTemperature.BorderInteriorColor = System.Drawing.Color.Black;
this.txtTemperature.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtTemperature.FitToFont = true;
this.txtTemperature.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtTemperature.ForeColor = System.Drawing.Color.White;
this.txtTemperature.Hidden = false;
this.txtTemperature.InitialText = "";
this.txtTemperature.InternalBackgroundGradientAngle = 90F;
this.txtTemperature.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtTemperature.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtTemperature.Location = new System.Drawing.Point(265, 134);
this.txtTemperature.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtTemperature.MouseShow = true;
this.txtTemperature.Multiline = false;
this.txtTemperature.Name = "txtTemperature";
this.txtTemperature.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtTemperature.ObjectGroup = null;
this.txtTemperature.ObjectIsArrangeable = false;
this.txtTemperature.ObjectIsHidden = false;
this.txtTemperature.ObjectIsScalable = false;
this.txtTemperature.ObjectOrder = 0;
this.txtTemperature.PasswordChar = '\0';
this.txtTemperature.Required = false;
this.txtTemperature.Size = new System.Drawing.Size(87, 35);
this.txtTemperature.TabIndex = 110;
this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtTemperature.UseInternalBackgroundGradient = false;
this.txtTemperature.ValidationMessage = "";
this.txtTemperature.ValidationString = "";
this.txtTemperature.WordWrap = true;
this.txtTemperature.Validating += new System.ComponentModel.CancelEventHandler(this.txtTemperature_Validating);
// 
// lblTempUnit
// 
this.lblTempUnit.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblTempUnit.AutoResize = true;
this.lblTempUnit.AutoUpdate = true;
this.lblTempUnit.BackColor = System.Drawing.Color.Transparent;
this.lblTempUnit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblTempUnit.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblTempUnit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblTempUnit.Hidden = false;
this.lblTempUnit.InternalBackgroundGradientAngle = 90F;
this.lblTempUnit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblTempUnit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblTempUnit.Location = new System.Drawing.Point(358, 138);
this.lblTempUnit.MouseShow = true;
this.lblTempUnit.Name = "lblTempUnit";
this.lblTempUnit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblTempUnit.ObjectGroup = null;
this.lblTempUnit.ObjectIsArrangeable = false;
this.lblTempUnit.ObjectIsHidden = false;
this.lblTempUnit.ObjectIsScalable = false;
this.lblTempUnit.ObjectOrder = 0;
this.lblTempUnit.ShadowColor = System.Drawing.Color.Black;
this.lblTempUnit.Size = new System.Drawing.Size(31, 26);
this.lblTempUnit.TabIndex = 101;
this.lblTempUnit.TextColor = System.Drawing.Color.White;
this.lblTempUnit.TextValue = "°C";
this.lblTempUnit.UseInternalBackgroundGradient = false;
this.lblTempUnit.UseShadowedText = false;
// 
// lblC20
// 
this.lblC20.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC20.AutoResize = true;
this.lblC20.AutoUpdate = true;
this.lblC20.BackColor = System.Drawing.Color.Transparent;
this.lblC20.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC20.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC20.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC20.Hidden = false;
this.lblC20.InternalBackgroundGradientAngle = 90F;
this.lblC20.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC20.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC20.Location = new System.Drawing.Point(492, 138);
this.lblC20.MouseShow = true;
this.lblC20.Name = "lblC20";
this.lblC20.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC20.ObjectGroup = null;
this.lblC20.ObjectIsArrangeable = false;
this.lblC20.ObjectIsHidden = false;
this.lblC20.ObjectIsScalable = false;
this.lblC20.ObjectOrder = 0;
this.lblC20.ShadowColor = System.Drawing.Color.Black;
this.lblC20.Size = new System.Drawing.Size(92, 26);
this.lblC20.TabIndex = 97;
this.lblC20.TextColor = System.Drawing.Color.White;
this.lblC20.TextValue = "Latitude";
this.lblC20.UseInternalBackgroundGradient = false;
this.lblC20.UseShadowedText = false;
// 
// txtLatitude
// 
this.txtLatitude.AutoResize = false;
this.txtLatitude.AutoUpdate = true;
this.txtLatitude.BorderInteriorColor = System.Drawing.Color.Black;
this.txtLatitude.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtLatitude.Enabled = false;
this.txtLatitude.FitToFont = true;
this.txtLatitude.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtLatitude.ForeColor = System.Drawing.Color.White;
this.txtLatitude.Hidden = false;
this.txtLatitude.InitialText = "";
this.txtLatitude.InternalBackgroundGradientAngle = 90F;
this.txtLatitude.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtLatitude.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtLatitude.Location = new System.Drawing.Point(626, 134);
this.txtLatitude.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtLatitude.MouseShow = true;
this.txtLatitude.Multiline = false;
this.txtLatitude.Name = "txtLatitude";
this.txtLatitude.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtLatitude.ObjectGroup = null;
this.txtLatitude.ObjectIsArrangeable = false;
this.txtLatitude.ObjectIsHidden = false;
this.txtLatitude.ObjectIsScalable = false;
this.txtLatitude.ObjectOrder = 0;
this.txtLatitude.PasswordChar = '\0';
this.txtLatitude.Required = false;
this.txtLatitude.Size = new System.Drawing.Size(87, 35);
this.txtLatitude.TabIndex = 117;
this.txtLatitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtLatitude.UseInternalBackgroundGradient = false;
this.txtLatitude.ValidationMessage = "";
this.txtLatitude.ValidationString = "";
this.txtLatitude.WordWrap = true;
// 
// lblC23
// 
this.lblC23.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC23.AutoResize = true;
this.lblC23.AutoUpdate = true;
this.lblC23.BackColor = System.Drawing.Color.Transparent;
this.lblC23.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC23.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC23.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC23.Hidden = false;
this.lblC23.InternalBackgroundGradientAngle = 90F;
this.lblC23.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC23.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC23.Location = new System.Drawing.Point(723, 138);
this.lblC23.MouseShow = true;
this.lblC23.Name = "lblC23";
this.lblC23.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC23.ObjectGroup = null;
this.lblC23.ObjectIsArrangeable = false;
this.lblC23.ObjectIsHidden = false;
this.lblC23.ObjectIsScalable = false;
this.lblC23.ObjectOrder = 0;
this.lblC23.ShadowColor = System.Drawing.Color.Black;
this.lblC23.Size = new System.Drawing.Size(15, 26);
this.lblC23.TabIndex = 106;
this.lblC23.TextColor = System.Drawing.Color.White;
this.lblC23.TextValue = "°";
this.lblC23.UseInternalBackgroundGradient = false;
this.lblC23.UseShadowedText = false;
// 
// lblC5
// 
this.lblC5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC5.AutoResize = true;
this.lblC5.AutoUpdate = true;
this.lblC5.BackColor = System.Drawing.Color.Transparent;
this.lblC5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC5.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC5.Hidden = false;
this.lblC5.InternalBackgroundGradientAngle = 90F;
this.lblC5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC5.Location = new System.Drawing.Point(99, 190);
this.lblC5.MouseShow = true;
this.lblC5.Name = "lblC5";
this.lblC5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC5.ObjectGroup = null;
this.lblC5.ObjectIsArrangeable = false;
this.lblC5.ObjectIsHidden = false;
this.lblC5.ObjectIsScalable = false;
this.lblC5.ObjectOrder = 0;
this.lblC5.ShadowColor = System.Drawing.Color.Black;
this.lblC5.Size = new System.Drawing.Size(147, 26);
this.lblC5.TabIndex = 88;
this.lblC5.TextColor = System.Drawing.Color.White;
this.lblC5.TextValue = "PressureMSL";
this.lblC5.UseInternalBackgroundGradient = false;
this.lblC5.UseShadowedText = false;
// 
// txtPressure
// 
this.txtPressure.AutoResize = false;
this.txtPressure.AutoUpdate = true;
this.txtPressure.BorderInteriorColor = System.Drawing.Color.Black;
this.txtPressure.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtPressure.FitToFont = true;
this.txtPressure.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtPressure.ForeColor = System.Drawing.Color.White;
this.txtPressure.Hidden = false;
this.txtPressure.InitialText = "";
this.txtPressure.InternalBackgroundGradientAngle = 90F;
this.txtPressure.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtPressure.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtPressure.Location = new System.Drawing.Point(265, 186);
this.txtPressure.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtPressure.MouseShow = true;
this.txtPressure.Multiline = false;
this.txtPressure.Name = "txtPressure";
this.txtPressure.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtPressure.ObjectGroup = null;
this.txtPressure.ObjectIsArrangeable = false;
this.txtPressure.ObjectIsHidden = false;
this.txtPressure.ObjectIsScalable = false;
this.txtPressure.ObjectOrder = 0;
this.txtPressure.PasswordChar = '\0';
this.txtPressure.Required = false;
this.txtPressure.Size = new System.Drawing.Size(87, 35);
this.txtPressure.TabIndex = 111;
this.txtPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtPressure.UseInternalBackgroundGradient = false;
this.txtPressure.ValidationMessage = "";
this.txtPressure.ValidationString = "";
this.txtPressure.WordWrap = true;
this.txtPressure.Validating += new System.ComponentModel.CancelEventHandler(this.txtPressure_Validating);
// 
// lblPressureUnit
// 
this.lblPressureUnit.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblPressureUnit.AutoResize = true;
this.lblPressureUnit.AutoUpdate = true;
this.lblPressureUnit.BackColor = System.Drawing.Color.Transparent;
this.lblPressureUnit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblPressureUnit.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblPressureUnit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblPressureUnit.Hidden = false;
this.lblPressureUnit.InternalBackgroundGradientAngle = 90F;
this.lblPressureUnit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblPressureUnit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblPressureUnit.Location = new System.Drawing.Point(358, 190);
this.lblPressureUnit.MouseShow = true;
this.lblPressureUnit.Name = "lblPressureUnit";
this.lblPressureUnit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblPressureUnit.ObjectGroup = null;
this.lblPressureUnit.ObjectIsArrangeable = false;
this.lblPressureUnit.ObjectIsHidden = false;
this.lblPressureUnit.ObjectIsScalable = false;
this.lblPressureUnit.ObjectOrder = 0;
this.lblPressureUnit.ShadowColor = System.Drawing.Color.Black;
this.lblPressureUnit.Size = new System.Drawing.Size(63, 26);
this.lblPressureUnit.TabIndex = 100;
this.lblPressureUnit.TextColor = System.Drawing.Color.White;
this.lblPressureUnit.TextValue = "mBar";
this.lblPressureUnit.UseInternalBackgroundGradient = false;
this.lblPressureUnit.UseShadowedText = false;
// 
// lblC21
// 
this.lblC21.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC21.AutoResize = true;
this.lblC21.AutoUpdate = true;
this.lblC21.BackColor = System.Drawing.Color.Transparent;
this.lblC21.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC21.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC21.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC21.Hidden = false;
this.lblC21.InternalBackgroundGradientAngle = 90F;
this.lblC21.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC21.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC21.Location = new System.Drawing.Point(492, 190);
this.lblC21.MouseShow = true;
this.lblC21.Name = "lblC21";
this.lblC21.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC21.ObjectGroup = null;
this.lblC21.ObjectIsArrangeable = false;
this.lblC21.ObjectIsHidden = false;
this.lblC21.ObjectIsScalable = false;
this.lblC21.ObjectOrder = 0;
this.lblC21.ShadowColor = System.Drawing.Color.Black;
this.lblC21.Size = new System.Drawing.Size(113, 26);
this.lblC21.TabIndex = 96;
this.lblC21.TextColor = System.Drawing.Color.White;
this.lblC21.TextValue = "Longitude";
this.lblC21.UseInternalBackgroundGradient = false;
this.lblC21.UseShadowedText = false;
// 
// txtLongitude
// 
this.txtLongitude.AutoResize = false;
this.txtLongitude.AutoUpdate = true;
this.txtLongitude.BorderInteriorColor = System.Drawing.Color.Black;
this.txtLongitude.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtLongitude.Enabled = false;
this.txtLongitude.FitToFont = true;
this.txtLongitude.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtLongitude.ForeColor = System.Drawing.Color.White;
this.txtLongitude.Hidden = false;
this.txtLongitude.InitialText = "";
this.txtLongitude.InternalBackgroundGradientAngle = 90F;
this.txtLongitude.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtLongitude.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtLongitude.Location = new System.Drawing.Point(626, 186);
this.txtLongitude.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtLongitude.MouseShow = true;
this.txtLongitude.Multiline = false;
this.txtLongitude.Name = "txtLongitude";
this.txtLongitude.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtLongitude.ObjectGroup = null;
this.txtLongitude.ObjectIsArrangeable = false;
this.txtLongitude.ObjectIsHidden = false;
this.txtLongitude.ObjectIsScalable = false;
this.txtLongitude.ObjectOrder = 0;
this.txtLongitude.PasswordChar = '\0';
this.txtLongitude.Required = false;
this.txtLongitude.Size = new System.Drawing.Size(87, 35);
this.txtLongitude.TabIndex = 116;
this.txtLongitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtLongitude.UseInternalBackgroundGradient = false;
this.txtLongitude.ValidationMessage = "";
this.txtLongitude.ValidationString = "";
this.txtLongitude.WordWrap = true;
// 
// lblC24
// 
this.lblC24.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC24.AutoResize = true;
this.lblC24.AutoUpdate = true;
this.lblC24.BackColor = System.Drawing.Color.Transparent;
this.lblC24.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC24.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC24.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC24.Hidden = false;
this.lblC24.InternalBackgroundGradientAngle = 90F;
this.lblC24.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC24.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC24.Location = new System.Drawing.Point(723, 190);
this.lblC24.MouseShow = true;
this.lblC24.Name = "lblC24";
this.lblC24.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC24.ObjectGroup = null;
this.lblC24.ObjectIsArrangeable = false;
this.lblC24.ObjectIsHidden = false;
this.lblC24.ObjectIsScalable = false;
this.lblC24.ObjectOrder = 0;
this.lblC24.ShadowColor = System.Drawing.Color.Black;
this.lblC24.Size = new System.Drawing.Size(15, 26);
this.lblC24.TabIndex = 105;
this.lblC24.TextColor = System.Drawing.Color.White;
this.lblC24.TextValue = "°";
this.lblC24.UseInternalBackgroundGradient = false;
this.lblC24.UseShadowedText = false;
// 
// lblC6
// 
this.lblC6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC6.AutoResize = true;
this.lblC6.AutoUpdate = true;
this.lblC6.BackColor = System.Drawing.Color.Transparent;
this.lblC6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC6.Hidden = false;
this.lblC6.InternalBackgroundGradientAngle = 90F;
this.lblC6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC6.Location = new System.Drawing.Point(99, 242);
this.lblC6.MouseShow = true;
this.lblC6.Name = "lblC6";
this.lblC6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC6.ObjectGroup = null;
this.lblC6.ObjectIsArrangeable = false;
this.lblC6.ObjectIsHidden = false;
this.lblC6.ObjectIsScalable = false;
this.lblC6.ObjectOrder = 0;
this.lblC6.ShadowColor = System.Drawing.Color.Black;
this.lblC6.Size = new System.Drawing.Size(101, 26);
this.lblC6.TabIndex = 87;
this.lblC6.TextColor = System.Drawing.Color.White;
this.lblC6.TextValue = "Humidity";
this.lblC6.UseInternalBackgroundGradient = false;
this.lblC6.UseShadowedText = false;
// 
// txtHumidity
// 
this.txtHumidity.AutoResize = false;
this.txtHumidity.AutoUpdate = true;
this.txtHumidity.BorderInteriorColor = System.Drawing.Color.Black;
this.txtHumidity.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtHumidity.FitToFont = true;
this.txtHumidity.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtHumidity.ForeColor = System.Drawing.Color.White;
this.txtHumidity.Hidden = false;
this.txtHumidity.InitialText = "";
this.txtHumidity.InternalBackgroundGradientAngle = 90F;
this.txtHumidity.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtHumidity.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtHumidity.Location = new System.Drawing.Point(265, 238);
this.txtHumidity.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtHumidity.MouseShow = true;
this.txtHumidity.Multiline = false;
this.txtHumidity.Name = "txtHumidity";
this.txtHumidity.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtHumidity.ObjectGroup = null;
this.txtHumidity.ObjectIsArrangeable = false;
this.txtHumidity.ObjectIsHidden = false;
this.txtHumidity.ObjectIsScalable = false;
this.txtHumidity.ObjectOrder = 0;
this.txtHumidity.PasswordChar = '\0';
this.txtHumidity.Required = false;
this.txtHumidity.Size = new System.Drawing.Size(87, 35);
this.txtHumidity.TabIndex = 112;
this.txtHumidity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtHumidity.UseInternalBackgroundGradient = false;
this.txtHumidity.ValidationMessage = "";
this.txtHumidity.ValidationString = "";
this.txtHumidity.WordWrap = true;
this.txtHumidity.Validating += new System.ComponentModel.CancelEventHandler(this.txtHumidity_Validating);
// 
// lblC18
// 
this.lblC18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC18.AutoResize = true;
this.lblC18.AutoUpdate = true;
this.lblC18.BackColor = System.Drawing.Color.Transparent;
this.lblC18.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC18.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC18.Hidden = false;
this.lblC18.InternalBackgroundGradientAngle = 90F;
this.lblC18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC18.Location = new System.Drawing.Point(358, 243);
this.lblC18.MouseShow = true;
this.lblC18.Name = "lblC18";
this.lblC18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC18.ObjectGroup = null;
this.lblC18.ObjectIsArrangeable = false;
this.lblC18.ObjectIsHidden = false;
this.lblC18.ObjectIsScalable = false;
this.lblC18.ObjectOrder = 0;
this.lblC18.ShadowColor = System.Drawing.Color.Black;
this.lblC18.Size = new System.Drawing.Size(26, 26);
this.lblC18.TabIndex = 99;
this.lblC18.TextColor = System.Drawing.Color.White;
this.lblC18.TextValue = "%";
this.lblC18.UseInternalBackgroundGradient = false;
this.lblC18.UseShadowedText = false;
// 
// lblC22
// 
this.lblC22.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC22.AutoResize = true;
this.lblC22.AutoUpdate = true;
this.lblC22.BackColor = System.Drawing.Color.Transparent;
this.lblC22.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC22.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC22.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC22.Hidden = false;
this.lblC22.InternalBackgroundGradientAngle = 90F;
this.lblC22.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC22.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC22.Location = new System.Drawing.Point(492, 242);
this.lblC22.MouseShow = true;
this.lblC22.Name = "lblC22";
this.lblC22.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC22.ObjectGroup = null;
this.lblC22.ObjectIsArrangeable = false;
this.lblC22.ObjectIsHidden = false;
this.lblC22.ObjectIsScalable = false;
this.lblC22.ObjectOrder = 0;
this.lblC22.ShadowColor = System.Drawing.Color.Black;
this.lblC22.Size = new System.Drawing.Size(88, 26);
this.lblC22.TabIndex = 103;
this.lblC22.TextColor = System.Drawing.Color.White;
this.lblC22.TextValue = "Altitude";
this.lblC22.UseInternalBackgroundGradient = false;
this.lblC22.UseShadowedText = false;
// 
// txtAltitude
// 
this.txtAltitude.AutoResize = false;
this.txtAltitude.AutoUpdate = true;
this.txtAltitude.BorderInteriorColor = System.Drawing.Color.Black;
this.txtAltitude.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.txtAltitude.FitToFont = true;
this.txtAltitude.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.txtAltitude.ForeColor = System.Drawing.Color.White;
this.txtAltitude.Hidden = false;
this.txtAltitude.InitialText = "";
this.txtAltitude.InternalBackgroundGradientAngle = 90F;
this.txtAltitude.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtAltitude.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.txtAltitude.Location = new System.Drawing.Point(626, 238);
this.txtAltitude.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
this.txtAltitude.MouseShow = true;
this.txtAltitude.Multiline = false;
this.txtAltitude.Name = "txtAltitude";
this.txtAltitude.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.txtAltitude.ObjectGroup = null;
this.txtAltitude.ObjectIsArrangeable = false;
this.txtAltitude.ObjectIsHidden = false;
this.txtAltitude.ObjectIsScalable = false;
this.txtAltitude.ObjectOrder = 0;
this.txtAltitude.PasswordChar = '\0';
this.txtAltitude.Required = false;
this.txtAltitude.Size = new System.Drawing.Size(87, 35);
this.txtAltitude.TabIndex = 115;
this.txtAltitude.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
this.txtAltitude.UseInternalBackgroundGradient = false;
this.txtAltitude.ValidationMessage = "";
this.txtAltitude.ValidationString = "";
this.txtAltitude.WordWrap = true;
this.txtAltitude.Validating += new System.ComponentModel.CancelEventHandler(this.txtAltitude_Validating);
// 
// lblAltUnit
// 
this.lblAltUnit.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblAltUnit.AutoResize = true;
this.lblAltUnit.AutoUpdate = true;
this.lblAltUnit.BackColor = System.Drawing.Color.Transparent;
this.lblAltUnit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblAltUnit.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblAltUnit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblAltUnit.Hidden = false;
this.lblAltUnit.InternalBackgroundGradientAngle = 90F;
this.lblAltUnit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblAltUnit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblAltUnit.Location = new System.Drawing.Point(723, 242);
this.lblAltUnit.MouseShow = true;
this.lblAltUnit.Name = "lblAltUnit";
this.lblAltUnit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblAltUnit.ObjectGroup = null;
this.lblAltUnit.ObjectIsArrangeable = false;
this.lblAltUnit.ObjectIsHidden = false;
this.lblAltUnit.ObjectIsScalable = false;
this.lblAltUnit.ObjectOrder = 0;
this.lblAltUnit.ShadowColor = System.Drawing.Color.Black;
this.lblAltUnit.Size = new System.Drawing.Size(26, 26);
this.lblAltUnit.TabIndex = 104;
this.lblAltUnit.TextColor = System.Drawing.Color.White;
this.lblAltUnit.TextValue = "m";
this.lblAltUnit.UseInternalBackgroundGradient = false;
this.lblAltUnit.UseShadowedText = false;
// 
// lblC12
// 
this.lblC12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC12.AutoResize = true;
this.lblC12.AutoUpdate = true;
this.lblC12.BackColor = System.Drawing.Color.Transparent;
this.lblC12.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC12.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC12.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
this.lblC12.Hidden = false;
this.lblC12.InternalBackgroundGradientAngle = 90F;
this.lblC12.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC12.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC12.Location = new System.Drawing.Point(34, 294);
this.lblC12.MouseShow = true;
this.lblC12.Name = "lblC12";
this.lblC12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC12.ObjectGroup = null;
this.lblC12.ObjectIsArrangeable = false;
this.lblC12.ObjectIsHidden = false;
this.lblC12.ObjectIsScalable = false;
this.lblC12.ObjectOrder = 0;
this.lblC12.ShadowColor = System.Drawing.Color.Black;
this.lblC12.Size = new System.Drawing.Size(310, 33);
this.lblC12.TabIndex = 94;
this.lblC12.TextColor = System.Drawing.Color.White;
this.lblC12.TextValue = "GROUND CONDITIONS";
this.lblC12.UseInternalBackgroundGradient = false;
this.lblC12.UseShadowedText = false;
// 
// rbGroundSoft
// 
this.rbGroundSoft.AutoResize = false;
this.rbGroundSoft.AutoUpdate = true;
this.rbGroundSoft.BackColor = System.Drawing.Color.Transparent;
this.rbGroundSoft.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.rbGroundSoft.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.rbGroundSoft.Checked = false;
this.rbGroundSoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.rbGroundSoft.Hidden = false;
this.rbGroundSoft.InternalBackgroundGradientAngle = 90F;
this.rbGroundSoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.rbGroundSoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.rbGroundSoft.Location = new System.Drawing.Point(97, 340);
this.rbGroundSoft.MouseShow = true;
this.rbGroundSoft.Name = "rbGroundSoft";
this.rbGroundSoft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.rbGroundSoft.ObjectGroup = null;
this.rbGroundSoft.ObjectIsArrangeable = false;
this.rbGroundSoft.ObjectIsHidden = false;
this.rbGroundSoft.ObjectIsScalable = false;
this.rbGroundSoft.ObjectOrder = 0;
this.rbGroundSoft.Size = new System.Drawing.Size(40, 40);
this.rbGroundSoft.TabIndex = 107;
this.rbGroundSoft.UseInternalBackgroundGradient = false;
this.rbGroundSoft.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbGroundSoft_checkChanged);
// 
// lblC13
// 
this.lblC13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC13.AutoResize = true;
this.lblC13.AutoUpdate = true;
this.lblC13.BackColor = System.Drawing.Color.Transparent;
this.lblC13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC13.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC13.Hidden = false;
this.lblC13.InternalBackgroundGradientAngle = 90F;
this.lblC13.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC13.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC13.Location = new System.Drawing.Point(141, 347);
this.lblC13.MouseShow = true;
this.lblC13.Name = "lblC13";
this.lblC13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC13.ObjectGroup = null;
this.lblC13.ObjectIsArrangeable = false;
this.lblC13.ObjectIsHidden = false;
this.lblC13.ObjectIsScalable = false;
this.lblC13.ObjectOrder = 0;
this.lblC13.ShadowColor = System.Drawing.Color.Black;
this.lblC13.Size = new System.Drawing.Size(65, 26);
this.lblC13.TabIndex = 93;
this.lblC13.TextColor = System.Drawing.Color.White;
this.lblC13.TextValue = "SOFT";
this.lblC13.UseInternalBackgroundGradient = false;
this.lblC13.UseShadowedText = false;
// 
// rbGroundNormal
// 
this.rbGroundNormal.AutoResize = false;
this.rbGroundNormal.AutoUpdate = true;
this.rbGroundNormal.BackColor = System.Drawing.Color.Transparent;
this.rbGroundNormal.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.rbGroundNormal.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.rbGroundNormal.Checked = false;
this.rbGroundNormal.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.rbGroundNormal.Hidden = false;
this.rbGroundNormal.InternalBackgroundGradientAngle = 90F;
this.rbGroundNormal.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.rbGroundNormal.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.rbGroundNormal.Location = new System.Drawing.Point(281, 340);
this.rbGroundNormal.MouseShow = true;
this.rbGroundNormal.Name = "rbGroundNormal";
this.rbGroundNormal.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.rbGroundNormal.ObjectGroup = null;
this.rbGroundNormal.ObjectIsArrangeable = false;
this.rbGroundNormal.ObjectIsHidden = false;
this.rbGroundNormal.ObjectIsScalable = false;
this.rbGroundNormal.ObjectOrder = 0;
this.rbGroundNormal.Size = new System.Drawing.Size(40, 40);
this.rbGroundNormal.TabIndex = 108;
this.rbGroundNormal.UseInternalBackgroundGradient = false;
this.rbGroundNormal.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbGroundNormal_checkChanged);
// 
// lblC14
// 
this.lblC14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC14.AutoResize = true;
this.lblC14.AutoUpdate = true;
this.lblC14.BackColor = System.Drawing.Color.Transparent;
this.lblC14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC14.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC14.Hidden = false;
this.lblC14.InternalBackgroundGradientAngle = 90F;
this.lblC14.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC14.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC14.Location = new System.Drawing.Point(325, 347);
this.lblC14.MouseShow = true;
this.lblC14.Name = "lblC14";
this.lblC14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC14.ObjectGroup = null;
this.lblC14.ObjectIsArrangeable = false;
this.lblC14.ObjectIsHidden = false;
this.lblC14.ObjectIsScalable = false;
this.lblC14.ObjectOrder = 0;
this.lblC14.ShadowColor = System.Drawing.Color.Black;
this.lblC14.Size = new System.Drawing.Size(103, 26);
this.lblC14.TabIndex = 92;
this.lblC14.TextColor = System.Drawing.Color.White;
this.lblC14.TextValue = "NORMAL";
this.lblC14.UseInternalBackgroundGradient = false;
this.lblC14.UseShadowedText = false;
// 
// rbGroundHard
// 
this.rbGroundHard.AutoResize = false;
this.rbGroundHard.AutoUpdate = true;
this.rbGroundHard.BackColor = System.Drawing.Color.Transparent;
this.rbGroundHard.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.rbGroundHard.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.rbGroundHard.Checked = false;
this.rbGroundHard.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.rbGroundHard.Hidden = false;
this.rbGroundHard.InternalBackgroundGradientAngle = 90F;
this.rbGroundHard.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.rbGroundHard.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.rbGroundHard.Location = new System.Drawing.Point(472, 340);
this.rbGroundHard.MouseShow = true;
this.rbGroundHard.Name = "rbGroundHard";
this.rbGroundHard.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.rbGroundHard.ObjectGroup = null;
this.rbGroundHard.ObjectIsArrangeable = false;
this.rbGroundHard.ObjectIsHidden = false;
this.rbGroundHard.ObjectIsScalable = false;
this.rbGroundHard.ObjectOrder = 0;
this.rbGroundHard.Size = new System.Drawing.Size(40, 40);
this.rbGroundHard.TabIndex = 109;
this.rbGroundHard.UseInternalBackgroundGradient = false;
this.rbGroundHard.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.rbGroundHard_checkChanged);
// 
// lblC15
// 
this.lblC15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lblC15.AutoResize = true;
this.lblC15.AutoUpdate = true;
this.lblC15.BackColor = System.Drawing.Color.Transparent;
this.lblC15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.lblC15.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
this.lblC15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lblC15.Hidden = false;
this.lblC15.InternalBackgroundGradientAngle = 90F;
this.lblC15.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC15.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lblC15.Location = new System.Drawing.Point(516, 347);
this.lblC15.MouseShow = true;
this.lblC15.Name = "lblC15";
this.lblC15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lblC15.ObjectGroup = null;
this.lblC15.ObjectIsArrangeable = false;
this.lblC15.ObjectIsHidden = false;
this.lblC15.ObjectIsScalable = false;
this.lblC15.ObjectOrder = 0;
this.lblC15.ShadowColor = System.Drawing.Color.Black;
this.lblC15.Size = new System.Drawing.Size(70, 26);
this.lblC15.TabIndex = 102;
this.lblC15.TextColor = System.Drawing.Color.White;
this.lblC15.TextValue = "HARD";
this.lblC15.UseInternalBackgroundGradient = false;
this.lblC15.UseShadowedText = false;
// 
// btnCancel
// 
this.btnCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
this.btnCancel.AutoResize = false;
this.btnCancel.AutoUpdate = true;
this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
this.btnCancel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.btnCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.btnCancel.BText = "CANCEL";
this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
this.btnCancel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
this.btnCancel.Hidden = false;
this.btnCancel.Highlight = false;
this.btnCancel.InternalBackgroundGradientAngle = 90F;
this.btnCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.btnCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.btnCancel.Location = new System.Drawing.Point(731, 678);
this.btnCancel.MouseShow = true;
this.btnCancel.Name = "btnCancel";
this.btnCancel.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
this.btnCancel.ObjectGroup = "OKCANCEL";
this.btnCancel.ObjectIsArrangeable = true;
this.btnCancel.ObjectIsHidden = false;
this.btnCancel.ObjectIsScalable = false;
this.btnCancel.ObjectOrder = 0;
this.btnCancel.Padding = new System.Windows.Forms.Padding(4, 6, 33, 10);
this.btnCancel.Size = new System.Drawing.Size(125, 45);
this.btnCancel.TabIndex = 119;
this.btnCancel.UseInternalBackgroundGradient = false;
this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
// 
// btnOK
// 
this.btnOK.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
this.btnOK.AutoResize = false;
this.btnOK.AutoUpdate = true;
this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
this.btnOK.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.btnOK.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.btnOK.BText = "OK";
this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
this.btnOK.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
this.btnOK.Hidden = false;
this.btnOK.Highlight = false;
this.btnOK.InternalBackgroundGradientAngle = 90F;
this.btnOK.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.btnOK.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.btnOK.Location = new System.Drawing.Point(600, 678);
this.btnOK.MouseShow = true;
this.btnOK.Name = "btnOK";
this.btnOK.ObjectAlignment = System.Drawing.ContentAlignment.BottomRight;
this.btnOK.ObjectGroup = "OKCANCEL";
this.btnOK.ObjectIsArrangeable = true;
this.btnOK.ObjectIsHidden = false;
this.btnOK.ObjectIsScalable = false;
this.btnOK.ObjectOrder = 1;
this.btnOK.Padding = new System.Windows.Forms.Padding(6, 6, 4, 10);
this.btnOK.Size = new System.Drawing.Size(125, 45);
this.btnOK.TabIndex = 120;
this.btnOK.UseInternalBackgroundGradient = false;
this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
// 
// lbFrame
// 
this.lbFrame.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.lbFrame.Anchor = System.Windows.Forms.AnchorStyles.None;
this.lbFrame.AutoResize = false;
this.lbFrame.AutoUpdate = true;
this.lbFrame.BackColor = System.Drawing.Color.Transparent;
this.lbFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
this.lbFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.lbFrame.Controls.Add(this.TitleLabel);
this.lbFrame.Controls.Add(this.label1);
this.lbFrame.Controls.Add(this.label2);
this.lbFrame.Controls.Add(this.label3);
this.lbFrame.Controls.Add(this.btnOK);
this.lbFrame.Controls.Add(this.btnCancel);
this.lbFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.lbFrame.Hidden = false;
this.lbFrame.InternalBackgroundGradientAngle = 90F;
this.lbFrame.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lbFrame.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.lbFrame.Location = new System.Drawing.Point(70, 4);
this.lbFrame.MouseShow = true;
this.lbFrame.Name = "lbFrame";
this.lbFrame.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.lbFrame.ObjectGroup = "group1";
this.lbFrame.ObjectIsArrangeable = true;
this.lbFrame.ObjectIsHidden = false;
this.lbFrame.ObjectIsScalable = false;
this.lbFrame.ObjectOrder = 0;
this.lbFrame.Padding = new System.Windows.Forms.Padding(6);
this.lbFrame.ShadowColor = System.Drawing.Color.Black;
this.lbFrame.Size = new System.Drawing.Size(889, 735);
this.lbFrame.TabIndex = 121;
this.lbFrame.TextColor = System.Drawing.Color.White;
this.lbFrame.TextValue = "";
this.lbFrame.UseInternalBackgroundGradient = false;
this.lbFrame.UseShadowedText = false;
// 
// label1
// 
this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
this.label1.AutoResize = false;
this.label1.AutoUpdate = true;
this.label1.BackColor = System.Drawing.Color.Transparent;
this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.label1.Controls.Add(this.chkbKeepDefault);
this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.label1.Hidden = false;
this.label1.InternalBackgroundGradientAngle = 90F;
this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.label1.Location = new System.Drawing.Point(34, 556);
this.label1.MouseShow = true;
this.label1.Name = "label1";
this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.label1.ObjectGroup = null;
this.label1.ObjectIsArrangeable = false;
this.label1.ObjectIsHidden = false;
this.label1.ObjectIsScalable = false;
this.label1.ObjectOrder = 0;
this.label1.ShadowColor = System.Drawing.Color.Black;
this.label1.Size = new System.Drawing.Size(822, 63);
this.label1.TabIndex = 121;
this.label1.TextColor = System.Drawing.Color.White;
this.label1.TextValue = "          KEEP SETTINGS AS DEFAULT";
this.label1.UseInternalBackgroundGradient = false;
this.label1.UseShadowedText = false;
// 
// chkbKeepDefault
// 
this.chkbKeepDefault.AutoResize = false;
this.chkbKeepDefault.AutoUpdate = true;
this.chkbKeepDefault.BorderInteriorColor = System.Drawing.Color.DarkGreen;
this.chkbKeepDefault.BorderType = GALVOTIX.Graphics.Controls.BorderType.All;
this.chkbKeepDefault.Checked = false;
this.chkbKeepDefault.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
this.chkbKeepDefault.Hidden = false;
this.chkbKeepDefault.ID = "";
this.chkbKeepDefault.InternalBackgroundGradientAngle = 90F;
this.chkbKeepDefault.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.chkbKeepDefault.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
this.chkbKeepDefault.Location = new System.Drawing.Point(13, 10);
this.chkbKeepDefault.MouseShow = true;
this.chkbKeepDefault.Name = "chkbKeepDefault";
this.chkbKeepDefault.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
this.chkbKeepDefault.ObjectGroup = null;
this.chkbKeepDefault.ObjectIsArrangeable = false;
this.chkbKeepDefault.ObjectIsHidden = false;
this.chkbKeepDefault.ObjectIsScalable = false;
this.chkbKeepDefault.ObjectOrder = 0;
this.chkbKeepDefault.Size = new System.Drawing.Size(40, 40);
this.chkbKeepDefault.TabIndex = 1;
this.chkbKeepDefault.UseInternalBackgroundGradient = false;
// 
// SetupNormalization
// 
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
this.ClientSize = new System.Drawing.Size(1024, 768);
this.Controls.Add(this.lbFrame);
this.Name = "SetupNormalization";
this.Text = "SetupNormalization";
this.label2.ResumeLayout(false);
this.label3.ResumeLayout(false);
this.lbFrame.ResumeLayout(false);
this.label1.ResumeLayout(false);
this.ResumeLayout(false);

}
#endregion Designer
}
}
