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
    /// button (EditStrokeBaseball), and a golf statistics form's series edit (EditSeries, its player chosen in
    /// ManagementPlayerDual); what is edited is read back from the database.
    /// </summary>
    [Collection("017 forms")]
    public class EditTests
    {
        [Fact]
        public void EditedStrokeNoteIsSaved()
        {
            GolfProgram.Run(() =>
            {
                string note = "note " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Guid stroke = Pitch(live =>
                {
                    Control edit = null;
                    return new Func<bool>[]
                    {
                        () =>
                        {
                            Steps.Click(live, "btnEditStrokeComment_Click");
                            return true;
                        },
                        () =>
                        {
                            edit = GolfProgram.OpenForm("EditStrokeBaseball");
                            if (edit == null)
                                return false;
                            ((Control)GolfProgram.Member(edit, "txtNotes")).Text = note;
                            Steps.Click(edit, "OK_Button_Click");
                            return true;
                        },
                        () => !edit.Visible
                    };
                });

                Assert.Equal(note, Stored(stroke).DataNote);
            });
        }

        [Fact]
        public void EditedSeriesPlayerIsSaved()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                StrokeManager strokeManager = StrokeManager.Instance;
                Context context = Context.Instance;
                UserManager users = context.UserManager;
                // Another player of the user's, as ManagementPlayerDual adds one.
                string name = "Player " + Guid.NewGuid().ToString("N").Substring(0, 6);
                PlayerListProvider players = new PlayerListProvider();
                TMOItemsDS.User player = players.NewPlayer(users.PlayerList);
                player.Name = name;
                players.AddNewPlayer(users.CurrentUser.Guid, users.PlayerList, player);
                string current = users.CurrentPlayer.Name;
                Guid[] strokes = GolfProgram.StoreShotAnalysisSession().ConvertAll(s => s.StrokeGuid).ToArray();

                // Offline in its statistics form (as ShowHistory opens it): the series grid's edit button, PLAYER, the
                // user taps the new player and OK, then OK on the edit.
                forms.KillForm(FormManager.FormType.All);
                context.IsOffline = true;
                strokeManager.NewSession();
                strokeManager.Load("IdentifierData_StrokeGuid IN ('" + strokes[0] + "','" + strokes[1] + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
                strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
                BaseForm stat = null, list = null;
                EditSeries edit = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.StatShotAnalysis, null),
                    () =>
                    {
                        stat = GolfProgram.OpenForm("StatShotAnalysis");
                        if (stat == null)
                            return false;
                        StrokeSeries series = strokeManager.StrokesList[0].StrokeSeries;
                        stat.BeginInvoke((Action)(() => GolfProgram.Member(stat, "seriesStatsGrid1_OnEditSeriesButtonPressed", series)));
                        return true;
                    },
                    () =>
                    {
                        edit = (EditSeries)GolfProgram.OpenForm("EditSeries");
                        if (edit == null)
                            return false;
                        Steps.Click(edit, "btnPlayer_Click");
                        return true;
                    },
                    () =>
                    {
                        list = GolfProgram.OpenForm("ManagementPlayerDual");
                        if (list == null)
                            return false;
                        SelectSimpleItem items = (SelectSimpleItem)GolfProgram.Member(list, "selectSimpleItem1");
                        DataView rows = (DataView)((DataGridView_GALVOTIX)GolfProgram.Member(items, "dataGridView_GALVOTIX1")).DataGridView.DataSource;
                        int index = 0;
                        while (((TMOItemsDS.User)rows[index].Row).Name != name)
                            index++;
                        typeof(SelectSimpleItem).GetMethod("dataGridView_CellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(items, new object[] { null, new DataGridViewCellEventArgs(0, index) });
                        Steps.Click(list, "btnPrev_Click");
                        return true;
                    },
                    () =>
                    {
                        if (list.Visible)
                            return false;
                        Steps.Click(edit, "btnOK_Click");
                        return true;
                    },
                    () =>
                    {
                        if (edit.Visible)
                            return false;
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                strokeManager.Clear();
                context.IsOffline = false;

                Assert.Equal(name, edit.Series.GolfPlayer.Name);
                Assert.All(edit.Series.Strokes, s => Assert.Equal(name, s.PlayerName));
                Assert.All(strokes, s => Assert.Equal(name, Stored(s).PlayerName));
                Assert.Equal(current, users.CurrentPlayer.Name);
            });
        }

        /// <summary>
        /// A pitching session (the live form by FormManager after the session type's settings) that takes one played-back
        /// pitch, runs the given steps on the live form, and is ended by the user; returns the stroke's guid.
        /// </summary>
        private static Guid Pitch(Func<BaseForm, Func<bool>[]> onLive)
        {
            FormManager forms = FormManager.Instance;
            StrokeManager strokeManager = StrokeManager.Instance;
            Context context = Context.Instance;
            forms.KillForm(FormManager.FormType.All);
            context.SetCurrentApplicationSettings(SessionType.BaseballPitching);
            BaseForm live = forms.GetForm(FormManager.FormType.LiveBaseballPitching);
            BaseballStroke pitch = new BaseballStroke { DataGuid = Guid.NewGuid() };
            pitch.PitchSegment.LaunchData.ReleaseSpeed = new DataField<float>(36f, DataFieldType.Measured);
            Guid stroke = Guid.Empty;
            var steps = new System.Collections.Generic.List<Func<bool>>
            {
                () =>
                {
                    if (!live.Visible)
                        return false;
                    using (StreamWriter writer = File.CreateText(Path.Combine(GolfProgram.StrokeFolder, DateTime.Now.Ticks + "-" + pitch.DataGuid + ".xml")))
                        new XmlSerializer(typeof(BaseballStroke)).Serialize(writer, pitch);
                    return true;
                },
                () =>
                {
                    Stroke played = strokeManager.StrokesList.Find(s => s.StrokeGuid == pitch.DataGuid);
                    if (played == null)
                        return false;
                    stroke = played.StrokeGuid;
                    return true;
                }
            };
            steps.AddRange(onLive(live));
            steps.Add(() =>
            {
                GolfProgram.Later(live, "CloseApp");
                return true;
            });
            steps.Add(GolfProgram.AnswerYes);
            GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveBaseballPitching, null), steps.ToArray());
            return stroke;
        }

        /// <summary>The stroke as stored.</summary>
        private static Stroke Stored(Guid stroke)
        {
            return StrokeManager.Instance.Load("IdentifierData_StrokeGuid IN ('" + stroke + "')", null, false)[0];
        }
    }
}
