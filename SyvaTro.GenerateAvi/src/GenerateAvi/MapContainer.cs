/*
 * Holds three single-channel float Emgu images together as one value.
 */
using DirectShowLib;
using Emgu.CV;
using Emgu.CV.Structure;

namespace SyvaTro.GenerateAvi
{
	internal struct MapContainer
	{
		internal Image<Gray, float> Xmap;
		internal Image<Gray, float> YmapA;
		internal Image<Gray, float> YmapB;
	}
}
