/*
 * Binary-serializes a GolfConditions whose Player is a type with no Serializable mark, then reads
 * it back, and checks two things. The copy's player comes back as a PlayerConditions carrying the
 * same Guid, Name and Handicap. The original object still holds the exact RowPlayer it was given.
 * The two BinaryFormatter instances share nothing but the MemoryStream, so the only link between
 * writing and reading is the bytes in that stream.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using Xunit;

namespace GALVOTIX.SyvaTro.Data.Tests
{
    public class GolfConditionsTests
    {
        /// <summary>A player kept elsewhere (like a database row): not serializable.</summary>
        class RowPlayer : IPlayerConditions
        {
            /// <summary>
            /// Every member is a plain auto-property and the class has no Serializable attribute,
            /// so BinaryFormatter cannot write a RowPlayer itself; the round trip only works if
            /// GolfConditions writes something else in its place.
            /// </summary>
            public Guid Guid { get; set; }
            public string Email { get; set; }
            public string Name { get; set; }
            public Guid GroupGuid { get; set; }
            public string GroupName { get; set; }
            public uint ExternalID { get; set; }
            public bool IsGeneric { get; set; }
            public string Address { get; set; }
            public DateTime BirthDate { get; set; }
            public double Handicap { get; set; }
            public string Gender { get; set; }
            public int Dexterity { get; set; }
            public double Height { get; set; }
            public double WristToFloor { get; set; }
            public double HandSize { get; set; }
            public double LongestFingerLenght { get; set; }
            public double Weight { get; set; }
            public string PlayerInterview { get; set; }
            public double SwingFactorMean { get; set; }
            public double SwingFactorVariation { get; set; }
            public double HAOAMean { get; set; }
            public double HAOAVariation { get; set; }
            public double VAOAMean { get; set; }
            public double VAOAVariation { get; set; }
            public double FaceAngleMean { get; set; }
            public double FaceAngleVariation { get; set; }
            public double DynamicLoftMean { get; set; }
            public double DynamicLoftVariation { get; set; }
        }

        [Fact]
        public void SerializingSwapsAForeignPlayerForAPlainCopyAndBack()
        {
            // Only these three values are set because they are the ones compared on the copy;
            // every other property keeps its default.
            var player = new RowPlayer { Guid = Guid.NewGuid(), Name = "Ann", Handicap = 12.5 };
            var conditions = new GolfConditions { Player = player };

            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, conditions);
            // Rewinds the stream so the second formatter reads from the first written byte; left
            // at the end, Deserialize would find no data.
            stream.Position = 0;
            var copy = (GolfConditions)new BinaryFormatter().Deserialize(stream);

            // Assert.Same, not Equal: serializing must leave the live object pointing at the
            // caller's own RowPlayer instance, not at the plain copy made for writing.
            Assert.Same(player, conditions.Player);
            // IsType requires exactly PlayerConditions, so a subclass or the RowPlayer type itself
            // would fail here.
            Assert.IsType<PlayerConditions>(copy.Player);
            Assert.Equal("Ann", copy.Player.Name);
            Assert.Equal(12.5, copy.Player.Handicap);
            Assert.Equal(player.Guid, copy.Player.Guid);
        }
    }
}
