/*
 * Checks that the OptimalGolfStroke copy constructor keeps the stroke's DataGuid and shares, not
 * duplicates, its OptimalData object.
 */
using System;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using Xunit;

namespace GALVOTIX.SyvaTro.Data.Tests
{
    public class GolfStrokeTests
    {
        [Fact]
        public void ACopiedOptimalStrokeKeepsTheStrokeAndItsOptimalData()
        {
            OptimalGolfStroke stroke = new OptimalGolfStroke();
            stroke.DataGuid = Guid.NewGuid();

            OptimalGolfStroke copy = new OptimalGolfStroke(stroke);

            Assert.Equal(stroke.DataGuid, copy.DataGuid);
            // Same checks reference identity: an equal but separate OptimalData object would fail.
            Assert.Same(stroke.OptimalData, copy.OptimalData);
        }
    }
}
