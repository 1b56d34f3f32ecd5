/*
 * Draws one golf stroke's ball flight with System.Drawing, in side view (X,Y) or in another
 * perspective (X,Z). In live use, callers push points through the AddPoint methods; each push
 * updates a shared two-point buffer, and DrawLast and DrawBall draw from that buffer piece by
 * piece. Otherwise, Draw reads the stroke's positions. It draws the measured part up to the first
 * estimated position, the remaining flight, each bounce segment and a carry dot. The validity
 * properties decide which parts are drawn. bLive is set by Parameters, Draw and DrawLast, and it
 * changes what ActualValid checks.
 */
using GALVOTIX.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using TMD = GALVOTIX.SyvaTro.Data;

namespace GALVOTIX.Graphics.Controls
{
	public class Trajectory : ITrajectoryViewObject
	{
		private static readonly log4net.ILog log =
			log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Passed to Graphics.DrawCurve for bounce segments of more than four positions; the setter
		/// keeps it within curveTensionMin..curveTensionMax.
		/// </summary>
		private float curveTension = 0.5f;
		private const float curveTensionMax = 1.0f;
		private const float curveTensionMin = 0.0f;

		private TrajectoryPerspective trajectoryPerspective;
		private TrajectoryBallPosition trajectoryBallPosition;
		private Stroke stroke;
		private SeriesGUI gui;
		private bool visible = true;
		/// <summary>
		/// When true, ActualValid asks whether actual points were pushed; when false, it asks
		/// whether the stroke's last measured landing data is valid.
		/// </summary>
		private bool bLive = true;

		private readonly List<Point3DT> point3DActual = new List<Point3DT>();
		private readonly List<Point3DT> point3DFlat = new List<Point3DT>();
		private readonly List<Point3DT> point3DTotal = new List<Point3DT>();
		/// <summary>
		/// Previous and newest point passed through AddPoint, shared by all three lists; DrawLast
		/// draws the line between them and DrawBall marks the newest.
		/// </summary>
		private readonly Point3DT[] ptLastLine = new Point3DT[2];

		#region constructor and init

		public Trajectory(TrajectoryPerspective type, TrajectoryBallPosition mode, SeriesGUI gui, Stroke stroke)
		{
			TrajectoryInit();
			trajectoryPerspective = type;
			trajectoryBallPosition = mode;
			if (gui != null)
			{
				this.gui = gui;
			}
			Stroke = stroke;
		}

		public Trajectory(TrajectoryPerspective type, TrajectoryBallPosition mode, SeriesGUI gui)
		{
			TrajectoryInit();
			trajectoryPerspective = type;
			trajectoryBallPosition = mode;
			if (gui != null)
			{
				this.gui = gui;
			}
		}

		public Trajectory(TrajectoryPerspective type, TrajectoryBallPosition mode)
		{
			TrajectoryInit();
			trajectoryPerspective = type;
			trajectoryBallPosition = mode;
		}

		/// <summary>
		/// Runs before the constructor assigns its arguments, so gui defaults to series GUI entry 0
		/// and is replaced only by a non-null argument.
		/// </summary>
		void TrajectoryInit()
		{
			Clear();
			gui = SeriesGUIList.GetSeriesGUI(0);
		}

		#endregion constructor and init

		#region properties

		public float CurveTension
		{
			get => curveTension;

			set
			{
				// Clamps rather than rejects: 1.7 stores 1.0, -0.2 stores 0.0, 0.3 is stored
				// unchanged.
				if (curveTensionMin > value)
				{
					curveTension = curveTensionMin;
					return;
				}

				if (curveTensionMax < value)
				{
					curveTension = curveTensionMax;
					return;
				}

				curveTension = value;
			}
		}

		public SeriesGUI SeriesGUI
		{
			get => gui;
			set => gui = value;
		}


		public TrajectoryPerspective TrajectoryPerspective
		{
			get => trajectoryPerspective;

			set
			{
				if (value == trajectoryPerspective)
				{
					return;
				}

				trajectoryPerspective = value;
			}
		}

		public Stroke Stroke
		{
			get => stroke;
			set => stroke = value;
		}

		/// <summary>
		/// Write-only; copies perspective, ball position mode and live flag, but leaves the stroke
		/// as it is.
		/// </summary>
		public TrajectoryViewObjectParameters Parameters
		{
			set
			{
				trajectoryPerspective = value.TrajectoryPerspective;
				trajectoryBallPosition = value.TrajectoryBallPosition;
				bLive = value.IsLive;
			}
		}

		#endregion properties

		#region public methods

