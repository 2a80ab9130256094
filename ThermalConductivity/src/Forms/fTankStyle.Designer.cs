using System.Drawing;

namespace ThermalConductivity.Forms
{
    partial class fTankStyle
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
            this.lbTankType = new System.Windows.Forms.Label();
            this.lbSide = new System.Windows.Forms.Label();
            this.cbSide = new System.Windows.Forms.ComboBox();
            this.lbHeader = new System.Windows.Forms.Label();
            this.cbHeader = new System.Windows.Forms.ComboBox();
            this.lbBottom = new System.Windows.Forms.Label();
            this.cbBottom = new System.Windows.Forms.ComboBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbTankType
            // 
            this.lbTankType.AutoSize = true;
            this.lbTankType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbTankType.Location = new System.Drawing.Point(9, 10);
            this.lbTankType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTankType.Name = "lbTankType";
            this.lbTankType.Size = new System.Drawing.Size(60, 13);
            this.lbTankType.Text = "Тип емкости";
            // 
            // lbSide
            // 
            this.lbSide.AutoSize = true;
            this.lbSide.Location = new System.Drawing.Point(9, 39);
            this.lbSide.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbSide.Name = "lbSide";
            this.lbSide.Size = new System.Drawing.Size(60, 13);
            this.lbSide.Text = "Боковина";
            // 
            // cbSide
            // 
            this.cbSide.DisplayMember = "Style";
            this.cbSide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSide.FormattingEnabled = true;
            this.cbSide.Location = new System.Drawing.Point(80, 36);
            this.cbSide.Margin = new System.Windows.Forms.Padding(2);
            this.cbSide.Name = "cbSide";
            this.cbSide.Size = new System.Drawing.Size(171, 21);
            this.cbSide.TabIndex = 1;
            this.cbSide.ValueMember = "StyleId";
            // 
            // lbHeader
            // 
            this.lbHeader.AutoSize = true;
            this.lbHeader.Location = new System.Drawing.Point(9, 66);
            this.lbHeader.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.Size = new System.Drawing.Size(60, 13);
            this.lbHeader.Text = "Крышка";
            // 
            // cbHeader
            // 
            this.cbHeader.DisplayMember = "Style";
            this.cbHeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbHeader.FormattingEnabled = true;
            this.cbHeader.Location = new System.Drawing.Point(80, 63);
            this.cbHeader.Margin = new System.Windows.Forms.Padding(2);
            this.cbHeader.Name = "cbHeader";
            this.cbHeader.Size = new System.Drawing.Size(171, 21);
            this.cbHeader.TabIndex = 2;
            this.cbHeader.ValueMember = "StyleId";
            // 
            // lbBottom
            // 
            this.lbBottom.AutoSize = true;
            this.lbBottom.Location = new System.Drawing.Point(9, 93);
            this.lbBottom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbBottom.Name = "lbBottom";
            this.lbBottom.Size = new System.Drawing.Size(60, 13);
            this.lbBottom.Text = "Дно";
            // 
            // cbBottom
            // 
            this.cbBottom.DisplayMember = "Style";
            this.cbBottom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBottom.FormattingEnabled = true;
            this.cbBottom.Location = new System.Drawing.Point(80, 90);
            this.cbBottom.Margin = new System.Windows.Forms.Padding(2);
            this.cbBottom.Name = "cbBottom";
            this.cbBottom.Size = new System.Drawing.Size(171, 21);
            this.cbBottom.TabIndex = 3;
            this.cbBottom.ValueMember = "StyleId";
            // 
            // btCancel
            // 
            this.btCancel.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.ForeColor = Color.FromArgb(36, 61, 153);
            this.btCancel.Location = new System.Drawing.Point(92, 120);
            this.btCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(79, 28);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Отмена";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // btNext
            // 
            this.btNext.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btNext.ForeColor = Color.FromArgb(36, 61, 153);
            this.btNext.Location = new System.Drawing.Point(9, 120);
            this.btNext.Margin = new System.Windows.Forms.Padding(2);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(79, 28);
            this.btNext.TabIndex = 4;
            this.btNext.Text = "Далее";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.BtNext_Click);
            // 
            // fTankStyle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(260, 156);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.cbBottom);
            this.Controls.Add(this.lbBottom);
            this.Controls.Add(this.cbHeader);
            this.Controls.Add(this.lbHeader);
            this.Controls.Add(this.cbSide);
            this.Controls.Add(this.lbSide);
            this.Controls.Add(this.lbTankType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fTankStyle";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор торцов емкости";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTankType;
        private System.Windows.Forms.Label lbSide;
        private System.Windows.Forms.ComboBox cbSide;
        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.ComboBox cbHeader;
        private System.Windows.Forms.Label lbBottom;
        private System.Windows.Forms.ComboBox cbBottom;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btNext;
    }
}
