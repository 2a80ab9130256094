using System.Drawing;

namespace ThermalConductivity.Forms
{
    partial class fThermalInsulationCatalog
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvCatalog = new System.Windows.Forms.DataGridView();
            this.dgvcCatalogMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCatalogDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCatalogRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCatalogTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCatalogCoefficient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btCancel = new System.Windows.Forms.Button();
            this.btChoose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalog)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvCatalog
            // 
            this.dgvCatalog.AllowUserToAddRows = false;
            this.dgvCatalog.AllowUserToDeleteRows = false;
            this.dgvCatalog.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCatalog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCatalog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCatalogMaterial,
            this.dgvcCatalogDescription,
            this.dgvcCatalogRange,
            this.dgvcCatalogTemperature,
            this.dgvcCatalogCoefficient});
            this.dgvCatalog.Location = new System.Drawing.Point(9, 10);
            this.dgvCatalog.Margin = new System.Windows.Forms.Padding(2);
            this.dgvCatalog.MultiSelect = false;
            this.dgvCatalog.Name = "dgvCatalog";
            this.dgvCatalog.ReadOnly = true;
            this.dgvCatalog.RowHeadersVisible = false;
            this.dgvCatalog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCatalog.Size = new System.Drawing.Size(562, 298);
            this.dgvCatalog.TabIndex = 0;
            // 
            // dgvcCatalogMaterial
            // 
            this.dgvcCatalogMaterial.HeaderText = "Тип";
            this.dgvcCatalogMaterial.Name = "dgvcCatalogMaterial";
            this.dgvcCatalogMaterial.ReadOnly = true;
            this.dgvcCatalogMaterial.Width = 50;
            // 
            // dgvcCatalogDescription
            // 
            this.dgvcCatalogDescription.HeaderText = "Описание";
            this.dgvcCatalogDescription.Name = "dgvcCatalogDescription";
            this.dgvcCatalogDescription.ReadOnly = true;
            this.dgvcCatalogDescription.Width = 150;
            // 
            // dgvcCatalogRange
            // 
            this.dgvcCatalogRange.HeaderText = "Диапазон температур, °C";
            this.dgvcCatalogRange.Name = "dgvcCatalogRange";
            this.dgvcCatalogRange.ReadOnly = true;
            this.dgvcCatalogRange.Width = 120;
            // 
            // dgvcCatalogTemperature
            // 
            this.dgvcCatalogTemperature.HeaderText = "Температура, °C";
            this.dgvcCatalogTemperature.Name = "dgvcCatalogTemperature";
            this.dgvcCatalogTemperature.ReadOnly = true;
            this.dgvcCatalogTemperature.Width = 90;
            // 
            // dgvcCatalogCoefficient
            // 
            this.dgvcCatalogCoefficient.HeaderText = "Коэффициент теплопроводности, Вт/(м·°C)";
            this.dgvcCatalogCoefficient.Name = "dgvcCatalogCoefficient";
            this.dgvcCatalogCoefficient.ReadOnly = true;
            this.dgvcCatalogCoefficient.Width = 130;
            // 
            // btCancel
            // 
            this.btCancel.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.ForeColor = Color.FromArgb(36, 61, 153);
            this.btCancel.Location = new System.Drawing.Point(92, 316);
            this.btCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(79, 28);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // btChoose
            // 
            this.btChoose.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btChoose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btChoose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btChoose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btChoose.ForeColor = Color.FromArgb(36, 61, 153);
            this.btChoose.Location = new System.Drawing.Point(9, 316);
            this.btChoose.Margin = new System.Windows.Forms.Padding(2);
            this.btChoose.Name = "btChoose";
            this.btChoose.Size = new System.Drawing.Size(79, 28);
            this.btChoose.TabIndex = 1;
            this.btChoose.Text = "Выбрать";
            this.btChoose.UseVisualStyleBackColor = true;
            this.btChoose.Click += new System.EventHandler(this.BtChoose_Click);
            // 
            // fThermalInsulationCatalog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(580, 352);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btChoose);
            this.Controls.Add(this.dgvCatalog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fThermalInsulationCatalog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Каталог теплоизоляции";
            ((System.ComponentModel.ISupportInitialize)(this.dgvCatalog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCatalog;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatalogMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatalogDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatalogRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatalogTemperature;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCatalogCoefficient;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btChoose;
    }
}
