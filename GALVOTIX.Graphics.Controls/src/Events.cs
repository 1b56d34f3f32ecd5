/*
 * Declares delegate types for value changes and unit toggles, for parameterless distance,
 * velocity, pressure and temperature updates, and a window callback taking a handle and an int and
 * returning bool.
 */
using System;
using System.Windows;

namespace GALVOTIX.Graphics.Controls
{
    #region Delegates
    public delegate void ValueChanged(object sender, EventArgs e);

    public delegate void UnitToggledEventHandler(object sender, EventArgs e);

    public delegate void UpdateDistanceEventHandler();

    public delegate void UpdateVelocityEventHandler();

    public delegate void UpdatePressureEventHandler();

    public delegate void UpdateTempratureEventHandler();

    public delegate bool WindowCallBack(IntPtr hwnd, int lParam);
    #endregion
}
