using System;
using System.Linq;
using System.Windows.Forms;

namespace ThermalConductivity.Forms
{
    public partial class fThermalInsulationCatalog : Form
    {
        /// <summary>
        /// True once an insulation was chosen; cancelling or closing leaves it false.
        /// </summary>
        public bool Changed { get; private set; }
        public string Material { get; private set; }
        public double Coefficient { get; private set; }

        /// <summary>
        /// One row per insulation that is not blocked and per temperature of its coefficients.
        /// </summary>
        public fThermalInsulationCatalog(AppContext db)
        {
            InitializeComponent();
            foreach (var insulation in db.ThermalInsulations.Local.Where(x => !x.IsBlocked))
                foreach (var coefficient in db.InsulationCoefficients.Local.Where(x => x.ThermalInsulationId == insulation.Id).OrderBy(x => x.Temperature))
                    dgvCatalog.Rows.Add(insulation.InsulationType, insulation.Description,
                        $"от {insulation.MinTemperature} до {insulation.MaxTemperature}", coefficient.Temperature, coefficient.ThermalConductivity);
        }

        private void BtChoose_Click(object sender, EventArgs e)
        {
            Material = (string)dgvCatalog.CurrentRow.Cells[dgvcCatalogMaterial.Index].Value;
            Coefficient = (double)dgvCatalog.CurrentRow.Cells[dgvcCatalogCoefficient.Index].Value;
            Changed = true;
            Close();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
