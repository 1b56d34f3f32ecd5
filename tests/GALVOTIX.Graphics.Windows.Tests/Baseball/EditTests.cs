using System;
using System.IO;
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
    /// comment button (EditStrokeBaseball); what is edited is read back from the database.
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

        /// <summary>The stroke as stored.</summary>
        private static Stroke Stored(Guid stroke)
        {
            return StrokeManager.Instance.Load("IdentifierData_StrokeGuid IN ('" + stroke + "')", null, false)[0];
        }
    }
}
