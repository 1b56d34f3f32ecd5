/*
 * Fills a player combo from the benchmark data held by OptimalDataLookup, fills a club combo for
 * the chosen player, and fetches the optimal values of every field in DataFields for the chosen
 * club. The results land in FieldValues and go to OnOptimalFieldValuesChanged, and the pair of
 * combo indices is stored as the user's benchmarking selection. Callers set DataFields and then
 * call Init; after that, each committed player or club change repeats the club load, value fetch
 * and save in that order. The combo indices are used directly as positions in the data arrays.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using GALVOTIX;
using GALVOTIX.Data;
using GALVOTIX.Data.Serialization;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Panel for picking a benchmark player and club. The combo box indices double as positions in
    /// the benchmark data lists.
    /// </summary>
    public class SeriesTeachingOptimalSeriesLookup : GUIBase
    {

        #region [====== Constructor ======]

        public SeriesTeachingOptimalSeriesLookup()
            : base()
        {
            InitializeComponent();

            // In the designer the lookup singleton is not touched, so optimalDataLookup stays null
            // there.
            if (DesignMode == true) return;

            // Outside the designer the lookup is taken once here; the field is readonly, so every
            // later call uses this instance.
            optimalDataLookup = OptimalDataLookup.Instance;
        }

        #endregion


        #region [====== Declaration ======]

        private readonly OptimalDataLookup optimalDataLookup;
        /// <summary>
        /// The current selection as objects: optimalData is set by Init, optimalDataPlayer by
        /// LoadCurrentPlayerClubs and optimalDataPlayerClub by LoadCurrentPlayerClubOptimalData.
        /// </summary>
        private optimalData optimalData;
        private optimalDataPlayer optimalDataPlayer;
        private optimalDataPlayerClub optimalDataPlayerClub;

        public event OptimalFieldValuesChanged OnOptimalFieldValuesChanged;

        protected List<SeriesStatsGrid.DataField> dataFields;
        public List<SeriesStatsGrid.DataField> DataFields
        {
            get { return dataFields; }
            set { dataFields = value; }
        }

        /// <summary>
        /// Null until the first load with a player that has a club; each load replaces the list.
        /// </summary>
        private List<TeachingFieldValues> fieldValues;
        public List<TeachingFieldValues> FieldValues
        {
            get { return fieldValues; }
        }

        protected StrokeSeries selectedSeries;
        public StrokeSeries SelectedSeries
        {
            get { return selectedSeries; }
            set { selectedSeries = value; }
        }


        #endregion


        #region [====== Events and updates ======]

        /// <summary>
        /// DataFields must be assigned before this is called, since loading the optimal values
        /// walks that list.
        /// </summary>
        public void Init()
        {
            // The data is read again on each call and the player list is cleared, so Init also
            // serves to refresh the panel.
            optimalData = optimalDataLookup.OptimalData;

            cbPlayer.Items.Clear();

            List<string> list = new List<string>();
            foreach (optimalDataPlayer player in optimalData.Items)
            {
                list.Add(player.name);
            }

            foreach (string name in list)
            {
                cbPlayer.Items.Add(name);
            }

            // Index 0 is the first entry of optimalData.Items, because names are added in list
            // order and Sort is None.
            if (cbPlayer.Items.Count > 0)
            {
                cbPlayer.SelectedIndex = 0;
                // LoadCurrentPlayerClubs reads cbPlayer.SelectedIndex, so the index must be set
                // first.
                LoadCurrentPlayerClubs();
            }

            // Optimal values are loaded and the selection stored only when the chosen player has
            // at least one club.
            if (cbClub.Items.Count > 0)
            {
                LoadCurrentPlayerClubOptimalData();
                SetUserManagerBenchmarkingSelection();
            }
        }


        #endregion


        #region [====== Support functions ======]

        // Loads optimal data for current player and club combo
        private void LoadCurrentPlayerClubOptimalData()
        {
            // The club index matches the player's club array position, as clubs are added in array
            // order without sorting.
            optimalDataPlayerClub = optimalDataPlayer.club[cbClub.SelectedIndex];

            //Gets data field identifiers from data field array
            List<string> fieldNames = new List<string>();
            // fieldNames keeps the order of DataFields and is passed to GetOptimalFieldValues as
            // it is.
            foreach (SeriesStatsGrid.DataField dataField in dataFields)
            {
                fieldNames.Add(dataField.dataFieldIdentifier);
            }
            //Fetches the optimal data fields
            fieldValues = optimalDataLookup.GetOptimalFieldValues(optimalDataPlayerClub, fieldNames);

            // FieldValues is refreshed even when nobody listens to the event.
            if (OnOptimalFieldValuesChanged != null)
            {
                OnOptimalFieldValuesChanged(fieldValues);
            }
        }



        // Loads all the available clubs for the current player
        private void LoadCurrentPlayerClubs()
        {
            cbClub.Items.Clear();
            List<string> list = new List<string>();
            // A player with no clubs leaves cbClub empty with no index selected, and callers then
            // skip the value load.
            optimalDataPlayer = optimalData.Items[cbPlayer.SelectedIndex];
            foreach (optimalDataPlayerClub club in optimalDataPlayer.club)
            {
                list.Add(club.type);
            }

            foreach (string type in list)
            {
                cbClub.Items.Add(type);
            }

            // Every player change starts again at the first club.
            if (cbClub.Items.Count > 0)
            {
                cbClub.SelectedIndex = 0;
            }
        }

        void cbClub_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // A club change keeps the player, so only the values are fetched again before the new
            // index pair is saved.
            LoadCurrentPlayerClubOptimalData();
            SetUserManagerBenchmarkingSelection();
        }

        void cbPlayer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            LoadCurrentPlayerClubs();
            // Clubs must be reloaded first so optimalDataPlayer and the club index refer to the
            // new player.
            if (cbClub.Items.Count > 0)
            {
                LoadCurrentPlayerClubOptimalData();
                SetUserManagerBenchmarkingSelection();
            }
        }

        private void SetUserManagerBenchmarkingSelection()
        {
            // Indices are stored, not names, so the saved choice depends on the order of the
            // benchmark data.
            context.UserManager.BenchmarkingSettings = new BenchmarkingSelection(cbPlayer.SelectedIndex, cbClub.SelectedIndex);
        }

        #endregion


        #region [====== Clean up ======]

        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #endregion


        #region [====== Designer generated code ======]

        // NOTE: The following procedure is required by the Visual Element Designer
        // It can be modified using the Visual Element Designer only.
        // DO NOT modify it by code!

        private System.ComponentModel.IContainer components;
        
        private Label lbTitle;
        private ComboBoxGALVOTIX cbPlayer;
        private ComboBoxGALVOTIX cbClub;
        private Label lbPlayer;
        private Label lbClub;

        /// <summary>
        /// Both combos keep Sort at None, which the loaders rely on, because sorting would break
        /// the match between combo index and array position. The player combo uses TextMode and the
        /// club combo ChoiceMode, and each gets its SelectionChangeCommitted handler here.
        /// </summary>
        private void InitializeComponent()
        {
            lbTitle = new Label();
            cbPlayer = new ComboBoxGALVOTIX();
            cbClub = new ComboBoxGALVOTIX();
            lbPlayer = new Label();
            lbClub = new Label();
            this.SuspendLayout();

            //
            // lbTitle
            //
            lbTitle.Alignment = ContentAlignment.MiddleCenter;
            lbTitle.AutoResize = false;
            lbTitle.AutoUpdate = true;
            lbTitle.BackColor = Color.Transparent;
            lbTitle.BorderInteriorColor = Color.DarkGreen;
            lbTitle.BorderType = BorderType.full;
            lbTitle.Font = new Font("Arial", 16F, FontStyle.Bold);
            lbTitle.Hidden = false;
            lbTitle.Location = new Point(105, 23);
            lbTitle.MouseShow = true;
            lbTitle.Name = "lbTitle";
            lbTitle.ObjectAlignment = ContentAlignment.MiddleCenter;
            lbTitle.ObjectGroup = null;
            lbTitle.ObjectIsArrangeable = false;
            lbTitle.ObjectIsHidden = false;
            lbTitle.ObjectIsScalable = false;
            lbTitle.ObjectOrder = 0;
            lbTitle.Size = new Size(307, 45);
            lbTitle.TabIndex = 0;
            lbTitle.TextColor = Color.White;
            lbTitle.TextValue = "BENCHMARKING";
            //
            // cbPlayer
            //
            cbPlayer.ArrowText = "▼";
            cbPlayer.AutoResize = false;
            cbPlayer.AutoUpdate = true;
            cbPlayer.BorderInteriorColor = Color.DarkGreen;
            cbPlayer.BorderType = BorderType.full;
            cbPlayer.FitToFont = true;
            cbPlayer.FloatingPanelLines = 4;
            cbPlayer.Font = new Font("Arial", 16F, FontStyle.Bold);
            cbPlayer.Hidden = false;
            cbPlayer.HighLightColor = Color.FromArgb(147, 113, 0);
            cbPlayer.InitialText = "";
            cbPlayer.Location = new Point(225, 90);
            cbPlayer.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            cbPlayer.Mode = ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            cbPlayer.MouseShow = true;
            cbPlayer.Multiline = false;
            cbPlayer.Name = "cbPlayer";
            cbPlayer.ObjectAlignment = ContentAlignment.MiddleCenter;
            cbPlayer.ObjectGroup = null;
            cbPlayer.ObjectIsArrangeable = false;
            cbPlayer.ObjectIsHidden = false;
            cbPlayer.ObjectIsScalable = false;
            cbPlayer.ObjectOrder = 0;
            cbPlayer.Required = false;
            cbPlayer.SelectedIndex = -1;
            cbPlayer.SelectedItem = null;
            cbPlayer.Size = new Size(265, 35);
            cbPlayer.Sort = System.Windows.Forms.SortOrder.None;
            cbPlayer.TabIndex = 1;
            cbPlayer.TextAlign = HorizontalAlignment.Left;
            cbPlayer.ValidationMessage = "";
            cbPlayer.ValidationString = "";
            cbPlayer.SelectionChangeCommitted += new EventHandler(cbPlayer_SelectionChangeCommitted);
            //
            // cbClub
            //
            cbClub.ArrowText = "▼";
            cbClub.AutoResize = false;
            cbClub.AutoUpdate = true;
            cbClub.BorderInteriorColor = Color.DarkGreen;
            cbClub.BorderType = BorderType.right;
            cbClub.FitToFont = true;
            cbClub.FloatingPanelLines = 4;
            cbClub.Font = new Font("Arial", 16F, FontStyle.Bold);
            cbClub.Hidden = false;
            cbClub.HighLightColor = Color.FromArgb(147, 113, 0);
            cbClub.InitialText = "";
            cbClub.Location = new Point(225, 133);
            cbClub.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            cbClub.Mode = ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
            cbClub.MouseShow = true;
            cbClub.Multiline = false;
            cbClub.Name = "cbClub";
            cbClub.ObjectAlignment = ContentAlignment.MiddleCenter;
            cbClub.ObjectGroup = null;
            cbClub.ObjectIsArrangeable = false;
            cbClub.ObjectIsHidden = false;
            cbClub.ObjectIsScalable = false;
            cbClub.ObjectOrder = 0;
            cbClub.Required = false;
            cbClub.SelectedIndex = -1;
            cbClub.SelectedItem = null;
            cbClub.Size = new Size(265, 35);
            cbClub.Sort = System.Windows.Forms.SortOrder.None;
            cbClub.TabIndex = 2;
            cbClub.TextAlign = HorizontalAlignment.Left;
            cbClub.ValidationMessage = "";
            cbClub.ValidationString = "";
            cbClub.SelectionChangeCommitted += new EventHandler(cbClub_SelectionChangeCommitted);
            //
            // lbPlayer
            //
            lbPlayer.Alignment = ContentAlignment.MiddleCenter;
            lbPlayer.AutoResize = false;
            lbPlayer.AutoUpdate = true;
            lbPlayer.BackColor = Color.Transparent;
            lbPlayer.BorderInteriorColor = Color.DarkGreen;
            lbPlayer.BorderType = BorderType.full;
            lbPlayer.Font = new Font("Arial", 16F, FontStyle.Bold);
            lbPlayer.Hidden = false;
            lbPlayer.Location = new Point(29, 90);
            lbPlayer.MouseShow = true;
            lbPlayer.Name = "lbPlayer";
            lbPlayer.ObjectAlignment = ContentAlignment.MiddleCenter;
            lbPlayer.ObjectGroup = null;
            lbPlayer.ObjectIsArrangeable = false;
            lbPlayer.ObjectIsHidden = false;
            lbPlayer.ObjectIsScalable = false;
            lbPlayer.ObjectOrder = 0;
            lbPlayer.Size = new Size(178, 35);
            lbPlayer.TabIndex = 1;
            lbPlayer.TextColor = Color.White;
            lbPlayer.TextValue = "Player:";
            //
            // lbClub
            //
            lbClub.Alignment = ContentAlignment.MiddleCenter;
            lbClub.AutoResize = false;
            lbClub.AutoUpdate = true;
            lbClub.BackColor = Color.Transparent;
            lbClub.BorderInteriorColor = Color.DarkGreen;
            lbClub.BorderType = BorderType.full;
            lbClub.Font = new Font("Arial", 16F, FontStyle.Bold);
            lbClub.Hidden = false;
            lbClub.Location = new Point(29, 133);
            lbClub.MouseShow = true;
            lbClub.Name = "lbClub";
            lbClub.ObjectAlignment = ContentAlignment.MiddleCenter;
            lbClub.ObjectGroup = null;
            lbClub.ObjectIsArrangeable = false;
            lbClub.ObjectIsHidden = false;
            lbClub.ObjectIsScalable = false;
            lbClub.ObjectOrder = 0;
            lbClub.Size = new Size(178, 35);
            lbClub.TabIndex = 2;
            lbClub.TextColor = Color.White;
            lbClub.TextValue = "Club:";
            //
            // SeriesTeachingOptimalSeriesLookup
            //
            Controls.Add(lbClub);
            Controls.Add(lbPlayer);
            Controls.Add(cbClub);
            Controls.Add(cbPlayer);
            Controls.Add(lbTitle);
            Name = "SeriesTeachingOptimalSeriesLookup";
            Size = new Size(523, 207);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
