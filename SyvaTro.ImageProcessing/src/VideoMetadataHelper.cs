/*
 * Builds default key frames for a recording. Each KeyFrameIdentifiers value gets one KeyFrame with
 * a preset tick offset around the impact time, measured from the recording start and capped at the
 * last frame's offset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace SyvaTro.ImageProcessing
{
	public static class VideoMetadataHelper
	{
		/// <summary>
		/// Returns offset shifted by impact.
		/// </summary>
		public static long KeyframeValue(long impact, long offset)
		{
			return impact + offset;
		}

		/// <summary>
		/// Offsets are in ticks of 100 ns. Address at -9500000 is 0.95 s before impact. These values
		/// are shifted by the actual impact time, and the clamp compares them with lastFrame's
		/// offset from start.
		/// </summary>
		public static KeyFrame[] InitializeKeyframes(DateTime startTime, DateTime impactTime, DateTime lastFrame)
		{
			List<KeyFrame> frames = new List<KeyFrame>();
			// Both times become tick offsets from startTime, so every FrameOffset is relative to
			// the recording start.
			long impactOffset = (impactTime - startTime).Ticks;
			long last = (lastFrame - startTime).Ticks;
			KeyFrame kf;
			// Enum.GetValues returns these default-numbered values in declaration order, so the
			// array runs from Address to Finished.
			foreach (KeyFrameIdentifiers id in Enum.GetValues(typeof(KeyFrameIdentifiers)))
			{
				kf = new KeyFrame();
				kf.FrameID = id;

				switch (id)
				{
					case KeyFrameIdentifiers.Address:
						kf.FrameOffset = KeyframeValue(impactOffset, -9500000);
						break;

					case KeyFrameIdentifiers.ShaftLevelUp:
						kf.FrameOffset = KeyframeValue(impactOffset, -6600000);
						break;

					case KeyFrameIdentifiers.ArmLevelUp:
						kf.FrameOffset = KeyframeValue(impactOffset, -5000000);
						break;

					case KeyFrameIdentifiers.Top:
						kf.FrameOffset = KeyframeValue(impactOffset, -2650000);
						break;

					case KeyFrameIdentifiers.ArmLevelDown:
						kf.FrameOffset = KeyframeValue(impactOffset, -1200000);
						break;

					case KeyFrameIdentifiers.ShaftLevelDown:
						kf.FrameOffset = KeyframeValue(impactOffset, -400000);
						break;

					case KeyFrameIdentifiers.Impact:
						kf.FrameOffset = KeyframeValue(impactOffset, 0L);
						break;

					case KeyFrameIdentifiers.PostShaftLevel:
						kf.FrameOffset = KeyframeValue(impactOffset, 750000);
						break;

					case KeyFrameIdentifiers.PostArmLevel:
						kf.FrameOffset = KeyframeValue(impactOffset, 1400000);
						break;

					case KeyFrameIdentifiers.Finished:
						kf.FrameOffset = KeyframeValue(impactOffset, 6000000);
						break;

					default:
						// Reached only by an enum value that has no case here.
						throw new NotImplementedException("Not all keyframe default values implemented");
				}
				// Only the upper bound is clamped, so offsets before the start stay negative.
				// Example: an impact 2 s after start gives 20000000 ticks and Finished 26000000;
				// with the last frame at 2.4 s, Finished is cut to 24000000. An impact at 0.5 s
				// puts Address at -4500000.
				if (kf.FrameOffset > last)
				{
					kf.FrameOffset = last;
				}
				frames.Add(kf);
			}

			return frames.ToArray();
		}
	}
}