		public void Clear()
		{
			point3DActual.Clear();
			point3DFlat.Clear();
			point3DTotal.Clear();
			// Both slots return to the origin, so the last line has zero length until a point is
			// added.
			ptLastLine[0] = new Point3DT(0, 0, 0, 0);
			ptLastLine[1] = new Point3DT(0, 0, 0, 0);
		}

		public bool ActualValid
		{
			get
			{
				if (bLive)
				{
					return (0 < point3DActual.Count);
				}
				else
				{
					if (null == stroke) return false;
					return ((stroke.StrokeDataGolf.FlightSegment.LandingDataLastMeasured.IsValid));
				}
			}
		}

		public bool FlatValid
		{
			get
			{
				if (null == stroke) return false;
				return ((stroke.StrokeDataGolf.FlightSegment.LandingDataFlatImpact.IsValid));
			}
		}

		public bool TotalValid
		{
			get
			{
				if (null == stroke) return false;
				if (0 > stroke.StrokeDataGolf.BounceSegments.Length) return false;
				return (stroke.StrokeDataGolf.TotalData.IsValid);
			}
		}

		/// <summary>
		/// When a stroke is set, only its data decides; pushed points count only without a stroke,
		/// and actual needs at least two of them while flat and total need one.
		/// </summary>
		public bool ValidActual
		{
			get
			{
				if (null != stroke)
					return (stroke.StrokeDataGolf.ActualData.IsValid);
				else if ((null != point3DActual) && (1 < point3DActual.Count))
					return (true);
				return (false);
			}
		}

		public bool ValidFlat
		{
			get
			{
				if (null != stroke)
					return (stroke.StrokeDataGolf.FlatData.IsValid);
				else if ((null != point3DFlat) && (0 < point3DFlat.Count))
					return (true);
				return (false);
			}
		}

		public bool ValidTotal
		{
			get
			{
				if (null != stroke)
					return (stroke.StrokeDataGolf.TotalData.IsValid);
				else if ((null != point3DTotal) && (0 < point3DTotal.Count))
					return (true);
				return (false);
			}
		}

		/// <summary>
		/// The first point into an empty list fills both slots, giving a zero-length line; each
		/// later point shifts slot 1 into slot 0. Because the buffer is shared, the first point
		/// into another list resets both slots.
		/// </summary>
		void AddPoint(ICollection<Point3DT> points, Point3DT p)
		{
			if (0 >= points.Count)
			{
				ptLastLine[0] = p;
				ptLastLine[1] = p;
			}
			else
			{
				ptLastLine[0] = ptLastLine[1];
				ptLastLine[1] = p;
			}
			points.Add(p);
		}

		public void AddPointActual(Point3DT p)
		{
			AddPoint(point3DActual, p);
		}

		public void AddPointFlat(Point3DT p)
		{
			AddPoint(point3DFlat, p);
		}

		public void AddPointTotal(Point3DT p)
		{
			AddPoint(point3DTotal, p);
		}

		/// <summary>
		/// Appends in array order without touching ptLastLine; bReset empties the list first.
		/// </summary>
		static void AddPoints(ICollection<Point3DT> pointList, Point3DT[] points, bool bReset)
		{
			if (bReset) pointList.Clear();
			for (int i = 0; i < points.Length; i++)
				pointList.Add(points[i]);
		}

		public void AddPointsActual(Point3DT[] points, bool bReset)
		{
		}

		public void AddPointsActual(Point3DT[] points)
		{
			AddPointsActual(points, false);
		}

		public void AddPointsFlat(Point3DT[] points, bool bReset)
		{
		}

		public void AddPointsFlat(Point3DT[] points)
		{
			AddPointsFlat(points, false);
		}

		public void AddPointsTotal(Point3DT[] points, bool bReset)
		{
			AddPoints(point3DTotal, points, bReset);
		}

		/// <summary>
		/// Appends to the total list, not the actual list.
		/// </summary>
		public void AddPointsFinalActual(Point3DT[] points)
		{
			AddPointsTotal(points, false);
		}

		/// <summary>
		/// Stops at the first estimated position: with IsEstimated false, false, true, false, only
		/// the first two positions are returned.
		/// </summary>
		List<PointF> ActualPoints()
		{
			if (!ActualValid) return (new List<PointF>());
			TMD.Stroke.BallPosition[] positions = stroke.StrokeDataGolf.FlightSegment.BallTrajectory.PositionList;
			var points = new List<PointF>();
			for (int i = 0; i < positions.Length; i++)
			{
				TMD.Stroke.BallPosition bp = positions[i];
				if (bp.IsEstimated)
				{
					break;
				}
				else
				{
					PointF point;
					if (TrajectoryPerspective.SideView == trajectoryPerspective)
					{
						point = new PointF((float)bp.Position.X, (float)bp.Position.Y);
					}
					else
					{
						point = new PointF((float)bp.Position.X, (float)bp.Position.Z);
					}
					points.Add(point);
				}
			}
			return points;
		}

