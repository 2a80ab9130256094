using System;
using System.Linq;
using System.Windows.Forms;
using ThermalConductivity.Models;
using ThermalConductivity.Projects;

namespace ThermalConductivity.Forms
{
    public partial class fTankStyle : Form
    {
        public Tank Tank { get; private set; }
        /// <summary>
        /// Stays true unless Далее is pressed, so closing the window cancels too.
        /// </summary>
        public bool Canceled = true;

        private readonly TankType tankType;
        private int top = 36;

        public fTankStyle(AppContext db, TankType tankType)
        {
            InitializeComponent();
            this.tankType = tankType;
            lbTankType.Text = tankType.Description;
            SetEnd(db, lbSide, cbSide, "side");
            SetEnd(db, lbHeader, cbHeader, "header");
            SetEnd(db, lbBottom, cbBottom, "bottom");
        }

        /// <summary>
        /// Shows an end's styles only when the tank type has that end; the shown ends stand one
        /// under another.
        /// </summary>
        private void SetEnd(AppContext db, Label label, ComboBox combo, string end)
        {
            var styles = db.TankStyles.Local.Where(x => x.TankTypeId == tankType.Id && x.End == end).ToList();
            label.Visible = combo.Visible = styles.Count > 0;
            combo.DataSource = styles;
            if (!combo.Visible)
                return;
            label.Top = top + 3;
            combo.Top = top;
            top += 27;
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            // Ends the type does not have keep the tank's defaults.
            Tank = new Tank() { Type = tankType.TypeID };
            if (cbSide.Visible)
                Tank.SideType = (string)cbSide.SelectedValue;
            if (cbHeader.Visible)
                Tank.HeaderType = (string)cbHeader.SelectedValue;
            if (cbBottom.Visible)
                Tank.BottomType = (string)cbBottom.SelectedValue;
            Canceled = false;
            Close();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
