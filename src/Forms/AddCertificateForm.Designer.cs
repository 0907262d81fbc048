namespace Pact.Forms
{
    public partial class AddCertificateForm
    {
        System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button addButton;

        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label cerLabel;
        private System.Windows.Forms.Label spcLabel;
        private System.Windows.Forms.Label pvkLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox cerFileTextBox;
        private System.Windows.Forms.TextBox spcFileTextBox;
        private System.Windows.Forms.TextBox pvkFileTextBox;
        private System.Windows.Forms.TextBox pfxFileTextBox;
        private System.Windows.Forms.Button openPfxButton;
        private System.Windows.Forms.Button openPvkButton;
        private System.Windows.Forms.Button openSpcButton;
        private System.Windows.Forms.Button openCrtButton;
        private System.Windows.Forms.OpenFileDialog openCrtDialog;
        private System.Windows.Forms.OpenFileDialog openSpcDialog;
        private System.Windows.Forms.OpenFileDialog openPvkDialog;
        private System.Windows.Forms.OpenFileDialog openPfxDialog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox certificateNameComboBox;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cancelButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.nameLabel = new System.Windows.Forms.Label();
            this.cerLabel = new System.Windows.Forms.Label();
            this.spcLabel = new System.Windows.Forms.Label();
            this.pvkLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cerFileTextBox = new System.Windows.Forms.TextBox();
            this.spcFileTextBox = new System.Windows.Forms.TextBox();
            this.pvkFileTextBox = new System.Windows.Forms.TextBox();
            this.pfxFileTextBox = new System.Windows.Forms.TextBox();
            this.openPfxButton = new System.Windows.Forms.Button();
            this.openPvkButton = new System.Windows.Forms.Button();
            this.openSpcButton = new System.Windows.Forms.Button();
            this.openCrtButton = new System.Windows.Forms.Button();
            this.openCrtDialog = new System.Windows.Forms.OpenFileDialog();
            this.openSpcDialog = new System.Windows.Forms.OpenFileDialog();
            this.openPvkDialog = new System.Windows.Forms.OpenFileDialog();
            this.openPfxDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.certificateNameComboBox = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelButton.Location = new System.Drawing.Point(320, 365);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(90, 32);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // addButton
            // 
            this.addButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addButton.Location = new System.Drawing.Point(416, 365);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 32);
            this.addButton.TabIndex = 2;
            this.addButton.Text = "Add";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.Location = new System.Drawing.Point(35, 146);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(139, 13);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Certificate Folder Name";
            // 
            // cerLabel
            // 
            this.cerLabel.AutoSize = true;
            this.cerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cerLabel.Location = new System.Drawing.Point(35, 188);
            this.cerLabel.Name = "cerLabel";
            this.cerLabel.Size = new System.Drawing.Size(129, 13);
            this.cerLabel.TabIndex = 5;
            this.cerLabel.Text = "Security Certificate (.cer)";
            // 
            // spcLabel
            // 
            this.spcLabel.AutoSize = true;
            this.spcLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spcLabel.Location = new System.Drawing.Point(35, 232);
            this.spcLabel.Name = "spcLabel";
            this.spcLabel.Size = new System.Drawing.Size(138, 13);
            this.spcLabel.TabIndex = 6;
            this.spcLabel.Text = "PKCS #7 Certificates (.spc)";
            // 
            // pvkLabel
            // 
            this.pvkLabel.AutoSize = true;
            this.pvkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pvkLabel.Location = new System.Drawing.Point(35, 274);
            this.pvkLabel.Name = "pvkLabel";
            this.pvkLabel.Size = new System.Drawing.Size(113, 13);
            this.pvkLabel.TabIndex = 7;
            this.pvkLabel.Text = "Private Key File (.pvk)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(35, 317);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Personal Info Exchange (.pfx)";
            // 
            // cerFileTextBox
            // 
            this.cerFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cerFileTextBox.Location = new System.Drawing.Point(216, 185);
            this.cerFileTextBox.Name = "cerFileTextBox";
            this.cerFileTextBox.Size = new System.Drawing.Size(227, 21);
            this.cerFileTextBox.TabIndex = 10;
            // 
            // spcFileTextBox
            // 
            this.spcFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.spcFileTextBox.Location = new System.Drawing.Point(216, 227);
            this.spcFileTextBox.Name = "spcFileTextBox";
            this.spcFileTextBox.Size = new System.Drawing.Size(227, 21);
            this.spcFileTextBox.TabIndex = 11;
            // 
            // pvkFileTextBox
            // 
            this.pvkFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pvkFileTextBox.Location = new System.Drawing.Point(216, 269);
            this.pvkFileTextBox.Name = "pvkFileTextBox";
            this.pvkFileTextBox.Size = new System.Drawing.Size(227, 21);
            this.pvkFileTextBox.TabIndex = 12;
            // 
            // pfxFileTextBox
            // 
            this.pfxFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pfxFileTextBox.Location = new System.Drawing.Point(216, 312);
            this.pfxFileTextBox.Name = "pfxFileTextBox";
            this.pfxFileTextBox.Size = new System.Drawing.Size(227, 21);
            this.pfxFileTextBox.TabIndex = 13;
            // 
            // openPfxButton
            // 
            this.openPfxButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openPfxButton.Location = new System.Drawing.Point(449, 312);
            this.openPfxButton.Name = "openPfxButton";
            this.openPfxButton.Size = new System.Drawing.Size(57, 20);
            this.openPfxButton.TabIndex = 14;
            this.openPfxButton.Text = "...";
            this.openPfxButton.UseVisualStyleBackColor = true;
            this.openPfxButton.Click += new System.EventHandler(this.openPfxButton_Click);
            // 
            // openPvkButton
            // 
            this.openPvkButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openPvkButton.Location = new System.Drawing.Point(449, 269);
            this.openPvkButton.Name = "openPvkButton";
            this.openPvkButton.Size = new System.Drawing.Size(57, 20);
            this.openPvkButton.TabIndex = 15;
            this.openPvkButton.Text = "...";
            this.openPvkButton.UseVisualStyleBackColor = true;
            this.openPvkButton.Click += new System.EventHandler(this.openPvkButton_Click);
            // 
            // openSpcButton
            // 
            this.openSpcButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openSpcButton.Location = new System.Drawing.Point(449, 227);
            this.openSpcButton.Name = "openSpcButton";
            this.openSpcButton.Size = new System.Drawing.Size(57, 20);
            this.openSpcButton.TabIndex = 16;
            this.openSpcButton.Text = "...";
            this.openSpcButton.UseVisualStyleBackColor = true;
            this.openSpcButton.Click += new System.EventHandler(this.openSpcButton_Click);
            // 
            // openCrtButton
            // 
            this.openCrtButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openCrtButton.Location = new System.Drawing.Point(449, 184);
            this.openCrtButton.Name = "openCrtButton";
            this.openCrtButton.Size = new System.Drawing.Size(57, 20);
            this.openCrtButton.TabIndex = 17;
            this.openCrtButton.Text = "...";
            this.openCrtButton.UseVisualStyleBackColor = true;
            this.openCrtButton.Click += new System.EventHandler(this.openCrtButton_Click);
            // 
            // openSpcDialog
            // 
            this.openSpcDialog.FileName = "openFileDialog1";
            // 
            // openPvkDialog
            // 
            this.openPvkDialog.FileName = "openFileDialog2";
            // 
            // openPfxDialog
            // 
            this.openPfxDialog.FileName = "openFileDialog3";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(538, 107);
            this.panel1.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Text = "The Add Existing Certificate wizard allows you to insert " +
                "pre-existing security certificates, PKCS certificates, private keys, and personal" +
                " information exchange documents into PACT\'s certificate cache";
            this.label2.Location = new System.Drawing.Point(35, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(418, 41);
            this.label2.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(35, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Add Existing Certificate Files";
            // 
            // certificateNameComboBox
            // 
            this.certificateNameComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.certificateNameComboBox.FormattingEnabled = true;
            this.certificateNameComboBox.Location = new System.Drawing.Point(216, 143);
            this.certificateNameComboBox.Name = "certificateNameComboBox";
            this.certificateNameComboBox.Size = new System.Drawing.Size(290, 21);
            this.certificateNameComboBox.TabIndex = 19;
            // 
            // AddCertificateForm
            // 
            this.AcceptButton = this.addButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(538, 423);
            this.Controls.Add(this.certificateNameComboBox);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.openCrtButton);
            this.Controls.Add(this.openSpcButton);
            this.Controls.Add(this.openPvkButton);
            this.Controls.Add(this.openPfxButton);
            this.Controls.Add(this.pfxFileTextBox);
            this.Controls.Add(this.pvkFileTextBox);
            this.Controls.Add(this.spcFileTextBox);
            this.Controls.Add(this.cerFileTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pvkLabel);
            this.Controls.Add(this.spcLabel);
            this.Controls.Add(this.cerLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.addButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Pact.Properties.Resources.icon_plus;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCertificateForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Existing Certificate Files";
            this.Load += new System.EventHandler(this.AddCertificateForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
