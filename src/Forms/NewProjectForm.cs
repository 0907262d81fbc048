/*
 * Runs a four-page wizard that collects a project name, a local or remote cabinet source, an
 * install scope and an optional signing certificate, then passes them to PackagingManager.Build.
 * The page on screen is tracked in m_currentStep. moveStep moves that index forward or back, shows
 * one panel and sets the navigation buttons for it. Load fills the certificate list, moves to the
 * first page and preselects a source, using the constructor's values when they were given. Inputs
 * are checked only when Finish is clicked, and a failed check returns the wizard to the
 * certificate page instead of building.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Net;
using System.IO;
using Pact;
using Pact.Classes.Packaging;

namespace Pact.Forms
{
	public partial class NewProjectForm : Form
	{
		/// <summary>
		/// Zero-based page index: 0 shows step1Panel and 3 shows step4Panel. Load sets it to 1 so
		/// that the first moveStep(false) lands on 0.
		/// </summary>
		private int m_currentStep;
		/// <summary>
		/// True only when the two-argument constructor supplied a source. Load then preselects that
		/// source and fills its text box.
		/// </summary>
		private bool m_hasInputs;
		private bool m_isLocal;
		private string m_cabLocation;

		public NewProjectForm() 
		{
			InitializeComponent();
		}

		/// <summary>
		/// m_isLocal decides whether cabLocation goes into the local path box or the remote
		/// codebase box.
		/// </summary>
		public NewProjectForm(bool isLocal, string cabLocation) : this()
		{
			m_hasInputs = true;
			m_isLocal = isLocal;
			m_cabLocation = cabLocation;
		}

		private void NewProjectForm_Load(object sender, EventArgs e)
		{
			Common.LoadApplicationSettings();
			refreshCertificatesList();
			m_currentStep = 1;
			// Starting at 1 and stepping back is how the first page is shown: the guard lets 1
			// through, the index drops to 0, and case 0 reveals step1Panel with only Next enabled.
			moveStep(false);

			if (m_hasInputs == true)
			{
				if (m_isLocal == true)
				{
					this.localCabRadio.Select();
					this.localCabTextBox.Text = m_cabLocation;
					initialRadioState(true);
				}
				else
				{
					this.remoteCabRadio.Select();
					this.remoteCabTextBox.Text = m_cabLocation;
					initialRadioState(false);
				}
			}
			else
			{
				initialRadioState(true);
			}
		}

		/// <summary>
		/// Going back from 0 or forward from 3 returns before anything is hidden, so the current
		/// page stays on screen. Otherwise every panel and button is switched off, the index moves
		/// by one, and the matching case turns on its panel and buttons. For example, Next from 2
		/// gives 3, which shows step4Panel with Prev and Finish enabled.
		/// </summary>
		private void moveStep(bool isIncreased)
		{
			// This function determines where panels should be revealed

			// Guard Statement
			if (((m_currentStep <= 0) && (isIncreased == false)) || ((m_currentStep >= 3) && (isIncreased != false))) { return; }

			// First hide the previous panel
			step1Panel.Visible = false;
			step2Panel.Visible = false;
			step3Panel.Visible = false;
			step4Panel.Visible = false;

			// Disable them all
			step1Panel.Enabled = false;
			step2Panel.Enabled = false;
			step3Panel.Enabled = false;
			step4Panel.Enabled = false;

			// Disable Buttons
			prevButton.Enabled = false;
			nextButton.Enabled = false;
			finishButton.Enabled = false;

			// Then show the newer panel
			if (isIncreased == true) 	{ m_currentStep += 1; }
			else						{ m_currentStep -= 1; }

			switch (m_currentStep)
			{
				case 0:
					{
						step1Panel.Visible = true;
						step1Panel.Enabled = true;
						prevButton.Enabled = false;
						nextButton.Enabled = true;
						finishButton.Enabled = false;
						break;
					}

				case 1:
					{
						step2Panel.Visible = true;
						step2Panel.Enabled = true;
						prevButton.Enabled = true;
						nextButton.Enabled = true;
						finishButton.Enabled = false;
						break;
					}

				case 2:
					{
						step3Panel.Visible = true;
						step3Panel.Enabled = true;
						prevButton.Enabled = true;
						nextButton.Enabled = true;
						finishButton.Enabled = false;
						break;
					}

				case 3:
					{
						step4Panel.Visible = true;
						step4Panel.Enabled = true;
						prevButton.Enabled = true;
						nextButton.Enabled = false;
						finishButton.Enabled = true;
						break;
					}
			}
		}

		private void nextButton_Click(object sender, EventArgs e)
		{
			moveStep(true);
		}

		private void prevButton_Click(object sender, EventArgs e)
		{
			moveStep(false);
		}

		private void cancelButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void finishButton_Click(object sender, EventArgs e)
		{
			if (checkWizardInputs())
			{
				PackagingManager PM = new PackagingManager();
				// The source argument is the trimmed text of the local box when localCabRadio is
				// checked, and of the remote box otherwise.
				bool Results = PM.Build
				(
					projectNameTextBox.Text,
					localCabRadio.Checked == true ? localCabTextBox.Text.Trim() : remoteCabTextBox.Text.Trim(),
					perUserInstallRadio.Checked,
					true,
					selectUseCertificateRadio.Checked,
					selectUseCertificateComboBox.Text,
					this
				);

				if (Results == true)
				{
					Common.MessageSuccess(this, "The project was successfully created!");
				}
				else
				{
					Common.MessageError(this, "There were errors encountered in creating the project.\nPlease refer to the creation log for more information.");
				}

				// The form is closed and disposed whether Build succeeded or failed. Only a failed
				// input check keeps it open.
				this.Close();
				this.Dispose();
			}
			else
			{
				// Go back to step 3
				prevButton_Click(new object(), new EventArgs());
			}
		}

		/// <summary>
		/// Each subfolder of the certificates folder becomes one combo entry named after the
		/// folder. The list is cleared first so that repeated calls add no duplicates.
		/// </summary>
		private void refreshCertificatesList()
		{
			Common.LoadApplicationSettings();
			clearCertificateList();

			DirectoryInfo RootDir = new DirectoryInfo(Common.CertificatesFolder);

			foreach (DirectoryInfo Dir in RootDir.GetDirectories())
			{
				selectUseCertificateComboBox.Items.Add(Dir.Name);
			}
		}

		private void clearCertificateList()
		{
			selectUseCertificateComboBox.Items.Clear();
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, which is shown to the user. The
		/// checked source is tested for reachability before the "no source chosen" check, so that
		/// check only fails when neither radio is checked.
		/// </summary>
		private bool checkWizardInputs()
		{
			// Check out the Project Name to make sure it is acceptable
			if (Common.CheckProjectName(this, projectNameTextBox.Text) == false) { return false; }

			// Check out the location to see if it exists or is accessable
			if (localCabRadio.Checked)
			{
				if (!File.Exists(localCabTextBox.Text))
				{
					Common.MessageError(this, "The installation package specified does not exist or is inaccessable");
					return false;
				}
			}
			else if (remoteCabRadio.Checked)
			{
				WebClient WC = new WebClient();
				try
				{
					// Reachability is proven by downloading the whole package into the temp folder
					// as temp.cab and then deleting it. Any exception from either call reports the
					// package as inaccessible, and the finally block disposes the client even on
					// that early return.
					WC.DownloadFile(remoteCabTextBox.Text, Common.TempFolder + "temp.cab");
					File.Delete(Common.TempFolder + "temp.cab");
				}
				catch
				{
					Common.MessageError(this, "The remote package specified does not exist or is inaccessable");
					return false;
				}
				finally
				{
					WC.Dispose();
				}
			}

			// Check Package Source
			if (localCabRadio.Checked == false && remoteCabRadio.Checked == false)
			{
				Common.MessageError(this, "Please choose a package source for this project");
				return false;
			}

			// Check Install Options
			if (perUserMachineInstallRadio.Checked == false && perUserInstallRadio.Checked == false)
			{
				Common.MessageError(this, "Please choose an installation scope for this project");
				return false;
			}

			// Check Certificate Use
			if (selectNoCertificateRadio.Checked == false && selectUseCertificateRadio.Checked == false)
			{
				Common.MessageError(this, "Please decide on a certificate for this project");
				return false;
			}

			// Check Certificate Use
			if (selectUseCertificateRadio.Checked == true)
			{
				if (selectUseCertificateComboBox.Text == "")
				{
					Common.MessageError(this, "If a certificate is to be used, please specify a certificate");
					return false;
				}
			}

			// Check if the certificate directory has a PFX file in it
			if (selectUseCertificateRadio.Checked == true)
			{
				string file = "";
				string location = Common.CertificatesFolder + selectUseCertificateComboBox.Text + "\\";

				DirectoryInfo RootDir = new DirectoryInfo(location);
				foreach (FileInfo subFile in RootDir.GetFiles())
				{
					// The match ignores the dot and letter case, so ".PFX" becomes "pfx". The
					// first matching file ends the search, and its name is kept only to test that
					// one was found.
					if (subFile.Extension.Replace(".", "").ToLower() == "pfx") 
					{
						file = subFile.Name;
						break;
					}
				}

				if (file == "")
				{
					Common.MessageError(this, "The Certificate Group chosen does not contain a Personal\nInformation Exchange file.\n\nPlease use the Certificate Manager to ensure that this\nfile exists within the Certificate Group.");
					return false;
				}
			}

			// All is good!
			return true;
		}

		/// <summary>
		/// The handler is called directly, so the local and remote inputs get their enabled state
		/// without relying on Select to raise CheckedChanged.
		/// </summary>
		private void initialRadioState(bool isLocal)
		{
			if (isLocal == true)
			{
				localCabRadio.Select();
				localCabRadio_CheckedChanged(new object(), new EventArgs());
			}
			else
			{
				remoteCabRadio.Select();
				remoteCabRadio_CheckedChanged(new object(), new EventArgs());
			}
		}

		/// <summary>
		/// This handler and remoteCabRadio_CheckedChanged mirror each other. The checked source's
		/// label and text box (plus the browse button for local) are enabled and the other source's
		/// are disabled, so both firing on one switch leave the same state.
		/// </summary>
		private void localCabRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (localCabRadio.Checked == true)
			{
				localCabLabel.Enabled = true;
				localCabTextBox.Enabled = true;
				localCabButton.Enabled = true;
				remoteCabLabel.Enabled = false;
				remoteCabTextBox.Enabled = false;
			}
			else
			{
				localCabLabel.Enabled = false;
				localCabTextBox.Enabled = false;
				localCabButton.Enabled = false;
				remoteCabLabel.Enabled = true;
				remoteCabTextBox.Enabled = true;
			}
		}

		private void remoteCabRadio_CheckedChanged(object sender, EventArgs e)
		{
			if (remoteCabRadio.Checked == true)
			{
				localCabLabel.Enabled = false;
				localCabTextBox.Enabled = false;
				localCabButton.Enabled = false;
				remoteCabLabel.Enabled = true;
				remoteCabTextBox.Enabled = true;
			}
			else
			{
				localCabLabel.Enabled = true;
				localCabTextBox.Enabled = true;
				localCabButton.Enabled = true;
				remoteCabLabel.Enabled = false;
				remoteCabTextBox.Enabled = false;
			}
		}

		/// <summary>
		/// A cancelled dialog leaves the path already in the box unchanged.
		/// </summary>
		private void localCabButton_Click(object sender, EventArgs e)
		{
			openLocalCabDialog.Filter = "CAB Files (*.cab)|*.cab";
			openLocalCabDialog.Title = "Open a CAB file...";

			DialogResult Result = openLocalCabDialog.ShowDialog(this);

			if (Result == DialogResult.OK)
			{
				localCabTextBox.Text = openLocalCabDialog.FileName;
			}
		}
	}
}
