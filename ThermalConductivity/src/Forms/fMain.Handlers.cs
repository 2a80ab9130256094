/*
 * Event handlers for the main form's three equipment grids (pipes, tanks and resistive heating
 * systems) and the controls around them. A grid's row index is used directly as an index into
 * Project.Pipes, Project.Tanks or Project.Resistives, so each grid's rows must stay in the same
 * order as its list. Finishing a cell edit turns dots into commas, checks the text with intText or
 * doubleText against the column's range, writes "0" over a value that fails, and then calls Save.
 * Up-down controls hand their values to ChangePipeValues, ChangeTankValues or ChangeResValues for
 * one column. Right-click selection sets the stored Selected index that the copy menu later reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ThermalConductivity.Forms
{
    public partial class fMain : Form
    {
        #region Трубопроводы

        /// <summary>
        /// A click on a header row gives RowIndex -1 and is ignored, so it never reaches Select or
        /// the Project.Pipes lookup.
        /// </summary>
        private void DataGridViewPipes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            Select(Project.Pipes[e.RowIndex]);

            // Cells that are not text boxes go into edit mode on a single click, so they react at
            // once. Text cells wait for a double click.
            if (dgvPipes.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() != typeof(DataGridViewTextBoxCell))
                dgvPipes.BeginEdit(true);
        }

        private void DataGridViewPipes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // An edit can end while no project is loaded. In that case nothing is checked or
            // saved.
            if(Project == null) return;
            
            // A new insulation material refreshes the pipe coefficient through AddCoefficient
            // before the edited cell is checked.
            if (e.ColumnIndex == dgvcPipeInsulatMat.Index)
                AddCoefficient(Type.Pipe);

            if (e.ColumnIndex == dgvcPipeDiam.Index)
            {
                double PipeDiam =  double.Parse(dgvPipes.Rows[e.RowIndex].Cells[dgvcPipeDiam.Index].Value.ToString());

                // Diameters above 100 take the five-day minimum, and smaller ones take the plain
                // minimum environment temperature. For example, 150 gives nudPipeMinFiveDays and
                // 100 gives nudPipeMinEnvironment. The diameter branch skips the text check.
                dgvPipes.Rows[e.RowIndex].Cells[dgvcPipeMinEnv.Index].Value = PipeDiam > 100 ? nudPipeMinFiveDays.Value : nudPipeMinEnvironment.Value;
                Save();
            }
            else
            {
                // Only text-box cells are cleaned and checked. Cells of any other type skip
                // straight to Save.
                if (dgvPipes.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCell))
                {
                    bool Correct = true;

                    // The null-conditional makes an emptied cell give null instead of throwing. A
                    // value such as "1.5" becomes "1,5".
                    string Text = dgvPipes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.
                        ToString().Replace('.', ',');

                    // The cleaned text is written back before the check, so the grid shows the
                    // comma form until a failed check replaces it with "0".
                    dgvPipes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Text;


                    // These columns accept only whole numbers from zero upward.
                    if (e.ColumnIndex == dgvcPipeInsulatThickn.Index || e.ColumnIndex == dgvcPipeLatches.Index ||
                        e.ColumnIndex == dgvcPipeFlanges.Index  || e.ColumnIndex == dgvcPipeFooting.Index ||
                        e.ColumnIndex == dgvcPipeMaintainTemp.Index)
                    {
                        Correct = intText(Text, 0, int.MaxValue);
                    }
                    // These columns accept non-negative decimals.
                    if (e.ColumnIndex == dgvcPipeLen.Index || e.ColumnIndex == dgvcPipeInsulatCoef.Index ||
                        e.ColumnIndex == dgvcPipeCoefOfStock.Index)
                    {
                        Correct = doubleText(Text, 0, int.MaxValue);
                    }
                    // Temperature columns may go below zero, so any whole number is accepted.
                    if (e.ColumnIndex == dgvcPipeProdMaxTemp.Index || e.ColumnIndex == dgvcPipeMinEnv.Index || 
                        e.ColumnIndex == dgvcPipeMaxEnv.Index || e.ColumnIndex == dgvcPipeMaxExplosure.Index ||
                        e.ColumnIndex == dgvcPipeMinStart.Index)
                    {
                        Correct = intText(Text, int.MinValue, int.MaxValue);
                    }

                    // A column that is in none of the three groups leaves Correct true, so its
                    // text passes through unchanged.
                    if (!Correct)
                        dgvPipes.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";
                }

                Save();
            }
        }

        /// <summary>
        /// Unlike a single click, a double click starts editing on any cell, text cells included.
        /// </summary>
        private void DataGridViewPipes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            dgvPipes.BeginEdit(true);
        }

        /// <summary>
        /// Each up-down control passes its decimal value, cast to double, to ChangePipeValues along
        /// with the column it targets.
        /// </summary>
        private void NudMinEnvironment_ValueChanged(object sender, EventArgs e)
            => ChangePipeValues(dgvcPipeMinEnv, (double)nudPipeMinEnvironment.Value);

        private void NudMinStart_ValueChanged(object sender, EventArgs e)
            => ChangePipeValues(dgvcPipeMinStart, (double)nudPipeMinStart.Value);

        private void NudMaxEnvironment_ValueChanged(object sender, EventArgs e)
            => ChangePipeValues(dgvcPipeMaxEnv, (double)nudPipeMaxEnvironment.Value);

        /// <summary>
        /// This targets the same min-environment column as NudMinEnvironment_ValueChanged.
        /// </summary>
        private void NudPipeMinFiveDays_ValueChanged(object sender, EventArgs e)
            => ChangePipeValues(dgvcPipeMinEnv, (double)nudPipeMinFiveDays.Value);

        #endregion

        #region Емкости

        private void btAddTank_Click(object sender, EventArgs e)
            => NewTank();

        /// <summary>
        /// SelectedTank is read as an index into Project.Tanks, so it has to point at an existing
        /// row.
        /// </summary>
        private void btDeleteTank_Click(object sender, EventArgs e) => Delete(Project.Tanks[SelectedTank]);
        

        private void btTankMaterialCatalog_Click(object sender, EventArgs e)
            => ShowCatalog(Type.Tank);

        /// <summary>
        /// The row index picks the tank from Project.Tanks, so header clicks at -1 are filtered out
        /// first.
        /// </summary>
        private void DataGridViewTanks_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            Select(Project.Tanks[e.RowIndex]);

            if (dgvTanks.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() != typeof(DataGridViewTextBoxCell))
                dgvTanks.BeginEdit(true);
        }

        private void DataGridViewTanks_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Project == null) return;

            if (e.ColumnIndex == dgvcTankInsulatMat.Index)
                AddCoefficient(Type.Tank);

            // Changing the type, side, head or bottom calls ChangeTankRowInterface for that row
            // before the edited value is cleaned and checked.
            if (e.ColumnIndex == dgvcTankType.Index || e.ColumnIndex == dgvcTankSide.Index  ||
                e.ColumnIndex == dgvcTankHead.Index || e.ColumnIndex == dgvcTankBottom.Index)
                ChangeTankRowInterface(e.RowIndex);

            bool Correct = true;

            // Unlike the pipe and resistive grids, this handler has no guard on the cell type and
            // no diameter branch. Every edited column is cleaned, checked and saved.
            string Text = dgvTanks.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString().Replace('.', ',');

            dgvTanks.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Text;


            // Whole numbers from zero upward.
            if (e.ColumnIndex == dgvcTankInsulatThickn.Index || e.ColumnIndex == dgvcTankMaintainTemp.Index ||
                e.ColumnIndex == dgvcTankStep.Index)
            {
                Correct = intText(Text, 0, int.MaxValue);
            }
            // Non-negative decimals for the coefficients and the geometry columns.
            if (e.ColumnIndex == dgvcTankInsulatCoef.Index || e.ColumnIndex == dgvcTankCoefOfStock.Index ||
                e.ColumnIndex == dgvcTankHeight.Index || e.ColumnIndex == dgvcTankDiam.Index ||
                e.ColumnIndex == dgvcTankCone.Index || e.ColumnIndex == dgvcTankLen.Index)
            {
                Correct = doubleText(Text, 0, int.MaxValue);
            }
            // Temperature columns take any whole number, negatives included.
            if (e.ColumnIndex == dgvcTankProdMaxTemp.Index || e.ColumnIndex == dgvcTankMinEnv.Index ||
                e.ColumnIndex == dgvcTankMaxEnv.Index || e.ColumnIndex == dgvcTankMaxExplosure.Index ||
                e.ColumnIndex == dgvcTankMinStart.Index)
            {
                Correct = intText(Text, int.MinValue, int.MaxValue);
            }

            // A failed value is replaced by "0" before Save, so invalid text is never saved.
            if (!Correct)
                dgvTanks.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";

            Save();
        }

        private void DataGridViewTanks_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            dgvTanks.BeginEdit(true);
        }

        private void NudTankMinEnvironment_ValueChanged(object sender, EventArgs e)
            => ChangeTankValues(dgvcTankMinEnv, (double)nudTankMinEnvironment.Value);

        private void NudTankMinStart_ValueChanged(object sender, EventArgs e)
            => ChangeTankValues(dgvcTankMinStart, (double)nudTankMinStart.Value);

        private void NudTankMaxEnvironment_ValueChanged(object sender, EventArgs e)
            => ChangeTankValues(dgvcTankMaxEnv, (double)nudTankMaxEnvironment.Value);

        /// <summary>
        /// Both this handler and NudTankMinEnvironment_ValueChanged write to the same min-environment
        /// column. Whichever control changed last wins for every row.
        /// </summary>
        private void NudTankMinFiveDays_ValueChanged(object sender, EventArgs e)
            => ChangeTankValues(dgvcTankMinEnv, (double)nudTankMinFiveDays.Value);

        #endregion

        #region Резиситивные нагревательные системы

        private void BtAddRes_Click(object sender, EventArgs e)
            => NewResistive();

        /// <summary>
        /// SelectedResistive is used as an index into Project.Resistives.
        /// </summary>
        private void BtDeleteRes_Click(object sender, EventArgs e) => Delete(Project.Resistives[SelectedResistive]);
        
        private void BtResMaterialCatalog_Click(object sender, EventArgs e)
            => ShowCatalog(Type.Resistive);

        private void DataGridViewRes_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            // The row index selects the matching entry of Project.Resistives.
            Select(Project.Resistives[e.RowIndex]);

            if (dgvResistive.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() != typeof(DataGridViewTextBoxCell))
                dgvResistive.BeginEdit(true);
        }

        private void DataGridViewRes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (Project == null) return;

            if (e.ColumnIndex == dgvcResInsulatMat.Index)
                AddCoefficient(Type.Resistive);

            // When the heat type is "РК" and the connection type was edited, the voltage cell is
            // set: "star" gives 380, and any other value gives 220.
            if (dgvResistive.Rows[e.RowIndex].Cells[dgvcResHeatType.Index].Value.ToString() == "РК" &&
                e.ColumnIndex == dgvcResConnectType.Index)
            {
                string connectType = dgvResistive.Rows[e.RowIndex].Cells[dgvcResConnectType.Index].Value.ToString();
                dgvResistive.Rows[e.RowIndex].Cells[dgvcResVolt.Index].Value = connectType == "star" ? 380 : 220;
            }


            if (e.ColumnIndex == dgvcResDiam.Index)
            {
                // Same rule as the pipe grid: diameters above 100 take nudResMinFiveDays, and this
                // branch does not validate.
                double Diam = double.Parse(dgvResistive.Rows[e.RowIndex].Cells[dgvcResDiam.Index].Value.ToString());

                dgvResistive.Rows[e.RowIndex].Cells[dgvcResMinEnv.Index].Value = Diam > 100 ? nudResMinFiveDays.Value : nudResMinEnvironment.Value;
                // The diameter branch saves here, because it bypasses the else branch that holds
                // the other Save.
                Save();
            }
            else
            {
                
                // As in the pipe grid, only text-box cells are cleaned and checked.
                if (dgvResistive.Rows[e.RowIndex].Cells[e.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCell))
                {
                    bool Correct = true;

                    string Text = dgvResistive.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.
                        ToString().Replace('.', ',');
                    dgvResistive.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = Text;


                    if (e.ColumnIndex == dgvcResInsulatThickn.Index || e.ColumnIndex == dgvcResLatches.Index ||
                        e.ColumnIndex == dgvcResFlanges.Index || e.ColumnIndex == dgvcResFooting.Index ||
                        e.ColumnIndex == dgvcResMaintainTemp.Index)
                    {
                        Correct = intText(Text, 0, int.MaxValue);
                    }
                    if (e.ColumnIndex == dgvcResLen.Index || e.ColumnIndex == dgvcResInsulatCoef.Index ||
                        e.ColumnIndex == dgvcResCoefOfStock.Index)
                    {
                        Correct = doubleText(Text, 0, int.MaxValue);
                    }
                    if (e.ColumnIndex == dgvcResProdMaxTemp.Index || e.ColumnIndex == dgvcResMinEnv.Index || 
                        e.ColumnIndex == dgvcResMaxEnv.Index  || e.ColumnIndex == dgvcResMaxExplosure.Index ||
                        e.ColumnIndex == dgvcResMinStart.Index)
                    {
                        Correct = intText(Text, int.MinValue, int.MaxValue);
                    }

                    // A reset to "0" happens before the type is reclassified below, so the parse
                    // reads the corrected value.
                    if (!Correct)
                        dgvResistive.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0";

                    // For every heat type other than "РК", any text edit in the row reclassifies
                    // the type from the maintained temperature and the maximum exposure, whichever
                    // column was edited.
                    if (dgvResistive.Rows[e.RowIndex].Cells[dgvcResHeatType.Index].Value.ToString() != "РК")
                    {
                        // Both cells are parsed as whole numbers, which matches their columns
                        // being checked with intText.
                        int MaintainTemp = int.Parse(dgvResistive.Rows[e.RowIndex].Cells[dgvcResMaintainTemp.Index].Value.ToString());
                        int MaxExplosure = int.Parse(dgvResistive.Rows[e.RowIndex].Cells[dgvcResMaxExplosure.Index].Value.ToString());

                        string NewType = "";
                        // The bands are tried from lowest to highest, and both limits must hold.
                        // For example, 200 and 300 fail the first band (200 > 150) and match the
                        // second, giving "МиРК-МН". 400 and 700 fail the first two bands, fail the
                        // third on 700 > 600 and match the fourth. Anything above 500 or 800 gets
                        // "Ошибка".
                        if (MaintainTemp <= 150 && MaxExplosure <= 250)
                            NewType = "МиРК-М";
                        else if (MaintainTemp <= 350 && MaxExplosure <= 400)
                            NewType = "МиРК-МН";
                        else if (MaintainTemp <= 500 && MaxExplosure <= 600)
                            NewType = "МиРК-Н";
                        else if (MaintainTemp <= 500 && MaxExplosure <= 800)
                            NewType = "МиРК-ИН";
                        else
                            NewType = "Ошибка";

                        // The new type goes into the heat type cell, and that cell is compared
                        // with "РК" at the next edit.
                        dgvResistive.Rows[e.RowIndex].Cells[dgvcResHeatType.Index].Value = NewType;
                    }
                }

                Save();
            }
        }

        /// <summary>
        /// A double click starts editing whatever the cell type.
        /// </summary>
        private void DataGridViewRes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;

            dgvResistive.BeginEdit(true);
        }

        private void NudResMinEnvironment_ValueChanged(object sender, EventArgs e)
            => ChangeResValues(dgvcResMinEnv, (double)nudResMinEnvironment.Value);

        private void NudResMinStart_ValueChanged(object sender, EventArgs e)
            => ChangeResValues(dgvcResMinStart, (double)nudResMinStart.Value);

        private void NudResMaxEnvironment_ValueChanged(object sender, EventArgs e)
            => ChangeResValues(dgvcResMaxEnv, (double)nudResMaxEnvironment.Value);

        /// <summary>
        /// This writes the same min-environment column as NudResMinEnvironment_ValueChanged.
        /// </summary>
        private void NudResMinFiveDays_ValueChanged(object sender, EventArgs e)
            => ChangeResValues(dgvcResMinEnv, (double)nudResMinFiveDays.Value);

        #endregion

        #region Подменю расчетов

        /// <summary>
        /// Moving the pointer over a calculate button opens that button's own context menu. The
        /// menu's top edge sits 5 pixels above the button's bottom edge, so the two overlap.
        /// </summary>
        private void btCalculate_MouseMove(object sender, MouseEventArgs e)
        {
            Button bt = (Button)sender;
            bt.ContextMenuStrip.Show(bt, new Point(0, bt.Height - 5));
        }

        /// <summary>
        /// Each menu hides itself when the pointer leaves it. Moving over the button again shows it
        /// once more.
        /// </summary>
        private void ContextMenuPipeCalculate_MouseLeave(object sender, EventArgs e)
            => btCalculatePipe.ContextMenuStrip.Hide();

        private void ContextMenuTankCalculate_MouseLeave(object sender, EventArgs e)
            => btCalculateTank.ContextMenuStrip.Hide();

        private void ContextMenuResCalculate_MouseLeave(object sender, EventArgs e)
            => btCalculateRes.ContextMenuStrip.Hide();

        #endregion

        #region Копирование по правой кнопке

        /// <summary>
        /// The clicked item's owner is the context menu, and its SourceControl is the grid it was
        /// opened over. The grid's Name chooses which list to clone from, and any other name does
        /// nothing.
        /// </summary>
        private void toolStripMenuItemCopy_Click(object sender, EventArgs e)
        {
            var s = (sender as ToolStripMenuItem).Owner as ContextMenuStrip;
            var grid = (DataGridView)s.SourceControl;

            switch (grid.Name)
            {
                case "dgvPipes":
                    // The clone uses the stored selection index, which DataGridView_MouseDown sets
                    // on a right click just before the menu opens.
                    Clone(Project.Pipes[SelectedPipe]);
                    break;
                case "dgvResistive":
                    Clone(Project.Resistives[SelectedResistive]);
                    break;
                case "dgvTanks":
                    Clone(Project.Tanks[SelectedTank]);
                    break;
            }

        }

        /// <summary>
        /// The grids' copy menu opens only over a data row, as a row's own menu does.
        /// </summary>
        private void contextMenuStripCopy_Opening(object sender, CancelEventArgs e)
        {
            // Cursor.Position is in screen coordinates, so it is converted to the grid's client
            // coordinates before HitTest. Headers and empty space give RowIndex -1 and cancel the
            // menu.
            var grid = (DataGridView)contextMenuStripCopy.SourceControl;
            var point = grid.PointToClient(Cursor.Position);
            e.Cancel = grid.HitTest(point.X, point.Y).RowIndex < 0;
        }

        /// <summary>
        /// Mouse down comes before the context menu opens. A right click therefore selects the row
        /// under the pointer before the copy handler reads SelectedPipe, SelectedResistive or
        /// SelectedTank.
        /// </summary>
        private void DataGridView_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dataGrid = (DataGridView)sender;
            if (e.Button == MouseButtons.Right)
            {
                var hit = dataGrid.HitTest(e.X, e.Y);

                int rowIndex = hit.RowIndex;

                // A right click outside any data row changes nothing.
                if (rowIndex < 0)
                    return;

                switch (dataGrid.Name)
                {
                    case "dgvPipes":
                        Select(Project.Pipes[rowIndex]);
                        break;
                    case "dgvResistive":
                        Select(Project.Resistives[rowIndex]);
                        break;
                    case "dgvTanks":
                        Select(Project.Tanks[rowIndex]);
                        break;
                }

                // The grid's highlight is cleared and moved to the clicked row so it matches the
                // item just selected in the project.
                dataGrid.ClearSelection();
                dataGrid.Rows[rowIndex].Selected = true;
            }
        }

        #endregion

        #region Обработчики для вручную созданных NUD

        /// <summary>
        /// This validating handler writes "0" into an empty box. Otherwise it rewrites the text
        /// from Value, so the text shown matches the stored number.
        /// </summary>
        private void CheckNUDonNull(object sender, CancelEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;

            if (nud.Text == "")
                nud.Text = "0";
            else
                nud.Text = nud.Value.ToString();
        }

        /// <summary>
        /// This paint handler fills the drawing surface with the control's back color, or with the
        /// system control color when disabled, painting over the up-down arrows.
        /// </summary>
        private void RemoveUpDownArrows(object sender, PaintEventArgs e)
        {
            NumericUpDown nud = sender as NumericUpDown;
            Graphics g = e.Graphics;

            if (nud.Enabled)
                g.Clear(nud.BackColor);
            else
                g.Clear(SystemColors.Control);
        }

        #endregion

        /// <summary>
        /// When disposing, the designer's components container is released first, and then Form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
