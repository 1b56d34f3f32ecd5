/*
 * Tests UserManager's current-player handling on a fresh TestDatabase. A player is added through
 * PlayerListProvider under the empty owner Guid, the generic user is logged in, and the current
 * player is then switched by Guid. One test follows CurrentPlayerChanged with AutoNotify on and
 * off. The other saves the current player and checks that a second UserManager on the same
 * settings file restores it at login.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Tests.Storage;
using Xunit;

namespace GALVOTIX.Data.Tests.Managers
{
    public class UserManagerTests
    {
        [Fact]
        public void SwitchingThePlayerRaisesCurrentPlayerChanged()
        {
            using (TestDatabase db = new TestDatabase())
            {
                PlayerListProvider provider = new PlayerListProvider();
                // The owner's player table is loaded first: NewPlayer makes the row in that table,
                // and AddNewPlayer stores it for the empty owner Guid.
                TMOItemsDS.UsersDataTable players = provider.GetList(Guid.Empty, false);
                TMOItemsDS.User ann = provider.NewPlayer(players);
                ann.Name = "Ann";
                provider.AddNewPlayer(Guid.Empty, players, ann);

                UserManager userManager = new UserManager(new Context(Path.Combine(db.Folder, "settings.xml")));
                // The generic login happens before the handler is attached, so any change raised
                // by the login is not in changes.
                userManager.LoginGenericUser();
                List<CurrentEventArgs> changes = new List<CurrentEventArgs>();
                userManager.CurrentPlayerChanged += (sender, args) => changes.Add(args);

                userManager.SetCurrentPlayer(ann.Guid);
                Assert.Equal("Ann", ((TMOItemsDS.User)userManager.CurrentPlayer).Name);
                Assert.Single(changes);
                Assert.Equal(ann.Guid, changes[0].newValue);

                // With AutoNotify off the change is held back until Notify.
                userManager.AutoNotify = false;
                userManager.SetCurrentPlayer(Guid.Empty);
                Assert.Single(changes);
                userManager.Notify();
                Assert.Equal(2, changes.Count);
                // The deferred event still reports the player that was current before AutoNotify
                // was turned off, so the change is remembered from where it started.
                Assert.Equal(ann.Guid, changes[1].oldValue);
            }
        }

        [Fact]
        public void TheSavedPlayerIsCurrentAgainAfterTheNextLogin()
        {
            using (TestDatabase db = new TestDatabase())
            {
                PlayerListProvider provider = new PlayerListProvider();
                TMOItemsDS.UsersDataTable players = provider.GetList(Guid.Empty, false);
                TMOItemsDS.User bob = provider.NewPlayer(players);
                provider.AddNewPlayer(Guid.Empty, players, bob);
                string settings = Path.Combine(db.Folder, "settings.xml");

                UserManager before = new UserManager(new Context(settings));
                before.LoginGenericUser();
                before.SetCurrentPlayer(bob.Guid);
                // The second UserManager reads the same settings path, so what this call saves is
                // what its login restores.
                before.SaveUserSettingsGolf();

                UserManager after = new UserManager(new Context(settings));
                after.LoginGenericUser();
                Assert.Equal(bob.Guid, after.CurrentPlayer.Guid);
            }
        }
    }
}
