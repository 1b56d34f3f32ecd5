/*
 * Builds the encoder for a TM video file: copies frame rate and sizes into the caller's metadata,
 * then picks TmFile2Avi for files without an attachment and MovFile2Avi for files with one,
 * filling the timing fields differently in each case.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Emgu.CV;
using Emgu.CV.Structure;
using SyvaTro.ImageProcessing;

namespace SyvaTro.GenerateAvi
{
    public static class TmAviFactory
    {
        public static TmGenerateAvi FromTMFile(string inputFile, string outputFile, double aviQuality, ref VideoMetadata metadata)
        {
            TmGenerateAvi generateAvi = null;
            var file = new TMVideoFile(inputFile);

            

            metadata.VideoFramesPrSecond = file.FramesPrSecond;
            metadata.BaseSize = file.BaseSize;
            metadata.Size= file.ImageSize;

            if (!file.HasAttachment)
            {
                //No Attachment, we assume that file.StartTime = videoMetaData.CaptureStartTime

                metadata.Timestamp = file.StartTime;

                // Preroll is the time in ticks from the recording start to the impact; an impact 2
                // s after the start gives 20,000,000 ticks, which passes both checks below.
                var preroll = (metadata.ImpactTime - file.StartTime).Ticks;

                //Very bad assumption 
                if (preroll<=0)
                {
                    throw new InvalidOperationException("No preroll recorded for video clip");
                }

                //Second bad assumption
                if (preroll < _MinPreroll)
                {
                    throw new InvalidOperationException("Too short preroll recorded for video clip");
                }

                metadata.ImpactOffset = preroll;
                metadata.VideoSpeedFactor = 1.0f;

                // Keyframes are not set here; TmFile2Avi fills them at the end of its Run.
                generateAvi = new TmFile2Avi(file, outputFile, aviQuality, metadata);
            }
            else
            {
                // With an attachment, times are measured from the file start time, keyframes are
                // built here and the speed factor is 10.
                metadata.Timestamp = file.FileStartTime;
                metadata.ImpactOffset = (metadata.ImpactTime - file.FileStartTime).Ticks;
                metadata.KeyFrames = VideoMetadataHelper.InitializeKeyframes(file.FileStartTime, metadata.ImpactTime, file.EndTime);
                metadata.VideoSpeedFactor = 10.0f;
                generateAvi = new MovFile2Avi(file, outputFile, aviQuality, metadata);
            }
            generateAvi.AttachedFileName = file.AttachedFile;
            return generateAvi;
        }  
        
        /// <summary>
        /// Half a second, 5,000,000 ticks; a shorter preroll is rejected.
        /// </summary>
        private static long _MinPreroll = TimeSpan.FromSeconds(0.5).Ticks;
    }
}
