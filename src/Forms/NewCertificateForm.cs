/*
 * Declares the form's controls, lays them out and wires their events in InitializeComponent, and
 * releases the component container on disposal. The Load, radio CheckedChanged, browse, Add and
 * Cancel handlers hooked up here live in the other half of the partial class, which reads the text
 * boxes declared here.
 */
using System.Windows.Forms;
using Pact.Properties;

namespace Pact.Forms
{
    partial class NewCertificateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TextBox certNameTextBox;
        private Label label3;
        private OpenFileDialog openCrtDialog;
        private OpenFileDialog openSpcDialog;
        private Panel panel1;
        private Label label4;
        private OpenFileDialog openPvkDialog;
        private OpenFileDialog openPfxDialog;
        private Label nameLabel;
        private Button cancelButton;
        private Button addButton;
        private RadioButton useNewCertRadio;
        private RadioButton useExistingCertRadio;
        /// <summary>
        /// Its Enabled flag, set by the two radio handlers, decides whether Add copies the chosen
        /// existing files or creates a new certificate.
        /// </summary>
        private Panel useExistingCertPanel;
        private Button openCrtButton;
        private Button openSpcButton;
        private Button openPvkButton;
        private Button openPfxButton;
        private TextBox pfxFileTextBox;
        private TextBox pvkFileTextBox;
        private TextBox spcFileTextBox;
        private TextBox cerFileTextBox;
        private Label label5;
        private Label pvkLabel;
        private Label spcLabel;
        private Label cerLabel;
        private Label certificateSetCnLabel;
        /// <summary>
        /// Read only when a new certificate is created; the radio handlers enable it exactly when
        /// they disable the existing-file panel.
        /// </summary>
        private TextBox certificateSetCnTextBox;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates this container, so it can still be null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the content of this form.
        /// </summary>
        private void InitializeComponent()
        {
       this.certNameTextBox = new System.Windows.Forms.TextBox();
       this.label3 = new System.Windows.Forms.Label();
       this.openCrtDialog = new System.Windows.Forms.OpenFileDialog();
       this.openSpcDialog = new System.Windows.Forms.OpenFileDialog();
       this.panel1 = new System.Windows.Forms.Panel();
       this.label4 = new System.Windows.Forms.Label();
       this.openPvkDialog = new System.Windows.Forms.OpenFileDialog();
       this.openPfxDialog = new System.Windows.Forms.OpenFileDialog();
       this.nameLabel = new System.Windows.Forms.Label();
       this.cancelButton = new System.Windows.Forms.Button();
       this.addButton = new System.Windows.Forms.Button();
       this.useNewCertRadio = new System.Windows.Forms.RadioButton();
       this.useExistingCertRadio = new System.Windows.Forms.RadioButton();
       this.useExistingCertPanel = new System.Windows.Forms.Panel();
       this.openCrtButton = new System.Windows.Forms.Button();
       this.openSpcButton = new System.Windows.Forms.Button();
       this.openPvkButton = new System.Windows.Forms.Button();
       this.openPfxButton = new System.Windows.Forms.Button();
       this.pfxFileTextBox = new System.Windows.Forms.TextBox();
       this.pvkFileTextBox = new System.Windows.Forms.TextBox();
       this.spcFileTextBox = new System.Windows.Forms.TextBox();
       this.cerFileTextBox = new System.Windows.Forms.TextBox();
       this.label5 = new System.Windows.Forms.Label();
       this.pvkLabel = new System.Windows.Forms.Label();
       this.spcLabel = new System.Windows.Forms.Label();
       this.cerLabel = new System.Windows.Forms.Label();
       this.certificateSetCnLabel = new System.Windows.Forms.Label();
       this.certificateSetCnTextBox = new System.Windows.Forms.TextBox();
       this.panel1.SuspendLayout();
       this.useExistingCertPanel.SuspendLayout();
       this.SuspendLayout();
       // 
       // certNameTextBox
       // 
       this.certNameTextBox.Location = new System.Drawing.Point(216, 142);
       this.certNameTextBox.Name = "certNameTextBox";
       this.certNameTextBox.Size = new System.Drawing.Size(290, 20);
       this.certNameTextBox.TabIndex = 11;
       // 
       // label3
       // 
       this.label3.AutoSize = true;
       this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.label3.Location = new System.Drawing.Point(34, 28);
       this.label3.Name = "label3";
       this.label3.Size = new System.Drawing.Size(171, 13);
       this.label3.TabIndex = 5;
       this.label3.Text = "Create New Certificate Folder";
       // 
       // openSpcDialog
       // 
       this.openSpcDialog.FileName = "openFileDialog1";
       // 
       // panel1
       // 
       this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
       this.panel1.Controls.Add(this.label4);
       this.panel1.Controls.Add(this.label3);
       this.panel1.Location = new System.Drawing.Point(0, 0);
       this.panel1.Name = "panel1";
       this.panel1.Size = new System.Drawing.Size(538, 107);
       this.panel1.TabIndex = 35;
       // 
       // label4
       // 
       this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.label4.Location = new System.Drawing.Point(34, 47);
       this.label4.Name = "label4";
       this.label4.Size = new System.Drawing.Size(418, 41);
       this.label4.TabIndex = 6;
       // 
       // openPvkDialog
       // 
       this.openPvkDialog.FileName = "openFileDialog2";
       // 
       // openPfxDialog
       // 
       this.openPfxDialog.FileName = "openFileDialog3";
       // 
       // nameLabel
       // 
       this.nameLabel.AutoSize = true;
       this.nameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.nameLabel.Location = new System.Drawing.Point(35, 145);
       this.nameLabel.Name = "nameLabel";
       this.nameLabel.Size = new System.Drawing.Size(139, 13);
       this.nameLabel.TabIndex = 21;
       this.nameLabel.Text = "Certificate Folder Name";
       // 
       // cancelButton
       // 
       this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
       this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.cancelButton.Location = new System.Drawing.Point(321, 445);
       this.cancelButton.Name = "cancelButton";
       this.cancelButton.Size = new System.Drawing.Size(90, 33);
       this.cancelButton.TabIndex = 20;
       this.cancelButton.Text = "Cancel";
       this.cancelButton.UseVisualStyleBackColor = true;
       this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
       // 
       // addButton
       // 
       this.addButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.addButton.Location = new System.Drawing.Point(417, 445);
       this.addButton.Name = "addButton";
       this.addButton.Size = new System.Drawing.Size(90, 33);
       this.addButton.TabIndex = 19;
       this.addButton.Text = "Add";
       this.addButton.UseVisualStyleBackColor = true;
       this.addButton.Click += new System.EventHandler(this.addButton_Click);
       // 
       // useNewCertRadio
       // 
       this.useNewCertRadio.AutoSize = true;
       this.useNewCertRadio.BackColor = System.Drawing.SystemColors.Control;
       this.useNewCertRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.useNewCertRadio.Location = new System.Drawing.Point(211, 178);
       this.useNewCertRadio.Name = "useNewCertRadio";
       this.useNewCertRadio.Padding = new System.Windows.Forms.Padding(5);
       this.useNewCertRadio.Size = new System.Drawing.Size(145, 27);
       this.useNewCertRadio.TabIndex = 37;
       this.useNewCertRadio.TabStop = true;
       this.useNewCertRadio.Text = "Create New Certificate";
       this.useNewCertRadio.UseVisualStyleBackColor = false;
       this.useNewCertRadio.CheckedChanged += new System.EventHandler(this.useNewCertRadio_CheckedChanged);
       // 
       // useExistingCertRadio
       // 
       this.useExistingCertRadio.AutoSize = true;
       this.useExistingCertRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.useExistingCertRadio.Location = new System.Drawing.Point(38, 183);
       this.useExistingCertRadio.Name = "useExistingCertRadio";
       this.useExistingCertRadio.Size = new System.Drawing.Size(136, 17);
       this.useExistingCertRadio.TabIndex = 38;
       this.useExistingCertRadio.TabStop = true;
       this.useExistingCertRadio.Text = "Use Existing Certificate";
       this.useExistingCertRadio.UseVisualStyleBackColor = true;
       this.useExistingCertRadio.CheckedChanged += new System.EventHandler(this.useExistingCertRadio_CheckedChanged);
       // 
       // useExistingCertPanel
       // 
       this.useExistingCertPanel.Controls.Add(this.openCrtButton);
       this.useExistingCertPanel.Controls.Add(this.openSpcButton);
       this.useExistingCertPanel.Controls.Add(this.openPvkButton);
       this.useExistingCertPanel.Controls.Add(this.openPfxButton);
       this.useExistingCertPanel.Controls.Add(this.pfxFileTextBox);
       this.useExistingCertPanel.Controls.Add(this.pvkFileTextBox);
       this.useExistingCertPanel.Controls.Add(this.spcFileTextBox);
       this.useExistingCertPanel.Controls.Add(this.cerFileTextBox);
       this.useExistingCertPanel.Controls.Add(this.label5);
       this.useExistingCertPanel.Controls.Add(this.pvkLabel);
       this.useExistingCertPanel.Controls.Add(this.spcLabel);
       this.useExistingCertPanel.Controls.Add(this.cerLabel);
       this.useExistingCertPanel.Location = new System.Drawing.Point(0, 245);
       this.useExistingCertPanel.Name = "useExistingCertPanel";
       this.useExistingCertPanel.Size = new System.Drawing.Size(538, 191);
       this.useExistingCertPanel.TabIndex = 39;
       // 
       // openCrtButton
       // 
       this.openCrtButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.openCrtButton.Location = new System.Drawing.Point(448, 21);
       this.openCrtButton.Name = "openCrtButton";
       this.openCrtButton.Size = new System.Drawing.Size(57, 21);
       this.openCrtButton.TabIndex = 61;
       this.openCrtButton.Text = "...";
       this.openCrtButton.UseVisualStyleBackColor = true;
       this.openCrtButton.Click += new System.EventHandler(this.openCrtButton_Click);
       // 
       // openSpcButton
       // 
       this.openSpcButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.openSpcButton.Location = new System.Drawing.Point(448, 64);
       this.openSpcButton.Name = "openSpcButton";
       this.openSpcButton.Size = new System.Drawing.Size(57, 21);
       this.openSpcButton.TabIndex = 60;
       this.openSpcButton.Text = "...";
       this.openSpcButton.UseVisualStyleBackColor = true;
       this.openSpcButton.Click += new System.EventHandler(this.openSpcButton_Click);
       // 
       // openPvkButton
       // 
       this.openPvkButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.openPvkButton.Location = new System.Drawing.Point(448, 105);
       this.openPvkButton.Name = "openPvkButton";
       this.openPvkButton.Size = new System.Drawing.Size(57, 21);
       this.openPvkButton.TabIndex = 59;
       this.openPvkButton.Text = "...";
       this.openPvkButton.UseVisualStyleBackColor = true;
       this.openPvkButton.Click += new System.EventHandler(this.openPvkButton_Click);
       // 
       // openPfxButton
       // 
       this.openPfxButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.openPfxButton.Location = new System.Drawing.Point(448, 148);
       this.openPfxButton.Name = "openPfxButton";
       this.openPfxButton.Size = new System.Drawing.Size(57, 21);
       this.openPfxButton.TabIndex = 58;
       this.openPfxButton.Text = "...";
       this.openPfxButton.UseVisualStyleBackColor = true;
       this.openPfxButton.Click += new System.EventHandler(this.openPfxButton_Click);
       // 
       // pfxFileTextBox
       // 
       this.pfxFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.pfxFileTextBox.Location = new System.Drawing.Point(215, 148);
       this.pfxFileTextBox.Name = "pfxFileTextBox";
       this.pfxFileTextBox.Size = new System.Drawing.Size(227, 21);
       this.pfxFileTextBox.TabIndex = 57;
       // 
       // pvkFileTextBox
       // 
       this.pvkFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.pvkFileTextBox.Location = new System.Drawing.Point(215, 105);
       this.pvkFileTextBox.Name = "pvkFileTextBox";
       this.pvkFileTextBox.Size = new System.Drawing.Size(227, 21);
       this.pvkFileTextBox.TabIndex = 56;
       // 
       // spcFileTextBox
       // 
       this.spcFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.spcFileTextBox.Location = new System.Drawing.Point(214, 64);
       this.spcFileTextBox.Name = "spcFileTextBox";
       this.spcFileTextBox.Size = new System.Drawing.Size(227, 21);
       this.spcFileTextBox.TabIndex = 55;
       // 
       // cerFileTextBox
       // 
       this.cerFileTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.cerFileTextBox.Location = new System.Drawing.Point(215, 21);
       this.cerFileTextBox.Name = "cerFileTextBox";
       this.cerFileTextBox.Size = new System.Drawing.Size(227, 21);
       this.cerFileTextBox.TabIndex = 54;
       // 
       // label5
       // 
       this.label5.AutoSize = true;
       this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.label5.Location = new System.Drawing.Point(34, 153);
       this.label5.Name = "label5";
       this.label5.Size = new System.Drawing.Size(152, 13);
       this.label5.TabIndex = 53;
       this.label5.Text = "Personal Info Exchange (.pfx)";
       // 
       // pvkLabel
       // 
       this.pvkLabel.AutoSize = true;
       this.pvkLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.pvkLabel.Location = new System.Drawing.Point(34, 110);
       this.pvkLabel.Name = "pvkLabel";
       this.pvkLabel.Size = new System.Drawing.Size(113, 13);
       this.pvkLabel.TabIndex = 52;
       this.pvkLabel.Text = "Private Key File (.pvk)";
       // 
       // spcLabel
       // 
       this.spcLabel.AutoSize = true;
       this.spcLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.spcLabel.Location = new System.Drawing.Point(34, 68);
       this.spcLabel.Name = "spcLabel";
       this.spcLabel.Size = new System.Drawing.Size(138, 13);
       this.spcLabel.TabIndex = 51;
       this.spcLabel.Text = "PKCS #7 Certificates (.spc)";
       // 
       // cerLabel
       // 
       this.cerLabel.AutoSize = true;
       this.cerLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.cerLabel.Location = new System.Drawing.Point(34, 24);
       this.cerLabel.Name = "cerLabel";
       this.cerLabel.Size = new System.Drawing.Size(129, 13);
       this.cerLabel.TabIndex = 50;
       this.cerLabel.Text = "Security Certificate (.cer)";
       // 
       // certificateSetCnLabel
       // 
       this.certificateSetCnLabel.AutoSize = true;
       this.certificateSetCnLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
       this.certificateSetCnLabel.Location = new System.Drawing.Point(34, 223);
       this.certificateSetCnLabel.Name = "certificateSetCnLabel";
       this.certificateSetCnLabel.Size = new System.Drawing.Size(131, 13);
       this.certificateSetCnLabel.TabIndex = 52;
       this.certificateSetCnLabel.Text = "Certificate Common Name";
       // 
       // certificateSetCnTextBox
       // 
       this.certificateSetCnTextBox.Location = new System.Drawing.Point(215, 220);
       this.certificateSetCnTextBox.Name = "certificateSetCnTextBox";
       this.certificateSetCnTextBox.Size = new System.Drawing.Size(290, 20);
       this.certificateSetCnTextBox.TabIndex = 51;
       // 
       // NewCertificateForm
       // 
       this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
       this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
       this.ClientSize = new System.Drawing.Size(538, 502);
       this.Controls.Add(this.certificateSetCnLabel);
       this.Controls.Add(this.certificateSetCnTextBox);
       this.Controls.Add(this.useExistingCertPanel);
       this.Controls.Add(this.useExistingCertRadio);
       this.Controls.Add(this.useNewCertRadio);
       this.Controls.Add(this.panel1);
       this.Controls.Add(this.nameLabel);
       this.Controls.Add(this.cancelButton);
       this.Controls.Add(this.addButton);
       this.Controls.Add(this.certNameTextBox);
       this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
       this.Icon = global::Pact.Properties.Resources.icon_NewProjectForm;
       this.MaximizeBox = false;
       this.MinimizeBox = false;
       this.Name = "NewCertificateForm";
       this.ShowInTaskbar = false;
       this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
       this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
       this.Text = "Create New Certificate Folder";
       this.Load += new System.EventHandler(this.NewCertificateForm_Load);
       this.panel1.ResumeLayout(false);
       this.panel1.PerformLayout();
       this.useExistingCertPanel.ResumeLayout(false);
       this.useExistingCertPanel.PerformLayout();
       this.ResumeLayout(false);
       this.PerformLayout();
        }
    }
}
