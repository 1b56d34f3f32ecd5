/*
 * Declares a parameterless delegate type that returns nothing.
 */
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls.Camera
{
    public delegate void InvokeDelegate();
}
