/*
 * Drives the main window the way a user does, through the MainWindow and Dialog helpers, and
 * checks both what the screen shows and what the Project behind it holds. Most tests open their
 * own window with a new project; the resistive test instead opens a project saved to a file. Modal
 * windows are answered by queuing answers with Dialog.Answer before the click that opens them, one
 * answer per window in the order they appear. Expected figures carry a decimal comma, as the
 * result labels show them. The save and settings tests change shared application settings and put
 * them back in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ThermalConductivity.Forms;
using ThermalConductivity.Projects;
using ThermalConductivity.Properties;
using Xunit;

namespace ThermalConductivity.Tests
{
    /// <summary>
    /// The jobs of the main window, each through its toolbar, menus, buttons, grids and dialogs.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Builds a unique path in the temp folder from a new Guid plus the extension; with an
        /// empty extension the result serves as the name of a fresh folder.
        /// </summary>
        static string TempFile(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);

        /// <summary>
        /// A pipe of 57 mm under 50 mm of mineral wool, kept at 5 °C against -40 °C.
        /// </summary>
        static void AddPipe(MainWindow window, int row)
        {
            // Each Edit below ends the cell edit, which is what makes the window copy the value
            // into the pipe at that row, so row must be the index the new row received.
            window.Click("btAddPipe");
            // The diameter goes in as the number 57 while the other cells take strings, matching
            // what each column holds.
            window.Edit("dgvPipes", row, "dgvcPipeDiam", 57);
            window.Edit("dgvPipes", row, "dgvcPipeInsulatThickn", "50");
            window.Edit("dgvPipes", row, "dgvcPipeMaintainTemp", "5");
            window.Edit("dgvPipes", row, "dgvcPipeMinEnv", "-40");
        }

        /// <summary>
        /// A vertical tank (2 m across, 3 m high, flat ends) under 50 mm, kept at 30 °C against 0 °C.
        /// </summary>
        static void AddTank(MainWindow window, int row)
        {
            // Queued before the click: on the first window the list's second entry is chosen
            // before «Далее», which the tests show yields the vertical type "CYV"; the second
            // window is passed with «Далее» at its defaults.
            Dialog.Answer(form => { Dialog.Find<ListBox>(form).SelectedIndex = 1; Dialog.Press("Далее")(form); }, Dialog.Press("Далее"));
            window.Click("btAddTank");
            window.Edit("dgvTanks", row, "dgvcTankDiam", "2");
            window.Edit("dgvTanks", row, "dgvcTankHeight", "3");
            window.Edit("dgvTanks", row, "dgvcTankInsulatThickn", "50");
            window.Edit("dgvTanks", row, "dgvcTankMaintainTemp", "30");
            window.Edit("dgvTanks", row, "dgvcTankMinEnv", "0");
        }

        /// <summary>
        /// Resistive lines come into the window with a project file.
        /// </summary>
        static MainWindow OpenWithResistive()
        {
            var project = new Project { ProjectName = "Резистивный" };
            // Same diameter, insulation and temperatures as AddPipe, with a length of 100, so the
            // heat loss matches the pipe test's 13,95.
            project.Resistives.Add(new Resistive { Diameter = 57, Thickness = 50, Length = 100, MaintainedTemperature = 5, MinEnvironmentTemperature = -40 });
            return MainWindow.Open(project);
        }

        /// <summary>
        /// A new project fills the work area under its default name, names it in the status bar,
        /// and turns New off and Close on until the project is closed.
        /// </summary>
        [Fact]
        public void NewShowsTheProject()
        {
            using (var window = new MainWindow())
            {
                Assert.True(window.Get<SplitContainer>("splitWorkArea").Visible);
                Assert.Equal("Новый проект", window.Get<TextBox>("tbProjPropProjectName").Text);
                Assert.Equal("Проект: Новый проект", window.Get<ToolStripStatusLabel>("toolStripStatusProject").Text);
                Assert.False(window.Get<ToolStripMenuItem>("toolStripButtonNew").Enabled);
                Assert.True(window.Get<ToolStripMenuItem>("toolStripButtonCloseProject").Enabled);
            }
        }

        [Fact]
        public void PipeCalculatesChosenAndAll()
        {
            using (var window = new MainWindow())
            {
                AddPipe(window, 0);
                // After one add the chosen row is row 0.
                window.Click("toolStripMenuItemCalculateChosenPipe");
                Assert.Equal("13,95", window.Text("lbRPipeHeatLoss"));
                // 16,74 is 13,95 times 1,2.
                Assert.Equal("16,74", window.Text("lbRPipeHeatLossCoefOfStock"));
                Assert.Equal("НТКэ 17", window.Text("lbRPipeHeatingCableMark"));
                Assert.Equal("17,92", window.Text("lbRPipeMaintainedPower"));
                Assert.Equal("2", window.Text("lbRPipeCableLength"));
                // 35,84 is the 17,92 above times the cable length of 2.
                Assert.Equal("35,84", window.Text("lbRPipeSumHeatingPower"));
                Assert.Equal("1", window.Text("lbRPipeThreadCount"));

                AddPipe(window, 1);
                window.Edit("dgvPipes", 1, "dgvcPipeLen", "10");
                // Calculating all leaves the result panel on the row already chosen, so it still
                // shows 2; clicking row 1 then shows that pipe's 11 for its length of 10 without
                // another calculation.
                window.Click("toolStripMenuItemCalculateAllPipes");
                Assert.Equal("2", window.Text("lbRPipeCableLength"));
                window.Select("dgvPipes", 1);
                Assert.Equal("11", window.Text("lbRPipeCableLength"));
                Assert.Equal("Ошибки: 0", window.Get<ToolStripStatusLabel>("toolStripStatusErrors").Text);

                // With the second pipe chosen, the project is closed: the next starts with its first.
                Dialog.Answer(Dialog.Result(DialogResult.No));
                // Answering «Нет» to the save question closes the project without saving; New is
                // enabled again afterwards.
                window.Click("toolStripButtonCloseProject");
                window.Click("toolStripButtonNew");
                AddPipe(window, 0);
                window.Click("toolStripMenuItemCalculateChosenPipe");
                // A 2, not the second pipe's 11, shows the chosen row was reset to the first on
                // close.
                Assert.Equal("2", window.Text("lbRPipeCableLength"));
            }
        }

        [Fact]
        public void InvalidObjectShowsItsErrors()
        {
            using (var window = new MainWindow())
            {
                // The bare new row has no insulation thickness and a maintained temperature that
                // is not above the minimum, giving exactly the two listed errors, numbered from 1.
                window.Click("btAddPipe");
                window.Click("toolStripMenuItemCalculateChosenPipe");
                var errors = window.Get<ListBox>("lboxErrors").Items.Cast<string>().ToList();
                Assert.Equal(new[] { "1) Поддерживаемая температура должна быть больше чем минимальная температура окружающей среды!",
                    "2) Не указана толщина изоляции!" }, errors);
                var results = window.Get<TabControl>("tabControlResult");
                // The results tab switches to the error page, whose title carries the count; the
                // result labels show "-" and the status bar repeats the count.
                Assert.Equal("pageErrors", results.SelectedTab.Name);
                Assert.Equal("Ошибки (2)", results.SelectedTab.Text);
                Assert.Equal("-", window.Text("lbRPipeHeatLoss"));
                Assert.Equal("Ошибки: 2", window.Get<ToolStripStatusLabel>("toolStripStatusErrors").Text);
            }
        }

        [Fact]
        public void TankAddedThroughTheDialogsCalculates()
        {
            using (var window = new MainWindow())
            {
                // Cancel on the first window, then «Далее» and Cancel on the second: neither adds
                // a tank, in the project or the grid.
                Dialog.Answer(Dialog.Press("Отмена"));
                window.Click("btAddTank");
                Dialog.Answer(Dialog.Press("Далее"), Dialog.Press("Отмена"));
                window.Click("btAddTank");
                Assert.Empty(window.Project.Tanks);
                Assert.Equal(0, window.Get<DataGridView>("dgvTanks").Rows.Count);

                // The first window stays at its default entry, giving type "CYH"; the combo on the
                // second is set to "CON", which becomes the side type in both grid and project.
                Dialog.Answer(Dialog.Press("Далее"), form => { Dialog.Find<ComboBox>(form).SelectedValue = "CON"; Dialog.Press("Далее")(form); });
                window.Click("btAddTank");
                Assert.Equal(new object[] { "CYH", "CON" }, new[] { window.Cell("dgvTanks", 0, "dgvcTankType"), window.Cell("dgvTanks", 0, "dgvcTankSide") });
                Assert.Equal("CON", window.Project.Tanks[0].SideType);

                AddTank(window, 1);
                Assert.Equal("CYV", window.Project.Tanks[1].Type);
                // Row 1 must be chosen so calculate-chosen acts on the tank just added, not on row
                // 0.
                window.Select("dgvTanks", 1);
                window.Click("toolStripMenuItemCalculateChosenTank");
                Assert.True(window.Get<Panel>("panelTankResult").Visible);
                // 25,13 equals the side π·2·3 ≈ 18,85 plus two flat ends of π·1² ≈ 3,14 each;
                // 753,98 is that area times 30, the difference between 30 and 0 °C.
                Assert.Equal("25,13", window.Text("lbRTankHeatSquare"));
                Assert.Equal("753,98", window.Text("lbRTankHeatLoss"));
                Assert.Equal("51", window.Text("lbRTankCableLength"));
                Assert.Equal("НТКэ 17", window.Text("lbRTankHeatingCableMark"));
                Assert.Equal("13,99", window.Text("lbRTankMaintainedPower"));
                // 713,49 is 13,99 times the cable length of 51.
                Assert.Equal("713,49", window.Text("lbRTankSumHeatingPower"));

                // Calculating all also takes in the first tank, whose fields were never filled,
                // and the status bar counts 2 errors.
                window.Click("toolStripMenuItemCalculateAllTanks");
                Assert.Equal("Ошибки: 2", window.Get<ToolStripStatusLabel>("toolStripStatusErrors").Text);
            }
        }

        [Fact]
        public void ResistiveLineCalculatesChosenAndAll()
        {
            using (var window = OpenWithResistive())
            {
                // The opened project holds one line, already chosen after opening.
                window.Click("toolStripMenuItemCalculateChosenRes");
                Assert.True(window.Get<Panel>("panelResResult").Visible);
                Assert.Equal("13,95", window.Text("lbRResHeatLoss"));
                // These equal the pipe test's 13,95 and 16,74, since the line has the same pipe,
                // insulation and temperatures.
                Assert.Equal("16,74", window.Text("lbRResHeatPowerCoefOfStock"));
                Assert.Equal("РК 200", window.Text("lbRResHeatingCableMark"));
                Assert.Equal("1", window.Text("lbRResShoulderCount"));
                Assert.Equal("7,61", window.Text("lbRResOneShoulder"));
                Assert.Equal("105", window.Text("lbRResCableOnOneShoulder"));
                // One shoulder of 105 gives a total length of 105.
                Assert.Equal("105", window.Text("lbRResSumCableLength"));
                Assert.Equal("11,58", window.Text("lbRResHeatCablePower"));
                Assert.Equal("1216,4", window.Text("lbRResSummaryMaintainedPower"));
                Assert.Equal("37,36", window.Text("lbRResUncontrolTemp"));

                // After calculating all there are no errors and the labels keep the chosen line's
                // result.
                window.Click("toolStripMenuItemCalculateAllRes");
                Assert.Equal("Ошибки: 0", window.Get<ToolStripStatusLabel>("toolStripStatusErrors").Text);
                Assert.Equal("РК 200", window.Text("lbRResHeatingCableMark"));
            }
        }

        [Fact]
        public void AddCopyAndDeleteKeepGridAndProjectInStep()
        {
            using (var window = new MainWindow())
            {
                var grid = window.Get<DataGridView>("dgvPipes");
                var menu = window.Get<ContextMenuStrip>("contextMenuStripCopy");
                // Over no row the copy menu stays closed.
                window.RightClick("dgvPipes", new Point(grid.Width / 2, grid.Height / 2));
                // The menu opens only over a row.
                Assert.False(menu.Visible);

                AddPipe(window, 0);
                window.Click("btAddPipe");
                // The first row keeps its default name, which the deletions below show to be
                // «Новая труба».
                window.Edit("dgvPipes", 1, "dgvcPipeName", "Вторая");

                // The copy carries the diameter chosen just before it.
                window.Edit("dgvPipes", 0, "dgvcPipeDiam", 159);
                // The right click selects row 0, so the later deletes act on it, and opens the
                // menu.
                window.RightClick("dgvPipes", 0);
                Assert.True(menu.Visible);
                window.Click("toolStripMenuItemCopy");
                menu.Close();
                // The copy is appended as the third pipe in project and grid, is a separate
                // object, carries row 0's thickness and its just-edited 159, and is numbered 3.
                Assert.Equal(3, window.Project.Pipes.Count);
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(50, window.Project.Pipes[2].Thickness);
                Assert.Equal(159, window.Project.Pipes[2].Diameter);
                Assert.NotSame(window.Project.Pipes[0], window.Project.Pipes[2]);
                Assert.Equal(3, window.Cell("dgvPipes", 2, "dgvcPipeNum"));

                // Answering «Нет» to the delete question keeps all three pipes.
                Dialog.Answer(Dialog.Result(DialogResult.No));
                window.Click("btDeletePipe");
                Assert.Equal(3, window.Project.Pipes.Count);

                // «Да» deletes the chosen row 0; the remaining rows are renumbered 1 and 2, and
                // the grid names follow the project.
                Dialog.Answer(Dialog.Result(DialogResult.Yes));
                window.Click("btDeletePipe");
                Assert.Equal(new[] { "Вторая", "Новая труба" }, window.Project.Pipes.Select(x => x.Name));
                Assert.Equal(new object[] { "Вторая", "Новая труба" }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[1].Value));
                Assert.Equal(new object[] { 1, 2 }, grid.Rows.Cast<DataGridViewRow>().Select(x => x.Cells[0].Value));

                // Two answers are queued for two deletes in a row; the Answer timer hands them out
                // in order.
                Dialog.Answer(Dialog.Result(DialogResult.Yes), Dialog.Result(DialogResult.Yes));
                window.Click("btDeletePipe");
                window.Click("btDeletePipe");
                Assert.Empty(window.Project.Pipes);
                // With no pipes left, delete and calculate-chosen turn off.
                Assert.False(window.Get<ToolStripButton>("btDeletePipe").Enabled);
                Assert.False(window.Get<ToolStripMenuItem>("toolStripMenuItemCalculateChosenPipe").Enabled);
            }
        }

        [Fact]
        public void TemperatureFieldsWriteIntoTheRows()
        {
            using (var window = new MainWindow())
            {
                AddPipe(window, 0);
                AddPipe(window, 1);
                window.Edit("dgvPipes", 1, "dgvcPipeDiam", 159);
                // The two pipes differ only in diameter, 57 and 159; the check shows the first
                // takes its minimum from nudPipeMinEnvironment and the second from
                // nudPipeMinFiveDays.
                window.Get<NumericUpDown>("nudPipeMinEnvironment").Value = -30;
                window.Get<NumericUpDown>("nudPipeMinFiveDays").Value = -45;
                window.Get<NumericUpDown>("nudPipeMinStart").Value = -20;
                window.Get<NumericUpDown>("nudPipeMaxEnvironment").Value = 35;
                Assert.Equal(new[] { -30, -45 }, window.Project.Pipes.Select(x => x.MinEnvironmentTemperature));
                // Start and maximum temperatures go to every pipe alike.
                Assert.All(window.Project.Pipes, x => Assert.Equal(-20, x.StartTemperature));
                Assert.All(window.Project.Pipes, x => Assert.Equal(35, x.MaxEnvironmentTemperature));

                AddTank(window, 0);
                window.Get<NumericUpDown>("nudTankMinEnvironment").Value = -25;
                Assert.Equal(-25, window.Project.Tanks[0].MinEnvironmentTemperature);
                window.Get<NumericUpDown>("nudTankMinFiveDays").Value = -35;
                window.Get<NumericUpDown>("nudTankMaxEnvironment").Value = 30;
                // Once the five-day field is set, the tank's minimum becomes -35, replacing the
                // -25.
                Assert.Equal(-35, window.Project.Tanks[0].MinEnvironmentTemperature);
                Assert.Equal(30, window.Project.Tanks[0].MaxEnvironmentTemperature);

                // A tank added after the fields are set starts with -35 already.
                Dialog.Answer(Dialog.Press("Далее"), Dialog.Press("Далее"));
                window.Click("btAddTank");
                Assert.Equal(-35, window.Project.Tanks[1].MinEnvironmentTemperature);
            }
        }

        [Fact]
        public void GridTextChecksTurnWrongValuesIntoZero()
        {
            using (var window = new MainWindow())
            {
                AddPipe(window, 0);
                // A dot is read as the decimal separator: "12.5" gives 12,5.
                window.Edit("dgvPipes", 0, "dgvcPipeLen", "12.5");
                // Text that is no number is replaced in the cell by the string "0".
                window.Edit("dgvPipes", 0, "dgvcPipeLatches", "два");
                // A negative maintained temperature becomes 0, while the negative start
                // temperature is kept, so what is accepted depends on the column.
                window.Edit("dgvPipes", 0, "dgvcPipeMaintainTemp", "-5");
                window.Edit("dgvPipes", 0, "dgvcPipeMinStart", "-25");
                // Two separators, as in "1,5.5", also give 0.
                window.Edit("dgvPipes", 0, "dgvcPipeCoefOfStock", "1,5.5");
                var pipe = window.Project.Pipes[0];
                Assert.Equal(12.5, pipe.Length);
                Assert.Equal("0", window.Cell("dgvPipes", 0, "dgvcPipeLatches"));
                Assert.Equal(0, pipe.MaintainedTemperature);
                Assert.Equal(-25, pipe.StartTemperature);
                Assert.Equal(0, pipe.CoefficientOfStock);

                // Typing the material code sets the pipe's conductivity, 0.04 for FR.
                window.Edit("dgvPipes", 0, "dgvcPipeInsulatMat", "FR");
                Assert.Equal(0.04, pipe.ConductivityCoefficient);
            }
        }

        [Fact]
        public void CatalogueFillsTheSelectedRow()
        {
            using (var window = new MainWindow())
            {
                AddPipe(window, 0);
                // Cancel leaves the row's MW and 0.05, which it has without any material being
                // chosen.
                Dialog.Answer(Dialog.Press("Отмена"));
                window.Click("btPipeMaterialCatalog");
                Assert.Equal("MW", window.Cell("dgvPipes", 0, "dgvcPipeInsulatMat"));
                Assert.Equal(0.05, window.Cell("dgvPipes", 0, "dgvcPipeInsulatCoef"));

                Dialog.Answer(form =>
                {
                    var rows = Dialog.Find<DataGridView>(form).Rows.Cast<DataGridViewRow>();
                    // The fourth column of the catalogue never exceeds 105 on an FR row.
                    Assert.DoesNotContain(rows, x => (string)x.Cells[0].Value == "FR" && (double)x.Cells[3].Value > 105);
                    var row = rows.First(x => (string)x.Cells[0].Value == "FG" && (double)x.Cells[3].Value == 100);
                    // Making the FG row at 100 the current cell before «Выбрать» is what picks it;
                    // the row then gets FG and 0.0441.
                    Dialog.Find<DataGridView>(form).CurrentCell = row.Cells[0];
                    Dialog.Press("Выбрать")(form);
                });
                window.Click("btPipeMaterialCatalog");
                Assert.Equal("FG", window.Cell("dgvPipes", 0, "dgvcPipeInsulatMat"));
                Assert.Equal(0.0441, window.Cell("dgvPipes", 0, "dgvcPipeInsulatCoef"));
            }
        }

        [Fact]
        public void SaveThenOpenGivesBackTheProject()
        {
            // A new folder, so every file the test writes is its own.
            string folder = Directory.CreateDirectory(TempFile("")).FullName;
            try
            {
                using (var window = new MainWindow())
                {
                    window.Get<TextBox>("tbProjPropProjectName").Text = "Сохраненный";
                    AddPipe(window, 0);
                    AddTank(window, 0);
                    Dialog.Answer(Dialog.File(window.Get<SaveFileDialog>("saveFileDialog"), Path.Combine(folder, "первый.tc")));
                    window.Click("toolStripButtonSaveAs");
                    // The setting holds the folder, not the file.
                    Assert.Equal(folder, Settings.Default.PathToSave);

                    // Save writes into the remembered folder under the name as it stands on screen.
                    window.Get<TextBox>("tbProjPropCustomer").Text = "Заказчик";
                    window.Get<TextBox>("tbProjPropProjectName").Text = "Переименованный";
                    window.Click("toolStripButtonSave");
                    Assert.True(File.Exists(Path.Combine(folder, "Переименованный.tc")));

                    // Closing with «Да» saves through the dialog, then closes.
                    Dialog.Answer(Dialog.Result(DialogResult.Yes), Dialog.File(window.Get<SaveFileDialog>("saveFileDialog"), Path.Combine(folder, "второй.tc")));
                    window.Click("toolStripButtonCloseProject");
                    Assert.Null(window.Project);
                    Assert.Equal(0, window.Get<DataGridView>("dgvPipes").Rows.Count);
                    Assert.True(File.Exists(Path.Combine(folder, "второй.tc")));

                    Dialog.Answer(Dialog.File(window.Get<OpenFileDialog>("openFileDialog"), Path.Combine(folder, "Переименованный.tc")));
                    // Reopening the renamed file brings back name, customer, pipe and tank, and a
                    // loaded tank enables calculate-chosen.
                    window.Click("toolStripButtonOpen");
                    Assert.Equal("Переименованный", window.Project.ProjectName);
                    Assert.Equal("Заказчик", window.Get<TextBox>("tbProjPropCustomer").Text);
                    Assert.Equal(50, window.Project.Pipes.Single().Thickness);
                    Assert.Equal(57, window.Cell("dgvPipes", 0, "dgvcPipeDiam"));
                    Assert.Equal("CYV", window.Cell("dgvTanks", 0, "dgvcTankType"));
                    Assert.Equal(3, window.Project.Tanks.Single().Height);
                    Assert.True(window.Get<ToolStripMenuItem>("toolStripMenuItemCalculateChosenTank").Enabled);
                }
            }
            finally
            {
                // Resets the remembered folder, which is shared with later runs.
                Settings.Default.PathToSave = "";
            }
        }

        [Fact]
        public void SettingsDialogSavesWhatIsTyped()
        {
            // The current values are kept so the finally block can restore them, since pressing
            // «Сохранить» stores the new ones.
            string engineer = Settings.Default.Engineer, password = Settings.Default.Password;
            try
            {
                using (var form = new fGlobalSettings())
                {
                    form.Show();
                    Dialog.Field<TextBox>(form, "tbGlobalEngineer").Text = "Иванов И. И.";
                    Dialog.Field<TextBox>(form, "tbGlobalPass").Text = "пароль";
                    Dialog.Press("Сохранить")(form);
                }
                // Reload rereads the stored settings, so the checks see what was saved rather than
                // values held in memory.
                Settings.Default.Reload();
                Assert.Equal("Иванов И. И.", Settings.Default.Engineer);
                // A new Project takes its engineer from the settings.
                Assert.Equal("Иванов И. И.", new Project().Engineer);
                // The password is kept encrypted and comes back as typed.
                Assert.NotEqual("пароль", Settings.Default.Password);
                // A new form fills the password box from the stored value, as typed.
                using (var form = new fGlobalSettings())
                    Assert.Equal("пароль", Dialog.Field<TextBox>(form, "tbGlobalPass").Text);
            }
            finally
            {
                Settings.Default.Engineer = engineer;
                Settings.Default.Password = password;
                Settings.Default.Save();
            }
        }
    }
}
