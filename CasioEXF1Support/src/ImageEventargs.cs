/*
 * Event data carrying image bytes in a memory stream, metadata text and a preview flag.
 */
using System;
using System.IO;

namespace CasioEXF1Support
{
    public class ImageEventargs : EventArgs
    {
        public MemoryStream ImageFile { get; set; }
        public string Metadata { get; set; }
        public bool IsPreview { get; set; }
    }
}
