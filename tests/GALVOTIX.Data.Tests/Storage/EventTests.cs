/*
 * Tests of EventListProvider and PlayerListProvider, each on its own TestDatabase. An event with
 * one group is stored through the same calls the event builder uses, and players are stored and
 * then added to that group or to the event. The tests read back names and memberships, and check
 * what is left once an event or a player is removed.
 */
using System;
using System.Linq;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.EventDSTableAdapters;
using Xunit;

namespace GALVOTIX.Data.Tests.Storage
{
    public class EventTests
    {
        /// <summary>
        /// Static, so every test in the class and both helpers store their rows under this one
        /// owner. Each test wraps its work in its own TestDatabase.
        /// </summary>
        private static readonly Guid Owner = Guid.NewGuid();

        /// <summary>An event with one group in it, stored as the event builder stores them.</summary>
        private static Guid[] StoreEventWithGroup(EventListProvider events)
        {
            EventDS.EventTableDataTable eventTable = events.GetEventTable(Owner);
            EventDS.EventTableRow newEvent = eventTable.NewEventTableRow();
            newEvent.EventGuid = Guid.NewGuid();
            newEvent.EventName = "Long drive";
            newEvent.UserGuid = Owner;
            newEvent.StartDate = DateTime.Today;
            // AddNewEvent stores the new row in the owner's event table; the group below is then
            // made under its EventGuid.
            events.AddNewEvent(Owner, eventTable, newEvent);

            EventDS.EventGroupDataTable groups = events.GetGroups(newEvent.EventGuid);
            EventDS.EventEventGroupDataTable references = events.GetEventEventGroupTable();
            EventDS.EventGroupRow group = events.GetNewGroup(groups);
            // AddNewGroup fills both the group table and the reference table that links the group
            // to the event. The group table is persisted before the reference table that names the
            // group.
            events.AddNewGroup(newEvent.EventGuid, groups, references, group);
            events.PersistEventGroupTable(groups);
            events.PersistEventEventGroupTable(references);
            // Index 0 is the event and index 1 the group, as the tests read them.
            return new[] { newEvent.EventGuid, group.GroupGuid };
        }

        private static Guid StorePlayer(string name)
        {
            // Each call uses its own PlayerListProvider, adds one named player to the owner's list
            // and returns the player's guid.
            PlayerListProvider players = new PlayerListProvider();
            TMOItemsDS.UsersDataTable list = players.GetList(Owner, false);
            TMOItemsDS.User player = players.NewPlayer(list);
            player.Name = name;
            players.AddNewPlayer(Owner, list, player);
            return player.Guid;
        }

        [Fact]
        public void EventWithAGroupAndPlayers()
        {
            using (new TestDatabase())
            {
                EventListProvider events = new EventListProvider();
                Guid[] ids = StoreEventWithGroup(events);
                Guid ann = StorePlayer("Ann"), bob = StorePlayer("Bob");

                // The arguments go player, group, event.
                events.AddPlayerToGroup(ann, ids[1], ids[0]);
                events.AddPlayerToGroup(bob, ids[1], ids[0]);

                Assert.Equal("Long drive", events.GetEventTable(Owner).Single().EventName);
                // A group made by GetNewGroup and never renamed reads back as "new".
                Assert.Equal("new", events.GetGroupName(ids[1]));
                Assert.Equal(new[] { "Ann", "Bob" }, events.GetPlayerListByGroup(ids[1]).Select(p => p.Name).OrderBy(n => n));
                Assert.Equal(2, events.GetPlayersByEvent(ids[0]).Count);
                // With a player guid, GetGroups gives the event's groups that player is in: Bob's
                // one group.
                Assert.Equal(ids[1], events.GetGroups(ids[0], bob).Single().GroupGuid);
            }
        }

        [Fact]
        public void RemovedEventTakesItsGroupsAndPlayersAlong()
        {
            using (new TestDatabase())
            {
                EventListProvider events = new EventListProvider();
                Guid[] ids = StoreEventWithGroup(events);
                events.AddPlayerToGroup(StorePlayer("Ann"), ids[1], ids[0]);
                // Bob is in the event without a group.
                EventDS.EventPlayerDataTable eventPlayers = events.GetEventPlayerTable();
                events.AddPlayerToEvent(StorePlayer("Bob"), ids[0], eventPlayers);
                events.PersistEventPlayerTable(eventPlayers);
                EventDS.EventTableDataTable eventTable = events.GetEventTable(Owner);

                // RemoveEvent returns the owner's events still left, so an empty table here means
                // the one event is gone.
                EventDS.EventTableDataTable left = events.RemoveEvent(Owner, eventTable, eventTable.Single());

                Assert.Empty(left);
                // Bob's membership without a group goes with the event too, as do the group
                // references, the group-player links and the group rows checked below.
                Assert.Empty(events.GetEventPlayerTable());
                Assert.Empty(events.GetEventEventGroupTable());
                Assert.Empty(events.GetEventPlayerEventEventGroupTable());
                Assert.Empty(((EventGroupTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(EventGroupTableAdapter))).GetData());
            }
        }

        [Fact]
        public void PlayerDeletedFromEventsLeavesTheGroups()
        {
            using (new TestDatabase())
            {
                EventListProvider events = new EventListProvider();
                Guid[] ids = StoreEventWithGroup(events);
                Guid ann = StorePlayer("Ann");
                events.AddPlayerToGroup(ann, ids[1], ids[0]);

                // Removing Ann from events drops her group link. The event's group itself is
                // expected to stay.
                new PlayerListProvider().DeleteEventPlayer(ann);

                Assert.Empty(events.GetPlayersByEvent(ids[0]));
                Assert.Empty(events.GetEventPlayerEventEventGroupTable());
                Assert.Single(events.GetGroups(ids[0]));
            }
        }
    }
}
