/*
 * Carries a RadarState.RadarInformationType severity and a message text as event data. Both are
 * set once in the constructor and exposed through read-only properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Graphics.Controls
{
	public class RadarInformationEventArgs : EventArgs
  {
    readonly RadarState.RadarInformationType rit;
    readonly string message="";
    
    public RadarInformationEventArgs(RadarState.RadarInformationType rit,string message): base()
    {
      this.rit=rit;
      this.message=message;
    }
    public RadarState.RadarInformationType RIT
    {
      get { return rit; }
    }
    public string Message
    {
      get { return message; }
    }
  }
}
