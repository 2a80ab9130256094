using System.Drawing;

namespace ThermalConductivity.Forms
{
    partial class fTankType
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
            this.lboxTankTypes = new System.Windows.Forms.ListBox();
            this.btCancel = new System.Windows.Forms.Button();
            this.btNext = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lboxTankTypes
            // 
            this.lboxTankTypes.DisplayMember = "Description";
            this.lboxTankTypes.FormattingEnabled = true;
            this.lboxTankTypes.Location = new System.Drawing.Point(9, 10);
            this.lboxTankTypes.Margin = new System.Windows.Forms.Padding(2);
            this.lboxTankTypes.Name = "lboxTankTypes";
            this.lboxTankTypes.Size = new System.Drawing.Size(242, 69);
            this.lboxTankTypes.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancel.ForeColor = Color.FromArgb(36, 61, 153);
            this.btCancel.Location = new System.Drawing.Point(92, 88);
            this.btCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(79, 28);
            this.btCancel.TabIndex = 2;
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
            this.btNext.Location = new System.Drawing.Point(9, 88);
            this.btNext.Margin = new System.Windows.Forms.Padding(2);
            this.btNext.Name = "btNext";
            this.btNext.Size = new System.Drawing.Size(79, 28);
            this.btNext.TabIndex = 1;
            this.btNext.Text = "Далее";
            this.btNext.UseVisualStyleBackColor = true;
            this.btNext.Click += new System.EventHandler(this.BtNext_Click);
            // 
            // fTankType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(260, 124);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btNext);
            this.Controls.Add(this.lboxTankTypes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fTankType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Выбор типа емкости";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lboxTankTypes;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btNext;
    }
}
