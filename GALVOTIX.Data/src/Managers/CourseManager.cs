/*
 * Keeps the list of course holes and the trajectory grid style as two cycling positions, and
 * raises an event when either one changes. LoadAllCourses rebuilds the hole list from picture
 * folders on disk and falls back to a single blank driving range, so after it runs CourseHole is
 * never null. GetNextCourseHole and GetNextTrajectoryGridType only move the position. Subscribers
 * learn of a change only when the caller then invokes the matching Notify method.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using log4net;

namespace GALVOTIX.Data
{
    public delegate void ChangedCourseHoleHandler(object sender, CourseChangedEventArgs e);
    public delegate void ChangedTrajectoryGridTypeHandler(object sender, TrajectoryGridTypeChangedEventArgs e);

    public class CourseChangedEventArgs : EventArgs
    {
        public CourseHole CourseHole { get; private set; }

        public CourseChangedEventArgs(CourseHole courseHole)
        {
            CourseHole = courseHole;
        }
    }

    public class TrajectoryGridTypeChangedEventArgs : EventArgs
    {
        public TrajectoryGridType TrajectoryGridType { get; private set; }

        public TrajectoryGridTypeChangedEventArgs(TrajectoryGridType trajectoryGridType)
        {
            TrajectoryGridType = trajectoryGridType;
        }
    }

    /// <summary>
    /// The course holes the trajectory views draw under the strokes, and the grid they draw.
    /// Holes are read from Courses\&lt;course name&gt;\&lt;hole no&gt;_top.png / _side.png in the
    /// working folder (the file &lt;hole no&gt;.txt holds the hole's length in m); without any, a
    /// driving range with blank pictures is the only hole.
    /// </summary>
    public class CourseManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(CourseManager));
        /// <summary>
        /// GetNextTrajectoryGridType cycles through these in this order, wrapping from None back to
        /// Standard; index 0 makes Standard the starting grid.
        /// </summary>
        private static readonly TrajectoryGridType[] gridTypes =
        {
            TrajectoryGridType.Standard, TrajectoryGridType.Lines, TrajectoryGridType.Squares, TrajectoryGridType.None,
        };

        private readonly Context context;
        private readonly List<CourseHole> holes = new List<CourseHole>();
        /// <summary>
        /// Index into holes; LoadAllCourses resets it to 0 and GetNextCourseHole wraps it with a
        /// modulo, which keeps it inside 0..holes.Count-1.
        /// </summary>
        private int currentHole;
        private int currentGridType;

        public event ChangedCourseHoleHandler changedCourseHoleHandler;
        public event ChangedTrajectoryGridTypeHandler changedTrajectoryGridTypeHandler;

        public CourseManager(Context context)
        {
            this.context = context;
        }

        public CourseHole CourseHole
        {
            // Null only before the first LoadAllCourses, because that call always leaves at least
            // one hole.
            get { return holes.Count == 0 ? null : holes[currentHole]; }
        }

        public TrajectoryGridType TrajectoryGridType
        {
            get { return gridTypes[currentGridType]; }
        }

        public void LoadAllCourses()
        {
            // The index is reset together with the list so it cannot point past the new, possibly
            // shorter list.
            holes.Clear();
            currentHole = 0;
            string coursesFolder = Path.Combine(context.WorkingFolder, "Courses");
            if (Directory.Exists(coursesFolder))
            {
                // Holes are appended in the order the directory listing returns them; nothing here
                // sorts them by course or number.
                foreach (string courseFolder in Directory.GetDirectories(coursesFolder))
                {
                    foreach (string topFile in Directory.GetFiles(courseFolder, "*_top.png"))
                    {
                        try
                        {
                            holes.Add(LoadHole(courseFolder, topFile));
                        }
                        catch (Exception ex)
                        {
                            // A file whose name or data cannot be read (for example abc_top.png,
                            // which fails int.Parse) is logged and skipped, so one bad hole does
                            // not stop the rest from loading.
                            ErrorManager.LogError(log, "LoadAllCourses", ex);
                        }
                    }
                }
            }
            // This also covers a missing Courses folder and a folder in which every hole failed to
            // load.
            if (holes.Count == 0)
            {
                // Missing art: blank pictures.
                CourseHole drivingRange = new CourseHole("DRIVING RANGE", 1);
                drivingRange.TopImage = new Bitmap(1, 1);
                drivingRange.SideImage = new Bitmap(1, 1);
                holes.Add(drivingRange);
            }
        }

        private static CourseHole LoadHole(string courseFolder, string topFile)
        {
            string name = Path.GetFileName(topFile);
            // The number comes from stripping the suffix: 12_top.png has 10 characters, and
            // removing 8 leaves "12", so holeNo is 12. Leading zeros are lost, so 07_top.png looks
            // for 7_side.png and 7.txt.
            int holeNo = int.Parse(name.Substring(0, name.Length - "_top.png".Length), CultureInfo.InvariantCulture);
            CourseHole hole = new CourseHole(Path.GetFileName(courseFolder), holeNo);
            hole.TopImage = Image.FromFile(topFile);
            string sideFile = Path.Combine(courseFolder, holeNo + "_side.png");
            // A missing side picture does not drop the hole; it gets a 1×1 bitmap instead.
            hole.SideImage = File.Exists(sideFile) ? Image.FromFile(sideFile) : new Bitmap(1, 1);
            string lengthFile = Path.Combine(courseFolder, holeNo + ".txt");
            if (File.Exists(lengthFile))
                hole.MaxDistance = double.Parse(File.ReadAllText(lengthFile).Trim(), CultureInfo.InvariantCulture);
            return hole;
        }

        public CourseHole GetNextCourseHole()
        {
            if (holes.Count > 0)
                currentHole = (currentHole + 1) % holes.Count;
            return CourseHole;
        }

        public TrajectoryGridType GetNextTrajectoryGridType()
        {
            currentGridType = (currentGridType + 1) % gridTypes.Length;
            return TrajectoryGridType;
        }

        public void NotifyCourseChanged()
        {
            // The null check covers the case of no subscribers; the argument carries the hole that
            // is current at the time of the call.
            if (changedCourseHoleHandler != null)
                changedCourseHoleHandler(this, new CourseChangedEventArgs(CourseHole));
        }

        public void NotifyTrajectoryGridTypeChanged()
        {
            if (changedTrajectoryGridTypeHandler != null)
                changedTrajectoryGridTypeHandler(this, new TrajectoryGridTypeChangedEventArgs(TrajectoryGridType));
        }
    }
}
