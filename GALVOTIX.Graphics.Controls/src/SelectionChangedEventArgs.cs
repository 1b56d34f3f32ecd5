using System;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// Summary description for SelectionChangedEventArgs.
	/// </summary>
	public class SelectionChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Index of the newly selected row, fixed once constructed.
		/// </summary>
		public readonly int selectedrow;

		public SelectionChangedEventArgs(int selectedrow) 
		{
			this.selectedrow = selectedrow;
		}
	}
}
