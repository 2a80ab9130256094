/*
 * Keeps three kinds of objects (pipes, tanks and resistive heaters) in step between the project's
 * lists, their grids and the result panel. New or cloned objects go into the project list first
 * and then onto the grid, so each row index matches the object's list index. Save depends on that
 * match when it copies every grid cell back into the objects. The shared SelectedPipe,
 * SelectedTank and SelectedResistive indices choose which object LoadResult shows and which row
 * Delete removes. The CalculateAll methods fill the result lists that LoadResult searches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ThermalConductivity.Projects;

namespace ThermalConductivity.Forms
{
    public partial class fMain : Form
    {
        #region Enums

        /// <summary>
        /// Output formats for an export: spreadsheet or PDF.
        /// </summary>
        private enum ExportType
        {
            Xlsx, Pdf
        }

        /// <summary>
        /// Chooses the object kind and grid that a method works on. Inside fMain this nested name
        /// hides System.Type, so any reflection type there must be written as System.Type.
        /// </summary>
        private enum Type
        {
            Pipe, Tank, Resistive
        }

        #endregion

        #region Methods

        #region Tank forms methods

        /// <summary>
        /// Reads the insulation material code from the selected row of the chosen grid and writes
        /// that material's conductivity coefficient into the same row. For example, "MW" gives
        /// 0.05. A code missing from the table throws KeyNotFoundException, and an empty material
        /// cell fails on ToString.
        /// </summary>
        private void AddCoefficient(Type type)
        {
            // The table is rebuilt on each call. Keys must match the material cell text exactly,
            // because the default comparer is case sensitive.
            Dictionary<string, double> coefs = new Dictionary<string, double>()
            {
                { "MW", 0.05 },
                { "FR", 0.04 },
                { "FP", 0.036 },
                { "PO", 0.036 },
                { "FG", 0.036 }
            };
            switch(type)
            {
                case Type.Pipe:
                    {
                        string insulMat = dgvPipes.Rows[SelectedPipe].Cells[dgvcPipeInsulatMat.Index].Value.ToString();
                        dgvPipes.Rows[SelectedPipe].Cells[dgvcPipeInsulatCoef.Index].Value = coefs[insulMat];
                        break;
                    }
                case Type.Tank:
                    {
                        string insulMat = dgvTanks.Rows[SelectedTank].Cells[dgvcTankInsulatMat.Index].Value.ToString();
                        dgvTanks.Rows[SelectedTank].Cells[dgvcTankInsulatCoef.Index].Value = coefs[insulMat];
                        break;
                    }
                case Type.Resistive:
                    {
                        string insulMat = dgvResistive.Rows[SelectedResistive].Cells[dgvcResInsulatMat.Index].Value.ToString();
                        dgvResistive.Rows[SelectedResistive].Cells[dgvcResInsulatCoef.Index].Value = coefs[insulMat];
                        break;
                    }
            }
        }

        #endregion

        /// <summary>
        /// Получение индекса выделенного объекта
        /// </summary>
        /// <param name="techObj">Объект</param>
        /// <returns>Индекс объекта</returns>
        private int GetSelectedIndex(ITechnologicalObject techObj)
        {
            // Only the object's type is used here, so the result is the current selection for that
            // kind and not the object's own position. Any other type gives 0.
            switch (techObj)
            {
                case Pipe pipe:
                    return SelectedPipe;
                case Tank tank:
                    return SelectedTank;
                case Resistive res:
                    return SelectedResistive;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Получение грида по объекту
        /// </summary>
        /// <param name="techObj">Объект</param>
        /// <returns>Грид объекта</returns>
        private DataGridView GetDataGridView(ITechnologicalObject techObj)
        {
            // Any other type gives null. AddOnGrid and Delete use the result without a null check.
            switch (techObj)
            {
                case Pipe pipe:
                    return dgvPipes;
                case Tank tank:
                    return dgvTanks;
                case Resistive res:
                    return dgvResistive;
                default:
                    return null;
            }
        }
        
        /// <summary>
        /// Попытка закрыть проект
        /// </summary>
        /// <returns>Результат операции</returns>
        private bool Exit()
        {
            // Returns true when no project is open or when CloseProject succeeds. False means the
            // project stayed open and the caller should not go on.
            if(Project != null)
                if (!CloseProject())
                    return false;
            return true;
        }

        #region Pipe methods

        private void NewPipe()
        {
            // The new pipe takes its temperatures from the numeric controls. The int cast cuts
            // decimals toward zero, so -25.7 becomes -25. The minimum environment temperature
            // comes from the five-days control.
            Pipe pipe = new Pipe()
            {
                MinEnvironmentTemperature = (int)nudPipeMinFiveDays.Value,
                MaxEnvironmentTemperature = (int)nudPipeMaxEnvironment.Value,
                StartTemperature = (int)nudPipeMinStart.Value
            };
            // The object is added to the list before the grid so that its row index equals its
            // list index, which Save and Select rely on.
            Project.Pipes.Add(pipe);
            AddOnGrid(pipe);
            UnlockInterface(Type.Pipe);
        }

        /// <summary>
        /// Расчет всех трубопроводов
        /// </summary>
        /// <returns>Общее кол-во ошибок</returns>
        private int CalculateAllPipes()
        {
            // Results are rebuilt from scratch, in the same order as Project.Pipes.
            pipeResults.Clear();

            foreach (Pipe pipe in Project.Pipes)
                pipeResults.Add((PipeResult)pipe.Calculate());
            // SelectedPipe must be a valid index. With no pipes this throws
            // ArgumentOutOfRangeException.
            LoadResult(Project.Pipes[SelectedPipe]);

            // Adds up the error counts of all results. Three pipes with 0, 2 and 1 errors return
            // 3.
            return pipeResults.Sum(x => x.Errors.Count);
        }

        /// <summary>
        /// Writes Value into column dgvc of every pipe row. For the minimum environment column the
        /// value instead depends on the row's diameter: below 100 it comes from
        /// nudPipeMinEnvironment, otherwise from nudPipeMinFiveDays. For example, diameter 57 takes
        /// the first and 159 takes the second. Save then copies all grids into the objects.
        /// </summary>
        private void ChangePipeValues(DataGridViewColumn dgvc, double Value)
        {
            foreach (DataGridViewRow row in dgvPipes.Rows)
            {
                row.Cells[dgvc.Index].Value = Value;
                // Parsed with the current culture. An empty or non-numeric diameter cell throws
                // before the row is finished.
                double diameter = double.Parse(row.Cells[dgvcPipeDiam.Index].Value.ToString());
                if (dgvc.Index == dgvcPipeMinEnv.Index)
                    if (diameter < 100)
                        row.Cells[dgvcPipeMinEnv.Index].Value = (double)nudPipeMinEnvironment.Value;
                    else
                        row.Cells[dgvc.Index].Value = (double)nudPipeMinFiveDays.Value;
                else
                    row.Cells[dgvc.Index].Value = Value;
            }
            // The parameterless Save copies all three grids, not just pipes.
            Save();
        }

        #endregion

        #region Tank methods

        private void NewTank()
        {
            // The tank is built in two dialogs: first the type, then a style dialog that creates
            // the Tank from db and that type. Cancelling either one returns with the project
            // unchanged.
            fTankType fTD = new fTankType(db);
            fTD.ShowDialog();
            if (fTD.Canceled)
                return;
            fTankStyle fTS = new fTankStyle(db, fTD.TankType);
            fTS.ShowDialog();
            if (fTS.Canceled)
                return;
            Tank tank = fTS.Tank;
            // Temperatures from the dialog-built tank are replaced with the values from this
            // form's tank controls.
            tank.MinEnvironmentTemperature = (int)nudTankMinFiveDays.Value;
            tank.MaxEnvironmentTemperature = (int)nudTankMaxEnvironment.Value;
            tank.StartTemperature = (int)nudTankMinStart.Value;
            Project.Tanks.Add(tank);
            AddOnGrid(tank);
            UnlockInterface(Type.Tank);
        }

        /// <summary>
        /// Расчет всех ёмкостей
        /// </summary>
        /// <returns>Общее кол-во ошибок</returns>
        private int CalculateAllTanks()
        {
            tankResults.Clear();

            foreach (Tank tank in Project.Tanks)
                tankResults.Add((TankResult)tank.Calculate());
            LoadResult(Project.Tanks[SelectedTank]);

            return tankResults.Sum(x => x.Errors.Count);
        }

        /// <summary>
        /// Unlike pipes and heaters, tanks have no diameter rule. Every row simply gets Value, and
        /// then all grids are saved.
        /// </summary>
        private void ChangeTankValues(DataGridViewColumn dgvc, double Value)
        {
            foreach (DataGridViewRow row in dgvTanks.Rows)
                row.Cells[dgvc.Index].Value = Value;
            Save();
        }

        #endregion

        #region Resistive methods

        private void NewResistive()
        {
            // Only the heating type is chosen in the dialog. Cancelling leaves the project
            // unchanged.
            fResistiveType fRT = new fResistiveType();
            fRT.ShowDialog();
            if (fRT.Canceled)
                return;
            // MineralType starts as "М". Save later derives it again from HeatingType.
            Resistive res = new Resistive()
            {
                MinEnvironmentTemperature = (int)nudResMinFiveDays.Value,
                MaxEnvironmentTemperature = (int)nudResMaxEnvironment.Value,
                StartTemperature = (int)nudResMinStart.Value,
                HeatingType = fRT.ResistiveType,
                MineralType = "М"
            };
            Project.Resistives.Add(res);
            AddOnGrid(res);
            UnlockInterface(Type.Resistive);
        }

        /// <summary>
        /// Расчет всех электрообогревателей
        /// </summary>
        /// <returns>Общее кол-во ошибок</returns>
        private int CalculateAllResistives()
        {
            resistiveResults.Clear();

            foreach (Resistive res in Project.Resistives)
                resistiveResults.Add((ResistiveResult)res.Calculate());
            LoadResult(Project.Resistives[SelectedResistive]);

            return resistiveResults.Sum(x => x.Errors.Count);
        }

        /// <summary>
        /// Same rule as ChangePipeValues but with the heater controls. In the minimum environment
        /// column, diameters below 100 take nudResMinEnvironment and others take nudResMinFiveDays.
        /// </summary>
        private void ChangeResValues(DataGridViewColumn dgvc, double Value)
        {
            foreach (DataGridViewRow row in dgvResistive.Rows)
            {
                row.Cells[dgvc.Index].Value = Value;
                double diameter = double.Parse(row.Cells[dgvcResDiam.Index].Value.ToString());
                if (dgvc.Index == dgvcResMinEnv.Index)
                    if (diameter < 100)
                        row.Cells[dgvcResMinEnv.Index].Value = (double)nudResMinEnvironment.Value;
                    else
                        row.Cells[dgvc.Index].Value = (double)nudResMinFiveDays.Value;
                else
                    row.Cells[dgvc.Index].Value = Value;
            }
            Save();
        }

        #endregion

        /// <summary>
        /// Выделение объекта
        /// </summary>
        /// <param name="techObj">Объект</param>
        private void Select(ITechnologicalObject techObj)
        {
            // Stores the object's position in its own project list as the selection. IndexOf
            // returns -1 if the object is not in the list. Other types leave all indices as they
            // are.
            switch(techObj)
            {
                case Pipe pipe:
                    SelectedPipe = Project.Pipes.IndexOf(pipe);
                    break;
                case Tank tank:
                    SelectedTank = Project.Tanks.IndexOf(tank);
                    break;
                case Resistive res:
                    SelectedResistive = Project.Resistives.IndexOf(res);
                    break;
            }
            // Runs for every type, so the result panel is always cleared and then refilled if
            // possible.
            LoadResult(techObj);
        }

        /// <summary>
        /// Добавление строки на грид
        /// </summary>
        /// <param name="techObj">Объект</param>
        private void AddOnGrid(ITechnologicalObject techObj)
        {
            // The row values come from the object's GetRow and are appended at the end, matching
            // the list append done before this call.
            DataGridView dgv = GetDataGridView(techObj);
            int index = dgv.Rows.Add(techObj.GetRow());
            // Each row gets the copy context menu separately, so rows added in any other way would
            // not have it.
            dgv.Rows[index].ContextMenuStrip = contextMenuStripCopy;
            // Renumbers all three grids, not just this one.
            Numerate();
        }

        /// <summary>
        /// Нумерация строк на гридах
        /// </summary>
        private void Numerate()
        {
            // Numbers are 1-based and recomputed from row order. After deleting the second of
            // three rows, the others become 1 and 2.
            for(int i = 0; i < dgvPipes.Rows.Count; i++)
                dgvPipes.Rows[i].Cells[dgvcPipeNum.Index].Value = i + 1;
            for(int i = 0; i < dgvResistive.Rows.Count; i++)
            {
                dgvResistive.Rows[i].Cells[dgvcResNum.Index].Value = i + 1;
                // Tank and heater rows also have their row interface refreshed on every
                // renumbering.
                ChangeResistiveRowInterface(i);
            }
            for(int i = 0; i < dgvTanks.Rows.Count; i++)
            {
                dgvTanks.Rows[i].Cells[dgvcTankNum.Index].Value = i + 1;
                ChangeTankRowInterface(i);
            }
        }

        /// <summary>
        /// Загрузка результата на интерфейс
        /// </summary>
        /// <param name="techObj">Объект расчета</param>
        private void LoadResult(ITechnologicalObject techObj)
        {
            #region Inner method

            // A null result, meaning the object has not been calculated, counts as an error, so
            // the labels stay cleared and no messages are listed. Otherwise the error tab caption
            // is reset to zero. When there are errors, they are added as numbered lines, the error
            // tab is selected and its caption shows the count. Two errors give "1) …", "2) …" and
            // "Ошибки (2)".
            bool HasErrors(Result result)
            {
                if (result == null)
                    return true;

                tabControlResult.TabPages["pageErrors"].Text = $"Ошибки (0)";

                if (result.Error)
                {
                    int index = 0;
                    foreach (string error in result.Errors)
                        lboxErrors.Items.Add($"{++index}) {error}");
                    tabControlResult.SelectedTab = tabControlResult.TabPages["pageErrors"];
                    tabControlResult.SelectedTab.Text = $"Ошибки ({index})";
                }

                return result.Error;
            }

            #endregion

            // Clears the panel first so values from the last object shown do not stay after a
            // failed or missing result.
            ClearResults();
            switch (techObj)
            {
                case Pipe pipe:
                    #region Load pipe
                    {
                        // Takes the first result whose Object equals this object. If there is no
                        // match, HasErrors gets null.
                        var pipeRes = pipeResults.Find(x => x.Object.Equals(techObj));
                        if (HasErrors(pipeRes))
                            break;
                        lbRPipeHeatLoss.Text = pipeRes.HeatLoss;
                        lbRPipeHeatLossCoefOfStock.Text = pipeRes.HeatingLossCoefOfStock;
                        lbRPipeCableLength.Text = pipeRes.CableLength;
                        lbRPipeSumHeatingPower.Text = pipeRes.SummaryPower;
                        lbRPipeHeatingCableMark.Text = pipeRes.CableMark;
                        lbRPipeMaintainedPower.Text = pipeRes.MaintainedPower;
                        lbRPipeThreadCount.Text = pipeRes.ThreadCount;
                    }
                    #endregion
                    break;
                case Tank tank:
                    #region Load tank
                    {
                        // Same lookup for tanks. Tank results have no coefficient-of-stock or
                        // thread-count labels, but they do have a heated area.
                        var tankRes = tankResults.Find(x => x.Object.Equals(techObj));
                        if (HasErrors(tankRes))
                            break;
                        lbRTankHeatLoss.Text = tankRes.HeatLoss;
                        lbRTankCableLength.Text = tankRes.CableLength;
                        lbRTankSumHeatingPower.Text = tankRes.SummaryPower;
                        lbRTankHeatingCableMark.Text = tankRes.CableMark;
                        lbRTankMaintainedPower.Text = tankRes.MaintainedPower;
                        lbRTankHeatSquare.Text = tankRes.Square;
                    }
                    #endregion
                    break;
                case Resistive res:
                    #region Load resistive
                    {
                        // Same lookup for heaters, which fill the largest set of labels, including
                        // the shoulder figures.
                        var resRes = resistiveResults.Find(x => x.Object.Equals(techObj));
                        if (HasErrors(resRes))
                            break;
                        lbRResHeatLoss.Text = resRes.HeatLoss;
                        lbRResHeatPowerCoefOfStock.Text = resRes.HeatPowerCoefOfStock;
                        lbRResHeatingCableMark.Text = resRes.CableMark;
                        lbRResOneShoulder.Text = resRes.ShoulderAmperage;
                        lbRResHeatCablePower.Text = resRes.MaintaiedPower;
                        lbRResThreadCount.Text = resRes.ThreadCount;
                        lbRResShoulderCount.Text = resRes.ShoulderCount;
                        lbRResOneShoulderLength.Text = resRes.ShoulderLength;
                        lbRResSumCableLength.Text = resRes.SummaryCableLength;
                        lbRResUncontrolTemp.Text = resRes.UncontrolTemp;
                        lbRResCableOnOneShoulder.Text = resRes.CableOnOneShoulder;
                        lbRResSummaryMaintainedPower.Text = resRes.SummaryMaintainedPower;
                    }
                    #endregion
                    break;
            }
        }
        
        /// <summary>
        /// Удаление объекта
        /// </summary>
        /// <param name="techObj">Объект для удаления</param>
        private void Delete(ITechnologicalObject techObj)
        {
            // The box has only Yes and No, so anything but No goes on with the delete.
            DialogResult yesno = MessageBox.Show("Вы действительно хотите удалить объект?", "Удаление объекта", MessageBoxButtons.YesNo);
            if (yesno == DialogResult.No)
                return;
            // The row removed is the current selection, not the object's own position. This
            // assumes the object being deleted is the selected one.
            int index = GetSelectedIndex(techObj);
            GetDataGridView(techObj).Rows.RemoveAt(index);
            // DeleteObject returns the object to select next, or null when that kind has none
            // left, in which case that kind's interface is locked.
            ITechnologicalObject selectedObject = Project.DeleteObject(techObj);
            if (selectedObject == null)
                LockInterface(techObj);
            else
            {
                // Select updates the index and the panel before Numerate renumbers the remaining
                // rows.
                Select(selectedObject);
                Numerate();
            }
        }

        /// <summary>
        /// Сохранение свойств объектов
        /// </summary>
        /// <param name="type">Тип объектов (труб/резервуаров/электрообогревателей)</param>
        private void Save(Type type)
        {
            // Project-level properties are saved first, so the Save() overload does this three
            // times.
            SaveProjectProperties();
            switch (type)
            {
                case Type.Pipe:
                    {
                        // Each property is parsed from the row at the object's list index, which
                        // is looked up again for every property. int.Parse rejects decimals, so a
                        // diameter of "57.5" throws FormatException. An empty cell fails on
                        // ToString.
                        foreach (Pipe pipe in Project.Pipes)
                        {
                            pipe.Name = dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeName.Index].Value.ToString();
                            pipe.Type = dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeType.Index].Value.ToString();
                            pipe.Diameter = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeDiam.Index].Value.ToString());
                            pipe.Length = double.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeLen.Index].Value.ToString());
                            pipe.Latches = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeLatches.Index].Value.ToString());
                            pipe.Flanges = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeFlanges.Index].Value.ToString());
                            pipe.Footing = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeFooting.Index].Value.ToString());
                            pipe.MaintainedTemperature = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeMaintainTemp.Index].Value.ToString());
                            pipe.MaxProductTemperature = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeProdMaxTemp.Index].Value.ToString());
                            pipe.MinEnvironmentTemperature = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeMinEnv.Index].Value.ToString());
                            pipe.MaxEnvironmentTemperature = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeMaxEnv.Index].Value.ToString());
                            pipe.MaxExplosureTemperature = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeMaxExplosure.Index].Value.ToString());
                            pipe.StartTemperature = int.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeMinStart.Index].Value.ToString());
                            pipe.Aggressive = bool.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeAgr.Index].Value.ToString());
                            pipe.CoefficientOfStock = double.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeCoefOfStock.Index].Value.ToString());
                            pipe.Thickness = double.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeInsulatThickn.Index].Value.ToString());
                            pipe.Material = dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeInsulatMat.Index].Value.ToString();
                            pipe.ConductivityCoefficient = double.Parse(dgvPipes.Rows[Project.Pipes.IndexOf(pipe)].Cells[dgvcPipeInsulatCoef.Index].Value.ToString());
                        }
                        break;
                    }
                case Type.Tank:
                    {
                        // Tank cone height, diameter, height and length are parsed as double,
                        // while step and the temperatures must be whole numbers.
                        foreach (Tank tank in Project.Tanks)
                        {
                            tank.Name = dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankName.Index].Value.ToString();
                            tank.Type = dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankType.Index].Value.ToString();
                            tank.SideType = dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankSide.Index].Value.ToString();
                            tank.HeaderType = dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankHead.Index].Value.ToString();
                            tank.BottomType = dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankBottom.Index].Value.ToString();
                            tank.ConeHeight = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankCone.Index].Value.ToString());
                            tank.Diameter = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankDiam.Index].Value.ToString());
                            tank.Height = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankHeight.Index].Value.ToString());
                            tank.Length = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankLen.Index].Value.ToString());
                            tank.Step = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankStep.Index].Value.ToString());
                            tank.Aggressive = bool.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankAgr.Index].Value.ToString());
                            tank.CoefficientOfStock = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankCoefOfStock.Index].Value.ToString());
                            tank.Thickness = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankInsulatThickn.Index].Value.ToString());
                            tank.Material = dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankInsulatMat.Index].Value.ToString();
                            tank.ConductivityCoefficient = double.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankInsulatCoef.Index].Value.ToString());
                            tank.MaintainedTemperature = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankMaintainTemp.Index].Value.ToString());
                            tank.MaxProductTemperature = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankProdMaxTemp.Index].Value.ToString());
                            tank.MinEnvironmentTemperature = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankMinEnv.Index].Value.ToString());
                            tank.MaxEnvironmentTemperature = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankMaxEnv.Index].Value.ToString());
                            tank.MaxExplosureTemperature = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankMaxExplosure.Index].Value.ToString());
                            tank.StartTemperature = int.Parse(dgvTanks.Rows[Project.Tanks.IndexOf(tank)].Cells[dgvcTankMinStart.Index].Value.ToString());
                        }
                        break;
                    }
                case Type.Resistive:
                    {
                        // Heaters also save heating type, voltage, connection type and core count
                        // along with the pipe-like fields.
                        foreach (Resistive res in Project.Resistives)
                        {
                            res.Name = dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResName.Index].Value.ToString();
                            res.Type = dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResType.Index].Value.ToString();
                            res.Diameter = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResDiam.Index].Value.ToString());
                            res.Length = double.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResLen.Index].Value.ToString());
                            res.Latches = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResLatches.Index].Value.ToString());
                            res.Flanges = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResFlanges.Index].Value.ToString());
                            res.Footing = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResFooting.Index].Value.ToString());
                            res.MaintainedTemperature = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResMaintainTemp.Index].Value.ToString());
                            res.MaxProductTemperature = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResProdMaxTemp.Index].Value.ToString());
                            res.MinEnvironmentTemperature = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResMinEnv.Index].Value.ToString());
                            res.MaxEnvironmentTemperature = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResMaxEnv.Index].Value.ToString());
                            res.MaxExplosureTemperature = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResMaxExplosure.Index].Value.ToString());
                            res.StartTemperature = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResMinStart.Index].Value.ToString());
                            res.CoefficientOfStock = double.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResCoefOfStock.Index].Value.ToString());
                            res.Thickness = double.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResInsulatThickn.Index].Value.ToString());
                            res.Material = dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResInsulatMat.Index].Value.ToString();
                            res.ConductivityCoefficient = double.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResInsulatCoef.Index].Value.ToString());
                            res.HeatingType = dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResHeatType.Index].Value.ToString();
                            res.Voltage = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResVolt.Index].Value.ToString());
                            res.ConnectionType = dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResConnectType.Index].Value.ToString();
                            res.WhireCoreCount = int.Parse(dgvResistive.Rows[Project.Resistives.IndexOf(res)].Cells[dgvcResCoreCount.Index].Value.ToString());

                            // The mineral type is empty for "РК" or "Ошибка". Otherwise it is the
                            // text between the first and second hyphen: "A-B" gives "B" and
                            // "A-B-C" also gives "B". A heating type with no hyphen throws
                            // IndexOutOfRangeException.
                            res.MineralType = res.HeatingType == "РК" || res.HeatingType == "Ошибка" ? "" : 
                                res.HeatingType.Split('-')[1];
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Сохранение свойств всех объектов
        /// </summary>
        private void Save()
        {
            // Saves pipes, then tanks, then heaters. An exception in one kind stops the kinds
            // after it from being saved.
            Save(Type.Pipe);
            Save(Type.Tank);
            Save(Type.Resistive);
        }

        /// <summary>
        /// Клонирование объекта расчета
        /// </summary>
        /// <param name="techObj">Объект для клонирования</param>
        private void Clone(ITechnologicalObject techObj)
        {
            // The clone is appended to its kind's list and grid, in that order, so row and list
            // indices still match. The selection does not change.
            object cloned = techObj.Clone();
            switch(techObj)
            {
                case Pipe pipe:
                    Project.Pipes.Add(cloned as Pipe);
                    break;
                case Tank tank:
                    Project.Tanks.Add(cloned as Tank);
                    break;
                case Resistive res:
                    Project.Resistives.Add(cloned as Resistive);
                    break;
            }
            // For a type outside the three cases, the clone is added to no list. GetDataGridView
            // then returns null and AddOnGrid fails.
            AddOnGrid(cloned as ITechnologicalObject);
        }

        /// <summary>
        /// Установка списка в ячейку таблицы
        /// </summary>
        /// <typeparam name="T">Тип списка</typeparam>
        /// <param name="cbox">ComboBox</param>
        /// <param name="data">Данные</param>
        internal static void SetComboDataSource<T>(DataGridViewComboBoxColumn cbox, IEnumerable<T> data)
        {
            // Setting DataSource to typeof(T) makes the binding list typed to T before any items
            // are added. ToList reads the sequence once.
            BindingSource bindSrc = new BindingSource();
            bindSrc.DataSource = typeof(T);

            foreach (T item in data.ToList())
                bindSrc.Add(item);
            // Static and internal so other forms can fill their own combo columns the same way.
            cbox.DataSource = bindSrc;
        }

        #endregion
    }
}
