/*
 * Combines a pitch segment and a batting segment with the file identity values required by
 * IFinalData. The default constructor creates an empty instance of each segment. The copy
 * constructor copies the identity values and rebuilds each segment through that segment's own copy
 * constructor. ToString prints both segments, each under its own header.
 */
using System;
using System.Text;

namespace GALVOTIX.SyvaTro.Data.Stroke.Baseball
{
	[Serializable]
	public class BaseballStroke : IFinalData
	{
		#region INHERITED FROM IFinalData

		private Guid dataGuid;
		public Guid DataGuid
		{
			get { return this.dataGuid; }
			set { this.dataGuid = value; }
		}
		private string datafile;
		public string Datafile
		{
			get { return this.datafile; }
			set { this.datafile = value; }
		}
		private string exportedDatafile;
		public string ExportedDatafile
		{
			get { return this.exportedDatafile; }
			set { this.exportedDatafile = value; }
		}

		private uint? datafileNumber;

		public uint? DatafileNumber
		{
			get { return this.datafileNumber; }
			set { this.datafileNumber = value; }
		}

		#endregion

		private PitchSegment pitchSegment;
		private BattingSegment battingSegment;

		public BaseballStroke()
		{
			this.pitchSegment = new PitchSegment();
			this.battingSegment = new BattingSegment();
		}

		/// <summary>
		/// Each segment is rebuilt as a new object, so edits to the copy's segments do not reach
		/// the source's segment objects. A null segment on the source stays null here.
		/// </summary>
		public BaseballStroke(BaseballStroke stroke)
		{
			this.dataGuid = stroke.dataGuid;
			this.datafile = stroke.datafile;
			this.exportedDatafile = stroke.exportedDatafile;
			this.datafileNumber = stroke.datafileNumber;
			if (stroke.pitchSegment != null)
			{
				this.pitchSegment = new PitchSegment(stroke.pitchSegment);
			}
			if (stroke.battingSegment != null)
			{
				this.battingSegment = new BattingSegment(stroke.battingSegment);
			}
		}

		/// <summary>
		/// Both segments must be non-null here, since ToString is called on each one directly.
		/// </summary>
		public override string ToString()
		{
			StringBuilder strBuilder = new StringBuilder();

			strBuilder.AppendLine("Pitch Segment:\n------");
			strBuilder.AppendLine(this.PitchSegment.ToString());

			strBuilder.AppendLine("Batting Segment:\n------");
			strBuilder.AppendLine(this.BattingSegment.ToString());

			return strBuilder.ToString();
		}

		public PitchSegment PitchSegment
		{
			get { return this.pitchSegment; }
			set { this.pitchSegment = value; }
		}

		public BattingSegment BattingSegment
		{
			get { return this.battingSegment; }
			set { this.battingSegment = value; }
		}
	}
}