		/// <summary>
		/// Index of the first estimated position, or -1 if none; for the sequence above this is 2.
		/// </summary>
		int getIndexOfFlatPositions()
		{
			TMD.Stroke.BallPosition[] positions = stroke.StrokeDataGolf.FlightSegment.BallTrajectory.PositionList;
			for (int i = 0; i < positions.Length; i++)
			{
				TMD.Stroke.BallPosition bp = positions[i];
				if (bp.IsEstimated)
				{
					return (i);
				}
			}
			return (-1);
		}

		public List<PointF> FlatPoints()
		{
			return (FlatPoints(trajectoryPerspective));
		}


		/// <summary>
		/// Takes every position from the first estimated one to the end, including later
		/// non-estimated ones, so the example above yields positions 2 and 3. Returns empty when
		/// flat landing data is invalid or nothing is estimated.
		/// </summary>
		public List<PointF> FlatPoints(TrajectoryPerspective tp)
		{
			if (!FlatValid) return (new List<PointF>());
			TMD.Stroke.BallPosition[] positions = stroke.StrokeDataGolf.FlightSegment.BallTrajectory.PositionList;
			int start = getIndexOfFlatPositions();
			if (-1 == start) return (new List<PointF>());
			var points = new List<PointF>();
			for (; start < positions.Length; start++)
			{
				TMD.Stroke.BallPosition bp = positions[start];
				TMD.Vector3D p = bp.Position;
				PointF point;
				if (TrajectoryPerspective.SideView == tp)
				{
					point = new PointF((float)p.X, (float)p.Y);
				}
				else
				{
					point = new PointF((float)p.X, (float)p.Z);
				}
				points.Add(point);
			}
			return (points);
		}

		public float GetStrokeCarry()
		{
			return ((float)stroke.FlatCarryR);
		}

