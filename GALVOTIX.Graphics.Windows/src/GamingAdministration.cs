/*
 * Lets a user choose a scene by name, preview it, and pick and save its default start and end
 * markers. Committing a choice in the combo box looks the scene up in the application description,
 * shows its preview image, and fills the tee and target grids with its start and end markers. It
 * then selects the rows whose names match the scene's current defaults. The save button writes the
 * names of the selected rows back as the new defaults and saves the scene. Both handlers depend on
 * the same combo selection and the same application description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using GALVOTIX.Graphics.Controls;
using GALVOTIX.RenderMan.Administration;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// Gaming administration form for the default tee and target positions of an environment.
	/// </summary>
	public partial class GamingAdministration : BaseForm
	{
		#region Disposal
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Static, so one path is shared by every instance of the form.
		/// </summary>
		private static String applicationXmlPath;
		public static string ApplicationXml
		{
			get{ return applicationXmlPath; }
			set { applicationXmlPath = value; }
		}

		/// <summary>
		/// Both the selection handler and the save handler look scenes up here, so it must be set
		/// before a scene is chosen or saved.
		/// </summary>
		private ApplicationDescription applicationDescription = null;

		public GamingAdministration()
		{
			InitializeComponent();

			// The handlers attach to the inner grids, which exist only once InitializeComponent
			// has run, so this must come after that call.
			dataGridViewTeePositions.DataGridView.RowEnter += new DataGridViewCellEventHandler(OnDefaultTeePositionSelected);
			dataGridViewTargetPositions.DataGridView.RowEnter += new DataGridViewCellEventHandler(OnDefaultTargetPositionSelected);
		}

		void OnDefaultTargetPositionSelected(object sender, DataGridViewCellEventArgs e)
		{
		}

		void OnDefaultTeePositionSelected(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void btnApproachTest_Click(object sender, EventArgs e)
		{
			GotoApp(new FormManager.FormResult(FormManager.FormType.LiveApproachTest));
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			GotoBack();
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			ShowHelp(HelpFile.GOLF_STARTMENU_GAMING);
		}

		private void GamingAdminSelectGame_Load(object sender, EventArgs e)
		{
		}

		private void listBox1_Load(object sender, EventArgs e)
		{
		}

		private void comboBoxGALVOTIX1_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// An index of -1, which the designer sets at start, means nothing is chosen, and the
			// handler does nothing.
			if (comboBoxGALVOTIX1.SelectedIndex >= 0)
			{
				// Each combo item is cast to String and used as the scene name, so the combo box
				// must hold only strings.
				String sceneName = (String) comboBoxGALVOTIX1.Items[comboBoxGALVOTIX1.SelectedIndex];
				SceneDescription scene = applicationDescription.GetScene(sceneName);								
				pictureBox3.Image = scene.Preview;

				// The grids are refilled first so that the loops below search the new scene's
				// markers.
				UpdateTeeAndTargetPositions(scene);

				String teePosition = scene.GetDefaultStartMarker().Name;

				// Column 0 holds the marker name, and every row with a matching name is selected.
				foreach (DataGridViewRow row in dataGridViewTeePositions.DataGridView.Rows)
				{
					if (row.Cells[0].Value.ToString() == teePosition)
					{
						row.Selected = true;
					}
				}
				
				String targetPosition = scene.GetDefaultEndMarker().Name;

				foreach (DataGridViewRow row in dataGridViewTargetPositions.DataGridView.Rows)
				{
					if (row.Cells[0].Value.ToString() == targetPosition)
					{
						row.Selected = true;
					}
				}
			}
		}

		private void UpdateTeeAndTargetPositions(SceneDescription scene)
		{
			DataTable teePositions = CreateMarkerDataTable(scene.StartMarkers);
			DataTable targetPositions = CreateMarkerDataTable(scene.EndMarkers);
			
			// Full-row selection means clicking any cell selects its row, which fills the
			// SelectedRows list that the save handler reads.
			dataGridViewTeePositions.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			
			dataGridViewTeePositions.DataGridView.ColumnHeadersVisible = false;
			dataGridViewTeePositions.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			
			dataGridViewTeePositions.DataGridView.DataSource = teePositions;
			
			dataGridViewTargetPositions.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			
			dataGridViewTargetPositions.DataGridView.ColumnHeadersVisible = false;
			dataGridViewTargetPositions.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			
			dataGridViewTargetPositions.DataGridView.DataSource = targetPositions;
		}

		private DataTable CreateMarkerDataTable(ICollection<SceneMarker> markerInfo)
		{
			// The column order matters: the name must stay at index 0, because the selection and
			// save code read Cells[0].
			DataTable table = new DataTable("Tee Positions");

			table.Columns.Add("name", typeof(String));
			table.Columns.Add("x", typeof(Single));
			table.Columns.Add("y", typeof(Single));
			table.Columns.Add("z", typeof(Single));

			foreach (SceneMarker markerDescription in markerInfo)
			{
				table.Rows.Add(new object[] { markerDescription.Name, markerDescription.X, markerDescription.Y, markerDescription.Z });
			}

			return table;
		}

		private void button1_Click(object sender, EventArgs e)
		{
			if (comboBoxGALVOTIX1.SelectedIndex >= 0)
			{
				String sceneName = (String) comboBoxGALVOTIX1.Items[comboBoxGALVOTIX1.SelectedIndex];
				SceneDescription sceneDescription = applicationDescription.GetScene( sceneName );
				
				// Each grid needs at least one selected row; the name in the first selected row
				// becomes the default.
				sceneDescription.SetDefaultStartMarker( dataGridViewTeePositions.DataGridView.SelectedRows[0].Cells[0].Value.ToString() );
				sceneDescription.SetDefaultEndMarker( dataGridViewTargetPositions.DataGridView.SelectedRows[0].Cells[0].Value.ToString() );

				// Both defaults are set before one Save call, so they are saved together.
				sceneDescription.Save();
				
				MsgBox.ShowMessage("The default start and end positions are saved.");
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
		}

		private void GamingAdministration_Leave(object sender, EventArgs e)
		{

		}
	}
}
