using System;

namespace GALVOTIX.SyvaTro.Data
{
	/// <summary>
	/// Contains convenience members pertaining to event raising.
	/// </summary>
	internal abstract class EventArgsHelper
	{
		/// <summary>
		/// One shared instance is created once and returned on every call, so raising an event
		/// allocates no new EventArgs.
		/// </summary>
		private static EventArgs emptyEventArgs = new EventArgs();

		/// <summary>
		/// Gets a <see cref="EventArgs"/> instance containing no event data.
		/// </summary>
		/// <remarks>
		/// Returns an equivalent of <see cref="EventArgs.Empty"/>. Use this property when functionality
		/// expects an <see cref="EventArgs"/> instance, but the designer decided to provide no event data.
		/// </remarks>
		public static EventArgs EmptyEventArgs
		{
			get
			{
				return emptyEventArgs;
			}
		}
	}
}
