/*
 * Asks for a resistive cable type. Next stores a type string and closes, while Cancel sets
 * Canceled and closes; the caller reads both public fields.
 */
using System;
using System.Windows.Forms;

namespace ThermalConductivity.Forms
{
    public partial class fResistiveType : Form
    {
        public string ResistiveType = "";
        public bool Canceled = false;

        public fResistiveType()
        {
            InitializeComponent();
        }

        private void BtNext_Click(object sender, EventArgs e)
        {
            // rbtRK starts checked. The second choice is stored as "МиРК-М", not as its label
            // text.
            ResistiveType = rbtRK.Checked ? "РК" : "МиРК-М";
            this.Close();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Canceled = true;
            Close();
        }
    }
}
