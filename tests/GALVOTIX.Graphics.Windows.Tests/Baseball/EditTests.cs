/*
 * Tests that drive the running program's forms step by step and then read back what was saved.
 * Each test runs inside GolfProgram.Run and gets its strokes in one of two ways: Pitch drops
 * serialized BaseballStroke files into GolfProgram.StrokeFolder for the live pitching form, and
 * the golf tests call GolfProgram.StoreShotAnalysisSession. InStatistics then loads those strokes
 * offline into a statistics form. GolfProgram.Drive runs the step functions in order; a step
 * returns false while the form it waits for is not there yet. Steps.Click and GolfProgram.Member
 * call private handlers by name, and Stored reloads a stroke by guid for the assertions. Pitch and
 * InStatistics reset the shared FormManager, StrokeManager and Context singletons before they
 * start.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Baseball
{
    /// <summary>
    /// Editing recorded data as the user does it, in the program GolfProgram starts: the live pitching form's comment
    /// button (EditStrokeBaseball), a pitching statistics form's stroke and series edits, and a golf statistics form's
    /// series edit (EditSeries, its player chosen in ManagementPlayerDual); what is edited is read back from the database.
    /// </summary>
    [Collection("017 forms")]
    public class EditTests
    {
        /// <summary>
        /// One pitch whose note is set through the live form's comment button; the stored stroke
        /// must carry that note.
        /// </summary>
        [Fact]
        public void EditedStrokeNoteIsSaved()
        {
            GolfProgram.Run(() =>
            {
                // The note is made unique with six hex characters of a new guid, so a note left in
                // the database by an earlier run cannot pass the assertion.
                string note = "note " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Guid stroke = Pitch(1, live =>
                {
                    // Assigned in the second step and read by the third, which waits for the
                    // editor to close.
                    Control edit = null;
                    return new Func<bool>[]
                    {
                        () =>
                        {
                            // The click only starts the editor; the next step checks that it
                            // opened, so this step reports done at once.
                            Steps.Click(live, "btnEditStrokeComment_Click");
                            return true;
                        },
                        () =>
                        {
                            // Returns false until EditStrokeBaseball is open, so the step is tried
                            // again.
                            edit = GolfProgram.OpenForm("EditStrokeBaseball");
                            if (edit == null)
                                return false;
                            ((Control)GolfProgram.Member(edit, "txtNotes")).Text = note;
                            Steps.Click(edit, "OK_Button_Click");
                            return true;
                        },
                        () => !edit.Visible
                    };
                })[0];

                // Stored reads from the database, so this checks the persisted note rather than
                // the in-memory stroke.
                Assert.Equal(note, Stored(stroke).DataNote);
            });
        }

        /// <summary>
        /// Two pitches get different notes, one null and one "windy"; the series editor must then
        /// show "[various]", and OK on it must not overwrite the second pitch's note.
        /// </summary>
        [Fact]
        public void StrokeNoteMakesTheSeriesNotesVarious()
        {
            GolfProgram.Run(() =>
            {
                StrokeManager strokeManager = StrokeManager.Instance;
                // No steps are needed on the live form; the pitches only have to be recorded.
                Guid[] strokes = Pitch(2, live => new Func<bool>[0]);

                // The second pitch's edit button, a note, OK; then, the first pitch with no note at all (null), the series'
                // edit button and OK: the second pitch keeps its note.
                BaseForm edit = null;
                string notes = null;
                Stroke second = null;
                InStatistics(strokes, FormManager.FormType.StatBaseballPitching,
                    stat =>
                    {
                        second = strokeManager.StrokesList[1];
                        // BeginInvoke queues the handler on the form's thread instead of calling
                        // it here, so this step returns and the next step can find the editor it
                        // opens; 1 is the grid row of the second stroke.
                        stat.BeginInvoke((Action)(() => GolfProgram.Member(stat, "strokesStatsGrid1_OnEditStrokeButtonPressed", 1, second)));
                        return true;
                    },
                    stat =>
                    {
                        edit = GolfProgram.OpenForm("EditStrokeBaseball");
                        if (edit == null)
                            return false;
                        ((Control)GolfProgram.Member(edit, "txtNotes")).Text = "windy";
                        Steps.Click(edit, "OK_Button_Click");
                        return true;
                    },
                    stat =>
                    {
                        // Waits for the stroke editor to close before the series edit starts.
                        if (edit.Visible)
                            return false;
                        StrokeSeries series = strokeManager.StrokesList[0].StrokeSeries;
                        // Clearing the first stroke's note in memory makes the two notes differ:
                        // null against "windy".
                        strokeManager.StrokesList[0].StrokeConditions.DataNote = null;
                        stat.BeginInvoke((Action)(() => GolfProgram.Member(stat, "seriesStatsGrid1_OnEditSeriesButtonPressed", series)));
                        return true;
                    },
                    stat =>
                    {
                        edit = GolfProgram.OpenForm("EditSeriesBaseball");
                        if (edit == null)
                            return false;
                        // The notes box is read before OK, while it still shows what the series
                        // editor put there.
                        notes = ((Control)GolfProgram.Member(edit, "txtNotes")).Text;
                        Steps.Click(edit, "OK_Button_Click");
                        return true;
                    },
                    stat => !edit.Visible);

                Assert.Equal("[various]", notes);
                // second is the in-memory stroke object, so this checks that the series OK left
                // its note as it was.
                Assert.Equal("windy", second.DataNote);
            });
        }

        /// <summary>A golf statistics form's stroke edit where only the note is changed: the note is stored.</summary>
        [Fact]
        public void EditedGolfStrokeNoteIsSaved()
        {
            // The golf counterpart of the pitching note test, through the golf statistics form and
            // the EditStroke form.
            GolfProgram.Run(() =>
            {
                StrokeManager strokeManager = StrokeManager.Instance;
                string note = "note " + Guid.NewGuid().ToString("N").Substring(0, 6);
                // ConvertAll turns the stored session's strokes into their guids for InStatistics.
                Guid[] strokes = GolfProgram.StoreShotAnalysisSession().ConvertAll(s => s.StrokeGuid).ToArray();
                Guid edited = Guid.Empty;

                // The strokes grid's edit button, the note typed, OK.
                BaseForm edit = null;
                InStatistics(strokes, FormManager.FormType.StatShotAnalysis,
                    stat =>
                    {
                        Stroke first = strokeManager.StrokesList[0];
                        // The stroke checked at the end is whichever one is first in the loaded
                        // list, because InStatistics loads strokes sorted by date and time.
                        edited = first.StrokeGuid;
                        stat.BeginInvoke((Action)(() => GolfProgram.Member(stat, "strokesStatsGrid1_OnEditStrokeButtonPressed", 0, first)));
                        return true;
                    },
                    stat =>
                    {
                        edit = GolfProgram.OpenForm("EditStroke");
                        if (edit == null)
                            return false;
                        ((Control)GolfProgram.Member(edit, "txtNotes")).Text = note;
                        // The golf editor's OK handler is btnOK_Click, while the pitching editors
                        // use OK_Button_Click.
                        Steps.Click(edit, "btnOK_Click");
                        return true;
                    },
                    stat => !edit.Visible);

                Assert.Equal(note, Stored(edited).DataNote);
            });
        }

        /// <summary>
        /// Changing a golf series' player must update the series, every stroke in it in memory and
        /// in the database, and must leave the current player unchanged.
        /// </summary>
        [Fact]
        public void EditedSeriesPlayerIsSaved()
        {
            GolfProgram.Run(() =>
            {
                StrokeManager strokeManager = StrokeManager.Instance;
                UserManager users = Context.Instance.UserManager;
                // Another player of the user's, as ManagementPlayerDual adds one.
                string name = "Player " + Guid.NewGuid().ToString("N").Substring(0, 6);
                // The new player goes into the current user's player list, so ManagementPlayerDual
                // lists it among the choices.
                PlayerListProvider players = new PlayerListProvider();
                TMOItemsDS.User player = players.NewPlayer(users.PlayerList);
                player.Name = name;
                players.AddNewPlayer(users.CurrentUser.Guid, users.PlayerList, player);
                // Remembered so the last assertion can show that the series edit did not switch
                // the current player.
                string current = users.CurrentPlayer.Name;
                Guid[] strokes = GolfProgram.StoreShotAnalysisSession().ConvertAll(s => s.StrokeGuid).ToArray();

                // The series grid's edit button, PLAYER, the user taps the new player and OK, then OK on the edit.
                BaseForm list = null;
                EditSeries edit = null;
                InStatistics(strokes, FormManager.FormType.StatShotAnalysis,
                    stat =>
                    {
                        StrokeSeries series = strokeManager.StrokesList[0].StrokeSeries;
                        stat.BeginInvoke((Action)(() => GolfProgram.Member(stat, "seriesStatsGrid1_OnEditSeriesButtonPressed", series)));
                        return true;
                    },
                    stat =>
                    {
                        // Kept as EditSeries so its Series can still be read after the form has
                        // closed.
                        edit = (EditSeries)GolfProgram.OpenForm("EditSeries");
                        if (edit == null)
                            return false;
                        // btnPlayer_Click opens the player list, which the next step waits for.
                        Steps.Click(edit, "btnPlayer_Click");
                        return true;
                    },
                    stat =>
                    {
                        list = GolfProgram.OpenForm("ManagementPlayerDual");
                        if (list == null)
                            return false;
                        SelectSimpleItem items = (SelectSimpleItem)GolfProgram.Member(list, "selectSimpleItem1");
                        // The grid's data source is a DataView, so each row can be cast back to a
                        // TMOItemsDS.User.
                        DataView rows = (DataView)((DataGridView_GALVOTIX)GolfProgram.Member(items, "dataGridView_GALVOTIX1")).DataGridView.DataSource;
                        int index = 0;
                        // Scans the rows until it finds the new player's name; the index is that
                        // player's grid row.
                        while (((TMOItemsDS.User)rows[index].Row).Name != name)
                            index++;
                        // dataGridView_CellClick is private, so reflection calls it with a null
                        // sender and a click on column 0 of the found row, as a user's tap would.
                        typeof(SelectSimpleItem).GetMethod("dataGridView_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(items, new object[] { null, new DataGridViewCellEventArgs(0, index) });
                        Steps.Click(list, "btnPrev_Click");
                        return true;
                    },
                    stat =>
                    {
                        // OK on the series editor waits until the player list has closed.
                        if (list.Visible)
                            return false;
                        Steps.Click(edit, "btnOK_Click");
                        return true;
                    },
                    stat => !edit.Visible);

                Assert.Equal(name, edit.Series.GolfPlayer.Name);
                Assert.All(edit.Series.Strokes, s => Assert.Equal(name, s.PlayerName));
                // Each guid is reloaded, so the player name is checked as stored and not only in
                // memory.
                Assert.All(strokes, s => Assert.Equal(name, Stored(s).PlayerName));
                Assert.Equal(current, users.CurrentPlayer.Name);
            });
        }

        /// <summary>
        /// A pitching session (the live form by FormManager after the session type's settings) that takes the played-back
        /// pitches, runs the given steps on the live form, and is ended by the user; returns the strokes' guids.
        /// </summary>
        internal static Guid[] Pitch(int pitches, Func<BaseForm, Func<bool>[]> onLive)
        {
            // Pitch first closes every form and switches the settings to baseball pitching, then
            // builds steps that run before and after the caller's.
            FormManager forms = FormManager.Instance;
            StrokeManager strokeManager = StrokeManager.Instance;
            Context context = Context.Instance;
            // Closes any forms left open by an earlier test before the live form is fetched.
            forms.KillForm(FormManager.FormType.All);
            // The settings are switched before GetForm, so the live form is fetched under baseball
            // pitching settings.
            context.SetCurrentApplicationSettings(SessionType.BaseballPitching);
            BaseForm live = forms.GetForm(FormManager.FormType.LiveBaseballPitching);
            // Filled in by the first step, one guid per pitch, and returned in pitch order.
            Guid[] strokes = new Guid[pitches];
            var steps = new System.Collections.Generic.List<Func<bool>>
            {
                () =>
                {
                    // Nothing is written until the live form is showing.
                    if (!live.Visible)
                        return false;
                    for (int i = 0; i < pitches; i++)
                    {
                        // The new guid is stored both on the pitch and in strokes[i].
                        BaseballStroke pitch = new BaseballStroke { DataGuid = strokes[i] = Guid.NewGuid() };
                        pitch.PitchSegment.LaunchData.ReleaseSpeed = new DataField<float>(36f, DataFieldType.Measured);
                        // File names join the current ticks, the loop index and the guid, so
                        // pitches written within the same tick still get distinct names.
                        using (StreamWriter writer = File.CreateText(Path.Combine(GolfProgram.StrokeFolder, DateTime.Now.Ticks + "-" + i + "-" + pitch.DataGuid + ".xml")))
                            new XmlSerializer(typeof(BaseballStroke)).Serialize(writer, pitch);
                    }
                    return true;
                },
                () => Array.TrueForAll(strokes, g => strokeManager.StrokesList.Exists(s => s.StrokeGuid == g))
            };
            // The caller's steps run only once all pitches are loaded.
            steps.AddRange(onLive(live));
            steps.Add(() =>
            {
                // Later queues CloseApp on the live form; AnswerYes is added as the step after it.
                GolfProgram.Later(live, "CloseApp");
                return true;
            });
            steps.Add(GolfProgram.AnswerYes);
            // Drive shows the live form and then runs the steps against it.
            GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveBaseballPitching, null), steps.ToArray());
            return strokes;
        }

        /// <summary>
        /// The stored strokes offline in their statistics form, as ShowHistory opens a session: the steps run on the form
        /// (each one until it is done), then the form is closed.
        /// </summary>
        private static void InStatistics(Guid[] strokes, FormManager.FormType type, params Func<BaseForm, bool>[] steps)
        {
            StrokeManager strokeManager = StrokeManager.Instance;
            FormManager.Instance.KillForm(FormManager.FormType.All);
            // Offline mode is on only while the statistics form runs and is turned back off at the
            // end.
            Context.Instance.IsOffline = true;
            strokeManager.NewSession();
            // The filter lists every guid in quotes; for two guids it reads IN ('a','b'). The
            // strokes are ordered by their date and time.
            strokeManager.Load("IdentifierData_StrokeGuid IN ('" + string.Join("','", strokes) + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
            // The session's conditions are taken from the first loaded stroke.
            strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
            BaseForm stat = null;
            // The first step waits for the form whose name is the form type's name and keeps it in
            // stat for the later steps.
            var all = new System.Collections.Generic.List<Func<bool>> { () => (stat = GolfProgram.OpenForm(type.ToString())) != null };
            foreach (Func<BaseForm, bool> step in steps)
                all.Add(() => step(stat));
            all.Add(() =>
            {
                GolfProgram.Later(stat, "CloseApp");
                return true;
            });
            GolfProgram.Drive(() => FormManager.Instance.ShowForm(type, null), all.ToArray());
            // The loaded strokes are cleared after the form closes, so the next test starts with
            // an empty list.
            strokeManager.Clear();
            Context.Instance.IsOffline = false;
        }

        /// <summary>The stroke as stored.</summary>
        internal static Stroke Stored(Guid stroke)
        {
            // Loads with a one-guid filter, no sort order and false, and returns the first stroke
            // found.
            return StrokeManager.Instance.Load("IdentifierData_StrokeGuid IN ('" + stroke + "')", null, false)[0];
        }
    }
}
