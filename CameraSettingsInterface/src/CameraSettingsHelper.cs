/*
 * Converts between a pixel Size and a VideoResolution by building or parsing the enum member name
 * in the form _<width>x<height>. Sizes without a matching member map to None, and None maps back
 * to Size.Empty.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
namespace CameraSettingsInterface
{
    public class CameraSettingsHelper
    {
        static Regex parseEnum = new Regex( @"_(?<width>\d+)x(?<height>\d+)", RegexOptions.Compiled | RegexOptions.CultureInvariant );

        public static CameraSettingsInterface.VideoResolution Size2Resolution(Size r)
        {

            try
            {
                // For example, Size(640,480) formats to "_640x480" and parses to _640x480 (11). A
                // size such as 641x480 makes Enum.Parse throw, the exception is caught, and the
                // method returns None.
                return (VideoResolution)Enum.Parse(typeof(VideoResolution), string.Format("_{0}x{1}", r.Width, r.Height));
            }
            catch { }

            return VideoResolution.None;
        }

        public static Size Resolution2Size( VideoResolution r)
        {
            // ToString gives the member name. None, or an undefined number that prints as digits,
            // does not match the pattern and so yields Size.Empty.
            Match m = parseEnum.Match(r.ToString());
            int width, height;

            if (m.Success &&
                int.TryParse(m.Groups["width"].Value, out width) &&
                int.TryParse(m.Groups["height"].Value, out height))
            {
                return new Size( width, height );
            }

            return Size.Empty;
        }

    }
}
