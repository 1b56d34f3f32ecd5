/*
 * Holds one fixed DirectShow filter GUID, exposed as DVDecoderID.
 */
using System;
using DirectShowLib;

namespace SyvaTro.DirectShowCIM
{
    static class SpecialDSFilters
    {
        internal static readonly Guid DVDecoderID = new Guid("B1B77C00-C3E4-11CF-AF79-00AA00B67A42");
    }
}
