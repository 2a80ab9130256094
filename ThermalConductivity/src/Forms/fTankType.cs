/*
 * Lets the user pick one tank type from the context's locally loaded types, leaving the choice in
 * TankType and, in Canceled, whether the choice was confirmed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ThermalConductivity.Models;

namespace ThermalConductivity.Forms
{
    public partial class fTankType : Form
    {
        public TankType TankType { get; private set; }
        /// <summary>
        /// Stays true unless Далее is pressed, so closing the window cancels too.
        /// </summary>
        public bool Canceled = true;

        public fTankType(AppContext db)
        {
            InitializeComponent();
            // Lists only entities the context already tracks locally, so no types appear if none
            // were loaded beforehand.
            lboxTankTypes.DataSource = db.TankTypes.Local.ToList();
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            TankType = (TankType)lboxTankTypes.SelectedItem;
            Canceled = false;
            Close();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
