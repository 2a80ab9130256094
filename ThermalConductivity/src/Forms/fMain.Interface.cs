/*
 * Partial fMain form logic covering the project life cycle, grid setup, control locking and report
 * export. NewProject and OpenProject put a Project into the shared Project field, fill the grids
 * and show the work area. SaveProjectFile copies the form values back into that Project before
 * XmlProvider writes it. CloseProject offers a save, then clears the grids, the selection indexes
 * and the result labels, and relocks every type. Each export saves first, then calculates either
 * the selected object or all objects of one type, and refuses to write a file while any result
 * reports an error. Lock and unlock work per object type and switch the same fourteen controls
 * each way.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using ThermalConductivity.Projects;
using ThermalConductivity.Providers;
using ThermalConductivity.Properties;
using ThermalConductivity.Models;
using ThermalConductivity.Forms;

namespace ThermalConductivity.Forms
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Runs the update check as a task so a slow check does not hold up the form. The
        /// synchronization context is captured on the calling thread, which must be the form's
        /// thread, so that the prompt can be sent back to it.
        /// </summary>
        private void CheckUpdates()
        {
            var ui = System.Threading.SynchronizationContext.Current;
            // The task is created and started at once, and nothing waits for it. CheckUpdates
            // therefore returns before the check has run.
            new Task(() =>
            {
                try
                {
                    // The prompt appears only when the provider reports a newer version; a false
                    // result ends the task silently. It is asked on the form's thread, once the
                    // form is shown, and is modal to it.
                    if (UpdateProvider.CheckUpdates())
                        ui.Send(state =>
                        {
                            if (MessageBox.Show(this, "Обнаружена новая версия программы.\r\nОбновить?", "Обновление",
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                                UpdateProvider.GetUpdates();
                        }, null);
                }
                catch
                {
                    // Any exception from the check is swallowed, and the user sees nothing. That
                    // includes the null-reference error raised when no synchronization context was
                    // captured.
                    return;
                }
            }).Start();
        }

        /// <summary>
        /// Binds every combo column of the three grids to its list of choices. The database lists
        /// come from the context's Local caches, so only entities already loaded appear, and
        /// loading must happen before this call. ToList takes a snapshot, so entities added to
        /// Local later do not show in the combos.
        /// </summary>
        private void InitializeBindingSources()
        {
            // The pipe grid and the resistive grid each get their own list of the same pipe types,
            // diameters and insulation materials.
            SetComboDataSource(dgvcPipeType, db.PipeTypes.Local.ToList());
            SetComboDataSource(dgvcPipeDiam, db.Diameters.Local.ToList());
            SetComboDataSource(dgvcPipeInsulatMat, db.ThermalInsulations.Local.ToList());
            SetComboDataSource(dgvcResType, db.PipeTypes.Local.ToList());
            SetComboDataSource(dgvcResDiam, db.Diameters.Local.ToList());
            SetComboDataSource(dgvcResInsulatMat, db.ThermalInsulations.Local.ToList());
            // Voltages, wire cores and connection types are fixed in code rather than read from
            // the database.
            SetComboDataSource(dgvcResVolt, new Voltage[] 
            {
                new Voltage() {Id = 1, Value = 220},
                new Voltage() {Id = 2, Value = 380},
                new Voltage() {Id = 3, Value = 500},
                new Voltage() {Id = 4, Value = 660},
            });
            SetComboDataSource(dgvcResCoreCount, new WireCore[]
            {
                new WireCore() {Id = 1, Value = 1},
                new WireCore() {Id = 2, Value = 2},
            });
            // All three connection types are offered at column level. For rows whose heating type
            // is not "РК", ChangeResistiveRowInterface narrows the cell to line and loop.
            SetComboDataSource(dgvcResConnectType, new ConnectionType[]
            {
                new ConnectionType() {Id = 1, Description = "Линия", Value = "line"},
                new ConnectionType() {Id = 2, Description = "Петля", Value = "loop"},
                new ConnectionType() {Id = 3, Description = "Звезда", Value = "star"}
            });
            SetComboDataSource(dgvcTankType, db.TankTypes.Local.ToList());
            // Side, head and bottom all draw on the same tank styles. ChangeTankRowInterface
            // compares the chosen style against "CON" to decide whether the cone cell may be
            // edited.
            SetComboDataSource(dgvcTankSide, db.TankStyles.Local.ToList());
            SetComboDataSource(dgvcTankHead, db.TankStyles.Local.ToList());
            SetComboDataSource(dgvcTankBottom, db.TankStyles.Local.ToList());
            SetComboDataSource(dgvcTankInsulatMat, db.ThermalInsulations.Local.ToList());
        }

        /// <summary>
        /// Hides the first child control of each NumericUpDown, which in WinForms is the
        /// spin-button pair. The environment temperatures can still be typed in, but not stepped
        /// with the arrows.
        /// </summary>
        private void RemoveUpDown()
        {
            nudPipeMaxEnvironment.Controls[0].Visible = false;
            nudPipeMinEnvironment.Controls[0].Visible = false;
            nudPipeMinFiveDays.Controls[0].Visible = false;
            nudPipeMinStart.Controls[0].Visible = false;
            nudTankMaxEnvironment.Controls[0].Visible = false;
            nudTankMinEnvironment.Controls[0].Visible = false;
            nudTankMinFiveDays.Controls[0].Visible = false;
            nudTankMinStart.Controls[0].Visible = false;
            nudResMaxEnvironment.Controls[0].Visible = false;
            nudResMinEnvironment.Controls[0].Visible = false;
            nudResMinFiveDays.Controls[0].Visible = false;
            nudResMinStart.Controls[0].Visible = false;
        }

        /// <summary>
        /// Returns true only when the text parses as an int and lies within min..max, both ends
        /// inclusive. For example, "10" with 0..10 gives true, "11" gives false, and "abc" fails
        /// the parse and gives false.
        /// </summary>
        private bool intText(String value, int min, int max)
        {
            int x = 0;
            bool e = int.TryParse(value, out x);
            
            // The second test, !(x > max), is the same as x <= max.
            if (e) e = (x >= min) && !(x > max);

            return e;
        }

        /// <summary>
        /// Same range test for decimals. The parse follows the current culture, so whether "1.5" or
        /// "1,5" is accepted depends on the machine's settings. A parsed NaN fails both comparisons
        /// and is rejected.
        /// </summary>
        private bool doubleText(String value, int min, int max)
        {
            double x = 0;
            bool e = double.TryParse(value, out x);

            if (e) e = (x >= min) && (x <= max);

            return e;
        }

        /// <summary>
        /// Exports the selected object of one type to the file chosen in the XLSX dialog.
        /// Cancelling returns before anything is saved or calculated.
        /// </summary>
        private void ExportXls(Type type)
        {
            if (exportXlsxFileDialog.ShowDialog() == DialogResult.Cancel) return;
            try
            {
                // Save runs before the calculation, so whatever it stores is in place when
                // Calculate reads the project.
                Save();
                Result result = null;
                switch (type)
                {
                    case Type.Pipe:
                        // Only the object at the selected index is calculated. The index is taken
                        // from SelectedPipe, SelectedTank or SelectedResistive according to the
                        // type.
                        result = Project.Pipes[SelectedPipe].Calculate();
                        break;
                    case Type.Tank:
                        result = Project.Tanks[SelectedTank].Calculate();
                        break;
                    case Type.Resistive:
                        result = Project.Resistives[SelectedResistive].Calculate();
                        break;
                }

                // A result that carries an error blocks the export, and no file is written.
                if (result.Error)
                {
                    MessageBox.Show("Для экспорта расчетов необходимо исправить ошибки!", "Ошибка экспорта");
                    return;
                }

                // The workbook takes both the single result and the project, and is written to the
                // path picked in the dialog.
                XlsProvider.Export(result, Project, exportXlsxFileDialog.FileName);

                MessageBox.Show("Экспорт завершен!");
            }
            catch (Exception ex)
            {
                // Failures in saving, calculating or writing are all reported here with the
                // exception message. They are not rethrown.
                MessageBox.Show("Ошибка при экспорте файла!\r\n" + ex.Message, "Ошибка!");
            }
        }

        /// <summary>
        /// Exports every object of one type to one XLSX file. The count returned by CalculateAll…
        /// decides whether anything is written.
        /// </summary>
        private void ExportAllXls(Type type)
        {
            if (exportXlsxFileDialog.ShowDialog() == DialogResult.Cancel) return;
            try
            {
                Save();
                int err= 0;
                switch (type)
                {
                    case Type.Pipe:
                        // Each CalculateAll… call returns a number that is tested as an error
                        // count below. The results list passed to ExportAll for that type is read
                        // afterwards.
                        err = CalculateAllPipes();
                        break;
                    case Type.Tank:
                        err = CalculateAllTanks();
                        break;
                    case Type.Resistive:
                        err = CalculateAllResistives();
                        break;
                }

                // A single error in any object blocks the whole export, not just that object's
                // part.
                if (err > 0)
                {
                    MessageBox.Show("Для экспорта расчетов необходимо исправить ошибки!", "Ошибка экспорта");
                    return;
                }

                // The second switch picks the results collection that matches the type calculated
                // above. Because of this, the type must be the same in both switches.
                switch (type)
                {
                    case Type.Pipe:
                        XlsProvider.ExportAll(pipeResults, Project, exportXlsxFileDialog.FileName);
                        break;
                    case Type.Tank:
                        XlsProvider.ExportAll(tankResults, Project, exportXlsxFileDialog.FileName);
                        break;
                    case Type.Resistive:
                        XlsProvider.ExportAll(resistiveResults, Project, exportXlsxFileDialog.FileName);
                        break;
                }


                MessageBox.Show("Экспорт завершен!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при экспорте файла!\r\n" + ex.Message, "Ошибка!");
            }
        }
        
        /// <summary>
        /// Same flow as ExportXls, but through the PDF dialog and PdfProvider.
        /// </summary>
        private void ExportPdf(Type type)
        {
            if (exportPdfFileDialog.ShowDialog() == DialogResult.Cancel) return;
            try
            {
                Save();
                Result result = null;
                switch (type)
                {
                    case Type.Pipe:
                        result = Project.Pipes[SelectedPipe].Calculate();
                        break;
                    case Type.Tank:
                        result = Project.Tanks[SelectedTank].Calculate();
                        break;
                    case Type.Resistive:
                        result = Project.Resistives[SelectedResistive].Calculate();
                        break;
                }

                // An erroneous result stops the export before PdfProvider is called.
                if (result.Error)
                {
                    MessageBox.Show("Для экспорта расчетов необходимо исправить ошибки!", "Ошибка экспорта");
                    return;
                }

                PdfProvider.Export(result, Project, exportPdfFileDialog.FileName);

                MessageBox.Show("Экспорт завершен!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при экспорте файла!\r\n" + ex.Message, "Ошибка!");
            }
        }

        /// <summary>
        /// Same flow as ExportAllXls, but through the PDF dialog and PdfProvider.
        /// </summary>
        private void ExportAllPdf(Type type)
        {
            if (exportPdfFileDialog.ShowDialog() == DialogResult.Cancel) return;
            try
            {
                Save();
                int err = 0;
                switch (type)
                {
                    case Type.Pipe:
                        err = CalculateAllPipes();
                        break;
                    case Type.Tank:
                        err = CalculateAllTanks();
                        break;
                    case Type.Resistive:
                        err = CalculateAllResistives();
                        break;
                }

                // Any nonzero error count from the calculation blocks the whole PDF.
                if (err > 0)
                {
                    MessageBox.Show("Для экспорта расчетов необходимо исправить ошибки!", "Ошибка экспорта");
                    return;
                }

                switch (type)
                {
                    case Type.Pipe:
                        PdfProvider.ExportAll(pipeResults, Project, exportPdfFileDialog.FileName);
                        break;
                    case Type.Tank:
                        PdfProvider.ExportAll(tankResults, Project, exportPdfFileDialog.FileName);
                        break;
                    case Type.Resistive:
                        PdfProvider.ExportAll(resistiveResults, Project, exportPdfFileDialog.FileName);
                        break;
                }

                MessageBox.Show("Экспорт завершен!");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при экспорте файла!\r\n" + ex.Message, "Ошибка!");
            }
        }

        /// <summary>
        /// Shows the work area for the open project. New and Open are disabled while it is open, so
        /// New or Open from the toolbar cannot start a second project over it.
        /// </summary>
        private void ShowInterface()
        {
            splitWorkArea.Visible = true;
            toolStripStatusProject.Text = "Проект: " + Project.ProjectName;
            // The window title becomes the project name. CloseProject later restores the fixed
            // title, which HideInterface does not do.
            this.Text = Project.ProjectName;
            toolStripButtonNew.Enabled = false;
            toolStripButtonOpen.Enabled = false;
            toolStripButtonSave.Enabled = true;
            toolStripButtonSaveAs.Enabled = true;
            toolStripButtonCloseProject.Enabled = true;
        }

        /// <summary>
        /// Reverses ShowInterface for the toolbar and the status text. Save, Save As and Close stay
        /// off until a project is shown again.
        /// </summary>
        private void HideInterface()
        {
            splitWorkArea.Visible = false;
            toolStripStatusProject.Text = "Проект: ";
            toolStripButtonNew.Enabled = true;
            toolStripButtonOpen.Enabled = true;
            toolStripButtonSave.Enabled = false;
            toolStripButtonSaveAs.Enabled = false;
            toolStripButtonCloseProject.Enabled = false;
        }

        /// <summary>
        /// Empties the error list and resets every result label of the three calculation kinds to
        /// "-".
        /// </summary>
        private void ClearResults()
        {
            lboxErrors.Items.Clear();

            #region Трубопровод
            
            lbRPipeHeatLoss.Text = "-";
            lbRPipeHeatLossCoefOfStock.Text = "-";
            lbRPipeCableLength.Text = "-";
            lbRPipeSumHeatingPower.Text = "-";
            lbRPipeHeatingCableMark.Text = "-";
            lbRPipeMaintainedPower.Text = "-";
            lbRPipeThreadCount.Text = "-";
            #endregion

            #region Бак
            
            lbRTankHeatLoss.Text = "-";
            lbRTankCableLength.Text = "-";
            lbRTankSumHeatingPower.Text = "-";
            lbRTankHeatingCableMark.Text = "-";
            lbRTankMaintainedPower.Text = "-";
            lbRTankHeatSquare.Text = "-";
            
            #endregion

            #region Резистивный расчет нагревательных кабелей
            
            lbRResHeatLoss.Text = "-";
            lbRResHeatPowerCoefOfStock.Text = "-";
            lbRResHeatingCableMark.Text = "-";
            lbRResOneShoulder.Text = "-";
            lbRResHeatCablePower.Text = "-";
            lbRResThreadCount.Text = "-";
            lbRResShoulderCount.Text = "-";
            lbRResOneShoulderLength.Text = "-";
            lbRResSumCableLength.Text = "-";
            lbRResUncontrolTemp.Text = "-";
            lbRResSummaryMaintainedPower.Text = "-";
            lbRResCableOnOneShoulder.Text = "-";

            #endregion
        }

        /// <summary>
        /// Opens the insulation catalog modally over the shared db context. Only when the form
        /// reports Changed are the material and coefficient copied in.
        /// </summary>
        private void ShowCatalog(Type type)
        {
            fThermalInsulationCatalog form = new fThermalInsulationCatalog(db);
            
            form.ShowDialog();

            if (form.Changed)
            {
                // The chosen values go into the grid cells of the selected row for the given type.
                // The Project objects are not touched here.
                switch (type)
                {
                    case Type.Pipe:
                        dgvPipes.Rows[SelectedPipe].Cells[dgvcPipeInsulatMat.Index].Value = form.Material;
                        dgvPipes.Rows[SelectedPipe].Cells[dgvcPipeInsulatCoef.Index].Value =
                            form.Coefficient;
                        break;
                    case Type.Tank:
                        dgvTanks.Rows[SelectedTank].Cells[dgvcTankInsulatMat.Index].Value = form.Material;
                        dgvTanks.Rows[SelectedTank].Cells[dgvcTankInsulatCoef.Index].Value =
                            form.Coefficient;
                        break;
                    case Type.Resistive:
                        dgvResistive.Rows[SelectedResistive].Cells[dgvcResInsulatMat.Index].Value = form.Material;
                        dgvResistive.Rows[SelectedResistive].Cells[dgvcResInsulatCoef.Index].Value =
                            form.Coefficient;
                        break;
                }
            }
        }

        /// <summary>
        /// Enables the fourteen controls of one object type: temperature inputs, delete, calculate,
        /// catalog and report items. LockPipe, LockTank and LockRes switch the same controls off.
        /// </summary>
        private void UnlockInterface(Type type)
        {
            switch (type)
            {
                case Type.Pipe:
                    nudPipeMaxEnvironment.Enabled = true;
                    nudPipeMinEnvironment.Enabled = true;
                    nudPipeMinFiveDays.Enabled = true;
                    nudPipeMinStart.Enabled = true;
                    btDeletePipe.Enabled = true;
                    toolStripMenuItemPipeCalculateAll.Enabled = true;
                    toolStripMenuItemPipeCalculateChosen.Enabled = true;
                    btPipeMaterialCatalog.Enabled = true;
                    toolStripMenuItemCalculateAllPipes.Enabled = true;
                    toolStripMenuItemCalculateChosenPipe.Enabled = true;
                    toolStripMenuItemReportsHeatEngineeringChosenPipe.Enabled = true;
                    toolStripMenuItemReportsHeatEngineeringAllPipes.Enabled = true;
                    toolStripMenuItemReportsChosenPipes.Enabled = true;
                    toolStripMenuItemReportsAllPipes.Enabled = true;
                    break;
                case Type.Tank:
                    nudTankMaxEnvironment.Enabled = true;
                    nudTankMinEnvironment.Enabled = true;
                    nudTankMinFiveDays.Enabled = true;
                    nudTankMinStart.Enabled = true;
                    btDeleteTank.Enabled = true;
                    toolStripMenuItemTankCalculateAll.Enabled = true;
                    toolStripMenuItemTankCalculateChosen.Enabled = true;
                    btTankMaterialCatalog.Enabled = true;
                    toolStripMenuItemCalculateAllTanks.Enabled = true;
                    toolStripMenuItemCalculateChosenTank.Enabled = true;
                    toolStripMenuItemReportsHeatEngineeringChosenTank.Enabled = true;
                    toolStripMenuItemReportsHeatEngineeringAllTanks.Enabled = true;
                    toolStripMenuItemReportsChosenTank.Enabled = true;
                    toolStripMenuItemReportsAllTanks.Enabled = true;
                    break;
                case Type.Resistive:
                    nudResMaxEnvironment.Enabled = true;
                    nudResMinEnvironment.Enabled = true;
                    nudResMinFiveDays.Enabled = true;
                    nudResMinStart.Enabled = true;
                    btDeleteRes.Enabled = true;
                    toolStripMenuItemResCalculateAll.Enabled = true;
                    toolStripMenuItemResCalculateChosen.Enabled = true;
                    btResMaterialCatalog.Enabled = true;
                    toolStripMenuItemCalculateAllRes.Enabled = true;
                    toolStripMenuItemCalculateChosenRes.Enabled = true;
                    toolStripMenuItemReportsHeatEngineeringChosenRes.Enabled = true;
                    toolStripMenuItemReportsHeatEngineeringAllRes.Enabled = true;
                    toolStripMenuItemReportsChosenRes.Enabled = true;
                    toolStripMenuItemReportsAllRes.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Picks the lock routine from the object's runtime type. A null or an object of any other
        /// type matches no case, and nothing is locked.
        /// </summary>
        private void LockInterface(ITechnologicalObject techObj)
        {
            switch (techObj)
            {
                case Pipe a:
                    LockPipe();
                    break;
                case Tank a:
                    LockTank();
                    break;
                case Resistive a:
                    LockRes();
                    break;
            }
        }

        /// <summary>
        /// Disables every control that UnlockInterface(Type.Pipe) enables, keeping the two lists in
        /// step.
        /// </summary>
        private void LockPipe()
        {
            nudPipeMaxEnvironment.Enabled = false;
            nudPipeMinEnvironment.Enabled = false;
            nudPipeMinFiveDays.Enabled = false;
            nudPipeMinStart.Enabled = false;
            btDeletePipe.Enabled = false;
            toolStripMenuItemPipeCalculateAll.Enabled = false;
            toolStripMenuItemPipeCalculateChosen.Enabled = false;
            btPipeMaterialCatalog.Enabled = false;
            toolStripMenuItemCalculateAllPipes.Enabled = false;
            toolStripMenuItemCalculateChosenPipe.Enabled = false;
            toolStripMenuItemReportsHeatEngineeringChosenPipe.Enabled = false;
            toolStripMenuItemReportsHeatEngineeringAllPipes.Enabled = false;
            toolStripMenuItemReportsChosenPipes.Enabled = false;
            toolStripMenuItemReportsAllPipes.Enabled = false;
        }

        /// <summary>
        /// Tank counterpart of LockPipe, covering the same fourteen kinds of control.
        /// </summary>
        private void LockTank()
        {
            nudTankMaxEnvironment.Enabled = false;
            nudTankMinEnvironment.Enabled = false;
            nudTankMinFiveDays.Enabled = false;
            nudTankMinStart.Enabled = false;
            btDeleteTank.Enabled = false;
            toolStripMenuItemTankCalculateAll.Enabled = false;
            toolStripMenuItemTankCalculateChosen.Enabled = false;
            btTankMaterialCatalog.Enabled = false;
            toolStripMenuItemCalculateAllTanks.Enabled = false;
            toolStripMenuItemCalculateChosenTank.Enabled = false;
            toolStripMenuItemReportsHeatEngineeringChosenTank.Enabled = false;
            toolStripMenuItemReportsHeatEngineeringAllTanks.Enabled = false;
            toolStripMenuItemReportsChosenTank.Enabled = false;
            toolStripMenuItemReportsAllTanks.Enabled = false;
        }

        /// <summary>
        /// Resistive counterpart of LockPipe, covering the same fourteen kinds of control.
        /// </summary>
        private void LockRes()
        {
            nudResMaxEnvironment.Enabled = false;
            nudResMinEnvironment.Enabled = false;
            nudResMinFiveDays.Enabled = false;
            nudResMinStart.Enabled = false;
            btDeleteRes.Enabled = false;
            toolStripMenuItemResCalculateAll.Enabled = false;
            toolStripMenuItemResCalculateChosen.Enabled = false;
            btResMaterialCatalog.Enabled = false;
            toolStripMenuItemCalculateAllRes.Enabled = false;
            toolStripMenuItemCalculateChosenRes.Enabled = false;
            toolStripMenuItemReportsHeatEngineeringChosenRes.Enabled = false;
            toolStripMenuItemReportsHeatEngineeringAllRes.Enabled = false;
            toolStripMenuItemReportsChosenRes.Enabled = false;
            toolStripMenuItemReportsAllRes.Enabled = false;
        }

        /// <summary>
        /// Makes only the shape cells that the row's tank type uses editable. All seven cells are
        /// first set read-only with the blocked style, and the ones each type needs are then
        /// reopened.
        /// </summary>
        private void ChangeTankRowInterface(int index)
        {
            var row = dgvTanks.Rows[index];
            var dgvCbcSide = (DataGridViewComboBoxCell)row.Cells[dgvcTankSide.Index];
            var dgvCbcHead = (DataGridViewComboBoxCell)row.Cells[dgvcTankHead.Index];
            var dgvCbcBot = (DataGridViewComboBoxCell)row.Cells[dgvcTankBottom.Index];
            var dgvCellCone = row.Cells[dgvcTankCone.Index];
            var dgvCellDiam = row.Cells[dgvcTankDiam.Index];
            var dgvCellHeight = row.Cells[dgvcTankHeight.Index];
            var dgvCellLen = row.Cells[dgvcTankLen.Index];

            dgvCbcSide.ReadOnly = true;
            dgvCbcHead.ReadOnly = true;
            dgvCbcBot.ReadOnly = true;
            dgvCellCone.ReadOnly = true;
            dgvCellDiam.ReadOnly = true;
            dgvCellHeight.ReadOnly = true;
            dgvCellLen.ReadOnly = true;

            dgvCbcSide.Style = blockedStyle;
            dgvCbcHead.Style = blockedStyle;
            dgvCbcBot.Style = blockedStyle;
            dgvCellCone.Style = blockedStyle;
            dgvCellDiam.Style = blockedStyle;
            dgvCellHeight.Style = blockedStyle;
            dgvCellLen.Style = blockedStyle;

            // The type cell must hold a value, since ToString on a null value throws. For any code
            // other than the four handled here, every shape cell stays blocked and the cone is not
            // reset.
            switch (row.Cells[dgvcTankType.Index].Value.ToString())
            {
                // A "CYH" tank uses side, diameter and length. The cone becomes editable only when
                // the side style is "CON".
                case "CYH":

                    dgvCbcSide.ReadOnly = false;
                    dgvCbcSide.Style = normalStyle;
                    
                    dgvCellDiam.ReadOnly = false;
                    dgvCellDiam.Style = normalStyle;

                    dgvCellLen.ReadOnly = false;
                    dgvCellLen.Style = normalStyle;
                    
                    if (row.Cells[dgvcTankSide.Index].Value.ToString() == "CON")
                    {
                        dgvCellCone.ReadOnly = false;
                        dgvCellCone.Style = normalStyle;
                    }
                    else
                    {
                        // Whenever the cone cell is not editable, its value is set to 0, so a cone
                        // entered for an earlier shape does not stay in the row.
                        row.Cells[dgvcTankCone.Index].Value = 0;
                    }
                    break;

                // A "CYV" tank uses head, bottom, diameter and height. The cone opens if either
                // end is "CON"; for example, a "CON" head with any other bottom still opens it.
                case "CYV":
                    
                    dgvCbcHead.ReadOnly = false;
                    dgvCbcHead.Style = normalStyle;

                    dgvCbcBot.ReadOnly = false;
                    dgvCbcBot.Style = normalStyle;


                    dgvCellDiam.ReadOnly = false;
                    dgvCellDiam.Style = normalStyle;

                    dgvCellHeight.ReadOnly = false;
                    dgvCellHeight.Style = normalStyle;

                    if (dgvCbcBot.Value.ToString() == "CON" || dgvCbcHead.Value.ToString() == "CON")
                    {
                        dgvCellCone.ReadOnly = false;
                        dgvCellCone.Style = normalStyle;
                    }
                    else
                    {
                        row.Cells[dgvcTankCone.Index].Value = 0;
                    }
                    break;
                // An "RCT" tank uses diameter, height and length, and never a cone.
                case "RCT":

                    dgvCellDiam.ReadOnly = false;
                    dgvCellDiam.Style = normalStyle;

                    dgvCellHeight.ReadOnly = false;
                    dgvCellHeight.Style = normalStyle;

                    dgvCellLen.ReadOnly = false;
                    dgvCellLen.Style = normalStyle;

                    row.Cells[dgvcTankCone.Index].Value = 0;

                    break;
                // An "SPH" tank uses only the diameter.
                case "SPH":

                    dgvCellDiam.ReadOnly = false;
                    dgvCellDiam.Style = normalStyle;

                    row.Cells[dgvcTankCone.Index].Value = 0;
                    break;
            }

        }

        /// <summary>
        /// Sets which resistive cells can be edited from the row's heating type. Voltage and core
        /// count are blocked first, then reopened for every type except "РК".
        /// </summary>
        private void ChangeResistiveRowInterface(int index)
        {
            var row = dgvResistive.Rows[index];
            var dgvCbcVolt = (DataGridViewComboBoxCell)row.Cells[dgvcResVolt.Index];
            var dgvCbcCurCore = (DataGridViewComboBoxCell)row.Cells[dgvcResCoreCount.Index];

            dgvCbcVolt.ReadOnly = true;
            dgvCbcVolt.Style = blockedStyle;

            dgvCbcCurCore.ReadOnly = true;
            dgvCbcCurCore.Style = blockedStyle;

            // The heating type cell must hold a value, or ToString throws.
            var type = dgvResistive.Rows[index].Cells[dgvcResHeatType.Index].Value.ToString();

            // For a "РК" row, the connection type cell keeps whatever data source it already has.
            if (type != "РК")
            {
                // Setting the DataSource to the type makes the BindingSource an empty list of
                // ConnectionType, which the two Add calls then fill. This leaves the cell with
                // only line and loop, while the column offers three.
                var bs = new BindingSource();
                bs.DataSource = typeof(ConnectionType);
                bs.Add(new ConnectionType() { Id = 1, Description = "Линия", Value = "line" });
                bs.Add(new ConnectionType() { Id = 2, Description = "Петля", Value = "loop" });

                ((DataGridViewComboBoxCell)dgvResistive.Rows[index].Cells[dgvcResConnectType.Index])
                    .DataSource = bs;

                dgvCbcVolt.ReadOnly = false;
                dgvCbcVolt.Style = normalStyle;

                dgvCbcCurCore.ReadOnly = false;
                dgvCbcCurCore.Style = normalStyle;
            }
        }

        /// <summary>
        /// Copies the project's descriptive fields into the properties tab. SaveProjectProperties
        /// copies the same ten fields back the other way.
        /// </summary>
        private void SetProjectProperties()
        {
            tbProjPropEmail.Text = Project.Email;
            // The date goes in as a short date string through Text, but SaveProjectProperties
            // reads it back from Value.
            dateTimeProjPropDate.Text = Project.Date.ToShortDateString();
            tbProjPropCustomer.Text = Project.Customer;
            tbProjPropObject.Text = Project.Object;
            tbProjPropEngineer.Text = Project.Engineer;
            tbProjPropProjectName.Text = Project.ProjectName;
            tbProjPropOfferNumber.Text = Project.OfferNumber;
            tbProjPropRequestNumber.Text = Project.RequestNumber;
            tbProjPropPhone.Text = Project.Phone;
            tbProjPropFax.Text = Project.Fax;
        }

        private void SaveProjectProperties()
        {
            Project.Email = tbProjPropEmail.Text;
            Project.Date = dateTimeProjPropDate.Value;
            Project.Customer = tbProjPropCustomer.Text;
            Project.Object = tbProjPropObject.Text;
            Project.Engineer = tbProjPropEngineer.Text;
            Project.ProjectName = tbProjPropProjectName.Text;
            Project.OfferNumber = tbProjPropOfferNumber.Text;
            Project.RequestNumber = tbProjPropRequestNumber.Text;
            Project.Phone = tbProjPropPhone.Text;
            Project.Fax = tbProjPropFax.Text;
        }

        /// <summary>
        /// Starts an empty project and shows it. The grids are left as they are; CloseProject and
        /// the open-failure path clear them before HideInterface re-enables New.
        /// </summary>
        private void NewProject()
        {
            Project = new Project();
            ShowInterface();
            SetProjectProperties();
        }

        /// <summary>
        /// Returns true only when the project was actually closed. Answering No skips saving and
        /// goes straight to the teardown.
        /// </summary>
        private bool CloseProject()
        {
            // Cancel, and a Yes whose save is cancelled or fails, return before the teardown
            // below and keep the project open.
            switch (MessageBox.Show("Сохранить изменения?", "Сохранение", MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    // The save dialog is always shown here, because true forces it.
                    if (!SaveProjectFile(true)) return false;
                    break;
                case DialogResult.Cancel:
                    return false;
            }

            // Everything shown for the project is cleared, so nothing carries over into the next
            // project.
            Project = null;
            dgvPipes.Rows.Clear();
            dgvTanks.Rows.Clear();
            dgvResistive.Rows.Clear();
            // The next project starts with its first objects chosen.
            SelectedPipe = SelectedTank = SelectedResistive = 0;
            ClearResults();
            HideInterface();
            // All three types are locked because the grids are now empty.
            LockPipe();
            LockTank();
            LockRes();
            this.Text = "Thermal Conductivity";
            return true;
        }

        /// <summary>
        /// Loads a project file and fills the three grids from it. Cancelling the dialog leaves the
        /// current state untouched.
        /// </summary>
        private void OpenProject()
        {
            if (openFileDialog.ShowDialog() == DialogResult.Cancel) return;
            var file = openFileDialog.FileName;
            try
            {
                // Project is assigned before the grids are filled, so that it is already set while
                // the rows are added.
                Project = XmlProvider.Open(file);
                foreach (var pipe in Project.Pipes)
                    AddOnGrid(pipe);
                foreach (var tank in Project.Tanks)
                    AddOnGrid(tank);
                foreach (var res in Project.Resistives)
                    AddOnGrid(res);

                ShowInterface();
                SetProjectProperties();

                // Only types that have at least one object are unlocked; an empty type stays
                // locked.
                if (Project.Pipes.Count > 0) UnlockInterface(Type.Pipe);
                if (Project.Tanks.Count > 0) UnlockInterface(Type.Tank);
                if (Project.Resistives.Count > 0) UnlockInterface(Type.Resistive);
            }
            catch (Exception ex)
            {
                // A failure part-way through is rolled back, so no rows of the failed file stay
                // on the grids for the next project.
                Project = null;
                dgvPipes.Rows.Clear();
                dgvTanks.Rows.Clear();
                dgvResistive.Rows.Clear();
                HideInterface();
                MessageBox.Show("Ошибка при открытии файла!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Pushes the form's state into Project. The properties go first, then each object type
        /// through Save(Type).
        /// </summary>
        private void SaveProject()
        {
            SaveProjectProperties();
            Save(Type.Pipe);
            Save(Type.Tank);
            Save(Type.Resistive);
        }

        /// <summary>
        /// Writes the project file and returns whether it succeeded. The default path is the
        /// remembered folder plus the current name box text plus ".tc"; for example, folder F and
        /// name A give F\A.tc.
        /// </summary>
        private bool SaveProjectFile(bool ShowDialog)
        {
            string file = Settings.Default.PathToSave + "\\" + tbProjPropProjectName.Text + ".tc";

            // The dialog is shown when no folder is remembered yet or when the caller forces it.
            // The non-short-circuit | still evaluates both sides.
            if (Settings.Default.PathToSave == "" | ShowDialog)
            {
                // Cancelling writes nothing, leaves the remembered folder unchanged, and returns
                // false.
                if (saveFileDialog.ShowDialog() == DialogResult.Cancel) return false;

                file = saveFileDialog.FileName;
                // Only the folder is remembered, not the file name. Later silent saves rebuild the
                // name from the name box as it stands, so renaming the project writes a new file in
                // the same folder.
                Settings.Default.PathToSave = System.IO.Path.GetDirectoryName(file);
            }

            try
            {
                // SaveProject runs first so that the written file holds the current form values. A
                // failure in either step is shown and returns false, which makes CloseProject keep
                // the project open.
                SaveProject();
                XmlProvider.Save(Project, file);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка при сохранении файла!\r\n" + ex.Message);
                return false;
            }

            return true;
        }
    }
}
