using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Stroke.Baseball;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Baseball
{
    /// <summary>
    /// Editing recorded baseball data as the user does it, in the program GolfProgram starts: the live pitching form's
    /// comment button (EditStrokeBaseball), and the statistics form's series edit (EditSeriesBaseball, its pitcher chosen
    /// in ManagementPitcherDual); what is edited is read back from the database.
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
        public void EditedSeriesPitcherIsSaved()
        {
            GolfProgram.Run(() =>
            {
                string name = "Pitcher " + Guid.NewGuid().ToString("N").Substring(0, 6);
                Guid stroke = Pitch(live => new Func<bool>[0]);
                Stroke loaded = Stored(stroke);
                FormManager forms = FormManager.Instance;
                Context.Instance.IsOffline = true;
                BaseForm stat = null, edit = null, pitchers = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.StatBaseballPitching, null),
                    () =>
                    {
                        stat = GolfProgram.OpenForm("StatBaseballPitching");
                        if (stat == null)
                            return false;
                        // The series grid's edit button.
                        stat.BeginInvoke((Action)(() => typeof(BaseFormStat).GetMethod("OnEditSeriesBaseballButtonPressed", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(stat, new object[] { loaded.StrokeSeries })));
                        return true;
                    },
                    () =>
                    {
                        edit = GolfProgram.OpenForm("EditSeriesBaseball");
                        if (edit == null)
                            return false;
                        Steps.Click(edit, "btnPitcher_Click");
                        return true;
                    },
                    () =>
                    {
                        pitchers = GolfProgram.OpenForm("ManagementPitcherDual");
                        if (pitchers == null)
                            return false;
                        Steps.Click(pitchers, "btnAddItem_Click");
                        return true;
                    },
                    () =>
                    {
                        object builder = GolfProgram.Member(pitchers, "cuPitcher1");
                        if (builder.GetType().GetProperty("Pitcher").GetValue(builder, null) == null)
                            return false;
                        Control box = (Control)GolfProgram.Member(builder, "tbName");
                        box.Text = name;
                        box.DataBindings[0].WriteValue();
                        Steps.Click(pitchers, "btnSave_Click");
                        return true;
                    },
                    () =>
                    {
                        object builder = GolfProgram.Member(pitchers, "cuPitcher1");
                        if (builder.GetType().GetProperty("Pitcher").GetValue(builder, null) != null)
                            return false;
                        Steps.Click(pitchers, "btnPrev_Click");
                        return true;
                    },
                    () =>
                    {
                        if (pitchers.Visible)
                            return false;
                        Steps.Click(edit, "OK_Button_Click");
                        return true;
                    },
                    () =>
                    {
                        if (edit.Visible)
                            return false;
                        GolfProgram.Later(stat, "CloseApp");
                        return true;
                    });
                StrokeManager.Instance.Clear();
                Context.Instance.IsOffline = false;

                Assert.Equal(name, Stored(stroke).PitcherName);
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
                    if (strokeManager.StrokesList.Count < 1)
                        return false;
                    stroke = strokeManager.StrokesList[0].StrokeGuid;
                    return true;
                }
            };
            steps.AddRange(onLive(live));
            steps.Add(() =>
            {
                GolfProgram.Later(live, "CloseApp");
                return true;
            });
            steps.Add(() =>
            {
                MsgBox question = (MsgBox)GolfProgram.OpenForm("MsgBox");
                if (question != null)
                    question.DialogResult = DialogResult.Yes;
                return question != null;
            });
            GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.LiveBaseballPitching, null), steps.ToArray());
            return stroke;
        }

        /// <summary>The stroke as stored, loaded as ShowHistory loads a session.</summary>
        private static Stroke Stored(Guid stroke)
        {
            StrokeManager strokeManager = StrokeManager.Instance;
            strokeManager.NewSession();
            strokeManager.Load("IdentifierData_StrokeGuid IN ('" + stroke + "')", " IdentifierData_DateTimeInfo_DateTime ", true);
            strokeManager.SetConditionsFromStroke(strokeManager.StrokesList[0]);
            return strokeManager.StrokesList[0];
        }
    }
}
