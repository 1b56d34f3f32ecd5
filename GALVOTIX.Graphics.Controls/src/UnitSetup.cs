/*
 * Lets the user pick a display unit for velocity, distance, temperature and pressure, and keeps
 * two views of each choice in step: a ComboField showing a value in its current unitMetrics, and a
 * group of radio buttons with one button per unit. A unit toggled on a ComboField goes to its
 * cf*_unitToggled handler, which clears that group's buttons and checks the matching one. A
 * checked radio button goes to its rb*_checkChanged handler, which writes the unit back to the
 * ComboField. Both paths then raise the group's parameterless event. Callers can set a unit with
 * the rb*Uncheck and *ActualUnit pair, and read it back with the GetCurrent*Unit methods, which
 * look only at the radio buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;


namespace GALVOTIX.Graphics.Controls
{
    public partial class UnitSetup : GUIBase
    {
        #region constructor

        /// <summary>
        /// InitializeComponent creates every rb*, cf* and label field and subscribes the handlers
        /// below; until it has run those fields are null, so nothing else in the class may be
        /// called first.
        /// </summary>
        public UnitSetup()
        {
            InitializeComponent();
        }
        #endregion

        #region public property

        /// <summary>
        /// Backing delegate for RaiseVelocityEvent; it stays null while nobody subscribes, which is
        /// why every raise site checks it for null before invoking it with no arguments.
        /// </summary>
        private UpdateVelocityEventHandler velocity;
        public event UpdateVelocityEventHandler RaiseVelocityEvent
        {
            add
            {
                velocity += value;
            }
            remove
            {
                velocity -= value;
            }
        }

        /// <summary>
        /// Same add/remove pattern as velocity; raised only from the distance combo and distance
        /// radio handlers.
        /// </summary>
        private UpdateDistanceEventHandler uDistance;
        public event UpdateDistanceEventHandler RaiseDistanceEvent
        {
            add
            {
                uDistance += value;
            }
            remove
            {
                uDistance -= value;
            }
        }

        /// <summary>
        /// Backing delegate for RaiseTempratureEvent, raised only from the temperature combo and
        /// temperature radio handlers.
        /// </summary>
        private UpdateTempratureEventHandler uTemperature;
        public event UpdateTempratureEventHandler RaiseTempratureEvent
        {
            add
            {
                uTemperature += value;
            }
            remove
            {
                uTemperature -= value;
            }
        }

        /// <summary>
        /// Backing delegate for RaisePressureEvent, raised only from the pressure combo and the
        /// seven pressure radio handlers.
        /// </summary>
        private UpdatePressureEventHandler UPressure;
        public event UpdatePressureEventHandler RaisePressureEvent
        {
            add
            {
                UPressure += value;
            }
            remove
            {
                UPressure -= value;
            }
        }

        /// <summary>
        /// Holds no state of its own and reads and writes the checkbox directly; the designer
        /// starts that checkbox as checked.
        /// </summary>
        public bool QuickChangeUnit
        {
            get
            { return chkQuickChangeUnits.Checked; }
            set
            { chkQuickChangeUnits.Checked = value; }
        }

        /// <summary>
        /// Plain backing-field property: get and set run no logic and the value is not checked.
        /// </summary>
        private string distance;
        public string Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        private string rotation;
        public string Rotation
        {
            get { return rotation; }
            set { rotation = value; }
        }

        private string angle;
        public string Angle
        {
            get { return angle; }
            set { angle = value; }
        }

        private string pressure;
        public string Pressure
        {
            get { return pressure; }
            set { pressure = value; }
        }
        #endregion

        #region new change unit commands

        //uncheck all velocity radiobuttons
        public void rbVelocityUncheck()
        {
            // The *ActualUnit methods only ever set one button to true and never clear the others,
            // so call this first or a previously checked button stays checked next to the new one.
            rbMeterSec.Checked = false;
            rbKiloMeterHour.Checked = false;
            rbMilesHour.Checked = false;
        }

        //uncheck all distance radiobuttons
        public void rbDistanceUncheck()
        {
            // Clears the three distance buttons so a following distanceActualUnit leaves at most
            // one checked.
            rbMeter.Checked = false;
            rbYards.Checked = false;
            rbFeet.Checked = false;
        }

        //uncheck all temperature radiobuttons
        public void rbTemperatureUncheck()
        {
            // Clears the three temperature buttons before tempratureActualUnit sets the new one.
            rbCelcius.Checked = false;
            rbFarenheit.Checked = false;
            rbKelvin.Checked = false;
        }

        //uncheck all pressure radiobuttons
        public void rbPressureUncheck()
        {
            // All seven pressure buttons must be cleared; a stale rbPascal left checked would win
            // in GetCurrentPressureUnit, because Pascal is tested first.
            rbPascal.Checked = false;
            rbBar.Checked = false;
            rbmBar.Checked = false;
            rbAtmosphere.Checked = false;
            rbTorr.Checked = false;
            rbinHg.Checked = false;
            rbpsi.Checked = false;
        }

        /// <summary>
        /// Set the current rb radiobutton an checked
        /// </summary>
        /// <param name="ActualUnitSwitch">SubUnitMetrics</param>
        public void distanceActualUnit(UnitMetrics ActualUnitSwitch)
        {
            // A value outside the three distance cases, such as a pressure unit, checks no button,
            // but the combo assignment below still runs with that value.
            switch (ActualUnitSwitch)
            {
                case UnitMetrics.DistanceMeter:
                    rbMeter.Checked = true;
                    break;
                case UnitMetrics.DistanceYard:
                    rbYards.Checked = true;
                    break;
                case UnitMetrics.DistanceFeet:
                    rbFeet.Checked = true;
                    break;
            }
            // Runs after the switch for every input, so the ComboField's unit follows the argument
            // even when no radio button matched.
            this.cfDistance.unitMetrics = ActualUnitSwitch;
        }

        /// <summary>
        /// Set the current rb radiobutton an checked
        /// </summary>
        /// <param name="ActualUnitSwitch">SubUnitMetrics</param>
        public void velocityActualUnit(UnitMetrics ActualUnitSwitch)
        {
            // Maps the three velocity units to their buttons; any other value checks nothing and
            // still reaches the cfVelocity assignment.
            switch (ActualUnitSwitch)
            {
                case UnitMetrics.VelocityKilometerHour:
                    rbKiloMeterHour.Checked = true;
                    break;
                case UnitMetrics.VelocityMilesHour:
                    rbMilesHour.Checked = true;
                    break;
                case UnitMetrics.VelocityMeterSec:
                    rbMeterSec.Checked = true;
                    break;
            }
            this.cfVelocity.unitMetrics = ActualUnitSwitch;
        }

        /// <summary>
        /// Set the current rb radiobutton an checked
        /// </summary>
        /// <param name="ActualUnitSwitch">SubUnitMetrics</param>
        public void tempratureActualUnit(UnitMetrics ActualUnitSwitch)
        {
            // Same mapping for temperature; a value outside these cases leaves the buttons
            // unchanged.
            switch (ActualUnitSwitch)
            {
                case UnitMetrics.TemperatureCelsius:
                    rbCelcius.Checked = true;
                    break;
                case UnitMetrics.TemperatureFahrenheit:
                    rbFarenheit.Checked = true;
                    break;
                case UnitMetrics.TemperatureKelvin:
                    rbKelvin.Checked = true;
                    break;
            }
            this.cfTemperature.unitMetrics = ActualUnitSwitch;
        }

        /// <summary>
        /// Set the current rb radiobutton an checked
        /// </summary>
        /// <param name="ActualUnitSwitch">SubUnitMetrics</param>
        public void pressureActualUnit(UnitMetrics ActualUnitSwitch)
        {
            // Seven cases, one per pressure button; PressurePrimaryUnit is the value tied to
            // rbpsi.
            switch (ActualUnitSwitch)
            {
                case UnitMetrics.PressurePascal:
                    rbPascal.Checked = true;
                    break;
                case UnitMetrics.PressureBar:
                    rbBar.Checked = true;
                    break;
                case UnitMetrics.PressuremBar:
                    rbmBar.Checked = true;
                    break;
                case UnitMetrics.PressureInMerquirAtmosphere:
                    rbAtmosphere.Checked = true;
                    break;
                case UnitMetrics.PressureMillimeterMercuryTorr:
                    rbTorr.Checked = true;
                    break;
                case UnitMetrics.PressureInchMercury:
                    rbinHg.Checked = true;
                    break;
                case UnitMetrics.PressurePrimaryUnit:
                    rbpsi.Checked = true;
                    break;
            }
            this.cfPressure.unitMetrics = ActualUnitSwitch;
        }

        /// <summary>
        /// searches the actual velocity radiobutton that is checked and returns it as unitmetric
        /// </summary>
        public UnitMetrics GetCurrentVelocityUnit()
        {
            // The order of the tests sets precedence: if rbKiloMeterHour and rbMilesHour are both
            // checked, VelocityKilometerHour is returned.
            if (rbKiloMeterHour.Checked == true)
            {
                return UnitMetrics.VelocityKilometerHour;
            }

            if (rbMilesHour.Checked == true)
            {
                return UnitMetrics.VelocityMilesHour;
            }

            // Reached when neither other button is checked, including when no velocity button is
            // checked at all, so an empty group reads as VelocityMeterSec.
            return UnitMetrics.VelocityMeterSec;
        }

        /// <summary>
        /// searches the actual distance radiobutton that is checked and returns it as unitmetric
        /// </summary>
        public UnitMetrics GetCurrentDistanceUnit()
        {
            // Meter is tested before Yards; with both checked the result is DistanceMeter.
            if (rbMeter.Checked == true)
            {
                return UnitMetrics.DistanceMeter;
            }

            if (rbYards.Checked == true)
            {
                return UnitMetrics.DistanceYard;
            }

            // Fallback for an empty group as well as for rbFeet, so clearing every distance button
            // reads back as DistanceFeet.
            return UnitMetrics.DistanceFeet;
        }

        /// <summary>
        /// searches the actual temperature radiobutton that is checked and returns it as unitmetric
        /// </summary>
        public UnitMetrics GetCurrentTemperatureUnit()
        {
            // Celsius, then Fahrenheit; anything else, including no checked button, falls through
            // to Kelvin.
            if (rbCelcius.Checked == true)
            {
                return UnitMetrics.TemperatureCelsius;
            }

            if (rbFarenheit.Checked == true)
            {
                return UnitMetrics.TemperatureFahrenheit;
            }

            return UnitMetrics.TemperatureKelvin;
        }

        /// <summary>
        /// searches the actual pressure radiobutton that is checked and returns it as unitmetric
        /// </summary>
        public UnitMetrics GetCurrentPressureUnit()
        {
            // Tested in the order Pascal, Bar, mBar, Atmosphere, Torr, inHg; for example, with
            // rbBar and rbTorr both checked the method returns PressureBar.
            if (rbPascal.Checked == true)
            {
                return UnitMetrics.PressurePascal;
            }

            if (rbBar.Checked == true)
            {
                return UnitMetrics.PressureBar;
            }

            if (rbmBar.Checked == true)
            {
                return UnitMetrics.PressuremBar;
            }

            if (rbAtmosphere.Checked == true)
            {
                return UnitMetrics.PressureInMerquirAtmosphere;
            }

            if (rbTorr.Checked == true)
            {
                return UnitMetrics.PressureMillimeterMercuryTorr;
            }

            if (rbinHg.Checked == true)
            {
                return UnitMetrics.PressureInchMercury;
            }

            // Returned for rbpsi and also when no pressure button is checked.
            return UnitMetrics.PressurePrimaryUnit;
        }
        #endregion

        #region Eventhandler

        /// <summary>
        /// if the user changed via combobox the subunit than the correct radio button will be checked
        /// raises velocityhandler
        /// </summary>
        private void cfVelocity_unitToggled(object sender, EventArgs e)
        {
            //uncheck all radiobuttons
            rbMeterSec.Checked = false;
            // The group is cleared first so that only the combo's new unit is left checked; if the
            // RadioButton control raises CheckChanged for these programmatic changes, the
            // rb*_checkChanged handlers also run and raise velocity themselves.
            rbKiloMeterHour.Checked = false;
            rbMilesHour.Checked = false;

            //now set the actual radio button which is needed
            switch (this.cfVelocity.unitMetrics)
            {
                // A unitMetrics value outside these three cases leaves every velocity button
                // unchecked, and GetCurrentVelocityUnit then falls back to VelocityMeterSec.
                case UnitMetrics.VelocityKilometerHour:
                    rbKiloMeterHour.Checked = true;
                    break;
                case UnitMetrics.VelocityMilesHour:
                    rbMilesHour.Checked = true;
                    break;
                case UnitMetrics.VelocityMeterSec:
                    rbMeterSec.Checked = true;
                    break;
            }

            // Raised only after the buttons match the combo, so a subscriber that calls
            // GetCurrentVelocityUnit sees the new unit.
            if (velocity != null)
                velocity();
        }

        /// <summary>
        /// if the user changed via combobox the subunit than the correct radio button will be checked
        /// raises uDistance
        /// </summary>
        private void cfDistance_unitToggled(object sender, EventArgs e)
        {
            //uncheck all radiobuttons
            rbMeter.Checked = false;
            rbYards.Checked = false;
            rbFeet.Checked = false;

            //now set the actual radio button which is needed
            switch (this.cfDistance.unitMetrics)
            {
                // Checks the button for the combo's distance unit; an unmatched unit leaves the
                // group empty, which reads back as DistanceFeet.
                case UnitMetrics.DistanceMeter:
                    rbMeter.Checked = true;
                    break;
                case UnitMetrics.DistanceYard:
                    rbYards.Checked = true;
                    break;
                case UnitMetrics.DistanceFeet:
                    rbFeet.Checked = true;
                    break;
            }

            // Raised after the buttons are updated, so GetCurrentDistanceUnit already returns the
            // new unit.
            if (uDistance != null)
                uDistance();
        }

        /// <summary>
        /// if the user changed via combobox the subunit than the correct radio button will be checked
        /// raises uTemperature
        /// </summary>
        private void cfTemperature_unitToggled(object sender, EventArgs e)
        {
            //uncheck all radiobuttons
            rbCelcius.Checked = false;
            rbFarenheit.Checked = false;
            rbKelvin.Checked = false;

            //now set the actual radio button which is needed
            switch (this.cfTemperature.unitMetrics)
            {
                // Checks the button for the combo's temperature unit; an unmatched unit leaves the
                // group empty, which reads back as Kelvin.
                case UnitMetrics.TemperatureCelsius:
                    rbCelcius.Checked = true;
                    break;
                case UnitMetrics.TemperatureFahrenheit:
                    rbFarenheit.Checked = true;
                    break;
                case UnitMetrics.TemperatureKelvin:
                    rbKelvin.Checked = true;
                    break;
            }

            // Raised once the temperature buttons reflect cfTemperature.unitMetrics.
            if (uTemperature != null)
                uTemperature();
        }

        /// <summary>
        /// if the user changed via combobox the subunit than the correct radio button will be checked
        /// raises UPressure
        /// </summary>
        private void cfPressure_unitToggled(object sender, EventArgs e)
        {
            //uncheck all radiobuttons
            rbPascal.Checked = false;
            rbBar.Checked = false;
            rbmBar.Checked = false;
            rbAtmosphere.Checked = false;
            rbTorr.Checked = false;
            rbinHg.Checked = false;
            rbpsi.Checked = false;

            //now set the actual radio button which is needed
            switch (this.cfPressure.unitMetrics)
            {
                // Picks one of the seven buttons; a unit not listed leaves all cleared, which
                // reads back as PressurePrimaryUnit.
                case UnitMetrics.PressurePascal:
                    rbPascal.Checked = true;
                    break;
                case UnitMetrics.PressureBar:
                    rbBar.Checked = true;
                    break;
                case UnitMetrics.PressuremBar:
                    rbmBar.Checked = true;
                    break;
                case UnitMetrics.PressureInMerquirAtmosphere:
                    rbAtmosphere.Checked = true;
                    break;
                case UnitMetrics.PressureMillimeterMercuryTorr:
                    rbTorr.Checked = true;
                    break;
                case UnitMetrics.PressureInchMercury:
                    rbinHg.Checked = true;
                    break;
                case UnitMetrics.PressurePrimaryUnit:
                    rbpsi.Checked = true;
                    break;
            }

            // Raised after the pressure buttons agree with cfPressure, so GetCurrentPressureUnit
            // gives the same unit.
            if (UPressure != null)
                UPressure();
        }
        #endregion

        #region RadioButton_EventMethoden

        /// <summary>
        /// If the user changes an the radiobutton in this update form than the combobox will be changed
        /// and the velocity event will be raised
        /// </summary>
        private void rbMeterSec_checkChanged(object sender, EventArgs e)
        {
            // The combo is written only when the button becomes checked; a button being unchecked
            // leaves cfVelocity untouched.
            if (rbMeterSec.Checked == true)
            {
                this.cfVelocity.unitMetrics = UnitMetrics.VelocityMeterSec;
            }
            
            // Raised whether the button was checked or unchecked, so subscribers are also notified
            // when it loses its check.
            if (velocity != null)
                velocity();
        }

        /// <summary>
        /// Same pattern for km/h: write the combo only on check, then notify in every case.
        /// </summary>
        private void rbKiloMeterHour_checkChanged(object sender, EventArgs e)
        {
            if (rbKiloMeterHour.Checked == true)
            {
                this.cfVelocity.unitMetrics = UnitMetrics.VelocityKilometerHour;
            }

            if (velocity != null)
                velocity();
        }

        /// <summary>
        /// Same pattern for mph.
        /// </summary>
        private void rbMilesHour_checkChanged(object sender, EventArgs e)
        {
            if (rbMilesHour.Checked == true)
            {
                this.cfVelocity.unitMetrics = UnitMetrics.VelocityMilesHour;
            }
            
            if (velocity != null)
                velocity();
        }

        /// <summary>
        /// If the user changes an the radiobutton in this update form than the combobox will be changed
        /// and the UDistance event will be raised
        /// </summary>
        private void rbMeter_checkChanged(object sender, EventArgs e)
        {
            // Writes DistanceMeter to the combo only when rbMeter turns on; the event below fires
            // on every change of this button.
            if (rbMeter.Checked == true)
            {
                this.cfDistance.unitMetrics = UnitMetrics.DistanceMeter;
            }

            if (uDistance != null)
                uDistance();
        }

        /// <summary>
        /// Same pattern for yards.
        /// </summary>
        private void rbYards_checkChanged(object sender, EventArgs e)
        {
            if (rbYards.Checked == true)
            {
                this.cfDistance.unitMetrics = UnitMetrics.DistanceYard;
            }

            if (uDistance != null)
                uDistance();
        }

        /// <summary>
        /// Same pattern for feet.
        /// </summary>
        private void rbFeet_checkChanged(object sender, EventArgs e)
        {
            if (rbFeet.Checked == true)
            {
                this.cfDistance.unitMetrics = UnitMetrics.DistanceFeet;
            }
            
            if (uDistance != null)
                uDistance();
        }

        /// <summary>
        /// If the user changes an the radiobutton in this update form than the combobox will be changed
        /// and the UTemperature event will be raised
        /// </summary>
        private void rbKelvin_checkChanged(object sender, EventArgs e)
        {
            // Writes TemperatureKelvin only when rbKelvin becomes checked; uTemperature is raised
            // on either transition.
            if (rbKelvin.Checked == true)
            {
                this.cfTemperature.unitMetrics = UnitMetrics.TemperatureKelvin;
            }
            
            if (uTemperature != null)
                uTemperature();
        }

        /// <summary>
        /// Same pattern for Celsius.
        /// </summary>
        private void rbCelcius_checkChanged(object sender, EventArgs e)
        {
            if (rbCelcius.Checked == true)
            {
                this.cfTemperature.unitMetrics = UnitMetrics.TemperatureCelsius;
            }

            if (uTemperature != null)
                uTemperature();
        }

        /// <summary>
        /// Same pattern for Fahrenheit.
        /// </summary>
        private void rbFarenheit_checkChanged(object sender, EventArgs e)
        {
            if (rbFarenheit.Checked == true)
            {
                this.cfTemperature.unitMetrics = UnitMetrics.TemperatureFahrenheit;
            }

            if (uTemperature != null)
                uTemperature();
        }

        /// <summary>
        /// If the user changes an the radiobutton in this update form than the combobox will be changed
        /// and the UPressure event will be raised
        /// </summary>
        private void rbPascal_checkChanged(object sender, EventArgs e)
        {
            // Writes PressurePascal only on check; UPressure fires on check and uncheck alike.
            if (rbPascal.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressurePascal;
            }
            
            if (UPressure != null)
                UPressure();
        }

        /// <summary>
        /// Same pattern for bar.
        /// </summary>
        private void rbBar_checkChanged(object sender, EventArgs e)
        {
            if (rbBar.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressureBar;
            }
            
            if (UPressure != null)
                UPressure();
        }

        /// <summary>
        /// Same pattern for mBar.
        /// </summary>
        private void rbmBar_checkChanged(object sender, EventArgs e)
        {
            if (rbmBar.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressuremBar;
            }
            
            if (UPressure != null)
                UPressure();
        }

        /// <summary>
        /// Same pattern for the atmosphere button, which maps to PressureInMerquirAtmosphere.
        /// </summary>
        private void rbAtmosphere_checkChanged(object sender, EventArgs e)
        {
            if (rbAtmosphere.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressureInMerquirAtmosphere;
            }
            
            if (UPressure != null)
                UPressure();
        }

        /// <summary>
        /// Same pattern for Torr.
        /// </summary>
        private void rbTorr_checkChanged(object sender, EventArgs e)
        {
            if (rbTorr.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressureMillimeterMercuryTorr;
            }
            
            if (UPressure != null)
                UPressure();
        }

        /// <summary>
        /// Same pattern for inHg.
        /// </summary>
        private void rbinHg_checkChanged(object sender, EventArgs e)
        {
            if (rbinHg.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressureInchMercury;
            }

            if (UPressure != null)
                UPressure();
        }

        /// <summary>
        /// rbpsi maps to PressurePrimaryUnit, the same value GetCurrentPressureUnit returns when no
        /// pressure button is checked.
        /// </summary>
        private void rbpsi_checkChanged(object sender, EventArgs e)
        {
            if (rbpsi.Checked == true)
            {
                this.cfPressure.unitMetrics = UnitMetrics.PressurePrimaryUnit;
            }

            if (UPressure != null)
                UPressure();
        }
        #endregion
    }
}
