using System.Windows.Forms;

using Bat = GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Bat;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// User Control class for Bats
	/// </summary>
     public partial class CUBat : GUIBase
    {
		/// <summary>
		/// Null after SaveEdit or CancelEdit; set Bat, then call LoadBat, before editing again.
		/// </summary>
		Bat mBat;
		/// <summary>
		/// The Bat itself
		/// </summary>
		public Bat Bat { get { return mBat; } set { mBat = value; } }
		/// <summary>
		/// Constructor
		/// </summary>
		public CUBat()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Load the bat w/ data bindings
		/// </summary>
		public void LoadBat()
		{
			SetDataBindings();
			tbName.Focus();
		}
		private void SetDataBindings()
		{
			// Clear first: adding a second binding for the same "Text" property throws, so LoadBat
			// and the toggle may call this repeatedly.
			RemoveAllBindings();
			tbName.DataBindings.Add("Text", mBat, "_Name");
			tbCategory.DataBindings.Add("Text", mBat, "_Category");
			tbType.DataBindings.Add("Text", mBat, "_Type");
			tbLength.DataBindings.Add("Text", mBat, "_Length");
			tbNotes.DataBindings.Add("Text", mBat, "_Notes");
			propertyGrid1.SelectedObject = mBat;
		}

		private void RemoveAllBindings()
		{
			tbName.DataBindings.Clear();
			tbCategory.DataBindings.Clear();
			tbType.DataBindings.Clear();
			tbLength.DataBindings.Clear();
			tbNotes.DataBindings.Clear();
			propertyGrid1.SelectedObject = null;
		}
		/// <summary>
		/// Handle OK button from parent form
		/// </summary>
		public void SaveEdit()
		{
			// With no bat loaded, only the bindings are cleared.
			if (mBat != null)
			{
				mBat.EndEdit();
				mBat = null;
			}
			RemoveAllBindings();
		}
		/// <summary>
		/// Handle Cancel button from parent form
		/// </summary>
		public void CancelEdit()
		{
			if (mBat != null)
			{
				RemoveAllBindings();
				mBat.CancelEdit();
				mBat = null;
			}
		}

		/// <summary>
		/// toggle hidden properties using Property control
		/// </summary>
		public void ToggleHiddenProperties()
		{
			if (!propertyGrid1.Visible)
			{
				propertyGrid1.ResetSelectedProperty();
				propertyGrid1.Visible = true;
				propertyGrid1.BringToFront();
				propertyGrid1.Focus();
				propertyGrid1.Refresh();
			}
			else
			{
				propertyGrid1.Visible = false;
				RemoveAllBindings();
				// Rebinding makes the text boxes re-read values changed in the property grid.
				SetDataBindings();
				tbCategory.Focus();
			}
		}
    }
}
