using System.Drawing;

namespace ThermalConductivity.Forms
{
    partial class fGlobalSettings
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
            this.tbGlobalEmail = new System.Windows.Forms.TextBox();
            this.tbGlobalFax = new System.Windows.Forms.TextBox();
            this.tbGlobalPhone = new System.Windows.Forms.TextBox();
            this.tbGlobalEngineer = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btGlobalPathToSave = new System.Windows.Forms.Button();
            this.lbGlobalEmail = new System.Windows.Forms.Label();
            this.lbGlobalEngineer = new System.Windows.Forms.Label();
            this.lbGlobalPathToSave = new System.Windows.Forms.Label();
            this.lbGlobalPhone = new System.Windows.Forms.Label();
            this.lbGlobalFax = new System.Windows.Forms.Label();
            this.btGlobalSettingsSave = new System.Windows.Forms.Button();
            this.btGlobalSettingsCancel = new System.Windows.Forms.Button();
            this.tbGlobalPathToSave = new System.Windows.Forms.TextBox();
            this.tbGlobalUrl = new System.Windows.Forms.TextBox();
            this.tbGlobalName = new System.Windows.Forms.TextBox();
            this.tbGlobalPass = new System.Windows.Forms.TextBox();
            this.lbGlobalUrl = new System.Windows.Forms.Label();
            this.lbGlobalName = new System.Windows.Forms.Label();
            this.lbGlobalPass = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // tbGlobalEmail
            // 
            this.tbGlobalEmail.Location = new System.Drawing.Point(244, 12);
            this.tbGlobalEmail.Name = "tbGlobalEmail";
            this.tbGlobalEmail.Size = new System.Drawing.Size(247, 20);
            this.tbGlobalEmail.TabIndex = 0;
            // 
            // tbGlobalFax
            // 
            this.tbGlobalFax.Location = new System.Drawing.Point(244, 110);
            this.tbGlobalFax.Name = "tbGlobalFax";
            this.tbGlobalFax.Size = new System.Drawing.Size(248, 20);
            this.tbGlobalFax.TabIndex = 2;
            // 
            // tbGlobalPhone
            // 
            this.tbGlobalPhone.Location = new System.Drawing.Point(244, 85);
            this.tbGlobalPhone.Name = "tbGlobalPhone";
            this.tbGlobalPhone.Size = new System.Drawing.Size(248, 20);
            this.tbGlobalPhone.TabIndex = 3;
            // 
            // tbGlobalEngineer
            // 
            this.tbGlobalEngineer.Location = new System.Drawing.Point(244, 37);
            this.tbGlobalEngineer.Name = "tbGlobalEngineer";
            this.tbGlobalEngineer.Size = new System.Drawing.Size(247, 20);
            this.tbGlobalEngineer.TabIndex = 5;
            // 
            // btGlobalPathToSave
            // 
            this.btGlobalPathToSave.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btGlobalPathToSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btGlobalPathToSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btGlobalPathToSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGlobalPathToSave.ForeColor = Color.FromArgb(36, 61, 153);
            this.btGlobalPathToSave.Location = new System.Drawing.Point(497, 58);
            this.btGlobalPathToSave.Name = "btGlobalPathToSave";
            this.btGlobalPathToSave.Size = new System.Drawing.Size(27, 23);
            this.btGlobalPathToSave.TabIndex = 9;
            this.btGlobalPathToSave.Text = "...";
            this.btGlobalPathToSave.UseVisualStyleBackColor = true;
            this.btGlobalPathToSave.Click += new System.EventHandler(this.btGlobalPathToSave_Click);
            // 
            // lbGlobalEmail
            // 
            this.lbGlobalEmail.AutoSize = true;
            this.lbGlobalEmail.Location = new System.Drawing.Point(12, 15);
            this.lbGlobalEmail.Name = "lbGlobalEmail";
            this.lbGlobalEmail.Size = new System.Drawing.Size(35, 13);
            this.lbGlobalEmail.TabIndex = 12;
            this.lbGlobalEmail.Text = "E-mail";
            // 
            // lbGlobalEngineer
            // 
            this.lbGlobalEngineer.AutoSize = true;
            this.lbGlobalEngineer.Location = new System.Drawing.Point(12, 39);
            this.lbGlobalEngineer.Name = "lbGlobalEngineer";
            this.lbGlobalEngineer.Size = new System.Drawing.Size(53, 13);
            this.lbGlobalEngineer.TabIndex = 14;
            this.lbGlobalEngineer.Text = "Инженер";
            // 
            // lbGlobalPathToSave
            // 
            this.lbGlobalPathToSave.AutoSize = true;
            this.lbGlobalPathToSave.Location = new System.Drawing.Point(12, 63);
            this.lbGlobalPathToSave.Name = "lbGlobalPathToSave";
            this.lbGlobalPathToSave.Size = new System.Drawing.Size(139, 13);
            this.lbGlobalPathToSave.TabIndex = 17;
            this.lbGlobalPathToSave.Text = "Папка для сохр. проектов";
            // 
            // lbGlobalPhone
            // 
            this.lbGlobalPhone.AutoSize = true;
            this.lbGlobalPhone.Location = new System.Drawing.Point(12, 88);
            this.lbGlobalPhone.Name = "lbGlobalPhone";
            this.lbGlobalPhone.Size = new System.Drawing.Size(52, 13);
            this.lbGlobalPhone.TabIndex = 23;
            this.lbGlobalPhone.Text = "Телефон";
            // 
            // lbGlobalFax
            // 
            this.lbGlobalFax.AutoSize = true;
            this.lbGlobalFax.Location = new System.Drawing.Point(12, 112);
            this.lbGlobalFax.Name = "lbGlobalFax";
            this.lbGlobalFax.Size = new System.Drawing.Size(36, 13);
            this.lbGlobalFax.TabIndex = 24;
            this.lbGlobalFax.Text = "Факс";
            // 
            // btGlobalSettingsSave
            // 
            this.btGlobalSettingsSave.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btGlobalSettingsSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btGlobalSettingsSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btGlobalSettingsSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGlobalSettingsSave.ForeColor = Color.FromArgb(36, 61, 153);
            this.btGlobalSettingsSave.Location = new System.Drawing.Point(243, 207);
            this.btGlobalSettingsSave.Name = "btGlobalSettingsSave";
            this.btGlobalSettingsSave.Size = new System.Drawing.Size(129, 34);
            this.btGlobalSettingsSave.TabIndex = 25;
            this.btGlobalSettingsSave.Text = "Сохранить";
            this.btGlobalSettingsSave.UseVisualStyleBackColor = true;
            this.btGlobalSettingsSave.Click += new System.EventHandler(this.btGlobalSettingsSave_Click);
            // 
            // btGlobalSettingsCancel
            // 
            this.btGlobalSettingsCancel.FlatAppearance.BorderColor = Color.FromArgb(36, 61, 153);
            this.btGlobalSettingsCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btGlobalSettingsCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 231, 255);
            this.btGlobalSettingsCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGlobalSettingsCancel.ForeColor = Color.FromArgb(36, 61, 153);
            this.btGlobalSettingsCancel.Location = new System.Drawing.Point(395, 207);
            this.btGlobalSettingsCancel.Name = "btGlobalSettingsCancel";
            this.btGlobalSettingsCancel.Size = new System.Drawing.Size(129, 34);
            this.btGlobalSettingsCancel.TabIndex = 26;
            this.btGlobalSettingsCancel.Text = "Отмена";
            this.btGlobalSettingsCancel.UseVisualStyleBackColor = true;
            this.btGlobalSettingsCancel.Click += new System.EventHandler(this.btGlobalSettingsCancel_Click);
            // 
            // tbGlobalPathToSave
            // 
            this.tbGlobalPathToSave.Location = new System.Drawing.Point(244, 61);
            this.tbGlobalPathToSave.Name = "tbGlobalPathToSave";
            this.tbGlobalPathToSave.ReadOnly = true;
            this.tbGlobalPathToSave.Size = new System.Drawing.Size(248, 20);
            this.tbGlobalPathToSave.TabIndex = 27;
            // 
            // tbGlobalUrl
            // 
            this.tbGlobalUrl.Location = new System.Drawing.Point(244, 134);
            this.tbGlobalUrl.Name = "tbGlobalUrl";
            this.tbGlobalUrl.Size = new System.Drawing.Size(248, 20);
            this.tbGlobalUrl.TabIndex = 28;
            // 
            // tbGlobalName
            // 
            this.tbGlobalName.Location = new System.Drawing.Point(244, 158);
            this.tbGlobalName.Name = "tbGlobalName";
            this.tbGlobalName.Size = new System.Drawing.Size(248, 20);
            this.tbGlobalName.TabIndex = 29;
            // 
            // tbGlobalPass
            // 
            this.tbGlobalPass.Location = new System.Drawing.Point(244, 183);
            this.tbGlobalPass.Name = "tbGlobalPass";
            this.tbGlobalPass.PasswordChar = '*';
            this.tbGlobalPass.Size = new System.Drawing.Size(248, 20);
            this.tbGlobalPass.TabIndex = 30;
            // 
            // lbGlobalUrl
            // 
            this.lbGlobalUrl.AutoSize = true;
            this.lbGlobalUrl.Location = new System.Drawing.Point(12, 136);
            this.lbGlobalUrl.Name = "lbGlobalUrl";
            this.lbGlobalUrl.Size = new System.Drawing.Size(106, 13);
            this.lbGlobalUrl.TabIndex = 31;
            this.lbGlobalUrl.Text = "Адрес FTP-сервера";
            // 
            // lbGlobalName
            // 
            this.lbGlobalName.AutoSize = true;
            this.lbGlobalName.Location = new System.Drawing.Point(12, 161);
            this.lbGlobalName.Name = "lbGlobalName";
            this.lbGlobalName.Size = new System.Drawing.Size(103, 13);
            this.lbGlobalName.TabIndex = 32;
            this.lbGlobalName.Text = "Имя пользователя";
            // 
            // lbGlobalPass
            // 
            this.lbGlobalPass.AutoSize = true;
            this.lbGlobalPass.Location = new System.Drawing.Point(12, 185);
            this.lbGlobalPass.Name = "lbGlobalPass";
            this.lbGlobalPass.Size = new System.Drawing.Size(45, 13);
            this.lbGlobalPass.TabIndex = 33;
            this.lbGlobalPass.Text = "Пароль";
            // 
            // fGlobalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(533, 251);
            this.Controls.Add(this.lbGlobalPass);
            this.Controls.Add(this.lbGlobalName);
            this.Controls.Add(this.lbGlobalUrl);
            this.Controls.Add(this.tbGlobalPass);
            this.Controls.Add(this.tbGlobalName);
            this.Controls.Add(this.tbGlobalUrl);
            this.Controls.Add(this.tbGlobalPathToSave);
            this.Controls.Add(this.btGlobalSettingsCancel);
            this.Controls.Add(this.btGlobalSettingsSave);
            this.Controls.Add(this.lbGlobalFax);
            this.Controls.Add(this.lbGlobalPhone);
            this.Controls.Add(this.lbGlobalPathToSave);
            this.Controls.Add(this.lbGlobalEngineer);
            this.Controls.Add(this.lbGlobalEmail);
            this.Controls.Add(this.btGlobalPathToSave);
            this.Controls.Add(this.tbGlobalEngineer);
            this.Controls.Add(this.tbGlobalPhone);
            this.Controls.Add(this.tbGlobalFax);
            this.Controls.Add(this.tbGlobalEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fGlobalSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Настройки приложения";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TextBox tbGlobalEmail;
        private System.Windows.Forms.TextBox tbGlobalFax;
        private System.Windows.Forms.TextBox tbGlobalPhone;
        private System.Windows.Forms.TextBox tbGlobalEngineer;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button btGlobalPathToSave;
        private System.Windows.Forms.Label lbGlobalEmail;
        private System.Windows.Forms.Label lbGlobalEngineer;
        private System.Windows.Forms.Label lbGlobalPathToSave;
        private System.Windows.Forms.Label lbGlobalPhone;
        private System.Windows.Forms.Label lbGlobalFax;
        private System.Windows.Forms.Button btGlobalSettingsSave;
        private System.Windows.Forms.Button btGlobalSettingsCancel;
        private System.Windows.Forms.TextBox tbGlobalPathToSave;
        private System.Windows.Forms.TextBox tbGlobalUrl;
        private System.Windows.Forms.TextBox tbGlobalName;
        private System.Windows.Forms.TextBox tbGlobalPass;
        private System.Windows.Forms.Label lbGlobalUrl;
        private System.Windows.Forms.Label lbGlobalName;
        private System.Windows.Forms.Label lbGlobalPass;
    }
}