		public void Draw(System.Drawing.Graphics graphics, float scaleFactor, bool ShowBallDispersion, bool ShowTrajectoryDispersion, bool _bLive)
		{
			// Stored before anything else so that ActualValid below sees this call's live flag.
			bLive = _bLive;
			if (null == stroke) return;
			// The container confines the smoothing mode change; the finally block restores the
			// state with EndContainer.
			GraphicsContainer gc = graphics.BeginContainer();
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			Color colorActual = Color.White;
			Color colorFlat = Color.White;
			Color colorTotal = Color.White;
			// The actual part switches to the flat color when it is estimated, and the flat part
			// switches to the actual color when it is not. Normalized strokes draw both flat and
			// total in the actual color.
			if (null != gui)
			{
				colorActual = gui.ActualColor;
				colorFlat = gui.FlatColor;
				colorTotal = gui.TotalColor;
				if (stroke.IsTrajectoryPartEstimated(TrajectoryBallPosition.Actual))
				{
					colorActual = gui.FlatColor;
				}
				if (!stroke.IsTrajectoryPartEstimated(TrajectoryBallPosition.Flat))
				{
					colorFlat = gui.ActualColor;
				}
				if (stroke.IsNormalized)
				{
					colorFlat = gui.ActualColor;
					colorTotal = gui.ActualColor;
				}
			}
			var penActual = new Pen(colorActual, 3);
			// The pen is shrunk by the scale factor: with scaleFactor 10 its width becomes 0.3
			// world units, which a graphics transform scaled by 10 renders at about 3 units.
			penActual.ScaleTransform(1f / scaleFactor, 1f / scaleFactor);
			var penFlat = new Pen(colorFlat, 3);
			penFlat.ScaleTransform(1f / scaleFactor, 1f / scaleFactor);
			var penTotal = new Pen(colorTotal, 3);
			penTotal.ScaleTransform(1f / scaleFactor, 1f / scaleFactor);
			try
			{
				// Nothing is drawn unless actual data is valid and at least one dispersion flag is
				// set.
				if (ActualValid)
				{
					if (ShowTrajectoryDispersion || ShowBallDispersion)
					{
						var ptsActual = ActualPoints();
						var ptsFlat = FlatPoints();
						try
						{
							if (ShowTrajectoryDispersion)
							{
								if (ValidActual)
								{
									if (1 < ptsActual.Count)
										GALVOTIXTypes.DrawLines(graphics, penActual, ptsActual.ToArray());
								}
								// Flat and total parts are drawn only when not live.
								if (ValidActual && ValidFlat && !_bLive)
								{
									try
									{
										if (1 < ptsFlat.Count) GALVOTIXTypes.DrawLines(graphics, penFlat, ptsFlat.ToArray());
									}
									catch (Exception ex)
									{
										ErrorManager.LogError(log, "Draw", ex);
									}
								}
								// Bounce segments are drawn only in Total mode, and each segment
								// is projected to the current perspective.
								if ((TrajectoryBallPosition.Total == trajectoryBallPosition) && ValidActual && ValidFlat && ValidTotal && !_bLive)
								{
									try
									{
										if (TotalValid)
										{
											TMD.Stroke.Golf.BounceSegment previousSegment = null;
											foreach (TMD.Stroke.Golf.BounceSegment segment in stroke.StrokeDataGolf.BounceSegments)
											{
												var ptsTotal = new List<PointF>();
												if (trajectoryPerspective == TrajectoryPerspective.SideView)
												{
													foreach (TMD.Stroke.BallPosition ballPosition in segment.BallTrajectory.PositionList)
													{
														ptsTotal.Add(new PointF((float)ballPosition.Position.X, (float)ballPosition.Position.Y));
													}
												}
												else
												{
													foreach (TMD.Stroke.BallPosition ballPosition in segment.BallTrajectory.PositionList)
													{
														ptsTotal.Add(new PointF((float)ballPosition.Position.X, (float)ballPosition.Position.Z));
													}
												}
												// Segments of four or fewer positions become
												// straight lines. The previous segment's last
												// position is appended at the end of such a segment
												// to link it to that segment. Longer segments become
												// a cardinal spline using curveTension.
												if (segment.BallTrajectory.PositionList.Length <= 4)
												{
													if (null != previousSegment)
													{
														TMD.Stroke.BallPosition prev = previousSegment.BallTrajectory.PositionList[previousSegment.BallTrajectory.PositionList.Length - 1];
														if (trajectoryPerspective == TrajectoryPerspective.SideView)
														{
															ptsTotal.Add(new PointF((float)prev.Position.X, (float)prev.Position.Y));
														}
														else
														{
															ptsTotal.Add(new PointF((float)prev.Position.X, (float)prev.Position.Z));
														}
													}
													GALVOTIXTypes.DrawLines(graphics, penTotal, ptsTotal.ToArray());
												}
												else
												{
													graphics.DrawCurve(penTotal, ptsTotal.ToArray(), curveTension);
												}
												previousSegment = segment;
											}
										}
									}
									catch (Exception ex)
									{
										ErrorManager.LogError(log, "Draw", ex);
									}
								}
							}
							if (ShowBallDispersion && !_bLive)
							{
								// PointF.Empty means no dot; a carry of exactly (0,0) also counts
								// as empty and is skipped.
								PointF carry = PointF.Empty;
								// Final mode uses the scoring point regardless of whether actual
								// and flat are valid.
								if (TrajectoryBallPosition.Final == trajectoryBallPosition)
								{
									if (trajectoryPerspective == TrajectoryPerspective.TopView)
									{
										carry = stroke.ScoringPoint.GetPointXZ();
									}
									else
									{
										carry = stroke.ScoringPoint.GetPointXY();
									}
								}
								else if (ValidActual && ValidFlat)
								{
									if (TrajectoryBallPosition.Actual == trajectoryBallPosition)
									{
										if (TrajectoryPerspective.SideView == trajectoryPerspective)
										{
											carry = stroke.ActualCarryPoint.GetPointXY();
										}
										else
										{
											carry = stroke.ActualCarryPoint.GetPointXZ();
										}
									}
									else if ((TrajectoryBallPosition.Flat == trajectoryBallPosition) || (TrajectoryBallPosition.Both == trajectoryBallPosition))
									{
										if (TrajectoryPerspective.SideView == trajectoryPerspective)
										{
											carry = stroke.FlatCarryPoint.GetPointXY();
										}
										else
										{
											carry = stroke.FlatCarryPoint.GetPointXZ();
										}
									}
									else if ((TrajectoryBallPosition.Total == trajectoryBallPosition) && ValidTotal)
									{
										if (TrajectoryPerspective.SideView == trajectoryPerspective)
										{
											carry = stroke.TotalCarryPoint.GetPointXY();
										}
										else
										{
											carry = stroke.TotalCarryPoint.GetPointXZ();
										}
									}
									else
									{
										if (TrajectoryPerspective.SideView == trajectoryPerspective)
										{
											carry = stroke.FlatCarryPoint.GetPointXY();
										}
										else
										{
											carry = stroke.FlatCarryPoint.GetPointXZ();
										}
									}
								}
								if (!carry.IsEmpty)
								{
									float width;
									float height;
									PointF point;
									// A diameter of 10 divided by scaleFactor keeps the dot at a
									// steady size on screen; point is its top-left corner, so the
									// dot is centred on carry.
									width = 10 / scaleFactor;
									height = 10 / scaleFactor;
									point = new PointF(carry.X - width / 2, carry.Y - height / 2);
									// The dot always uses colorActual, whichever part it marks.
									var fillBrush = new SolidBrush(colorActual);
									graphics.FillEllipse(fillBrush, point.X, point.Y, width, height);
									fillBrush.Dispose();
								}
							}
						}
						catch (Exception ex)
						{
							ErrorManager.LogError(log, "Draw", ex);
						}
					}
				}
			} catch (Exception ex)
			{
				ErrorManager.LogError(log, "Draw", ex);
			}
			finally
			{
				penActual.ResetTransform();
				penFlat.ResetTransform();
				penTotal.ResetTransform();
				graphics.EndContainer(gc);
			}
		}

