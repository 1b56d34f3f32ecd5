/*
 * Tests of the player, club and ball list providers, each on its own TestDatabase. A row is made
 * with the provider's New method and stored with its Add method, which returns the list read
 * again. The tests check the stored fields, the defaults the providers fill in, and how the
 * owner's list mixes with rows stored under Guid.Empty, which these tests use as the shared owner.
 */
using System;
using System.Linq;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using Xunit;

namespace GALVOTIX.Data.Tests.Storage
{
    public class ItemListProviderTests
    {
        private static readonly Guid Owner = Guid.NewGuid();

        [Fact]
        public void PlayerIsAddedAndReadBack()
        {
            using (new TestDatabase())
            {
                PlayerListProvider provider = new PlayerListProvider();
                TMOItemsDS.UsersDataTable players = provider.GetList(Owner, false);
                TMOItemsDS.User player = provider.NewPlayer(players);
                player.Name = "Ann";
                player.Handicap = 12.5;

                // AddNewPlayer returns the owner's list as read back; here it holds only the new
                // player.
                TMOItemsDS.UsersDataTable stored = provider.AddNewPlayer(Owner, players, player);

                TMOItemsDS.User read = stored.Single();
                Assert.Equal(player.Guid, read.Guid);
                Assert.Equal("Ann", read.Name);
                Assert.Equal(12.5, read.Handicap);
                // A birth date the test never sets is expected back as the date built from
                // PlayerListProvider.EmptyDateTicks.
                Assert.Equal(new DateTime(PlayerListProvider.EmptyDateTicks), read.BirthDate);
            }
        }

        [Fact]
        public void DeletedPlayerLeavesTheOwnersList()
        {
            using (new TestDatabase())
            {
                PlayerListProvider provider = new PlayerListProvider();
                TMOItemsDS.UsersDataTable players = provider.GetList(Owner, false);
                players = provider.AddNewPlayer(Owner, players, provider.NewPlayer(players));

                // Deleting the row marks it in the table; PersistList then carries the deletion to
                // the database.
                players.Single().Delete();
                provider.PersistList(Owner, players);

                Assert.Empty(provider.GetList(Owner, false));
                // The player's IsUsersPlayer row is expected gone too, leaving that table empty.
                Assert.Equal(0, TMOGeneralDS.Instance.GetData("SELECT * FROM IsUsersPlayer").Rows.Count);
            }
        }

        [Fact]
        public void GenericPlayersJoinTheOwnersPlayers()
        {
            using (new TestDatabase())
            {
                PlayerListProvider provider = new PlayerListProvider();
                // A player stored under Guid.Empty is the generic one, and the owner's list is
                // expected to include it.
                TMOItemsDS.UsersDataTable generic = provider.GetList(Guid.Empty, false);
                TMOItemsDS.User guest = provider.NewPlayer(generic);
                provider.AddNewPlayer(Guid.Empty, generic, guest);
                TMOItemsDS.UsersDataTable own = provider.GetList(Owner, false);
                TMOItemsDS.User ann = provider.NewPlayer(own);

                // Only the owner's player is added here, yet the list read back is expected to
                // hold the generic player as well.
                TMOItemsDS.UsersDataTable read = provider.AddNewPlayer(Owner, own, ann);

                Assert.NotNull(read.FindBy_IdentifierData_UserGuid(guest.Guid));
                Assert.NotNull(read.FindBy_IdentifierData_UserGuid(ann.Guid));
            }
        }

        [Fact]
        public void ClubIsAddedAndReadBackWithTheSharedClubs()
        {
            using (new TestDatabase())
            {
                ClubListProvider provider = new ClubListProvider();
                // true asks for the shared clubs along with the owner's own.
                TMOItemsDS.ClubsDataTable clubs = provider.GetList(Owner, true);
                TMOItemsDS.Club club = provider.NewClub(Owner, clubs);
                club.Name = "Driver";
                provider.AddNewClub(Owner, clubs, club);
                TMOItemsDS.ClubsDataTable shared = provider.GetList(Guid.Empty, false);
                shared.AddClub(provider.NewClub(Guid.Empty, shared));
                provider.PersistList(shared);

                TMOItemsDS.ClubsDataTable read = provider.GetList(Owner, true);

                // Only two clubs are added (the owner's and the shared one below), so the count of
                // three means the list also holds a row this test does not add.
                Assert.Equal(3, read.Count);
                TMOItemsDS.Club own = read.FindBy_IdentifierData_ClubGuid(club.Guid);
                Assert.Equal("Driver", own.Name);
                // The test never sets length or loft: 0.995 and 9.5 are the values the provider
                // gives a new club.
                Assert.Equal(0.995, own.ClubLenght);
                Assert.Equal(9.5, own.Head.HeadModelLoft);
                // Without the shared clubs, only the owner's Driver is left.
                Assert.Single(provider.GetList(Owner, false));
            }
        }

        [Fact]
        public void ClubSetAsDeletedIsNoLongerActive()
        {
            using (new TestDatabase())
            {
                ClubListProvider provider = new ClubListProvider();
                TMOItemsDS.ClubsDataTable clubs = provider.GetList(Owner, false);
                TMOItemsDS.Club club = provider.NewClub(Owner, clubs);
                provider.AddNewClub(Owner, clubs, club);

                ((ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter))).SetClubAsDeleted(club.Guid);

                // After SetClubAsDeleted through the table adapter, the owner's list no longer
                // returns the club.
                Assert.Empty(provider.GetList(Owner, false));
            }
        }

        [Fact]
        public void BallIsAddedAndReadBack()
        {
            using (new TestDatabase())
            {
                BallListProvider provider = new BallListProvider();
                TMOItemsDS.BallsDataTable balls = provider.GetList(Owner, true);
                TMOItemsDS.Ball ball = provider.NewBall(Owner, balls);
                ball.Name = "Range ball";

                TMOItemsDS.BallsDataTable read = provider.AddNewBall(Owner, balls, ball);

                // Single with a non-empty guid expects every other row of the read list to have
                // Guid.Empty, so the new ball is the only one picked.
                TMOItemsDS.Ball stored = read.Single(b => b.Guid != Guid.Empty);
                Assert.Equal(ball.Guid, stored.Guid);
                Assert.Equal("Range ball", stored.Name);
                // Mass is not set by the test; it is the value the provider gives a new ball, and
                // a ball stored for an owner is not generic.
                Assert.Equal(0.04593, stored.Mass);
                Assert.False(stored.IsGeneric);
            }
        }
    }
}
