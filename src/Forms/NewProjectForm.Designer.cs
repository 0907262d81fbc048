namespace Pact.Forms
{
	partial class NewProjectForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.nextButton = new System.Windows.Forms.Button();
			this.finishButton = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.titlePanel = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.prevButton = new System.Windows.Forms.Button();
			this.step1Panel = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.remoteCabRadio = new System.Windows.Forms.RadioButton();
			this.localCabRadio = new System.Windows.Forms.RadioButton();
			this.localCabButton = new System.Windows.Forms.Button();
			this.remoteCabTextBox = new System.Windows.Forms.TextBox();
			this.localCabTextBox = new System.Windows.Forms.TextBox();
			this.projectNameTextBox = new System.Windows.Forms.TextBox();
			this.remoteCabLabel = new System.Windows.Forms.Label();
			this.localCabLabel = new System.Windows.Forms.Label();
			this.projectNameLabel = new System.Windows.Forms.Label();
			this.step3Panel = new System.Windows.Forms.Panel();
			this.selectUseCertificateComboBox = new System.Windows.Forms.ComboBox();
			this.selectUseCertificateRadio = new System.Windows.Forms.RadioButton();
			this.selectNoCertificateRadio = new System.Windows.Forms.RadioButton();
			this.selectCertificateLabel = new System.Windows.Forms.Label();
			this.step4Panel = new System.Windows.Forms.Panel();
			this.packageReadyExplainLabel = new System.Windows.Forms.Label();
			this.packageReadyLabel = new System.Windows.Forms.Label();
			this.cancelButton = new System.Windows.Forms.Button();
			this.step2Panel = new System.Windows.Forms.Panel();
			this.perUserInstallRadio = new System.Windows.Forms.RadioButton();
			this.perUserMachineInstallRadio = new System.Windows.Forms.RadioButton();
			this.perUserMachineInstallLabel = new System.Windows.Forms.Label();
			this.openLocalCabDialog = new System.Windows.Forms.OpenFileDialog();
			this.titlePanel.SuspendLayout();
			this.step1Panel.SuspendLayout();
			this.step3Panel.SuspendLayout();
			this.step4Panel.SuspendLayout();
			this.step2Panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// nextButton
			// 
			this.nextButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nextButton.Location = new System.Drawing.Point(320, 364);
			this.nextButton.Name = "nextButton";
			this.nextButton.Size = new System.Drawing.Size(90, 32);
			this.nextButton.TabIndex = 20;
			this.nextButton.Text = "&Next  >";
			this.nextButton.UseVisualStyleBackColor = true;
			this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
			// 
			// finishButton
			// 
			this.finishButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.finishButton.Location = new System.Drawing.Point(416, 364);
			this.finishButton.Name = "finishButton";
			this.finishButton.Size = new System.Drawing.Size(90, 32);
			this.finishButton.TabIndex = 19;
			this.finishButton.Text = "&Finish";
			this.finishButton.UseVisualStyleBackColor = true;
			this.finishButton.Click += new System.EventHandler(this.finishButton_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(35, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(115, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Create New Project";
			// 
			// titlePanel
			// 
			this.titlePanel.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.titlePanel.Controls.Add(this.label2);
			this.titlePanel.Controls.Add(this.label1);
			this.titlePanel.Location = new System.Drawing.Point(0, 0);
			this.titlePanel.Name = "titlePanel";
			this.titlePanel.Size = new System.Drawing.Size(538, 107);
			this.titlePanel.TabIndex = 35;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(35, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(418, 41);
			this.label2.TabIndex = 6;
			this.label2.Text = "The Create New Project wizard allows you to create a new per-user conversion proj" +
				"ect from a pre-existing local or remote cabinet package.  Follow the steps in the" +
				" wizard to create a new project.";
			// 
			// prevButton
			// 
			this.prevButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.prevButton.Location = new System.Drawing.Point(224, 364);
			this.prevButton.Name = "prevButton";
			this.prevButton.Size = new System.Drawing.Size(90, 32);
			this.prevButton.TabIndex = 36;
			this.prevButton.Text = "<  &Prev";
			this.prevButton.UseVisualStyleBackColor = true;
			this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
			// 
			// step1Panel
			// 
			this.step1Panel.Controls.Add(this.label3);
			this.step1Panel.Controls.Add(this.remoteCabRadio);
			this.step1Panel.Controls.Add(this.localCabRadio);
			this.step1Panel.Controls.Add(this.localCabButton);
			this.step1Panel.Controls.Add(this.remoteCabTextBox);
			this.step1Panel.Controls.Add(this.localCabTextBox);
			this.step1Panel.Controls.Add(this.projectNameTextBox);
			this.step1Panel.Controls.Add(this.remoteCabLabel);
			this.step1Panel.Controls.Add(this.localCabLabel);
			this.step1Panel.Controls.Add(this.projectNameLabel);
			this.step1Panel.Location = new System.Drawing.Point(0, 111);
			this.step1Panel.Name = "step1Panel";
			this.step1Panel.Size = new System.Drawing.Size(538, 245);
			this.step1Panel.TabIndex = 41;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.label3.Location = new System.Drawing.Point(50, 60);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(445, 13);
			this.label3.TabIndex = 51;
			this.label3.Text = "_________________________________________________________________________";
			// 
			// remoteCabRadio
			// 
			this.remoteCabRadio.AutoSize = true;
			this.remoteCabRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.remoteCabRadio.Location = new System.Drawing.Point(35, 168);
			this.remoteCabRadio.Name = "remoteCabRadio";
			this.remoteCabRadio.Size = new System.Drawing.Size(316, 17);
			this.remoteCabRadio.TabIndex = 50;
			this.remoteCabRadio.TabStop = true;
			this.remoteCabRadio.Text = "Convert Installed Per-Machine Installation Package";
			this.remoteCabRadio.UseVisualStyleBackColor = true;
			this.remoteCabRadio.CheckedChanged += new System.EventHandler(this.remoteCabRadio_CheckedChanged);
			// 
			// localCabRadio
			// 
			this.localCabRadio.AutoSize = true;
			this.localCabRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.localCabRadio.Location = new System.Drawing.Point(35, 94);
			this.localCabRadio.Name = "localCabRadio";
			this.localCabRadio.Size = new System.Drawing.Size(310, 17);
			this.localCabRadio.TabIndex = 49;
			this.localCabRadio.TabStop = true;
			this.localCabRadio.Text = "Convert Existing Per-Machine Installation Package";
			this.localCabRadio.UseVisualStyleBackColor = true;
			this.localCabRadio.CheckedChanged += new System.EventHandler(this.localCabRadio_CheckedChanged);
			// 
			// localCabButton
			// 
			this.localCabButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.localCabButton.Location = new System.Drawing.Point(448, 125);
			this.localCabButton.Name = "localCabButton";
			this.localCabButton.Size = new System.Drawing.Size(57, 20);
			this.localCabButton.TabIndex = 48;
			this.localCabButton.Text = "...";
			this.localCabButton.UseVisualStyleBackColor = true;
			this.localCabButton.Click += new System.EventHandler(this.localCabButton_Click);
			// 
			// remoteCabTextBox
			// 
			this.remoteCabTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.remoteCabTextBox.Location = new System.Drawing.Point(215, 196);
			this.remoteCabTextBox.Name = "remoteCabTextBox";
			this.remoteCabTextBox.Size = new System.Drawing.Size(289, 21);
			this.remoteCabTextBox.TabIndex = 46;
			// 
			// localCabTextBox
			// 
			this.localCabTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.localCabTextBox.Location = new System.Drawing.Point(215, 125);
			this.localCabTextBox.Name = "localCabTextBox";
			this.localCabTextBox.Size = new System.Drawing.Size(227, 21);
			this.localCabTextBox.TabIndex = 45;
			// 
			// projectNameTextBox
			// 
			this.projectNameTextBox.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.projectNameTextBox.Location = new System.Drawing.Point(215, 27);
			this.projectNameTextBox.Name = "projectNameTextBox";
			this.projectNameTextBox.Size = new System.Drawing.Size(290, 21);
			this.projectNameTextBox.TabIndex = 44;
			// 
			// remoteCabLabel
			// 
			this.remoteCabLabel.AutoSize = true;
			this.remoteCabLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.remoteCabLabel.Location = new System.Drawing.Point(34, 201);
			this.remoteCabLabel.Name = "remoteCabLabel";
			this.remoteCabLabel.Size = new System.Drawing.Size(140, 13);
			this.remoteCabLabel.TabIndex = 43;
			this.remoteCabLabel.Text = "Codebase Address (http://)";
			// 
			// localCabLabel
			// 
			this.localCabLabel.AutoSize = true;
			this.localCabLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.localCabLabel.Location = new System.Drawing.Point(34, 130);
			this.localCabLabel.Name = "localCabLabel";
			this.localCabLabel.Size = new System.Drawing.Size(157, 13);
			this.localCabLabel.TabIndex = 42;
			this.localCabLabel.Text = "Cabinet Installation Pack (.cab)";
			// 
			// projectNameLabel
			// 
			this.projectNameLabel.AutoSize = true;
			this.projectNameLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.projectNameLabel.Location = new System.Drawing.Point(34, 30);
			this.projectNameLabel.Name = "projectNameLabel";
			this.projectNameLabel.Size = new System.Drawing.Size(109, 13);
			this.projectNameLabel.TabIndex = 41;
			this.projectNameLabel.Text = "New Project Name";
			// 
			// step3Panel
			// 
			this.step3Panel.Controls.Add(this.selectUseCertificateComboBox);
			this.step3Panel.Controls.Add(this.selectUseCertificateRadio);
			this.step3Panel.Controls.Add(this.selectNoCertificateRadio);
			this.step3Panel.Controls.Add(this.selectCertificateLabel);
			this.step3Panel.Location = new System.Drawing.Point(0, 111);
			this.step3Panel.Name = "step3Panel";
			this.step3Panel.Size = new System.Drawing.Size(538, 245);
			this.step3Panel.TabIndex = 43;
			// 
			// selectUseCertificateComboBox
			// 
			this.selectUseCertificateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.selectUseCertificateComboBox.FormattingEnabled = true;
			this.selectUseCertificateComboBox.Location = new System.Drawing.Point(53, 126);
			this.selectUseCertificateComboBox.Name = "selectUseCertificateComboBox";
			this.selectUseCertificateComboBox.Size = new System.Drawing.Size(453, 21);
			this.selectUseCertificateComboBox.TabIndex = 52;
			// 
			// selectUseCertificateRadio
			// 
			this.selectUseCertificateRadio.AutoSize = true;
			this.selectUseCertificateRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.selectUseCertificateRadio.Location = new System.Drawing.Point(35, 95);
			this.selectUseCertificateRadio.Name = "selectUseCertificateRadio";
			this.selectUseCertificateRadio.Size = new System.Drawing.Size(284, 17);
			this.selectUseCertificateRadio.TabIndex = 50;
			this.selectUseCertificateRadio.TabStop = true;
			this.selectUseCertificateRadio.Text = "Sign the output package with the following certificate:";
			this.selectUseCertificateRadio.UseVisualStyleBackColor = true;
			// 
			// selectNoCertificateRadio
			// 
			this.selectNoCertificateRadio.AutoSize = true;
			this.selectNoCertificateRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.selectNoCertificateRadio.Location = new System.Drawing.Point(35, 62);
			this.selectNoCertificateRadio.Name = "selectNoCertificateRadio";
			this.selectNoCertificateRadio.Size = new System.Drawing.Size(176, 17);
			this.selectNoCertificateRadio.TabIndex = 49;
			this.selectNoCertificateRadio.TabStop = true;
			this.selectNoCertificateRadio.Text = "Do not sign the output package";
			this.selectNoCertificateRadio.UseVisualStyleBackColor = true;
			// 
			// selectCertificateLabel
			// 
			this.selectCertificateLabel.AutoSize = true;
			this.selectCertificateLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.selectCertificateLabel.Location = new System.Drawing.Point(34, 30);
			this.selectCertificateLabel.Name = "selectCertificateLabel";
			this.selectCertificateLabel.Size = new System.Drawing.Size(260, 13);
			this.selectCertificateLabel.TabIndex = 41;
			this.selectCertificateLabel.Text = "Select Certificate for Authenticode Signature";
			// 
			// step4Panel
			// 
			this.step4Panel.Controls.Add(this.packageReadyExplainLabel);
			this.step4Panel.Controls.Add(this.packageReadyLabel);
			this.step4Panel.Location = new System.Drawing.Point(0, 111);
			this.step4Panel.Name = "step4Panel";
			this.step4Panel.Size = new System.Drawing.Size(538, 245);
			this.step4Panel.TabIndex = 56;
			// 
			// packageReadyExplainLabel
			// 
			this.packageReadyExplainLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.packageReadyExplainLabel.Location = new System.Drawing.Point(35, 63);
			this.packageReadyExplainLabel.Name = "packageReadyExplainLabel";
			this.packageReadyExplainLabel.Size = new System.Drawing.Size(469, 152);
			this.packageReadyExplainLabel.TabIndex = 54;
			this.packageReadyExplainLabel.Text = "Click on the \"Finish\" button to complete the project creation process.  You will" +
				" be notified if there are any errors in the wizard.";
			// 
			// packageReadyLabel
			// 
			this.packageReadyLabel.AutoSize = true;
			this.packageReadyLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.packageReadyLabel.Location = new System.Drawing.Point(34, 29);
			this.packageReadyLabel.Name = "packageReadyLabel";
			this.packageReadyLabel.Size = new System.Drawing.Size(261, 13);
			this.packageReadyLabel.TabIndex = 53;
			this.packageReadyLabel.Text = "Your Per-User Package is Ready for Creation!";
			// 
			// cancelButton
			// 
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cancelButton.Location = new System.Drawing.Point(128, 364);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(90, 32);
			this.cancelButton.TabIndex = 57;
			this.cancelButton.Text = "&Cancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// step2Panel
			// 
			this.step2Panel.Controls.Add(this.perUserInstallRadio);
			this.step2Panel.Controls.Add(this.perUserMachineInstallRadio);
			this.step2Panel.Controls.Add(this.perUserMachineInstallLabel);
			this.step2Panel.Location = new System.Drawing.Point(0, 111);
			this.step2Panel.Name = "step2Panel";
			this.step2Panel.Size = new System.Drawing.Size(538, 245);
			this.step2Panel.TabIndex = 63;
			// 
			// perUserInstallRadio
			// 
			this.perUserInstallRadio.AutoSize = true;
			this.perUserInstallRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.perUserInstallRadio.Location = new System.Drawing.Point(35, 95);
			this.perUserInstallRadio.Name = "perUserInstallRadio";
			this.perUserInstallRadio.Size = new System.Drawing.Size(265, 17);
			this.perUserInstallRadio.TabIndex = 50;
			this.perUserInstallRadio.TabStop = true;
			this.perUserInstallRadio.Text = "Only allow this package to be installed as per-user";
			this.perUserInstallRadio.UseVisualStyleBackColor = true;
			// 
			// perUserMachineInstallRadio
			// 
			this.perUserMachineInstallRadio.AutoSize = true;
			this.perUserMachineInstallRadio.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.perUserMachineInstallRadio.Location = new System.Drawing.Point(35, 62);
			this.perUserMachineInstallRadio.Name = "perUserMachineInstallRadio";
			this.perUserMachineInstallRadio.Size = new System.Drawing.Size(347, 17);
			this.perUserMachineInstallRadio.TabIndex = 49;
			this.perUserMachineInstallRadio.TabStop = true;
			this.perUserMachineInstallRadio.Text = "Allow this package to be installed as either per-user or per-machine";
			this.perUserMachineInstallRadio.UseVisualStyleBackColor = true;
			// 
			// perUserMachineInstallLabel
			// 
			this.perUserMachineInstallLabel.AutoSize = true;
			this.perUserMachineInstallLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.perUserMachineInstallLabel.Location = new System.Drawing.Point(34, 30);
			this.perUserMachineInstallLabel.Name = "perUserMachineInstallLabel";
			this.perUserMachineInstallLabel.Size = new System.Drawing.Size(213, 13);
			this.perUserMachineInstallLabel.TabIndex = 41;
			this.perUserMachineInstallLabel.Text = "Select Per-User Installation Settings";
			// 
			// NewProjectForm
			// 
			this.AcceptButton = this.finishButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(538, 419);
			this.Controls.Add(this.cancelButton);
			this.Controls.Add(this.prevButton);
			this.Controls.Add(this.titlePanel);
			this.Controls.Add(this.nextButton);
			this.Controls.Add(this.finishButton);
			this.Controls.Add(this.step4Panel);
			this.Controls.Add(this.step1Panel);
			this.Controls.Add(this.step3Panel);
			this.Controls.Add(this.step2Panel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = global::Pact.Properties.Resources.icon_plus;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewProjectForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create New Project";
			this.Load += new System.EventHandler(this.NewProjectForm_Load);
			this.titlePanel.ResumeLayout(false);
			this.titlePanel.PerformLayout();
			this.step1Panel.ResumeLayout(false);
			this.step1Panel.PerformLayout();
			this.step3Panel.ResumeLayout(false);
			this.step3Panel.PerformLayout();
			this.step4Panel.ResumeLayout(false);
			this.step4Panel.PerformLayout();
			this.step2Panel.ResumeLayout(false);
			this.step2Panel.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Button nextButton;
		private System.Windows.Forms.Button finishButton;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel titlePanel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button prevButton;
		private System.Windows.Forms.Panel step1Panel;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton remoteCabRadio;
		private System.Windows.Forms.RadioButton localCabRadio;
		private System.Windows.Forms.Button localCabButton;
		private System.Windows.Forms.TextBox remoteCabTextBox;
		private System.Windows.Forms.TextBox localCabTextBox;
		private System.Windows.Forms.TextBox projectNameTextBox;
		private System.Windows.Forms.Label remoteCabLabel;
		private System.Windows.Forms.Label localCabLabel;
		private System.Windows.Forms.Label projectNameLabel;
		private System.Windows.Forms.Panel step3Panel;
		private System.Windows.Forms.RadioButton selectUseCertificateRadio;
		private System.Windows.Forms.RadioButton selectNoCertificateRadio;
		private System.Windows.Forms.Label selectCertificateLabel;
		private System.Windows.Forms.Panel step4Panel;
		private System.Windows.Forms.Label packageReadyExplainLabel;
		private System.Windows.Forms.Label packageReadyLabel;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Panel step2Panel;
		private System.Windows.Forms.RadioButton perUserInstallRadio;
		private System.Windows.Forms.RadioButton perUserMachineInstallRadio;
		private System.Windows.Forms.Label perUserMachineInstallLabel;
		private System.Windows.Forms.ComboBox selectUseCertificateComboBox;
		private System.Windows.Forms.OpenFileDialog openLocalCabDialog;


	}
}