		/// <summary>
		/// Forces live mode, then returns the rectangle from the older to the newer buffered point.
		/// Its width and height may be negative: p0 (2,3) and p1 (5,1) give x 2, y 3, width 3,
		/// height -2.
		/// </summary>
		public RectangleF DrawLast(System.Drawing.Graphics graphics, float scaleFactor)
		{
			bLive = true;
			var result = new RectangleF();
			if (ActualValid)
			{
				PointF p0;
				PointF p1;
				if (TrajectoryPerspective.SideView == trajectoryPerspective)
				{
					p0 = ptLastLine[0].GetPointXY();
					p1 = ptLastLine[1].GetPointXY();
				}
				else
				{
					p0 = ptLastLine[0].GetPointXZ();
					p1 = ptLastLine[1].GetPointXZ();
				}
				result = new RectangleF(p0.X, p0.Y, p1.X - p0.X, p1.Y - p0.Y);

				TMD.Point3D p = ptLastLine[1];
				// The line is skipped only when the newest point has negative Y in Flat mode.
				if ((0 <= p.Y) || ((0 > p.Y) && (TrajectoryBallPosition.Flat != trajectoryBallPosition)))
				{
					var penActual = new Pen(Color.White, 3);
					penActual.ScaleTransform(1f / scaleFactor, 1f / scaleFactor);
					graphics.DrawLine(penActual, p0, p1);
					penActual.ResetTransform();
				}
			}
			return (result);
		}

		/// <summary>
		/// Draws a 2x2 dot at the newest buffered point; its size is not divided by scaleFactor,
		/// and it is drawn even with no points, at the origin.
		/// </summary>
		public void DrawBall(System.Drawing.Graphics graphics, float scaleFactor)
		{
			PointF p;
			if (TrajectoryPerspective.SideView == trajectoryPerspective)
			{
				p = ptLastLine[1].GetPointXY();
			}
			else
			{
				p = ptLastLine[1].GetPointXZ();
			}
			const float width = 2f;
			const float height = 2f;
			PointF point = new PointF(p.X - width / 2, p.Y - height / 2);
			var fillBrush = new SolidBrush(Color.White);
			graphics.FillEllipse(fillBrush, point.X, point.Y, width, height);
		}

		/// <summary>
		/// Visible is checked against the previously held stroke, before parameters.Stroke replaces
		/// it; the matrix ScaleX serves as the scale factor.
		/// </summary>
		public void Draw(System.Drawing.Graphics graphics, TrajectoryViewObjectParameters parameters)
		{
			if (!Visible) return;

			stroke = parameters.Stroke;
			Draw(graphics, parameters.TrajectoryMatrix.ScaleX, parameters.BallDispersionVisible, parameters.TrajectoryDispersionVisible, parameters.IsLive);
		}


		/// <summary>
		/// With a stroke, this reads and writes stroke.IsVisible. The setter also updates the local
		/// flag, and that flag is what is returned once no stroke is held.
		/// </summary>
		public bool Visible
		{
			get
			{
				if (null == stroke) return (visible);
				return (stroke.IsVisible);
			}

			set
			{
				if (null != stroke)
				{
					stroke.IsVisible = value;
				}
				visible = value;
			}
		}

		#endregion public methods
	}
}
