/*
 * Edits one event row and its serialized settings in a full-screen form. OnShown takes the row
 * from an EventInformation referer or from the manager's current event. If there is none, it
 * creates and activates a new row, deserializes or defaults the settings, picks the long-drive or
 * near-the-pin conditions control, binds the text boxes and opens an edit on the row with
 * BeginEdit. Text boxes bind to row columns, while distance boxes bind to the settings object
 * through Format and Parse handlers that convert between stored meters and the display unit. OK
 * validates the name, serializes the settings into the row, commits with EndEdit and persists the
 * whole event table; Cancel reverts with CancelEdit and, when opened from EventInformation with no
 * selection, removes the row created for it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using static GALVOTIX.Data.Storage.EventDS;

using GALVOTIX.Graphics.Controls;

using GALVOTIX.RenderMan;

using GALVOTIX.SyvaTro.Data.Conditions;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Summary description for EventBuilder.
	/// </summary>
	public class EventBuilder : BaseForm
	{
		/// <summary>
		/// The row being edited. OnShown sets it, the bindings and handlers write to it, and OK and
		/// Cancel set it back to null after they are done with it.
		/// </summary>
		private EventTableRow selectedEventRow;
		/// <summary>
		/// True when OnShown had to create the row. OK uses it to hand the new row's guid back to
		/// an EventInformation referer, and it decides whether the event-type selector is shown.
		/// </summary>
		private bool isNewEvent;
		/// <summary>
		/// The settings object the distance boxes are bound to. A type switch replaces it with a
		/// fresh object, and OK serializes it into the row's EventSettings column.
		/// </summary>
		private EventSettings currentSettings;
		/// <summary>
		/// Whichever of the two conditions controls is active. Reset, the shots handler and the
		/// binding removal all go through this field, so it has to be set before SetDataBindings or
		/// RemoveAllBindings runs.
		/// </summary>
		private IGameConditionsControl conditionsControl;
		private PlayerListProvider provider;
		private System.ComponentModel.IContainer components;
		private GALVOTIX.Graphics.Controls.Label eventSettingsLabel;
		private GALVOTIX.Graphics.Controls.TextBox textBoxEventName;
		private GALVOTIX.Graphics.Controls.Label label5;
		private GALVOTIX.Graphics.Controls.TextBox textBoxDateStart;
		private GALVOTIX.Graphics.Controls.Label label3;
		private GALVOTIX.Graphics.Controls.Keyboard keyboard1;
		private GALVOTIX.Graphics.Controls.Button buttonReset;
		private GALVOTIX.Graphics.Controls.Button buttonCancel;
		private GALVOTIX.Graphics.Controls.Button buttonOk;
		private System.Windows.Forms.Label titleLabel;
		private GALVOTIX.Graphics.Controls.Label label11;
		private GALVOTIX.Graphics.Controls.Label label12;
		private GALVOTIX.Graphics.Controls.Label label8;
		private GALVOTIX.Graphics.Controls.EventControls.QuickPlayer quickPlayer1;
		private GALVOTIX.Graphics.Controls.EventPlayerDelete eventPlayerDelete1;
		private GALVOTIX.Graphics.Controls.Button eventButton;
		private GALVOTIX.Graphics.Controls.EventPlayerEdit eventPlayerEdit;
		private GALVOTIX.Graphics.Controls.TabControlGALVOTIX tabControl;
		private System.Windows.Forms.TabPage tabConditions;
		private GALVOTIX.Graphics.Controls.LDCConditionsControl ldcConditionsControl1;
		private GALVOTIX.Graphics.Controls.NTPConditionsControl ntpConditionsControl1;
		private System.Windows.Forms.TabPage tabGroup;
		private GALVOTIX.Graphics.Controls.GroupEditor groupEditor1;
		private System.Windows.Forms.TabPage tabSponsor;
		private GALVOTIX.Graphics.Controls.Label label6;
		private GALVOTIX.Graphics.Controls.Label zoomLabel;
		private GALVOTIX.Graphics.Controls.RadioButton cropRadio;
		private GALVOTIX.Graphics.Controls.RadioButton zoomRadio;
		private GALVOTIX.Graphics.Controls.Label cropLabel;
		private GALVOTIX.Graphics.Controls.Button buttonBrowseLogo;
		private GALVOTIX.Graphics.Controls.Label scalingLabel;
		private GALVOTIX.Graphics.Controls.PictureView sponsorPicture;
		private GALVOTIX.Graphics.Controls.TextBox textBoxSponsorLogo;
		private GALVOTIX.Graphics.Controls.Label lblEventType;
		private GALVOTIX.Graphics.Controls.RadioButton radioEventTypeDC;
		private GALVOTIX.Graphics.Controls.RadioButton radioEventTypeNTP;
		private GALVOTIX.Graphics.Controls.Label label2;
		private GALVOTIX.Graphics.Controls.Label label7;
		private GALVOTIX.Graphics.Controls.Label label4;
        //**********************************************************
        // Variables for Email tab
        private GALVOTIX.Graphics.Controls.Label bodyLabel;
        private GALVOTIX.Graphics.Controls.Label templateLabel;
        private GALVOTIX.Graphics.Controls.Label label1;
        private GALVOTIX.Graphics.Controls.Label label10;
        private GALVOTIX.Graphics.Controls.TextBox textSubject;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX comboBoxMailSelection;
        private GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX dataGridViewMailFields;
        private System.Windows.Forms.TabPage tabEmail;
        private GALVOTIX.Graphics.Controls.TextBox textBoxBody;
        //**********************************************************

		public EventBuilder() 
		{
			// The designer controls have to exist before the Email tab can be removed and the
			// template list filled.
			InitializeComponent();
            // Remove the Email tab and call the method to setup email tab
            tabControl.TabPages.Remove(tabEmail);
            // The Email controls are filled even though their tab is no longer shown. textBoxBody
            // is still bound to the row's EmailText in SetDataBindings.
            SetupEmailTab();
			provider = new PlayerListProvider();
			this.quickPlayer1.HitScreenMode = false;
        }
        /// <summary>
        /// Fills the template combo with three names, selects the first, and loads a two-column
        /// table of four placeholders into the field grid. Clicks on that grid are routed to
        /// MailField_Click.
        /// </summary>
        private void SetupEmailTab()
        {
            comboBoxMailSelection.Items.Add("ELEGANT");
            comboBoxMailSelection.Items.Add("LDC DEFAULT");
            comboBoxMailSelection.Items.Add("NTP DEFAULT");
            comboBoxMailSelection.SelectedIndex = 0;

            // Column 0 holds the placeholder that MailField_Click appends to the body. Column 1 is
            // the text shown beside it.
            DataTable mailFields = new DataTable();
            mailFields.Columns.Add("MailField");
            mailFields.Columns.Add("FieldDescr");
            DataRow mailfield = mailFields.NewRow();
            mailfield[0] = "[USER_NAME]";
            mailfield[1] = "Insert user name";
            mailFields.Rows.Add(mailfield);
            mailfield = mailFields.NewRow();
            mailfield[0] = "[USER_RANK]";
            mailfield[1] = "Insert user rank";
            mailFields.Rows.Add(mailfield);
            mailfield = mailFields.NewRow();
            mailfield[0] = "[USER_CARRY]";
            mailfield[1] = "Insert user's best carry";
            mailFields.Rows.Add(mailfield);
            mailfield = mailFields.NewRow();
            mailfield[0] = "[USER_TOTAL]";
            mailfield[1] = "Insert user's best total";
            mailFields.Rows.Add(mailfield);
            dataGridViewMailFields.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewMailFields.DataGridView.ColumnHeadersVisible = false;
            dataGridViewMailFields.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Binding the DataTable creates one grid column per table column in order. That makes
            // cell 0 the placeholder, for example "[USER_NAME]", and cell 1 its description.
            dataGridViewMailFields.DataGridView.DataSource = mailFields;
            // Setup event handlers
            dataGridViewMailFields.DataGridView.Click += new EventHandler(MailField_Click);
        }    
        /// <summary>
		/// Attempts at loading a selected event row from the associated session ds. Upon failure, a new event row is created.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnShown(EventArgs e) 
		{
			// The base handler runs first, and every control below is then filled for this
			// showing.
			base.OnShown (e);
			
			// Stroke tracking is stopped while the form is shown.
			StrokeManager.Instance.StopTracking();
			// Hidden by default. It is made visible near the end of this method only for a new
			// event opened from the start menu.
			lblEventType.Visible = false;
			// Centers each overlay horizontally. A 1024-wide form and a 400-wide control give a
			// Left of 312.
			eventPlayerDelete1.Left = (this.Width / 2) - (eventPlayerDelete1.Width / 2);
			quickPlayer1.Left = (this.Width / 2) - (quickPlayer1.Width / 2);
			eventPlayerEdit.Left = (this.Width / 2) - (eventPlayerEdit.Width / 2);
            // Each showing starts on the first template.
            comboBoxMailSelection.SelectedIndex = 0;

            // Only InvalidCastException is caught here. Any other exception from loading, binding
            // or the logo steps passes out of OnShown unchanged.
            try 
			{
				//Is this event builder being called from the EventInformation context or from the start menu?
				if (Referer is EventInformation) {
					EventInformation ei = (EventInformation)Referer;
					// SelectedEvent can be null when nothing is selected in the list, which leads
					// to the new-event branch below.
					selectedEventRow = ei.SelectedEvent;
				} else {
					// The cast throws InvalidCastException if the current event's DataRow is not
					// an EventTableRow, which the outer catch turns into a general exception.
					selectedEventRow = (EventTableRow)EventManager.Instance.CurrentEvent.DataRow;
				}

				// Cleared so that settings from an earlier showing of this form are not carried
				// over.
				currentSettings = null;
				if (selectedEventRow != null) {
					isNewEvent = false;
					// Settings are only replaced when the row holds a serialized blob.
					if (selectedEventRow["EventSettings"] != DBNull.Value) {
						// The column is cast to byte[] and deserialized. A non-byte value in the
						// column throws InvalidCastException, which the outer catch handles.
						currentSettings = EventSettings.CreateFromByteArray((byte[])selectedEventRow["EventSettings"]);
					}
				} else {
					isNewEvent = true;
					// A row created here is not yet in the table. AddNewEvent below adds it.
					selectedEventRow = EventManager.Instance.EventListProvider.GetNewEvent ( EventManager.Instance.EventTable );
					// If the default type is neither, currentSettings is not set here.
					if (EventManager.Instance.DefaultEventType == EventSettings.EventTypeID.EVENT_TYPE_LONGDRIVE) 
					{
						currentSettings = new EventSettingsLongDrive();
						selectedEventRow["EventName"] = "Longest Drive Contest";
					}
					else if  (EventManager.Instance.DefaultEventType == EventSettings.EventTypeID.EVENT_TYPE_NEARESTTHEPIN) 
					{
						currentSettings = new EventSettingsNearestThePin();
						selectedEventRow["EventName"] = "Nearest the Pin Contest";
					}
						
					// AddNewEvent returns the table, which replaces the manager's table.
					EventManager.Instance.EventTable = EventManager.Instance.EventListProvider.AddNewEvent ( Context.Instance.UserManager.CurrentUser.Guid, EventManager.Instance.EventTable, selectedEventRow );
					// Makes the new row the active event, so CurrentEvent.DataRow on the next line
					// returns it.
					EventManager.Instance.SetActiveEvent(selectedEventRow.EventGuid);

					// The row is re-read from the active event so later edits go to the row the
					// manager now holds.
					selectedEventRow = (EventTableRow)EventManager.Instance.CurrentEvent.DataRow;
				}

				// Without stored or default-type settings, long drive is used.
				if (currentSettings == null) {
					currentSettings = new EventSettingsLongDrive();
				}
				// The group editor needs the settings before it builds its grid.
				groupEditor1.EventSettings = currentSettings;
				// Runs before SetupGridView so the grid is built after the player appearance list
				// is refreshed.
				EventManager.Instance.UpdatePlayerAppearanceList();
				groupEditor1.SetupGridView();
				// Each showing opens on the first tab, the conditions page.
				tabControl.SelectTab(0);
				switch (currentSettings.EventType) 
				{
					case EventSettings.EventTypeID.EVENT_TYPE_LONGDRIVE:
						this.ldcConditionsControl1.Visible = true;
						ntpConditionsControl1.Visible = false;
						conditionsControl = ( IGameConditionsControl ) this.ldcConditionsControl1;
						// The first field of the visible control gets focus, so typing on the
						// on-screen keyboard starts there.
						this.ldcConditionsControl1.FairwayWidthTextBox.Focus();
						break;
					case EventSettings.EventTypeID.EVENT_TYPE_NEARESTTHEPIN:
						ldcConditionsControl1.Visible = false;
						ntpConditionsControl1.Visible = true;
						conditionsControl = ( IGameConditionsControl ) this.ntpConditionsControl1;
						this.ntpConditionsControl1.PinDistanceTextBox.Focus();
						break;
					case EventSettings.EventTypeID.EVENT_TYPE_HITSCREEN:
						break;
				}
				
				// The unit string and Reset must precede the bindings. ShotsPerPlayer is set after
				// Reset so the reset does not overwrite it.
				string mString = UnitConverter.GetMetricsString ( context.Distance );
				conditionsControl.DistanceUnitString = mString;
				conditionsControl.Reset();
				// SetDataBindings calls RemoveAllBindings, which reads conditionsControl, so
				// conditionsControl must be set by now.
				SetDataBindings ( );
				conditionsControl.ShotsPerPlayer = currentSettings.ShotsPerPlayer;
				
				// This inner try limits a failed logo load to an empty picture, while the rest of
				// the form still loads.
				try 
				{
                    sponsorPicture.AutoResize = false;
					sponsorPicture.BackColor = Color.Transparent;
					if ( string.IsNullOrEmpty(selectedEventRow.SponsorLogoPath) ) {
						string workingFile;
						// Without a sponsor path, the packaged default logo is shown.
						workingFile = ApplicationInstanceManager.WorkingFilePathFromApplication("Reports\\CompanyLogo.png.ief");
						System.IO.Stream s = FileManager.LoadFileAsStream( workingFile, true );
						Image i;
						// Image.FromStream needs its stream for the lifetime of the image. Copying
						// into a new Bitmap frees the image from the stream, so the stream can be
						// closed just below.
						using (Image src = Image.FromStream( s )) {
							i = new Bitmap( src );
						}
						sponsorPicture.BackgroundImage = i;
						s.Close();
						s.Dispose();
					} else {					
					sponsorPicture.BackgroundImage = new Bitmap(selectedEventRow.SponsorLogoPath);
					}
					
					// Zoom stretches the logo across the control, and crop shows it at its own
					// size.
					if ( currentSettings.ZoomLogo ) {
						sponsorPicture.BackgroundImageLayout = ImageLayout.Stretch;
					} else {
						sponsorPicture.BackgroundImageLayout = ImageLayout.None;
					}
					
				
				} 
				catch (ArgumentException) 
				{
					sponsorPicture.BackgroundImage = null;
				} 

				// The ranking selection is also applied after the Reset above, so the reset does
				// not replace the stored value.
				conditionsControl.RankingFields = currentSettings.RankingFieldIndicator;

				// The radios mirror the stored flag. OK reads zoomRadio back into ZoomLogo.
				if ( currentSettings.ZoomLogo ) {
					zoomRadio.Checked = true;
					cropRadio.Checked = false;
				} else {
					zoomRadio.Checked = false;
					cropRadio.Checked = true;
				}
				
				// Starts the row edit that OK commits with EndEdit and Cancel reverts with
				// CancelEdit.
				selectedEventRow.BeginEdit();
			} 
			catch (InvalidCastException) 
			{
				// Any cast failure while loading the row or settings surfaces as this one
				// exception.
				throw new Exception ("Couldn't load selected/new event.");
			}
			
			// The event-type selector is offered only for a new event started from the start menu.
			if (context.IsEventInformationFromStartMenu && isNewEvent )
			{
				lblEventType.Visible = true;
			}		

			// From EventInformation, the EVENT button is hidden.
			if (Referer is EventInformation) 
			{
				this.eventButton.Hidden = true;
			} 
			else
			{
				this.eventButton.Hidden = false;
			}

			// The radios follow the manager's current event, which OnShown has made active for a
			// new event.
			SetEventSelectorCheckBoxes();

		}

		/// <summary>
		/// Any type other than near-the-pin checks the long-drive radio.
		/// </summary>
		private void SetEventSelectorCheckBoxes()
		{
			// Reads EventManager's current event, not the form's currentSettings field.
			if (EventManager.Instance.CurrentEvent.Settings.EventType == EventSettings.EventTypeID.EVENT_TYPE_NEARESTTHEPIN)
			{
				radioEventTypeDC.Checked = false;
				radioEventTypeNTP.Checked = true;
			}
			else if (EventManager.Instance.CurrentEvent.Settings.EventType == EventSettings.EventTypeID.EVENT_TYPE_LONGDRIVE)
			{
				radioEventTypeNTP.Checked = false;
				radioEventTypeDC.Checked = true;
			} 
			else 
			{
                // Defaulting to Longest Drive
				radioEventTypeNTP.Checked = false;
				radioEventTypeDC.Checked = true;
			}

		}

		/// <summary>
		/// Keeps the stored shot count and the player grid's columns in step with the selection.
		/// </summary>
		private void ShotsPerPlayerBox_SelectionChangeCommitted(object sender, System.EventArgs e) {
			currentSettings.ShotsPerPlayer = conditionsControl.ShotsPerPlayer;
			groupEditor1.SetupGridView();
		}

		/// <summary>
		/// The row bindings write to selectedEventRow columns. The distance bindings write to the
		/// object held in currentSettings when this runs, so any code that replaces currentSettings
		/// has to call this again.
		/// </summary>
		private void SetDataBindings ( ) 
		{
			// Bindings are cleared first so this can run again after a type switch.
			// DataBindings.Add throws if the same property is already bound, and the handler would
			// otherwise be attached twice.
			RemoveAllBindings();
		
			//General
			this.textBoxEventName.DataBindings.Add ( "Text", selectedEventRow, "EventName" );

            //Email
            this.textBoxBody.DataBindings.Add("Text", selectedEventRow, "EmailText");

            //Sponsor
            this.textBoxSponsorLogo.DataBindings.Add ( "Text", selectedEventRow, "SponsorLogoPath" );

			// The date only has a Format handler, so it is shown as a short date but never parsed
			// back.
			Binding dateBinding = new Binding ( "Text", selectedEventRow, "StartDate" );
			dateBinding.Format += new ConvertEventHandler ( FormatDateOnBinding );
			textBoxDateStart.DataBindings.Add ( dateBinding );

			// The fairway width and the green diameter both bind to GridWidth, so they edit the
			// same stored value, each with its own clamp rules.
			Binding widthBinding = new Binding ( "Text", this.currentSettings,"GridWidth" );
			// Format shows the stored meters as a clamped whole number in the display unit, and
			// Parse turns the typed text back into meters before it is stored.
			widthBinding.Format += new ConvertEventHandler ( FormatDistanceOnBinding );
			widthBinding.Parse += new ConvertEventHandler ( FormatDistanceOnWriting );
			ldcConditionsControl1.FairwayWidthTextBox.DataBindings.Add ( widthBinding );

			Binding diameterBinding = new Binding ( "Text", this.currentSettings,"GridWidth" );
			diameterBinding.Format += new ConvertEventHandler ( FormatDistanceOnBinding );
			diameterBinding.Parse += new ConvertEventHandler ( FormatDistanceOnWriting );
			ntpConditionsControl1.GreenDiameterTextBox.DataBindings.Add ( diameterBinding );

			// The pin distance uses the same Format and Parse pair, with its own clamp branch in
			// FormatDistanceOnBinding.
			Binding pinBinding = new Binding ( "Text",this.currentSettings,"DistanceToPin" );
			pinBinding.Format += new ConvertEventHandler ( FormatDistanceOnBinding );
			pinBinding.Parse += new ConvertEventHandler ( FormatDistanceOnWriting );
			ntpConditionsControl1.PinDistanceTextBox.DataBindings.Add(pinBinding);

			// The handler goes on the shots box of whichever control conditionsControl points at
			// right now.
			conditionsControl.ShotsPerPlayerBox.SelectionChangeCommitted += new EventHandler ( ShotsPerPlayerBox_SelectionChangeCommitted );
		}

		/// <summary>
		/// Casts the bound StartDate to DateTime and shows it in the current culture's short date
		/// pattern.
		/// </summary>
		private void FormatDateOnBinding ( object sender, ConvertEventArgs e ) 
		{
			DateTime date;
			date = (System.DateTime) e.Value;
			e.Value = date.ToShortDateString();
		}

		/// <summary>
		/// Stored distances are in meters. This converts one to the display unit, clamps it for the
		/// event type and field, and shows it as a whole number. In long-drive mode, a width of 70
		/// in meters shows as 55, and a width of 8 in yards shows as 10. In yards there is no upper
		/// limit on width.
		/// </summary>
		private void FormatDistanceOnBinding ( object sender, ConvertEventArgs e ) 
		{
			// The bound GridWidth and DistanceToPin values are read as float.
			float size = (float) e.Value;


			size = (float) UnitConverter.Convert(UnitMetrics.METER, context.Distance, size );

			// The sender is the Binding itself. Its BindingMember tells which setting is being
			// shown, because both widths and the pin use this one handler.
			Binding currentBinding = (Binding) sender;

			if (currentSettings.EventType == EventSettings.EventTypeID.EVENT_TYPE_LONGDRIVE) 
			{
				BindingMemberInfo bindingMemberInfo = currentBinding.BindingMemberInfo;
				if ( bindingMemberInfo.BindingMember == "GridWidth" ) 
				{
					// Only one branch of this chain applies. In meters, a width of 8 fails the
					// first two tests and is raised to 10. In a unit that is neither meters nor
					// yards, a width of 70 is capped at 60.
					if (Context.Instance.Distance == UnitMetrics.METER && size > 55.0) 
					{
						size = 55.0F;
					} 
					else if (Context.Instance.Distance != UnitMetrics.YARD && size > 60.0) 
					{
						size = 60.0F;
					} 
					else if (size < 10.0) 
					{
						size = 10.0F;
					}
				}
			}
			else if ( currentSettings.EventType == EventSettings.EventTypeID.EVENT_TYPE_NEARESTTHEPIN) 
			{
				BindingMemberInfo bindingMemberInfo = currentBinding.BindingMemberInfo;

				if ( bindingMemberInfo.BindingMember == "GridWidth" ) 
				{
					// The lower bound is tested first, so a width of 3 becomes 5 in any unit.
					// Otherwise meters cap at 55, a unit that is neither meters nor yards caps at
					// 60, and yards are not capped.
					if (size < 5.0) 
					{
						size = 5.0F;
					} 
					else if (Context.Instance.Distance == UnitMetrics.METER && size > 55.0f) {
						size = 55.0F;
					} 
					else if (Context.Instance.Distance != UnitMetrics.YARD && size > 60.0) 
					{
						size = 60.0F;
					} 
				} 
				else if ( currentBinding.BindingMemberInfo.BindingMember == "DistanceToPin" ) 
				{ 
					// In meters, 20 is raised to 30. In a unit that is neither meters nor yards,
					// 20 is raised to 35. Yards have no lower bound. In every unit, a value above
					// 260 that passed the lower-bound tests becomes 260, so 300 meters shows as
					// 260.
					if (Context.Instance.Distance == UnitMetrics.METER && size < 30.0) 
					{
						size = 30.0F;
					} 
					else if (Context.Instance.Distance != UnitMetrics.YARD && Context.Instance.Distance != UnitMetrics.METER && size < 35.0) 
					{
						size = 35.0F;
					} 
					else if (size > 260.0) 
					{
						size = 260.0F;
					} 
				}  
			} 
			// F0 rounds to whole units, so 27.6 shows as "28".
			e.Value = size.ToString("F0");
		}

		/// <summary>
		/// Converts the typed text from the display unit back to meters. When the text is not a
		/// number, the FormatException is swallowed and e.Value stays the typed string.
		/// </summary>
		private void FormatDistanceOnWriting ( object sender, ConvertEventArgs e ) 
		{
			try 
			{
				// Empty text also throws FormatException here, so clearing a box leaves the string
				// in e.Value.
				float size = float.Parse((string) e.Value);
				// This is the reverse of the conversion in FormatDistanceOnBinding. The clamps
				// there are not applied here.
				size = (float) UnitConverter.Convert(context.Distance, UnitMetrics.METER, size );
				e.Value = size;
			} 
			catch ( System.FormatException ) 
			{
			}

		}

		/// <summary>
		/// Both conditions controls' distance boxes are cleared whichever one is active, because
		/// SetDataBindings binds all three distance boxes.
		/// </summary>
		private void RemoveAllBindings ( ) 
		{
			this.textBoxEventName.DataBindings.Clear();
            this.textBoxBody.DataBindings.Clear();
            this.textBoxSponsorLogo.DataBindings.Clear();
			this.textBoxDateStart.DataBindings.Clear();			
			this.conditionsControl.ShotsPerPlayerBox.DataBindings.Clear();
			this.ldcConditionsControl1.FairwayWidthTextBox.DataBindings.Clear();
			this.ntpConditionsControl1.GreenDiameterTextBox.DataBindings.Clear();
			this.ntpConditionsControl1.PinDistanceTextBox.DataBindings.Clear();
			// A new delegate with the same target and method compares equal, so this removes the
			// handler added in SetDataBindings.
			this.conditionsControl.ShotsPerPlayerBox.SelectionChangeCommitted -= new EventHandler ( ShotsPerPlayerBox_SelectionChangeCommitted );

		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Runs while the bindings are still attached. Any row change it causes is undone by
			// CancelEdit below.
			this.ResetControls();
			RemoveAllBindings();
			// Reverts every row change made since BeginEdit in OnShown.
			selectedEventRow.CancelEdit();
			// Opened from EventInformation with no selected event means the row was created in
			// OnShown. It is removed and the active event cleared, so no empty event is left
			// behind.
			if ( Referer is EventInformation && ((EventInformation)Referer).SelectedEvent == null ) 
			{ 
				EventManager.Instance.EventListProvider.RemoveEvent ( Context.Instance.UserManager.CurrentUser.Guid, EventManager.Instance.EventTable, EventManager.Instance.EventTable.FindByEventGuid(selectedEventRow.EventGuid) );
				// Guid.Empty leaves no event active after the removed row.
				EventManager.Instance.SetActiveEvent ( Guid.Empty );
			}
			selectedEventRow = null;
			// The existing result is reused with CLOSE navigation, while OK replaces formResult
			// with a new OK result.
			formResult.NavigationType = FormManager.FormNavigation.CLOSE;
			Hide();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Rejects names that are empty or only whitespace. The limit below is 100 characters.
			if  ( textBoxEventName.Text == String.Empty || System.Text.RegularExpressions.Regex.IsMatch(textBoxEventName.Text,@"^\s*$") ) 
			{
				MsgBox.ShowMessage("Please enter a valid name for the event.");
				return;
			}
			if ( textBoxEventName.Text.Length > 100 ) 
			{
				MsgBox.ShowMessage("The event name entered is too long.");
				return;
			}
			// The control states are copied into the settings before they are serialized below.
			// Edits made after OK are not saved.
			currentSettings.RankingFieldIndicator = conditionsControl.RankingFields;
			currentSettings.Appearance = groupEditor1.Appearance;

			// The crop radio is not read. Any state other than zoom-checked stores false.
			if ( zoomRadio.Checked ) 
			{
				currentSettings.ZoomLogo = true;
			} 
			else 
			{
				currentSettings.ZoomLogo = false;
			}				

			if (selectedEventRow != null) 
			{
				// Settings are serialized into the row before EndEdit commits the edit opened in
				// OnShown.
				selectedEventRow.EventSettings = currentSettings.GetAsByteArray();
				selectedEventRow.EndEdit();
			}
			// Runs after the commit, so the unit choice changes how distances are shown the next
			// time, not what was just saved.
			SetUnitsInContext();
			// Bindings are removed before ResetControls clears the text boxes, so the cleared
			// values cannot reach the saved row or settings.
			RemoveAllBindings();
			// A new event created from EventInformation is handed back so that list can select it.
			if ( isNewEvent && Referer is EventInformation ) 
			{
				EventInformation ei = (EventInformation) Referer;
				ei.SelectedItemGuid = this.selectedEventRow.EventGuid;
			}
			// The whole event table is persisted, not just this row.
			EventManager.Instance.EventListProvider.PersistEventTable ( EventManager.Instance.EventTable );
			Hide();
			ResetControls();
			// Only when opened from the start menu does this activate the saved event and notify
			// the engine. SetActiveEvent must come first so CurrentEvent.Settings is the event
			// just saved.
			if (!(Referer is EventInformation))
			{
				EventManager.Instance.SetActiveEvent(selectedEventRow.EventGuid);
				RMEngine.Instance.Logic.Events.TriggerEvent ( "CONTEST_REGION_CHANGED", EventManager.Instance.CurrentEvent.Settings );
				RMEngine.Instance.Logic.Events.TriggerEvent ( "EVENT_CHANGED", EventManager.Instance.CurrentEvent.Settings );
			}
			// The row is cleared only after the steps above have used its EventGuid.
			selectedEventRow = null;
			// Replaces the result object, so a NEXT or CLOSE value set by an earlier button press
			// does not carry over.
			formResult = new FormManager.FormResult (FormManager.FormNavigation.OK);
	
        }
        /// <summary>
        /// The unit chosen on the visible conditions control becomes the application-wide distance
        /// unit, which the format handlers use the next time the form is shown.
        /// </summary>
        private void SetUnitsInContext()
		{
			// A reference comparison. Any control other than the long-drive one falls to the
			// near-the-pin branch.
			if ( conditionsControl == ldcConditionsControl1 ) 
			{
				if ( ldcConditionsControl1.MetersRadio )
				{
					this.context.Distance = UnitMetrics.METER;
				} 
				else
				{
					this.context.Distance = UnitMetrics.YARD;
				}
			} 
			else
			{
				if ( ntpConditionsControl1.MetersRadio ) 
				{
					this.context.Distance = UnitMetrics.METER;
				}
				else
				{
					this.context.Distance = UnitMetrics.YARD;
				}
			}

		}

		private void buttonReset_Click(object sender, System.EventArgs e)
		{
			// The guid is not used by the overload, which only calls ResetControls().
			ResetControls( selectedEventRow.EventGuid );
		}

		/// <summary>
		/// Puts every field back to a start state: today's date, the reset conditions, no logo with
		/// zoom selected, the first mail template with empty subject and body, and the default name
		/// for DefaultEventType.
		/// </summary>
		private void ResetControls () 
		{
			textBoxDateStart.Text = DateTime.Today.ToShortDateString();
			// Cleared first. For the two known default types it is overwritten again at the end of
			// this method.
			textBoxEventName.Text = String.Empty;
			conditionsControl.Reset();
			textBoxSponsorLogo.Text = String.Empty;
			sponsorPicture.BackgroundImage = null;
			this.zoomRadio.Checked = true;
			this.cropRadio.Checked = false;
            comboBoxMailSelection.SelectedIndex = 0;
            this.textSubject.Text = String.Empty;
            this.textBoxBody.Text = String.Empty;
            // The name goes back to the default for DefaultEventType. Any other type leaves it
            // empty.
            if (EventManager.Instance.DefaultEventType == EventSettings.EventTypeID.EVENT_TYPE_LONGDRIVE) 
			{
				textBoxEventName.Text = "Longest Drive Contest";
			} 
			else if (EventManager.Instance.DefaultEventType == EventSettings.EventTypeID.EVENT_TYPE_NEARESTTHEPIN) {
				textBoxEventName.Text = "Nearest the Pin Contest";
			}
		}

		/// <summary>
		/// Ignores the guid and delegates to the parameterless overload.
		/// </summary>
		private void ResetControls (Guid eventGuid ) 
		{
			ResetControls();
		} 


		private void buttonBrowseLogo_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			// With CheckFileExists, the dialog only returns OK for a path that exists, so the
			// Bitmap constructor below gets an existing file.
			ofd.CheckFileExists = true;
			ofd.RestoreDirectory = true;

			if (ofd.ShowDialog() == DialogResult.OK) 
			{
				try 
				{
					// The Bitmap constructor rejects non-image files with ArgumentException, which
					// the catch below reports.
					sponsorPicture.BackgroundImage = new Bitmap(ofd.FileName);
					// The layout follows the stored ZoomLogo flag rather than the radio buttons,
					// which are only copied into ZoomLogo on OK.
					if ( currentSettings.ZoomLogo ) 
					{
						sponsorPicture.BackgroundImageLayout = ImageLayout.Stretch;
					} 
					else 
					{
						sponsorPicture.BackgroundImageLayout = ImageLayout.None;
					}

					textBoxSponsorLogo.Text = ofd.FileName;
					// The path goes both to the text box and directly to the row.
					selectedEventRow.SponsorLogoPath = ofd.FileName;
				} 
				catch (ArgumentException) 
				{
					MsgBox.ShowMessage("Please select an image-file.");
				}
			}		
        }
        // seperate event handler for the email tab!
        private void MailField_Click(object sender, System.EventArgs e)
        {
            //Method for handling mouse clicks on DataGridView_GALVOTIX
            if (dataGridViewMailFields.DataGridView.CurrentRow != null)
            {
                // Get reference to the text box
                System.Windows.Forms.Control currentControl = (System.Windows.Forms.Control)textBoxBody;
                // Appends the placeholder at the end of the body, not at the caret.
                currentControl.Text = currentControl.Text + dataGridViewMailFields.DataGridView.CurrentRow.Cells[0].Value;
            }
        }
        /// <summary>
        /// Hides the form with NEXT navigation and EventBuilder as the form type. Neither EndEdit
        /// nor CancelEdit is called, so the edit started in OnShown is left open.
        /// </summary>
        private void eventButton_Click(object sender, System.EventArgs e)
		{
			formResult.NavigationType = FormManager.FormNavigation.NEXT;
			formResult.FormType = FormManager.FormType.EventBuilder;
			Hide();
		}

		/// <summary>
		/// Replaces currentSettings with fresh near-the-pin defaults and renames the event.
		/// Bindings are rebuilt against the new object. When the pin box showed "0", shots per
		/// player start at "UNLIMITED".
		/// </summary>
		private void radioEventTypeNTP_CheckChanged(object sender, System.EventArgs e)
		{
			// The name goes both into the text box and straight into the row's EventName column.
			textBoxEventName.Text = "Nearest the Pin Contest";
			ntpConditionsControl1.Visible = true;
			ldcConditionsControl1.Visible = false;
			// A fresh settings object drops the previous widths, shot count and ranking fields.
			currentSettings = new EventSettingsNearestThePin();
			selectedEventRow["EventName"] = "Nearest the Pin Contest";
			// Must be switched before SetDataBindings, because RemoveAllBindings and the shots
			// handler go through this field.
			conditionsControl = ( IGameConditionsControl ) this.ntpConditionsControl1;
			if (ntpConditionsControl1.PinDistanceTextBox.Text.Equals("0"))
			{
				SetDataBindings();
				ntpConditionsControl1.ShotsPerPlayerBox.SelectedItem = "UNLIMITED";
			}
			else
			{
				SetDataBindings();
			}
		}

		/// <summary>
		/// Replaces currentSettings with fresh long-drive defaults. The bindings are rebuilt
		/// against the new object.
		/// </summary>
		private void radioEventTypeDC_CheckChanged(object sender, System.EventArgs e)
		{
			textBoxEventName.Text = "Longest Drive Contest";
			ntpConditionsControl1.Visible = false;
			ldcConditionsControl1.Visible = true;
			// As with the near-the-pin switch, earlier setting values are discarded. The shot
			// count is not adjusted here.
			currentSettings = new EventSettingsLongDrive();
			selectedEventRow["EventName"] = "Longest Drive Contest";
			// Set before SetDataBindings so the rebinding and the shots handler target the
			// long-drive control.
			conditionsControl = ( IGameConditionsControl ) this.ldcConditionsControl1;
			SetDataBindings();
		}

		protected override void Dispose( bool disposing ) {
			// The components container is disposed only on an explicit Dispose, not from a
			// finalizer. The base form is disposed in both cases.
			if( disposing ) {
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the 1024 by 768 layout. It creates the four tabs (conditions, players, email and
		/// sponsor) and the type-selector panel that holds the two event-type radios. It also wires
		/// the OK, Cancel, Reset, Browse and EVENT click handlers and the radios' CheckChanged
		/// handlers. The Email tab added here is removed again in the constructor.
		/// </summary>
		private void InitializeComponent() {
			this.titleLabel = new System.Windows.Forms.Label();
			this.buttonOk = new GALVOTIX.Graphics.Controls.Button();
			this.buttonCancel = new GALVOTIX.Graphics.Controls.Button();
			this.buttonReset = new GALVOTIX.Graphics.Controls.Button();
			this.keyboard1 = new GALVOTIX.Graphics.Controls.Keyboard();
			this.eventSettingsLabel = new GALVOTIX.Graphics.Controls.Label();
			this.textBoxEventName = new GALVOTIX.Graphics.Controls.TextBox();
			this.label5 = new GALVOTIX.Graphics.Controls.Label();
			this.textBoxDateStart = new GALVOTIX.Graphics.Controls.TextBox();
			this.label3 = new GALVOTIX.Graphics.Controls.Label();
			this.label11 = new GALVOTIX.Graphics.Controls.Label();
			this.label12 = new GALVOTIX.Graphics.Controls.Label();
			this.label8 = new GALVOTIX.Graphics.Controls.Label();
			this.quickPlayer1 = new GALVOTIX.Graphics.Controls.EventControls.QuickPlayer();
			this.eventPlayerDelete1 = new GALVOTIX.Graphics.Controls.EventPlayerDelete();
			this.eventButton = new GALVOTIX.Graphics.Controls.Button();
			this.eventPlayerEdit = new GALVOTIX.Graphics.Controls.EventPlayerEdit();
			this.tabControl = new GALVOTIX.Graphics.Controls.TabControlGALVOTIX();
			this.tabConditions = new System.Windows.Forms.TabPage();
			this.lblEventType = new GALVOTIX.Graphics.Controls.Label();
			this.label7 = new GALVOTIX.Graphics.Controls.Label();
			this.label4 = new GALVOTIX.Graphics.Controls.Label();
			this.radioEventTypeDC = new GALVOTIX.Graphics.Controls.RadioButton();
			this.radioEventTypeNTP = new GALVOTIX.Graphics.Controls.RadioButton();
			this.label2 = new GALVOTIX.Graphics.Controls.Label();
			this.ldcConditionsControl1 = new GALVOTIX.Graphics.Controls.LDCConditionsControl();
			this.ntpConditionsControl1 = new GALVOTIX.Graphics.Controls.NTPConditionsControl();
			this.tabGroup = new System.Windows.Forms.TabPage();
			this.groupEditor1 = new GALVOTIX.Graphics.Controls.GroupEditor();
			this.tabEmail = new System.Windows.Forms.TabPage();
			this.label10 = new GALVOTIX.Graphics.Controls.Label();
			this.dataGridViewMailFields = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
			this.textSubject = new GALVOTIX.Graphics.Controls.TextBox();
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.comboBoxMailSelection = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.templateLabel = new GALVOTIX.Graphics.Controls.Label();
			this.bodyLabel = new GALVOTIX.Graphics.Controls.Label();
			this.textBoxBody = new GALVOTIX.Graphics.Controls.TextBox();
			this.tabSponsor = new System.Windows.Forms.TabPage();
			this.label6 = new GALVOTIX.Graphics.Controls.Label();
			this.zoomLabel = new GALVOTIX.Graphics.Controls.Label();
			this.cropRadio = new GALVOTIX.Graphics.Controls.RadioButton();
			this.zoomRadio = new GALVOTIX.Graphics.Controls.RadioButton();
			this.cropLabel = new GALVOTIX.Graphics.Controls.Label();
			this.buttonBrowseLogo = new GALVOTIX.Graphics.Controls.Button();
			this.scalingLabel = new GALVOTIX.Graphics.Controls.Label();
			this.sponsorPicture = new GALVOTIX.Graphics.Controls.PictureView();
			this.textBoxSponsorLogo = new GALVOTIX.Graphics.Controls.TextBox();
			this.eventSettingsLabel.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabConditions.SuspendLayout();
			this.lblEventType.SuspendLayout();
			this.tabGroup.SuspendLayout();
			this.tabEmail.SuspendLayout();
			this.tabSponsor.SuspendLayout();
			this.SuspendLayout();
			// 
			// titleLabel
			// 
			this.titleLabel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.titleLabel.BackColor = System.Drawing.Color.Transparent;
			this.titleLabel.Font = new System.Drawing.Font("Arial", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titleLabel.ForeColor = System.Drawing.Color.White;
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(1024, 73);
			this.titleLabel.TabIndex = 54;
			this.titleLabel.Text = "EVENT BUILDER";
			this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonOk
			// 
			this.buttonOk.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonOk.AutoResize = false;
			this.buttonOk.AutoUpdate = true;
			this.buttonOk.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.buttonOk.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.buttonOk.BText = "OK";
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonOk.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonOk.Hidden = false;
			this.buttonOk.Highlight = false;
			this.buttonOk.InternalBackgroundGradientAngle = 90F;
			this.buttonOk.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.buttonOk.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.buttonOk.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonOk.Location = new System.Drawing.Point(776, 719);
			this.buttonOk.MouseShow = true;
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonOk.ObjectGroup = null;
			this.buttonOk.ObjectIsArrangeable = false;
			this.buttonOk.ObjectIsHidden = false;
			this.buttonOk.ObjectIsScalable = false;
			this.buttonOk.ObjectOrder = 0;
			this.buttonOk.Size = new System.Drawing.Size(119, 45);
			this.buttonOk.TabIndex = 6;
			this.buttonOk.UseInternalBackgroundGradient = false;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonCancel.AutoResize = true;
			this.buttonCancel.AutoUpdate = true;
			this.buttonCancel.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.buttonCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.buttonCancel.BText = "CANCEL";
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonCancel.Hidden = false;
			this.buttonCancel.Highlight = false;
			this.buttonCancel.InternalBackgroundGradientAngle = 90F;
			this.buttonCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.buttonCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.buttonCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonCancel.Location = new System.Drawing.Point(901, 719);
			this.buttonCancel.MouseShow = true;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonCancel.ObjectGroup = null;
			this.buttonCancel.ObjectIsArrangeable = false;
			this.buttonCancel.ObjectIsHidden = false;
			this.buttonCancel.ObjectIsScalable = false;
			this.buttonCancel.ObjectOrder = 0;
			this.buttonCancel.Size = new System.Drawing.Size(119, 45);
			this.buttonCancel.TabIndex = 7;
			this.buttonCancel.UseInternalBackgroundGradient = false;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonReset
			// 
			this.buttonReset.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonReset.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.buttonReset.AutoResize = false;
			this.buttonReset.AutoUpdate = true;
			this.buttonReset.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.buttonReset.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.buttonReset.BText = "RESET";
			this.buttonReset.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonReset.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonReset.Hidden = false;
			this.buttonReset.Highlight = false;
			this.buttonReset.InternalBackgroundGradientAngle = 90F;
			this.buttonReset.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.buttonReset.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.buttonReset.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonReset.Location = new System.Drawing.Point(640, 720);
			this.buttonReset.MouseShow = true;
			this.buttonReset.Name = "buttonReset";
			this.buttonReset.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonReset.ObjectGroup = null;
			this.buttonReset.ObjectIsArrangeable = false;
			this.buttonReset.ObjectIsHidden = false;
			this.buttonReset.ObjectIsScalable = false;
			this.buttonReset.ObjectOrder = 0;
			this.buttonReset.Size = new System.Drawing.Size(119, 45);
			this.buttonReset.TabIndex = 5;
			this.buttonReset.UseInternalBackgroundGradient = false;
			this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
			// 
			// keyboard1
			// 
			this.keyboard1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.keyboard1.AutoResize = false;
			this.keyboard1.AutoUpdate = true;
			this.keyboard1.BackColor = System.Drawing.Color.Black;
			this.keyboard1.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.keyboard1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.keyboard1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.FunctionKeyFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.Hidden = false;
			this.keyboard1.InternalBackgroundGradientAngle = 90F;
			this.keyboard1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.keyboard1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.keyboard1.GALVOTIXFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.KeyFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.keyboard1.KT = GALVOTIX.Graphics.Controls.Keyboard.KeyboardType.Full;
			this.keyboard1.Location = new System.Drawing.Point(3, 561);
			this.keyboard1.MouseShow = true;
			this.keyboard1.Name = "keyboard1";
			this.keyboard1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.keyboard1.ObjectGroup = null;
			this.keyboard1.ObjectIsArrangeable = false;
			this.keyboard1.ObjectIsHidden = false;
			this.keyboard1.ObjectIsScalable = false;
			this.keyboard1.ObjectOrder = 0;
			this.keyboard1.Size = new System.Drawing.Size(1017, 152);
			this.keyboard1.TabIndex = 8;
			this.keyboard1.UseInternalBackgroundGradient = false;
			// 
			// eventSettingsLabel
			// 
			this.eventSettingsLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.eventSettingsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.eventSettingsLabel.AutoResize = false;
			this.eventSettingsLabel.AutoUpdate = true;
			this.eventSettingsLabel.BackColor = System.Drawing.Color.Transparent;
			this.eventSettingsLabel.BorderInteriorColor = System.Drawing.Color.ForestGreen;
			this.eventSettingsLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.eventSettingsLabel.Controls.Add(this.textBoxEventName);
			this.eventSettingsLabel.Controls.Add(this.label5);
			this.eventSettingsLabel.Controls.Add(this.textBoxDateStart);
			this.eventSettingsLabel.Controls.Add(this.label3);
			this.eventSettingsLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventSettingsLabel.Hidden = false;
			this.eventSettingsLabel.InternalBackgroundGradientAngle = 90F;
			this.eventSettingsLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.eventSettingsLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.eventSettingsLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventSettingsLabel.Location = new System.Drawing.Point(12, 76);
			this.eventSettingsLabel.Margin = new System.Windows.Forms.Padding(10);
			this.eventSettingsLabel.MouseShow = true;
			this.eventSettingsLabel.Name = "eventSettingsLabel";
			this.eventSettingsLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.eventSettingsLabel.ObjectGroup = null;
			this.eventSettingsLabel.ObjectIsArrangeable = false;
			this.eventSettingsLabel.ObjectIsHidden = false;
			this.eventSettingsLabel.ObjectIsScalable = false;
			this.eventSettingsLabel.ObjectOrder = 0;
			this.eventSettingsLabel.ShadowColor = System.Drawing.Color.Black;
			this.eventSettingsLabel.Size = new System.Drawing.Size(1000, 64);
			this.eventSettingsLabel.TabIndex = 46;
			this.eventSettingsLabel.TextColor = System.Drawing.Color.White;
			this.eventSettingsLabel.TextValue = "";
			this.eventSettingsLabel.UseInternalBackgroundGradient = false;
			this.eventSettingsLabel.UseShadowedText = false;
			// 
			// textBoxEventName
			// 
			this.textBoxEventName.AutoResize = false;
			this.textBoxEventName.AutoUpdate = true;
			this.textBoxEventName.BorderInteriorColor = System.Drawing.Color.Black;
			this.textBoxEventName.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.textBoxEventName.FitToFont = true;
			this.textBoxEventName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxEventName.ForeColor = System.Drawing.Color.White;
			this.textBoxEventName.Hidden = false;
			this.textBoxEventName.InitialText = "";
			this.textBoxEventName.InternalBackgroundGradientAngle = 90F;
			this.textBoxEventName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.textBoxEventName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.textBoxEventName.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxEventName.Location = new System.Drawing.Point(160, 13);
			this.textBoxEventName.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.textBoxEventName.MouseShow = true;
			this.textBoxEventName.Multiline = false;
			this.textBoxEventName.Name = "textBoxEventName";
			this.textBoxEventName.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxEventName.ObjectGroup = null;
			this.textBoxEventName.ObjectIsArrangeable = false;
			this.textBoxEventName.ObjectIsHidden = false;
			this.textBoxEventName.ObjectIsScalable = false;
			this.textBoxEventName.ObjectOrder = 0;
			this.textBoxEventName.PasswordChar = '\0';
			this.textBoxEventName.Required = false;
			this.textBoxEventName.Size = new System.Drawing.Size(576, 35);
			this.textBoxEventName.TabIndex = 3;
			this.textBoxEventName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxEventName.UseInternalBackgroundGradient = false;
			this.textBoxEventName.ValidationMessage = "";
			this.textBoxEventName.ValidationString = "";
			this.textBoxEventName.WordWrap = true;
			// 
			// label5
			// 
			this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.AutoResize = false;
			this.label5.AutoUpdate = true;
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label5.Hidden = false;
			this.label5.InternalBackgroundGradientAngle = 90F;
			this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label5.Location = new System.Drawing.Point(8, 12);
			this.label5.MouseShow = true;
			this.label5.Name = "label5";
			this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label5.ObjectGroup = null;
			this.label5.ObjectIsArrangeable = false;
			this.label5.ObjectIsHidden = false;
			this.label5.ObjectIsScalable = false;
			this.label5.ObjectOrder = 0;
			this.label5.ShadowColor = System.Drawing.Color.Black;
			this.label5.Size = new System.Drawing.Size(148, 38);
			this.label5.TabIndex = 1;
			this.label5.TextColor = System.Drawing.Color.White;
			this.label5.TextValue = "Event Name:";
			this.label5.UseInternalBackgroundGradient = false;
			this.label5.UseShadowedText = false;
			// 
			// textBoxDateStart
			// 
			this.textBoxDateStart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.textBoxDateStart.AutoResize = false;
			this.textBoxDateStart.AutoUpdate = true;
			this.textBoxDateStart.BorderInteriorColor = System.Drawing.Color.Black;
			this.textBoxDateStart.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.textBoxDateStart.FitToFont = true;
			this.textBoxDateStart.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxDateStart.ForeColor = System.Drawing.Color.White;
			this.textBoxDateStart.Hidden = false;
			this.textBoxDateStart.InitialText = "";
			this.textBoxDateStart.InternalBackgroundGradientAngle = 90F;
			this.textBoxDateStart.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.textBoxDateStart.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.textBoxDateStart.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxDateStart.Location = new System.Drawing.Point(840, 12);
			this.textBoxDateStart.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.textBoxDateStart.MouseShow = true;
			this.textBoxDateStart.Multiline = false;
			this.textBoxDateStart.Name = "textBoxDateStart";
			this.textBoxDateStart.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxDateStart.ObjectGroup = null;
			this.textBoxDateStart.ObjectIsArrangeable = false;
			this.textBoxDateStart.ObjectIsHidden = false;
			this.textBoxDateStart.ObjectIsScalable = false;
			this.textBoxDateStart.ObjectOrder = 0;
			this.textBoxDateStart.PasswordChar = '\0';
			this.textBoxDateStart.Required = false;
			this.textBoxDateStart.Size = new System.Drawing.Size(150, 35);
			this.textBoxDateStart.TabIndex = 1;
			this.textBoxDateStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxDateStart.UseInternalBackgroundGradient = false;
			this.textBoxDateStart.ValidationMessage = "";
			this.textBoxDateStart.ValidationString = "";
			this.textBoxDateStart.WordWrap = true;
			// 
			// label3
			// 
			this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.label3.AutoResize = false;
			this.label3.AutoUpdate = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label3.Hidden = false;
			this.label3.InternalBackgroundGradientAngle = 90F;
			this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(760, 12);
			this.label3.MouseShow = true;
			this.label3.Name = "label3";
			this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label3.ObjectGroup = null;
			this.label3.ObjectIsArrangeable = false;
			this.label3.ObjectIsHidden = false;
			this.label3.ObjectIsScalable = false;
			this.label3.ObjectOrder = 0;
			this.label3.ShadowColor = System.Drawing.Color.Black;
			this.label3.Size = new System.Drawing.Size(64, 34);
			this.label3.TabIndex = 2;
			this.label3.TextColor = System.Drawing.Color.White;
			this.label3.TextValue = "Date:";
			this.label3.UseInternalBackgroundGradient = false;
			this.label3.UseShadowedText = false;
			// 
			// label11
			// 
			this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label11.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label11.AutoResize = false;
			this.label11.AutoUpdate = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label11.Hidden = false;
			this.label11.InternalBackgroundGradientAngle = 90F;
			this.label11.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label11.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label11.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label11.Location = new System.Drawing.Point(14, 154);
			this.label11.MouseShow = true;
			this.label11.Name = "label11";
			this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label11.ObjectGroup = null;
			this.label11.ObjectIsArrangeable = false;
			this.label11.ObjectIsHidden = false;
			this.label11.ObjectIsScalable = false;
			this.label11.ObjectOrder = 0;
			this.label11.ShadowColor = System.Drawing.Color.Black;
			this.label11.Size = new System.Drawing.Size(150, 38);
			this.label11.TabIndex = 2;
			this.label11.TextColor = System.Drawing.Color.White;
			this.label11.TextValue = "Width of grid:";
			this.label11.UseInternalBackgroundGradient = false;
			this.label11.UseShadowedText = false;
			// 
			// label12
			// 
			this.label12.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label12.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label12.AutoResize = false;
			this.label12.AutoUpdate = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label12.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label12.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label12.Hidden = false;
			this.label12.InternalBackgroundGradientAngle = 90F;
			this.label12.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label12.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label12.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label12.Location = new System.Drawing.Point(14, 79);
			this.label12.MouseShow = true;
			this.label12.Name = "label12";
			this.label12.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label12.ObjectGroup = null;
			this.label12.ObjectIsArrangeable = false;
			this.label12.ObjectIsHidden = false;
			this.label12.ObjectIsScalable = false;
			this.label12.ObjectOrder = 0;
			this.label12.ShadowColor = System.Drawing.Color.Black;
			this.label12.Size = new System.Drawing.Size(221, 38);
			this.label12.TabIndex = 0;
			this.label12.TextColor = System.Drawing.Color.White;
			this.label12.TextValue = "Minimum Distance:";
			this.label12.UseInternalBackgroundGradient = false;
			this.label12.UseShadowedText = false;
			// 
			// label8
			// 
			this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label8.AutoResize = false;
			this.label8.AutoUpdate = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label8.Hidden = false;
			this.label8.InternalBackgroundGradientAngle = 90F;
			this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(14, 9);
			this.label8.MouseShow = true;
			this.label8.Name = "label8";
			this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label8.ObjectGroup = null;
			this.label8.ObjectIsArrangeable = false;
			this.label8.ObjectIsHidden = false;
			this.label8.ObjectIsScalable = false;
			this.label8.ObjectOrder = 0;
			this.label8.ShadowColor = System.Drawing.Color.Black;
			this.label8.Size = new System.Drawing.Size(221, 38);
			this.label8.TabIndex = 1;
			this.label8.TextColor = System.Drawing.Color.White;
			this.label8.TextValue = "Shot(s) per Player:";
			this.label8.UseInternalBackgroundGradient = false;
			this.label8.UseShadowedText = false;
			// 
			// quickPlayer1
			// 
			this.quickPlayer1.AutoResize = false;
			this.quickPlayer1.AutoUpdate = true;
			this.quickPlayer1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.quickPlayer1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.quickPlayer1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.quickPlayer1.Hidden = false;
			this.quickPlayer1.HitScreenMode = false;
			this.quickPlayer1.InternalBackgroundGradientAngle = 90F;
			this.quickPlayer1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.quickPlayer1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.quickPlayer1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.quickPlayer1.Location = new System.Drawing.Point(248, 228);
			this.quickPlayer1.MouseShow = true;
			this.quickPlayer1.Name = "quickPlayer1";
			this.quickPlayer1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.quickPlayer1.ObjectGroup = null;
			this.quickPlayer1.ObjectIsArrangeable = false;
			this.quickPlayer1.ObjectIsHidden = false;
			this.quickPlayer1.ObjectIsScalable = false;
			this.quickPlayer1.ObjectOrder = 0;
			this.quickPlayer1.TabIndex = 55;
			this.quickPlayer1.UseInternalBackgroundGradient = false;
			// 
			// eventPlayerDelete1
			// 
			this.eventPlayerDelete1.AutoResize = false;
			this.eventPlayerDelete1.AutoUpdate = true;
			this.eventPlayerDelete1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.eventPlayerDelete1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.eventPlayerDelete1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventPlayerDelete1.Hidden = false;
			this.eventPlayerDelete1.InternalBackgroundGradientAngle = 90F;
			this.eventPlayerDelete1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.eventPlayerDelete1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.eventPlayerDelete1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventPlayerDelete1.Location = new System.Drawing.Point(248, 224);
			this.eventPlayerDelete1.MouseShow = true;
			this.eventPlayerDelete1.Name = "eventPlayerDelete1";
			this.eventPlayerDelete1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.eventPlayerDelete1.ObjectGroup = null;
			this.eventPlayerDelete1.ObjectIsArrangeable = false;
			this.eventPlayerDelete1.ObjectIsHidden = false;
			this.eventPlayerDelete1.ObjectIsScalable = false;
			this.eventPlayerDelete1.ObjectOrder = 0;
			this.eventPlayerDelete1.Size = new System.Drawing.Size(400, 227);
			this.eventPlayerDelete1.TabIndex = 56;
			this.eventPlayerDelete1.UseInternalBackgroundGradient = false;
			// 
			// eventButton
			// 
			this.eventButton.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.eventButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.eventButton.AutoResize = false;
			this.eventButton.AutoUpdate = true;
			this.eventButton.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.eventButton.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.eventButton.BText = "EVENT";
			this.eventButton.DialogResult = System.Windows.Forms.DialogResult.None;
			this.eventButton.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventButton.Hidden = false;
			this.eventButton.Highlight = false;
			this.eventButton.InternalBackgroundGradientAngle = 90F;
			this.eventButton.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.eventButton.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.eventButton.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventButton.Location = new System.Drawing.Point(4, 720);
			this.eventButton.MouseShow = true;
			this.eventButton.Name = "eventButton";
			this.eventButton.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.eventButton.ObjectGroup = null;
			this.eventButton.ObjectIsArrangeable = false;
			this.eventButton.ObjectIsHidden = false;
			this.eventButton.ObjectIsScalable = false;
			this.eventButton.ObjectOrder = 0;
			this.eventButton.Size = new System.Drawing.Size(119, 45);
			this.eventButton.TabIndex = 58;
			this.eventButton.UseInternalBackgroundGradient = false;
			this.eventButton.Click += new System.EventHandler(this.eventButton_Click);
			// 
			// eventPlayerEdit
			// 
			this.eventPlayerEdit.AutoResize = false;
			this.eventPlayerEdit.AutoUpdate = true;
			this.eventPlayerEdit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.eventPlayerEdit.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.eventPlayerEdit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventPlayerEdit.Hidden = false;
			this.eventPlayerEdit.InternalBackgroundGradientAngle = 90F;
			this.eventPlayerEdit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.eventPlayerEdit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.eventPlayerEdit.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.eventPlayerEdit.Location = new System.Drawing.Point(248, 224);
			this.eventPlayerEdit.MouseShow = true;
			this.eventPlayerEdit.Name = "eventPlayerEdit";
			this.eventPlayerEdit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.eventPlayerEdit.ObjectGroup = null;
			this.eventPlayerEdit.ObjectIsArrangeable = false;
			this.eventPlayerEdit.ObjectIsHidden = false;
			this.eventPlayerEdit.ObjectIsScalable = false;
			this.eventPlayerEdit.ObjectOrder = 0;
			this.eventPlayerEdit.Size = new System.Drawing.Size(404, 261);
			this.eventPlayerEdit.TabIndex = 59;
			this.eventPlayerEdit.UseInternalBackgroundGradient = false;
			// 
			// tabControl
			// 
			this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Left;
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.BgColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.tabControl.Controls.Add(this.tabConditions);
			this.tabControl.Controls.Add(this.tabGroup);
			this.tabControl.Controls.Add(this.tabEmail);
			this.tabControl.Controls.Add(this.tabSponsor);
			this.tabControl.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
			this.tabControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tabControl.ItemSize = new System.Drawing.Size(50, 160);
			this.tabControl.Location = new System.Drawing.Point(12, 140);
			this.tabControl.Multiline = true;
			this.tabControl.Name = "tabControl";
			this.tabControl.Padding = new System.Drawing.Point(0, 0);
			this.tabControl.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(1000, 419);
			this.tabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabControl.TabIndex = 60;
			// 
			// tabConditions
			// 
			this.tabConditions.BackColor = System.Drawing.Color.DarkGreen;
			this.tabConditions.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tabConditions.Controls.Add(this.lblEventType);
			this.tabConditions.Controls.Add(this.ldcConditionsControl1);
			this.tabConditions.Controls.Add(this.ntpConditionsControl1);
			this.tabConditions.Location = new System.Drawing.Point(164, 4);
			this.tabConditions.Margin = new System.Windows.Forms.Padding(0);
			this.tabConditions.Name = "tabConditions";
			this.tabConditions.Size = new System.Drawing.Size(832, 411);
			this.tabConditions.TabIndex = 0;
			this.tabConditions.Text = "CONDITIONS";
			this.tabConditions.UseVisualStyleBackColor = true;
			// 
			// lblEventType
			// 
			this.lblEventType.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblEventType.AutoResize = false;
			this.lblEventType.AutoUpdate = true;
			this.lblEventType.BackColor = System.Drawing.Color.Transparent;
			this.lblEventType.BorderInteriorColor = System.Drawing.Color.Black;
			this.lblEventType.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.lblEventType.Controls.Add(this.label7);
			this.lblEventType.Controls.Add(this.label4);
			this.lblEventType.Controls.Add(this.radioEventTypeDC);
			this.lblEventType.Controls.Add(this.radioEventTypeNTP);
			this.lblEventType.Controls.Add(this.label2);
			this.lblEventType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lblEventType.Hidden = false;
			this.lblEventType.InternalBackgroundGradientAngle = 90F;
			this.lblEventType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.lblEventType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.lblEventType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.lblEventType.Location = new System.Drawing.Point(509, 3);
			this.lblEventType.MouseShow = true;
			this.lblEventType.Name = "lblEventType";
			this.lblEventType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblEventType.ObjectGroup = null;
			this.lblEventType.ObjectIsArrangeable = false;
			this.lblEventType.ObjectIsHidden = false;
			this.lblEventType.ObjectIsScalable = false;
			this.lblEventType.ObjectOrder = 0;
			this.lblEventType.ShadowColor = System.Drawing.Color.Black;
			this.lblEventType.Size = new System.Drawing.Size(313, 128);
			this.lblEventType.TabIndex = 2;
			this.lblEventType.TextColor = System.Drawing.Color.White;
			this.lblEventType.TextValue = "";
			this.lblEventType.UseInternalBackgroundGradient = false;
			this.lblEventType.UseShadowedText = false;
			this.lblEventType.Visible = false;
			// 
			// label7
			// 
			this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.AutoResize = false;
			this.label7.AutoUpdate = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label7.Hidden = false;
			this.label7.InternalBackgroundGradientAngle = 90F;
			this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label7.Location = new System.Drawing.Point(47, 76);
			this.label7.MouseShow = true;
			this.label7.Name = "label7";
			this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label7.ObjectGroup = null;
			this.label7.ObjectIsArrangeable = false;
			this.label7.ObjectIsHidden = false;
			this.label7.ObjectIsScalable = false;
			this.label7.ObjectOrder = 0;
			this.label7.ShadowColor = System.Drawing.Color.Black;
			this.label7.Size = new System.Drawing.Size(263, 34);
			this.label7.TabIndex = 4;
			this.label7.TextColor = System.Drawing.Color.White;
			this.label7.TextValue = "DRIVING COMPETITION";
			this.label7.UseInternalBackgroundGradient = false;
			this.label7.UseShadowedText = false;
			// 
			// label4
			// 
			this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.AutoResize = false;
			this.label4.AutoUpdate = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label4.Hidden = false;
			this.label4.InternalBackgroundGradientAngle = 90F;
			this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label4.Location = new System.Drawing.Point(47, 36);
			this.label4.MouseShow = true;
			this.label4.Name = "label4";
			this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.ObjectGroup = null;
			this.label4.ObjectIsArrangeable = false;
			this.label4.ObjectIsHidden = false;
			this.label4.ObjectIsScalable = false;
			this.label4.ObjectOrder = 0;
			this.label4.ShadowColor = System.Drawing.Color.Black;
			this.label4.Size = new System.Drawing.Size(206, 34);
			this.label4.TabIndex = 3;
			this.label4.TextColor = System.Drawing.Color.White;
			this.label4.TextValue = "NEAREST THE PIN";
			this.label4.UseInternalBackgroundGradient = false;
			this.label4.UseShadowedText = false;
			// 
			// radioEventTypeDC
			// 
			this.radioEventTypeDC.AutoResize = false;
			this.radioEventTypeDC.AutoUpdate = true;
			this.radioEventTypeDC.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.radioEventTypeDC.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.radioEventTypeDC.Checked = false;
			this.radioEventTypeDC.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.radioEventTypeDC.Hidden = false;
			this.radioEventTypeDC.InternalBackgroundGradientAngle = 90F;
			this.radioEventTypeDC.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.radioEventTypeDC.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.radioEventTypeDC.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.radioEventTypeDC.Location = new System.Drawing.Point(6, 76);
			this.radioEventTypeDC.MouseShow = true;
			this.radioEventTypeDC.Name = "radioEventTypeDC";
			this.radioEventTypeDC.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioEventTypeDC.ObjectGroup = null;
			this.radioEventTypeDC.ObjectIsArrangeable = false;
			this.radioEventTypeDC.ObjectIsHidden = false;
			this.radioEventTypeDC.ObjectIsScalable = false;
			this.radioEventTypeDC.ObjectOrder = 0;
			this.radioEventTypeDC.Size = new System.Drawing.Size(35, 35);
			this.radioEventTypeDC.TabIndex = 2;
			this.radioEventTypeDC.UseInternalBackgroundGradient = false;
			this.radioEventTypeDC.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.radioEventTypeDC_CheckChanged);
			// 
			// radioEventTypeNTP
			// 
			this.radioEventTypeNTP.AutoResize = false;
			this.radioEventTypeNTP.AutoUpdate = true;
			this.radioEventTypeNTP.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.radioEventTypeNTP.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.radioEventTypeNTP.Checked = false;
			this.radioEventTypeNTP.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.radioEventTypeNTP.Hidden = false;
			this.radioEventTypeNTP.InternalBackgroundGradientAngle = 90F;
			this.radioEventTypeNTP.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.radioEventTypeNTP.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.radioEventTypeNTP.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.radioEventTypeNTP.Location = new System.Drawing.Point(6, 35);
			this.radioEventTypeNTP.MouseShow = true;
			this.radioEventTypeNTP.Name = "radioEventTypeNTP";
			this.radioEventTypeNTP.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.radioEventTypeNTP.ObjectGroup = null;
			this.radioEventTypeNTP.ObjectIsArrangeable = false;
			this.radioEventTypeNTP.ObjectIsHidden = false;
			this.radioEventTypeNTP.ObjectIsScalable = false;
			this.radioEventTypeNTP.ObjectOrder = 0;
			this.radioEventTypeNTP.Size = new System.Drawing.Size(35, 35);
			this.radioEventTypeNTP.TabIndex = 1;
			this.radioEventTypeNTP.UseInternalBackgroundGradient = false;
			this.radioEventTypeNTP.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.radioEventTypeNTP_CheckChanged);
			// 
			// label2
			// 
			this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.AutoResize = false;
			this.label2.AutoUpdate = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Hidden = false;
			this.label2.InternalBackgroundGradientAngle = 90F;
			this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(3, 3);
			this.label2.MouseShow = true;
			this.label2.Name = "label2";
			this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label2.ObjectGroup = null;
			this.label2.ObjectIsArrangeable = false;
			this.label2.ObjectIsHidden = false;
			this.label2.ObjectIsScalable = false;
			this.label2.ObjectOrder = 0;
			this.label2.ShadowColor = System.Drawing.Color.Black;
			this.label2.Size = new System.Drawing.Size(150, 26);
			this.label2.TabIndex = 0;
			this.label2.TextColor = System.Drawing.Color.White;
			this.label2.TextValue = "EVENT TYPE:";
			this.label2.UseInternalBackgroundGradient = false;
			this.label2.UseShadowedText = false;
			// 
			// ldcConditionsControl1
			// 
			this.ldcConditionsControl1.AutoResize = false;
			this.ldcConditionsControl1.AutoUpdate = true;
			this.ldcConditionsControl1.BackColor = System.Drawing.Color.DarkGreen;
			this.ldcConditionsControl1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.ldcConditionsControl1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.ldcConditionsControl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.ldcConditionsControl1.Hidden = false;
			this.ldcConditionsControl1.InternalBackgroundGradientAngle = 90F;
			this.ldcConditionsControl1.InternalBackgroundGradientColor1 = System.Drawing.Color.DarkGreen;
			this.ldcConditionsControl1.InternalBackgroundGradientColor2 = System.Drawing.Color.DarkGreen;
			this.ldcConditionsControl1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.ldcConditionsControl1.Location = new System.Drawing.Point(3, -4);
			this.ldcConditionsControl1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.ldcConditionsControl1.MouseShow = true;
			this.ldcConditionsControl1.Name = "ldcConditionsControl1";
			this.ldcConditionsControl1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ldcConditionsControl1.ObjectGroup = null;
			this.ldcConditionsControl1.ObjectIsArrangeable = false;
			this.ldcConditionsControl1.ObjectIsHidden = false;
			this.ldcConditionsControl1.ObjectIsScalable = false;
			this.ldcConditionsControl1.ObjectOrder = 0;
			this.ldcConditionsControl1.RankingFields = GALVOTIX.Data.EventSettings.RankingFields.RankableEntityShots;
			this.ldcConditionsControl1.ShotsPerPlayer = -1;
			this.ldcConditionsControl1.Size = new System.Drawing.Size(500, 290);
			this.ldcConditionsControl1.TabIndex = 1;
			this.ldcConditionsControl1.UseInternalBackgroundGradient = false;
			// 
			// ntpConditionsControl1
			// 
			this.ntpConditionsControl1.AutoResize = false;
			this.ntpConditionsControl1.AutoUpdate = true;
			this.ntpConditionsControl1.BackColor = System.Drawing.Color.DarkGreen;
			this.ntpConditionsControl1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.ntpConditionsControl1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.ntpConditionsControl1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.ntpConditionsControl1.Hidden = false;
			this.ntpConditionsControl1.InternalBackgroundGradientAngle = 90F;
			this.ntpConditionsControl1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.ntpConditionsControl1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.ntpConditionsControl1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.ntpConditionsControl1.Location = new System.Drawing.Point(3, 0);
			this.ntpConditionsControl1.MouseShow = true;
			this.ntpConditionsControl1.Name = "ntpConditionsControl1";
			this.ntpConditionsControl1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.ntpConditionsControl1.ObjectGroup = null;
			this.ntpConditionsControl1.ObjectIsArrangeable = false;
			this.ntpConditionsControl1.ObjectIsHidden = false;
			this.ntpConditionsControl1.ObjectIsScalable = false;
			this.ntpConditionsControl1.ObjectOrder = 0;
			this.ntpConditionsControl1.RankingFields = GALVOTIX.Data.EventSettings.RankingFields.RankableEntityShots;
			this.ntpConditionsControl1.ShotsPerPlayer = -1;
			this.ntpConditionsControl1.Size = new System.Drawing.Size(500, 411);
			this.ntpConditionsControl1.TabIndex = 0;
			this.ntpConditionsControl1.UseInternalBackgroundGradient = false;
			// 
			// tabGroup
			// 
			this.tabGroup.BackColor = System.Drawing.Color.DarkGreen;
			this.tabGroup.Controls.Add(this.groupEditor1);
			this.tabGroup.Location = new System.Drawing.Point(164, 4);
			this.tabGroup.Name = "tabGroup";
			this.tabGroup.Padding = new System.Windows.Forms.Padding(3);
			this.tabGroup.Size = new System.Drawing.Size(832, 411);
			this.tabGroup.TabIndex = 1;
			this.tabGroup.Text = "PLAYERS";
			this.tabGroup.UseVisualStyleBackColor = true;
			// 
			// groupEditor1
			// 
			this.groupEditor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupEditor1.Appearance = GALVOTIX.Data.EventSettings.PlayerAppearance.PlayerOnly;
			this.groupEditor1.AutoResize = false;
			this.groupEditor1.AutoUpdate = true;
			this.groupEditor1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.groupEditor1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.groupEditor1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.groupEditor1.Hidden = false;
			this.groupEditor1.InternalBackgroundGradientAngle = 90F;
			this.groupEditor1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.groupEditor1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.groupEditor1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.groupEditor1.Location = new System.Drawing.Point(4, 4);
			this.groupEditor1.MouseShow = true;
			this.groupEditor1.Name = "groupEditor1";
			this.groupEditor1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.groupEditor1.ObjectGroup = null;
			this.groupEditor1.ObjectIsArrangeable = false;
			this.groupEditor1.ObjectIsHidden = false;
			this.groupEditor1.ObjectIsScalable = false;
			this.groupEditor1.ObjectOrder = 0;
			this.groupEditor1.Size = new System.Drawing.Size(824, 404);
			this.groupEditor1.TabIndex = 0;
			this.groupEditor1.UseInternalBackgroundGradient = false;
			// 
			// tabEmail
			// 
			this.tabEmail.BackColor = System.Drawing.Color.DarkGreen;
			this.tabEmail.Controls.Add(this.label10);
			this.tabEmail.Controls.Add(this.dataGridViewMailFields);
			this.tabEmail.Controls.Add(this.textSubject);
			this.tabEmail.Controls.Add(this.label1);
			this.tabEmail.Controls.Add(this.comboBoxMailSelection);
			this.tabEmail.Controls.Add(this.templateLabel);
			this.tabEmail.Controls.Add(this.bodyLabel);
			this.tabEmail.Controls.Add(this.textBoxBody);
			this.tabEmail.Location = new System.Drawing.Point(164, 4);
			this.tabEmail.Name = "tabEmail";
			this.tabEmail.Padding = new System.Windows.Forms.Padding(3);
			this.tabEmail.Size = new System.Drawing.Size(832, 411);
			this.tabEmail.TabIndex = 4;
			this.tabEmail.Text = "EMAIL";
			this.tabEmail.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label10.AutoResize = false;
			this.label10.AutoUpdate = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label10.Hidden = false;
			this.label10.InternalBackgroundGradientAngle = 90F;
			this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label10.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(20, 269);
			this.label10.MouseShow = true;
			this.label10.Name = "label10";
			this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label10.ObjectGroup = null;
			this.label10.ObjectIsArrangeable = false;
			this.label10.ObjectIsHidden = false;
			this.label10.ObjectIsScalable = false;
			this.label10.ObjectOrder = 0;
			this.label10.ShadowColor = System.Drawing.Color.Black;
			this.label10.Size = new System.Drawing.Size(120, 35);
			this.label10.TabIndex = 67;
			this.label10.TextColor = System.Drawing.Color.White;
			this.label10.TextValue = "FIELDS:";
			this.label10.UseInternalBackgroundGradient = false;
			this.label10.UseShadowedText = false;
			// 
			// dataGridViewMailFields
			// 
			this.dataGridViewMailFields.AllowSelections = false;
			this.dataGridViewMailFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridViewMailFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.dataGridViewMailFields.HScrollBarVisible = false;
			this.dataGridViewMailFields.Location = new System.Drawing.Point(152, 269);
			this.dataGridViewMailFields.Name = "dataGridViewMailFields";
			this.dataGridViewMailFields.Size = new System.Drawing.Size(660, 122);
			this.dataGridViewMailFields.TabIndex = 66;
			this.dataGridViewMailFields.VScrollBarVisible = false;
			// 
			// textSubject
			// 
			this.textSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textSubject.AutoResize = false;
			this.textSubject.AutoUpdate = true;
			this.textSubject.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.textSubject.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.textSubject.FitToFont = true;
			this.textSubject.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textSubject.ForeColor = System.Drawing.Color.White;
			this.textSubject.Hidden = false;
			this.textSubject.InitialText = "";
			this.textSubject.InternalBackgroundGradientAngle = 90F;
			this.textSubject.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.textSubject.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.textSubject.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textSubject.Location = new System.Drawing.Point(152, 60);
			this.textSubject.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.textSubject.MouseShow = true;
			this.textSubject.Multiline = false;
			this.textSubject.Name = "textSubject";
			this.textSubject.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.textSubject.ObjectGroup = null;
			this.textSubject.ObjectIsArrangeable = false;
			this.textSubject.ObjectIsHidden = false;
			this.textSubject.ObjectIsScalable = false;
			this.textSubject.ObjectOrder = 0;
			this.textSubject.PasswordChar = '\0';
			this.textSubject.Required = false;
			this.textSubject.Size = new System.Drawing.Size(660, 35);
			this.textSubject.TabIndex = 10;
			this.textSubject.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textSubject.UseInternalBackgroundGradient = false;
			this.textSubject.ValidationMessage = "";
			this.textSubject.ValidationString = "";
			this.textSubject.WordWrap = true;
			// 
			// label1
			// 
			this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Hidden = false;
			this.label1.InternalBackgroundGradientAngle = 90F;
			this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(20, 60);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = null;
			this.label1.ObjectIsArrangeable = false;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = System.Drawing.Color.Black;
			this.label1.Size = new System.Drawing.Size(120, 35);
			this.label1.TabIndex = 63;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = "SUBJECT:";
			this.label1.UseInternalBackgroundGradient = false;
			this.label1.UseShadowedText = false;
			// 
			// comboBoxMailSelection
			// 
			this.comboBoxMailSelection.ArrowText = "▼";
			this.comboBoxMailSelection.AutoResize = false;
			this.comboBoxMailSelection.AutoUpdate = true;
			this.comboBoxMailSelection.BorderInteriorColor = System.Drawing.Color.Black;
			this.comboBoxMailSelection.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.comboBoxMailSelection.FitToFont = true;
			this.comboBoxMailSelection.FloatingPanelLines = 4;
			this.comboBoxMailSelection.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.comboBoxMailSelection.ForeColor = System.Drawing.Color.White;
			this.comboBoxMailSelection.Hidden = false;
			this.comboBoxMailSelection.HighLightColor = System.Drawing.Color.FromArgb(((System.Byte)(147)), ((System.Byte)(113)), ((System.Byte)(0)));
			this.comboBoxMailSelection.InitialText = "";
			this.comboBoxMailSelection.InternalBackgroundGradientAngle = 90F;
			this.comboBoxMailSelection.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.comboBoxMailSelection.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.comboBoxMailSelection.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.comboBoxMailSelection.Location = new System.Drawing.Point(152, 20);
			this.comboBoxMailSelection.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
			this.comboBoxMailSelection.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.DropDown;
			this.comboBoxMailSelection.MouseShow = true;
			this.comboBoxMailSelection.Multiline = false;
			this.comboBoxMailSelection.Name = "comboBoxMailSelection";
			this.comboBoxMailSelection.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.comboBoxMailSelection.ObjectGroup = null;
			this.comboBoxMailSelection.ObjectIsArrangeable = false;
			this.comboBoxMailSelection.ObjectIsHidden = false;
			this.comboBoxMailSelection.ObjectIsScalable = false;
			this.comboBoxMailSelection.ObjectOrder = 0;
			this.comboBoxMailSelection.PasswordChar = '\0';
			this.comboBoxMailSelection.Required = false;
			this.comboBoxMailSelection.SelectedIndex = -1;
			this.comboBoxMailSelection.SelectedItem = null;
			this.comboBoxMailSelection.Size = new System.Drawing.Size(255, 35);
			this.comboBoxMailSelection.Sort = System.Windows.Forms.SortOrder.None;
			this.comboBoxMailSelection.TabIndex = 65;
			this.comboBoxMailSelection.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.comboBoxMailSelection.UseInternalBackgroundGradient = false;
			this.comboBoxMailSelection.ValidationMessage = "";
			this.comboBoxMailSelection.ValidationString = "";
			this.comboBoxMailSelection.WordWrap = true;
			// 
			// templateLabel
			// 
			this.templateLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.templateLabel.AutoResize = false;
			this.templateLabel.AutoUpdate = true;
			this.templateLabel.BackColor = System.Drawing.Color.Transparent;
			this.templateLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.templateLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.templateLabel.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.templateLabel.Hidden = false;
			this.templateLabel.InternalBackgroundGradientAngle = 90F;
			this.templateLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.templateLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.templateLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.templateLabel.Location = new System.Drawing.Point(20, 20);
			this.templateLabel.MouseShow = true;
			this.templateLabel.Name = "templateLabel";
			this.templateLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.templateLabel.ObjectGroup = null;
			this.templateLabel.ObjectIsArrangeable = false;
			this.templateLabel.ObjectIsHidden = false;
			this.templateLabel.ObjectIsScalable = false;
			this.templateLabel.ObjectOrder = 0;
			this.templateLabel.ShadowColor = System.Drawing.Color.Black;
			this.templateLabel.Size = new System.Drawing.Size(127, 35);
			this.templateLabel.TabIndex = 63;
			this.templateLabel.TextColor = System.Drawing.Color.White;
			this.templateLabel.TextValue = "TEMPLATE:";
			this.templateLabel.UseInternalBackgroundGradient = false;
			this.templateLabel.UseShadowedText = false;
			// 
			// bodyLabel
			// 
			this.bodyLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.bodyLabel.AutoResize = false;
			this.bodyLabel.AutoUpdate = true;
			this.bodyLabel.BackColor = System.Drawing.Color.Transparent;
			this.bodyLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.bodyLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.bodyLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.bodyLabel.Hidden = false;
			this.bodyLabel.InternalBackgroundGradientAngle = 90F;
			this.bodyLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.bodyLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.bodyLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.bodyLabel.Location = new System.Drawing.Point(20, 100);
			this.bodyLabel.MouseShow = true;
			this.bodyLabel.Name = "bodyLabel";
			this.bodyLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.bodyLabel.ObjectGroup = null;
			this.bodyLabel.ObjectIsArrangeable = false;
			this.bodyLabel.ObjectIsHidden = false;
			this.bodyLabel.ObjectIsScalable = false;
			this.bodyLabel.ObjectOrder = 0;
			this.bodyLabel.ShadowColor = System.Drawing.Color.Black;
			this.bodyLabel.Size = new System.Drawing.Size(85, 35);
			this.bodyLabel.TabIndex = 62;
			this.bodyLabel.TextColor = System.Drawing.Color.White;
			this.bodyLabel.TextValue = "BODY:";
			this.bodyLabel.UseInternalBackgroundGradient = false;
			this.bodyLabel.UseShadowedText = false;
			// 
			// textBoxBody
			// 
			this.textBoxBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxBody.AutoResize = false;
			this.textBoxBody.AutoUpdate = true;
			this.textBoxBody.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.textBoxBody.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.textBoxBody.FitToFont = true;
			this.textBoxBody.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxBody.ForeColor = System.Drawing.Color.White;
			this.textBoxBody.Hidden = false;
			this.textBoxBody.InitialText = "";
			this.textBoxBody.InternalBackgroundGradientAngle = 90F;
			this.textBoxBody.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.textBoxBody.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.textBoxBody.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxBody.Location = new System.Drawing.Point(152, 100);
			this.textBoxBody.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.textBoxBody.MouseShow = true;
			this.textBoxBody.Multiline = true;
			this.textBoxBody.Name = "textBoxBody";
			this.textBoxBody.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxBody.ObjectGroup = null;
			this.textBoxBody.ObjectIsArrangeable = false;
			this.textBoxBody.ObjectIsHidden = false;
			this.textBoxBody.ObjectIsScalable = false;
			this.textBoxBody.ObjectOrder = 0;
			this.textBoxBody.PasswordChar = '\0';
			this.textBoxBody.Required = false;
			this.textBoxBody.Size = new System.Drawing.Size(660, 164);
			this.textBoxBody.TabIndex = 1;
			this.textBoxBody.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxBody.UseInternalBackgroundGradient = false;
			this.textBoxBody.ValidationMessage = "";
			this.textBoxBody.ValidationString = "";
			this.textBoxBody.WordWrap = true;
			// 
			// tabSponsor
			// 
			this.tabSponsor.BackColor = System.Drawing.Color.DarkGreen;
			this.tabSponsor.Controls.Add(this.label6);
			this.tabSponsor.Controls.Add(this.zoomLabel);
			this.tabSponsor.Controls.Add(this.cropRadio);
			this.tabSponsor.Controls.Add(this.zoomRadio);
			this.tabSponsor.Controls.Add(this.cropLabel);
			this.tabSponsor.Controls.Add(this.buttonBrowseLogo);
			this.tabSponsor.Controls.Add(this.scalingLabel);
			this.tabSponsor.Controls.Add(this.sponsorPicture);
			this.tabSponsor.Controls.Add(this.textBoxSponsorLogo);
			this.tabSponsor.Location = new System.Drawing.Point(164, 4);
			this.tabSponsor.Name = "tabSponsor";
			this.tabSponsor.Size = new System.Drawing.Size(832, 411);
			this.tabSponsor.TabIndex = 3;
			this.tabSponsor.Text = "SPONSOR";
			this.tabSponsor.UseVisualStyleBackColor = true;
			// 
			// label6
			// 
			this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.AutoResize = false;
			this.label6.AutoUpdate = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label6.Hidden = false;
			this.label6.InternalBackgroundGradientAngle = 90F;
			this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(20, 20);
			this.label6.MouseShow = true;
			this.label6.Name = "label6";
			this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label6.ObjectGroup = null;
			this.label6.ObjectIsArrangeable = false;
			this.label6.ObjectIsHidden = false;
			this.label6.ObjectIsScalable = false;
			this.label6.ObjectOrder = 0;
			this.label6.ShadowColor = System.Drawing.Color.Black;
			this.label6.Size = new System.Drawing.Size(206, 35);
			this.label6.TabIndex = 64;
			this.label6.TextColor = System.Drawing.Color.White;
			this.label6.TextValue = "Image file:";
			this.label6.UseInternalBackgroundGradient = false;
			this.label6.UseShadowedText = false;
			// 
			// zoomLabel
			// 
			this.zoomLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.zoomLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.zoomLabel.AutoResize = false;
			this.zoomLabel.AutoUpdate = true;
			this.zoomLabel.BackColor = System.Drawing.Color.Transparent;
			this.zoomLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.zoomLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.zoomLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.zoomLabel.Hidden = false;
			this.zoomLabel.InternalBackgroundGradientAngle = 90F;
			this.zoomLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.zoomLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.zoomLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.zoomLabel.Location = new System.Drawing.Point(60, 318);
			this.zoomLabel.MouseShow = true;
			this.zoomLabel.Name = "zoomLabel";
			this.zoomLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.zoomLabel.ObjectGroup = null;
			this.zoomLabel.ObjectIsArrangeable = false;
			this.zoomLabel.ObjectIsHidden = false;
			this.zoomLabel.ObjectIsScalable = false;
			this.zoomLabel.ObjectOrder = 0;
			this.zoomLabel.ShadowColor = System.Drawing.Color.Black;
			this.zoomLabel.Size = new System.Drawing.Size(164, 35);
			this.zoomLabel.TabIndex = 9;
			this.zoomLabel.TextColor = System.Drawing.Color.White;
			this.zoomLabel.TextValue = "AUTO (ZOOM)";
			this.zoomLabel.UseInternalBackgroundGradient = false;
			this.zoomLabel.UseShadowedText = false;
			// 
			// cropRadio
			// 
			this.cropRadio.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cropRadio.AutoResize = false;
			this.cropRadio.AutoUpdate = true;
			this.cropRadio.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.cropRadio.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.cropRadio.Checked = false;
			this.cropRadio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cropRadio.Hidden = false;
			this.cropRadio.InternalBackgroundGradientAngle = 90F;
			this.cropRadio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cropRadio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.cropRadio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cropRadio.Location = new System.Drawing.Point(20, 358);
			this.cropRadio.MouseShow = true;
			this.cropRadio.Name = "cropRadio";
			this.cropRadio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cropRadio.ObjectGroup = null;
			this.cropRadio.ObjectIsArrangeable = false;
			this.cropRadio.ObjectIsHidden = false;
			this.cropRadio.ObjectIsScalable = false;
			this.cropRadio.ObjectOrder = 0;
			this.cropRadio.Size = new System.Drawing.Size(35, 35);
			this.cropRadio.TabIndex = 63;
			this.cropRadio.UseInternalBackgroundGradient = false;
			// 
			// zoomRadio
			// 
			this.zoomRadio.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.zoomRadio.AutoResize = false;
			this.zoomRadio.AutoUpdate = true;
			this.zoomRadio.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.zoomRadio.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.zoomRadio.Checked = true;
			this.zoomRadio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.zoomRadio.Hidden = false;
			this.zoomRadio.InternalBackgroundGradientAngle = 90F;
			this.zoomRadio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.zoomRadio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.zoomRadio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.zoomRadio.Location = new System.Drawing.Point(20, 318);
			this.zoomRadio.MouseShow = true;
			this.zoomRadio.Name = "zoomRadio";
			this.zoomRadio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.zoomRadio.ObjectGroup = null;
			this.zoomRadio.ObjectIsArrangeable = false;
			this.zoomRadio.ObjectIsHidden = false;
			this.zoomRadio.ObjectIsScalable = false;
			this.zoomRadio.ObjectOrder = 0;
			this.zoomRadio.Size = new System.Drawing.Size(35, 35);
			this.zoomRadio.TabIndex = 62;
			this.zoomRadio.UseInternalBackgroundGradient = false;
			// 
			// cropLabel
			// 
			this.cropLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.cropLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.cropLabel.AutoResize = false;
			this.cropLabel.AutoUpdate = true;
			this.cropLabel.BackColor = System.Drawing.Color.Transparent;
			this.cropLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.cropLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.cropLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cropLabel.Hidden = false;
			this.cropLabel.InternalBackgroundGradientAngle = 90F;
			this.cropLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.cropLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.cropLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cropLabel.Location = new System.Drawing.Point(60, 358);
			this.cropLabel.MouseShow = true;
			this.cropLabel.Name = "cropLabel";
			this.cropLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cropLabel.ObjectGroup = null;
			this.cropLabel.ObjectIsArrangeable = false;
			this.cropLabel.ObjectIsHidden = false;
			this.cropLabel.ObjectIsScalable = false;
			this.cropLabel.ObjectOrder = 0;
			this.cropLabel.ShadowColor = System.Drawing.Color.Black;
			this.cropLabel.Size = new System.Drawing.Size(214, 35);
			this.cropLabel.TabIndex = 9;
			this.cropLabel.TextColor = System.Drawing.Color.White;
			this.cropLabel.TextValue = "NONE (CROPPING)";
			this.cropLabel.UseInternalBackgroundGradient = false;
			this.cropLabel.UseShadowedText = false;
			// 
			// buttonBrowseLogo
			// 
			this.buttonBrowseLogo.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBrowseLogo.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.buttonBrowseLogo.AutoResize = false;
			this.buttonBrowseLogo.AutoUpdate = true;
			this.buttonBrowseLogo.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.buttonBrowseLogo.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.buttonBrowseLogo.BText = "Browse";
			this.buttonBrowseLogo.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonBrowseLogo.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonBrowseLogo.Hidden = false;
			this.buttonBrowseLogo.Highlight = false;
			this.buttonBrowseLogo.InternalBackgroundGradientAngle = 90F;
			this.buttonBrowseLogo.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.buttonBrowseLogo.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.buttonBrowseLogo.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.buttonBrowseLogo.Location = new System.Drawing.Point(707, 55);
			this.buttonBrowseLogo.MouseShow = true;
			this.buttonBrowseLogo.Name = "buttonBrowseLogo";
			this.buttonBrowseLogo.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.buttonBrowseLogo.ObjectGroup = null;
			this.buttonBrowseLogo.ObjectIsArrangeable = false;
			this.buttonBrowseLogo.ObjectIsHidden = false;
			this.buttonBrowseLogo.ObjectIsScalable = false;
			this.buttonBrowseLogo.ObjectOrder = 0;
			this.buttonBrowseLogo.Size = new System.Drawing.Size(119, 35);
			this.buttonBrowseLogo.TabIndex = 10;
			this.buttonBrowseLogo.UseInternalBackgroundGradient = false;
			this.buttonBrowseLogo.Click += new System.EventHandler(this.buttonBrowseLogo_Click);
			// 
			// scalingLabel
			// 
			this.scalingLabel.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.scalingLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.scalingLabel.AutoResize = false;
			this.scalingLabel.AutoUpdate = true;
			this.scalingLabel.BackColor = System.Drawing.Color.Transparent;
			this.scalingLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((System.Byte)(100)), ((System.Byte)(0)), ((System.Byte)(100)), ((System.Byte)(0)));
			this.scalingLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
			this.scalingLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.scalingLabel.Hidden = false;
			this.scalingLabel.InternalBackgroundGradientAngle = 90F;
			this.scalingLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.scalingLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.scalingLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.scalingLabel.Location = new System.Drawing.Point(20, 283);
			this.scalingLabel.MouseShow = true;
			this.scalingLabel.Name = "scalingLabel";
			this.scalingLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.scalingLabel.ObjectGroup = null;
			this.scalingLabel.ObjectIsArrangeable = false;
			this.scalingLabel.ObjectIsHidden = false;
			this.scalingLabel.ObjectIsScalable = false;
			this.scalingLabel.ObjectOrder = 0;
			this.scalingLabel.ShadowColor = System.Drawing.Color.Black;
			this.scalingLabel.Size = new System.Drawing.Size(164, 35);
			this.scalingLabel.TabIndex = 8;
			this.scalingLabel.TextColor = System.Drawing.Color.White;
			this.scalingLabel.TextValue = "SCALING";
			this.scalingLabel.UseInternalBackgroundGradient = false;
			this.scalingLabel.UseShadowedText = false;
			// 
			// sponsorPicture
			// 
			this.sponsorPicture.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.sponsorPicture.AutoResize = false;
			this.sponsorPicture.AutoSize = true;
			this.sponsorPicture.AutoUpdate = true;
			this.sponsorPicture.BackColor = System.Drawing.Color.White;
			this.sponsorPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.sponsorPicture.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.sponsorPicture.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.sponsorPicture.CenterOfImage = new System.Drawing.Point(0, 0);
			this.sponsorPicture.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.sponsorPicture.Hidden = false;
			this.sponsorPicture.InternalBackgroundGradientAngle = 90F;
			this.sponsorPicture.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.sponsorPicture.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.sponsorPicture.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.sponsorPicture.Location = new System.Drawing.Point(186, 111);
			this.sponsorPicture.MouseShow = true;
			this.sponsorPicture.MoveLevel = 10;
			this.sponsorPicture.Name = "sponsorPicture";
			this.sponsorPicture.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.sponsorPicture.ObjectGroup = null;
			this.sponsorPicture.ObjectIsArrangeable = false;
			this.sponsorPicture.ObjectIsHidden = false;
			this.sponsorPicture.ObjectIsScalable = false;
			this.sponsorPicture.ObjectOrder = 0;
			this.sponsorPicture.PictureViewZoomType = GALVOTIX.Graphics.Controls.PictureView.ZoomType.Stretch;
			this.sponsorPicture.RectSource = new System.Drawing.Rectangle(0, 0, 0, 0);
			this.sponsorPicture.Size = new System.Drawing.Size(417, 160);
			this.sponsorPicture.TabIndex = 11;
			this.sponsorPicture.UseInternalBackgroundGradient = false;
			this.sponsorPicture.ZoomLevel = 1;
			// 
			// textBoxSponsorLogo
			// 
			this.textBoxSponsorLogo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxSponsorLogo.AutoResize = false;
			this.textBoxSponsorLogo.AutoUpdate = true;
			this.textBoxSponsorLogo.BorderInteriorColor = System.Drawing.Color.Black;
			this.textBoxSponsorLogo.BorderType = GALVOTIX.Graphics.Controls.BorderType.Etched;
			this.textBoxSponsorLogo.FitToFont = true;
			this.textBoxSponsorLogo.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxSponsorLogo.ForeColor = System.Drawing.Color.White;
			this.textBoxSponsorLogo.Hidden = false;
			this.textBoxSponsorLogo.InitialText = "";
			this.textBoxSponsorLogo.InternalBackgroundGradientAngle = 90F;
			this.textBoxSponsorLogo.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
			this.textBoxSponsorLogo.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
			this.textBoxSponsorLogo.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.textBoxSponsorLogo.Location = new System.Drawing.Point(20, 55);
			this.textBoxSponsorLogo.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.textBoxSponsorLogo.MouseShow = true;
			this.textBoxSponsorLogo.Multiline = false;
			this.textBoxSponsorLogo.Name = "textBoxSponsorLogo";
			this.textBoxSponsorLogo.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.textBoxSponsorLogo.ObjectGroup = null;
			this.textBoxSponsorLogo.ObjectIsArrangeable = false;
			this.textBoxSponsorLogo.ObjectIsHidden = false;
			this.textBoxSponsorLogo.ObjectIsScalable = false;
			this.textBoxSponsorLogo.ObjectOrder = 0;
			this.textBoxSponsorLogo.PasswordChar = '\0';
			this.textBoxSponsorLogo.Required = false;
			this.textBoxSponsorLogo.Size = new System.Drawing.Size(677, 35);
			this.textBoxSponsorLogo.TabIndex = 9;
			this.textBoxSponsorLogo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.textBoxSponsorLogo.UseInternalBackgroundGradient = false;
			this.textBoxSponsorLogo.ValidationMessage = "";
			this.textBoxSponsorLogo.ValidationString = "";
			this.textBoxSponsorLogo.WordWrap = true;
			// 
			// EventBuilder
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.eventPlayerEdit);
			this.Controls.Add(this.eventButton);
			this.Controls.Add(this.eventPlayerDelete1);
			this.Controls.Add(this.quickPlayer1);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonReset);
			this.Controls.Add(this.keyboard1);
			this.Controls.Add(this.eventSettingsLabel);
			this.Name = "EventBuilder";
			this.Text = "EventBuilder";
			this.eventSettingsLabel.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabConditions.ResumeLayout(false);
			this.lblEventType.ResumeLayout(false);
			this.tabGroup.ResumeLayout(false);
			this.tabEmail.ResumeLayout(false);
			this.tabSponsor.ResumeLayout(false);
			this.tabSponsor.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
