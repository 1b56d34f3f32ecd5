/*
 * Drives the Setup and System Administration forms of a running program through GolfProgram.Run
 * and GolfProgram.Drive. Each Drive call gets an opening action and then steps, in order. A step
 * returns false while the form it needs is not yet open or ready, and true once it has acted. The
 * last step checks that the form has closed. The helpers at the end post button clicks, select tab
 * pages, test a form's readiness and answer the message box. Where a test changes shared settings,
 * it puts them back.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.Data.Synch;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows.Tests.GolfAnalysis;
using GALVOTIX.Graphics.Windows.Tests.Management;
using Xunit;

namespace GALVOTIX.Graphics.Windows.Tests.Admin
{
    /// <summary>
    /// Setup and System Administration as the start menu opens them (FormManager), in the program GolfProgram starts:
    /// what the user changes there reaches the program when the form is left with BACK.
    /// </summary>
    [Collection("017 forms")]
    public class AdminTests
    {
        [Fact]
        public void SetupUnitChangeReachesContext()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                // Whichever distance unit the program starts with, the test switches to the other
                // one, so the change is always visible.
                UnitMetrics other = context.Distance == UnitMetrics.DistanceMeter ? UnitMetrics.DistanceYard : UnitMetrics.DistanceMeter;
                BaseForm setup = forms.GetForm(FormManager.FormType.Setup);
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.Setup, null),
                    () =>
                    {
                        if (!setup.Visible)
                            return false;
                        Tab(setup, "tabPage_Unit");
                        return true;
                    },
                    () =>
                    {
                        UnitSetup units = (UnitSetup)GolfProgram.Member(setup, "unitSetup1");
                        // The distance buttons are cleared before the other unit's button is
                        // checked.
                        units.rbDistanceUncheck();
                        ((GALVOTIX.Graphics.Controls.RadioButton)GolfProgram.Member(units, other == UnitMetrics.DistanceMeter ? "rbMeter" : "rbYards")).Checked = true;
                        // Leaving the unit page, then clicking BACK, is what should carry the
                        // choice to the program.
                        Tab(setup, "tabPage_Overview");
                        Steps.Click(setup, "button_Back_Click");
                        return true;
                    },
                    () => !setup.Visible);

                // Read as soon as the form has closed, before the unit is put back.
                UnitMetrics chosen = context.Distance;
                // The other tests share the program: the unit goes back as Setup would set it.
                context.Distance = other == UnitMetrics.DistanceMeter ? UnitMetrics.DistanceYard : UnitMetrics.DistanceMeter;
                context.NotifyUnitChanged();
                Assert.Equal(other, chosen);
            });
        }

        [Fact]
        public void SetupTargetTabOpensTheRadarTargetAndSetupAnswersAfterIt()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm setup = forms.GetForm(FormManager.FormType.Setup);
                // Opened over the program's window, the way the start menu opens it over itself.
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.Setup, forms.ActiveBackgroundForm),
                    () =>
                    {
                        if (!setup.Visible)
                            return false;
                        // BeginInvoke posts the tab change to the form's thread, so this step
                        // returns before the radar target form that the tab opens is shown.
                        setup.BeginInvoke((Action)(() => Tab(setup, "tabPage_Target")));
                        return true;
                    },
                    () =>
                    {
                        BaseForm target = GolfProgram.OpenForm("RadarAdjustTarget");
                        if (target == null)
                            return false;
                        // OK in the setup view of the radar target.
                        Press(target, "btnNext");
                        return true;
                    },
                    () =>
                    {
                        // BACK is pressed only once the radar target has closed and the setup form
                        // answers input again.
                        if (GolfProgram.OpenForm("RadarAdjustTarget") != null || !setup.Enabled)
                            return false;
                        Press(setup, "button_Back");
                        return true;
                    },
                    () => !setup.Visible);
            });
        }

        [Fact]
        public void NewDatabaseMadeInSystemAdministrationOpens()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                SyvaTroClientHelper client = SyvaTroClientHelper.Instance;
                string old = client.DataBaseFilePath;
                // A new file name in the working folder each run: "New" plus the guid's 32 hex
                // digits.
                string path = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "New" + Guid.NewGuid().ToString("N") + ".sdf");
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                try
                {
                    GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                        () =>
                        {
                            if (!admin.Visible)
                                return false;
                            Tab(admin, "tabPage_Database");
                            return true;
                        },
                        () =>
                        {
                            if (!Ready(admin))
                                return false;
                            ((Control)GolfProgram.Member(admin, "txtDatabasePath")).Text = path;
                            Steps.Click(admin, "btnBack_Click");
                            return true;
                        },
                        () => Answer(DialogResult.Yes),
                        () => !admin.Visible);

                    Assert.Equal(path, client.DataBaseFilePath);
                    // The program's own reads run on the new file: it holds the default club of a new database.
                    Assert.Equal(1, new GALVOTIX.Data.Storage.ClubListProvider().GetList(Guid.Empty, true).Rows.Count);
                }
                finally
                {
                    // Whatever happened, the program goes back to the old database file and its
                    // connection string, so later tests read the old database again.
                    StrokeManager.Instance.Clear();
                    client.DataBaseFilePath = old;
                    GALVOTIX.Data.SQLCE.ConnectionManager.Instance.SetConnectionStringFromPath(old);
                }
            });
        }

        [Fact]
        public void RestoreOnTheSaveTabResetsTheUnits()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                // Saved so the finally block can put every unit back.
                UnitMetrics[] before = { context.Temperature, context.Angle, context.Rotation, context.Velocity, context.Distance, context.Pressure };
                // Non-default units, so that a reset to the defaults shows.
                context.Temperature = UnitMetrics.TemperatureFahrenheit;
                context.Rotation = UnitMetrics.RevPerSec;
                context.Velocity = UnitMetrics.Mph;
                context.Distance = UnitMetrics.Meters;
                context.Pressure = UnitMetrics.PressureBar;
                UnitMetrics[] after = null;
                try
                {
                    GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                        () =>
                        {
                            if (!Ready(admin))
                                return false;
                            Tab(admin, "tabPage_DataFile");
                            // Restore on the data file page; the message box that follows is
                            // answered OK.
                            Press(admin, "btnRestorePlayerClubBall");
                            return true;
                        },
                        () => Answer(DialogResult.OK),
                        () =>
                        {
                            // The units are read while the form is still open, before Cancel.
                            after = new[] { context.Temperature, context.Angle, context.Rotation, context.Velocity, context.Distance, context.Pressure };
                            Press(admin, "btnCancelDataFile");
                            return true;
                        },
                        () => !admin.Visible);
                }
                finally
                {
                    // Put back, and the change announced, even if a step failed.
                    context.Temperature = before[0];
                    context.Angle = before[1];
                    context.Rotation = before[2];
                    context.Velocity = before[3];
                    context.Distance = before[4];
                    context.Pressure = before[5];
                    context.NotifyUnitChanged();
                }

                // The units expected after Restore: Celsius, degrees, rpm, metres per second,
                // yards and inches of mercury.
                Assert.Equal(new[] { UnitMetrics.DEGREES_CELSIUS, UnitMetrics.DEGREES, UnitMetrics.RPM, UnitMetrics.METERS_PER_SEC, UnitMetrics.YARDS, UnitMetrics.INCHES_OF_HG }, after);
            });
        }

        [Fact]
        public void CompanyLogoSavedIsReadBack()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                Panel panel = (Panel)GolfProgram.Member(admin, "panelPicture");
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Report");
                        // What BROWSE does with the picture the user picks in the file dialog.
                        Bitmap logo = new Bitmap(panel.Width, panel.Height);
                        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(logo))
                            g.Clear(Color.Red);
                        panel.BackgroundImage = logo;
                        // Marked as changed, as Browse marks it; BACK and Yes then store it.
                        admin.GetType().GetField("bLogoUpdated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(admin, true);
                        Steps.Click(admin, "btnBack_Click");
                        return true;
                    },
                    () => Answer(DialogResult.Yes),
                    () => !admin.Visible);

                // The panel is emptied and the loaded mark cleared, so the picture seen on the
                // second opening comes from what was stored.
                panel.BackgroundImage = null;
                admin.GetType().GetField("bLogoLoaded", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(admin, false);
                Color read = Color.Empty;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Report");
                        // The centre pixel of the picture shown after reopening.
                        read = ((Bitmap)panel.BackgroundImage).GetPixel(panel.Width / 2, panel.Height / 2);
                        Steps.Click(admin, "btnBack_Click");
                        return true;
                    },
                    () => !admin.Visible);

                // Compared as ARGB values, because a Color from GetPixel does not equal the named
                // Color.Red even when its components match.
                Assert.Equal(Color.Red.ToArgb(), read.ToArgb());
            });
        }

        [Fact]
        public void TestVoiceWithNoVoiceInstalledThrowsNothing()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                // The program is shared across tests, so closing with BACK leaves it as the next
                // test expects.
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        // No voice is installed on this machine: the voice list is empty.
                        Tab(admin, "tabPage_Audio");
                        GolfProgram.Member(admin, "btnTestVoice_Click");
                        return true;
                    },
                    () =>
                    {
                        Steps.Click(admin, "btnBack_Click");
                        return true;
                    },
                    () => !admin.Visible);
                // Drive fails on what the click threw.
            });
        }

        [Fact]
        public void MonitorSetupFromTheDisplayTabIsKeptAndTheFormAnswersAfterIt()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                MonitorSettings monitor = Context.Instance.MonitorSettings;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                // Saved to be restored; the test expects the tick on startup to invert it.
                bool ask = monitor.AskForMonitorSetup;
                // Opened over the program's window, as the start menu opens it over itself.
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, forms.ActiveBackgroundForm),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Display");
                        Press(admin, "button2");
                        return true;
                    },
                    () =>
                    {
                        BaseForm selector = GolfProgram.OpenForm("MonitorSelector");
                        if (selector == null)
                            return false;
                        // OnClick on the check box toggles it as a user's click would, then OK
                        // keeps the choice.
                        GolfProgram.Member(GolfProgram.Member(selector, "chkAskOnStartup"), "OnClick", EventArgs.Empty);
                        Press(selector, "btnOK");
                        return true;
                    },
                    () =>
                    {
                        // The form answers the user again (a form left disabled does not).
                        if (GolfProgram.OpenForm("MonitorSelector") != null || !admin.Enabled)
                            return false;
                        // BACK on the display page closes the form.
                        Press(admin, "btnBackDisplay");
                        return true;
                    },
                    () => !admin.Visible);

                bool kept = monitor.AskForMonitorSetup;
                // Restored before the assertion, so a failure still leaves the setting as it was.
                monitor.AskForMonitorSetup = ask;
                Assert.Equal(!ask, kept);
            });
        }

        /// <summary>
        /// In the monitor setup the user ticks the user-defined area and unticks it again: with no screen ticked, the
        /// first screen is chosen again and the user-defined area is off (the setup is then cancelled).
        /// </summary>
        [Fact]
        public void UntickingTheUserDefinedAreaChoosesTheFirstScreenAgain()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                // Both start opposite to what is expected, so a step that never runs fails the
                // assertions.
                bool firstScreen = false, custom = true;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, forms.ActiveBackgroundForm),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Display");
                        Press(admin, "button2");
                        return true;
                    },
                    () =>
                    {
                        BaseForm selector = GolfProgram.OpenForm("MonitorSelector");
                        if (selector == null)
                            return false;
                        // The user-defined area is ticked and then unticked. The state is read
                        // before Cancel.
                        GolfProgram.Member(GolfProgram.Member(selector, "chkCustom"), "OnClick", EventArgs.Empty);
                        GolfProgram.Member(GolfProgram.Member(selector, "chkCustom"), "OnClick", EventArgs.Empty);
                        firstScreen = Context.Instance.MonitorSettings.MonitorItemSelected(0);
                        custom = Context.Instance.MonitorSettings.UseCustomViewArea;
                        Press(selector, "btnCancel");
                        return true;
                    },
                    () =>
                    {
                        if (GolfProgram.OpenForm("MonitorSelector") != null || !admin.Enabled)
                            return false;
                        Press(admin, "btnBackDisplay");
                        return true;
                    },
                    () => !admin.Visible);

                Assert.True(firstScreen);
                Assert.False(custom);
            });
        }

        [Fact]
        public void HeadTemplateHiddenOnTheClubsTabIsKeptInTheDatabase()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                // A head template of all players, stored as the club editor stores it.
                TMOItemsDS.ClubHeadTemplatesDataTable table = new TMOItemsDS.ClubHeadTemplatesDataTable();
                // A template under the empty user guid, for all players, written straight to the
                // database before the form opens.
                TMOItemsDS.ClubHeadTemplatesRow head = table.NewClubHeadTemplatesRow();
                head.TemplateGuid = Guid.NewGuid();
                head.rowguid = Guid.NewGuid();
                head.IdentifierData_UserGuid = Guid.Empty;
                head.HeadBrand = "ACME";
                table.AddClubHeadTemplatesRow(head);
                ((ClubHeadTemplatesTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubHeadTemplatesTableAdapter))).Update(table);
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        Tab(admin, "tabPage_Clubs");
                        return true;
                    },
                    () =>
                    {
                        // The user clicks the template's check box: the click selects its row, then reaches the cell.
                        System.Windows.Forms.DataGridView grid = ((DataGridView_GALVOTIX)GolfProgram.Member(admin, "dgvHeadTemplates")).DataGridView;
                        // The grid row whose TemplateGuid matches the template stored above.
                        foreach (DataGridViewRow row in grid.Rows)
                            if (((DataRowView)row.DataBoundItem)["TemplateGuid"].ToString() == head.TemplateGuid.ToString())
                            {
                                grid.CurrentCell = row.Cells[1];
                                GolfProgram.Member(grid, "OnCellClick", new DataGridViewCellEventArgs(0, row.Index));
                            }
                        Press(admin, "btnBack_Clubs");
                        return true;
                    },
                    () => !admin.Visible);

                // Left null if the view has no row for the template, which Assert.False also
                // rejects. A null Visibility counts as visible.
                bool? visible = null;
                ClubHeadTemplatesViewTableAdapter view = (ClubHeadTemplatesViewTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubHeadTemplatesViewTableAdapter));
                foreach (TMOItemsDS.ClubHeadTemplatesViewRow row in view.GetData(Guid.Empty))
                    if (row.TemplateGuid == head.TemplateGuid)
                        visible = row.IsVisibilityNull() || row.Visibility;
                Assert.False(visible);
            });
        }

        [Fact]
        public void SystemSettingsOpenOnlyWithTheSettingsPassword()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                BaseForm admin = forms.GetForm(FormManager.FormType.SystemAdministration);
                // inverted starts equal to the current value, so if the settings step never runs,
                // the last assertion fails.
                bool showHistorical = context.ShowHistorical, inverted = showHistorical;
                int asked = 0;
                Form settings = null;
                GolfProgram.Drive(() => forms.ShowForm(FormManager.FormType.SystemAdministration, null),
                    () =>
                    {
                        if (!Ready(admin))
                            return false;
                        // Ctrl+S on any of the program's forms.
                        admin.BeginInvoke((Action)(() => GolfProgram.Member(admin, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S))));
                        return true;
                    },
                    () =>
                    {
                        Login login = (Login)GolfProgram.Open("Login");
                        if (login == null)
                            return false;
                        // A wrong password first: the login is shown again.
                        login.txtPassword.Text = ++asked == 1 ? "golf" : "SETTINGS_PASSWORD_PLACEHOLDER";
                        login.DialogResult = DialogResult.OK;
                        // After the wrong password the step returns false, so it runs again for
                        // the second login; asked counts the logins.
                        return asked == 2;
                    },
                    () =>
                    {
                        settings = GolfProgram.Open("SystemSettings");
                        if (settings == null)
                            return false;
                        // The click inverts ShowHistorical, which is read back in the next step,
                        // before the forms close.
                        Steps.Click(settings, "btnContextInvertShowHistory_Click");
                        return true;
                    },
                    () =>
                    {
                        inverted = context.ShowHistorical;
                        settings.Close();
                        Steps.Click(admin, "btnBack_Click");
                        return true;
                    },
                    () => !admin.Visible);
                // Put back before the assertions, so the shared program keeps its setting.
                context.ShowHistorical = showHistorical;

                Assert.Equal(2, asked);
                Assert.Equal(!showHistorical, inverted);
            });
        }

        /// <summary>ADMIN on the football and baseball menus opens System Administration with the AdminPassword setting's password.</summary>
        [Fact]
        public void AdminLoginTakesThePasswordOfTheSettings()
        {
            GolfProgram.Run(() =>
            {
                FormManager forms = FormManager.Instance;
                Context context = Context.Instance;
                // Sets the AdminPassword setting through the private SetString; the finally block
                // removes the key from the private settings dictionary again.
                GolfProgram.Member(context, "SetString", "AdminPassword", "admin 35");
                try
                {
                    // Both menus are checked in turn, each opened, used and closed by its own
                    // Drive call.
                    foreach (FormManager.FormType type in new[] { FormManager.FormType.StartMenuFootball, FormManager.FormType.StartMenuBaseball })
                    {
                        BaseForm menu = forms.GetForm(type);
                        BaseForm admin = null;
                        GolfProgram.Drive(() => forms.ShowForm(type, null),
                            () =>
                            {
                                if (!menu.Visible)
                                    return false;
                                Steps.Click(menu, "btnAdmin_Click");
                                return true;
                            },
                            () =>
                            {
                                Login login = (Login)GolfProgram.Open("Login");
                                if (login == null)
                                    return false;
                                login.txtPassword.Text = "admin 35";
                                login.DialogResult = DialogResult.OK;
                                return true;
                            },
                            () =>
                            {
                                admin = GolfProgram.OpenForm("SystemAdministration");
                                if (admin == null || !Ready(admin))
                                    return false;
                                Steps.Click(admin, "btnBack_Click");
                                return true;
                            },
                            () =>
                            {
                                if (admin.Visible)
                                    return false;
                                // Once System Administration has closed, this click is used to
                                // close the menu; the last step waits for it to hide.
                                Steps.Click(menu, "button1_Click");
                                return true;
                            },
                            () => !menu.Visible);
                    }
                }
                finally
                {
                    ((System.Collections.Generic.Dictionary<string, string>)GolfProgram.Member(context, "settings")).Remove("AdminPassword");
                }
            });
        }

        /// <summary>
        /// BeginInvoke posts the click to the form's thread and returns without waiting, so a step
        /// can go on even when the click opens a modal form.
        /// </summary>
        private static void Press(Control form, string button)
        {
            form.BeginInvoke((Action)(() => ((IButtonControl)GolfProgram.Member(form, button)).PerformClick()));
        }

        /// <summary>
        /// Both forms name their tab control tabControl1; the page is found by its field name.
        /// </summary>
        internal static void Tab(Control form, string page)
        {
            ((TabControl)GolfProgram.Member(form, "tabControl1")).SelectedTab = (System.Windows.Forms.TabPage)GolfProgram.Member(form, page);
        }

        /// <summary>Its controls filled from the settings (its start-up timer, started as it loads, has ticked).</summary>
        internal static bool Ready(BaseForm admin)
        {
            // Both conditions are needed: visible alone can still be before the settings are
            // loaded.
            return admin.Visible && !((System.Windows.Forms.Timer)GolfProgram.Member(admin, "timerStartup")).Enabled;
        }

        /// <summary>
        /// Returns false while no MsgBox is open, so as a step it waits for one. Setting
        /// DialogResult on a modal form closes it with that answer.
        /// </summary>
        internal static bool Answer(DialogResult answer)
        {
            MsgBox box = (MsgBox)GolfProgram.OpenForm("MsgBox");
            if (box == null)
                return false;
            box.DialogResult = answer;
            return true;
        }
    }
}
