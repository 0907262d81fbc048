using System;
using System.IO;
using System.Windows.Forms;
using Pact.Classes.Packaging;
using Pact.Properties;

namespace Pact.Forms
{
    public partial class NewCertificateForm : Form
    {
        public NewCertificateForm()
        {
            InitializeComponent();
        }

        private void NewCertificateForm_Load(object sender, EventArgs e)
        {
            useExistingCertRadio.Select();
            useExistingCertRadio_CheckedChanged(new object(), new EventArgs());
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            //Return if the certificate name is invalid.
            if (!Common.CheckCertificateName(this, certNameTextBox.Text))
            {
                return;
            }
                
            if (!useExistingCertPanel.Enabled)
            {
                var packMan = new PackagingManager();
                bool success = packMan.CreateCertificate(certNameTextBox.Text, certificateSetCnTextBox.Text);

                if (success)
                {                    
                    Common.MessageSuccess(this, "The certificate was successfully created!");
                }
                else
                {
                    Common.MessageError(this, "There was an error.");
                }
            }
            else
            {
                if (!CheckFileExistance())
                {
                    return;
                }
                // A file that is not copied is named, and only a group with all its files gets
                // the success message.
                bool copied = true;
                try
                {
                    if (!Directory.Exists(Common.CertificatesFolder + certNameTextBox.Text))
                    {
                        Directory.CreateDirectory(Common.CertificatesFolder + certNameTextBox.Text);
                    }
                }
                catch
                {
                    Common.MessageError(this, "Unable to create the certificate group folder");
                    return;
                }

                string[] paths = cerFileTextBox.Text.Replace("/", @"\").Split(@"\".ToCharArray());
                string finalCerFileName = paths[paths.Length - 1];

                if (cerFileTextBox.Text != "")
                {
                    try
                    {
                        File.Copy(cerFileTextBox.Text, Common.CertificatesFolder + certNameTextBox.Text + "\\" + finalCerFileName);
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .cer file into the certificate group");
                        copied = false;
                    }
                }

                paths = spcFileTextBox.Text.Replace("/", @"\").Split(@"\".ToCharArray());
                string finalSpcFileName = paths[paths.Length - 1];

                if (spcFileTextBox.Text != "")
                {
                    try
                    {
                        File.Copy(spcFileTextBox.Text, Common.CertificatesFolder + certNameTextBox.Text + "\\" + finalSpcFileName);
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .spc file into the certificate group");
                        copied = false;
                    }
                }

                paths = pvkFileTextBox.Text.Replace("/", @"\").Split(@"\".ToCharArray());
                string finalPvkFileName = paths[paths.Length - 1];

                if (pvkFileTextBox.Text != "")
                {
                    try
                    {
                        File.Copy(pvkFileTextBox.Text, Common.CertificatesFolder + certNameTextBox.Text + "\\" + finalPvkFileName);
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .pvk file into the certificate group");
                        copied = false;
                    }
                }


                paths = pfxFileTextBox.Text.Replace("/", @"\").Split(@"\".ToCharArray());
                string finalPfxFileName = paths[paths.Length - 1];

                if (pfxFileTextBox.Text != "")
                {
                    try
                    {
                        File.Copy(pfxFileTextBox.Text, Common.CertificatesFolder + certNameTextBox.Text + "\\" + finalPfxFileName);
                    }
                    catch
                    {
                        Common.MessageError(this, "Unable to copy the .pfx file into the certificate group");
                        copied = false;
                    }
                }

                if (copied)
                {
                    Common.MessageSuccess(this, "The certificate group successfully created!");
                }
            }

            Close();
        }

        private bool CheckFileExistance()
        {
            if (cerFileTextBox.Text != "")
            {
                if (!File.Exists(cerFileTextBox.Text))
                {
                    Common.MessageError(this, "The .cer file specified does not exist");
                    return false;
                }
            }

            if (spcFileTextBox.Text != "")
            {
                if (!File.Exists(spcFileTextBox.Text))
                {
                    Common.MessageError(this, "The .spc file specified does not exist");
                    return false;
                }
            }

            if (pvkFileTextBox.Text != "")
            {
                if (!File.Exists(pvkFileTextBox.Text))
                {
                    Common.MessageError(this, "The .pvk file specified does not exist");
                    return false;
                }
            }

            if (pfxFileTextBox.Text != "")
            {
                if (!File.Exists(pfxFileTextBox.Text))
                {
                    Common.MessageError(this, "The PFX file specified does not exist");
                    return false;
                }
            }

            return true;
        }


        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }       

        private void openCrtButton_Click(object sender, EventArgs e)
        {
            openCrtDialog.Filter = @"CER Files (*.cer)|*.cer";
            openCrtDialog.Title = @"Select a CER file...";

            var result = openCrtDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                cerFileTextBox.Text = openCrtDialog.FileName;
            }
        }
        
        private void openSpcButton_Click(object sender, EventArgs e)
        {
            openSpcDialog.Filter = @"SPC Files (*.spc)|*.spc";
            openSpcDialog.Title = @"Select a SPC file...";

            var result = openSpcDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                spcFileTextBox.Text = openSpcDialog.FileName;
            }
        }

        private void openPvkButton_Click(object sender, EventArgs e)
        {
            openPvkDialog.Filter = @"PVK Files (*.pvk)|*.pvk";
            openPvkDialog.Title = @"Select a PVK file...";

            var result = openPvkDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                pvkFileTextBox.Text = openPvkDialog.FileName;
            }
        }

        private void openPfxButton_Click(object sender, EventArgs e)
        {
            openPfxDialog.Filter = @"PFX Files (*.pfx)|*.pfx";
            openPfxDialog.Title = @"Select a PFX file...";

            var result = openPfxDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                pfxFileTextBox.Text = openPfxDialog.FileName;
            }
        }

        #region UI Stuff

        private void useExistingCertRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (useExistingCertRadio.Checked)
            {
                useExistingCertPanel.Enabled = true;

                certificateSetCnTextBox.Enabled = false;
                certificateSetCnLabel.Enabled = false;
            }
            else
            {
                useExistingCertPanel.Enabled = false;

                certificateSetCnTextBox.Enabled = true;
                certificateSetCnLabel.Enabled = true;
            }
        }

        private void useNewCertRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (useNewCertRadio.Checked)
            {
                useExistingCertPanel.Enabled = false;

                certificateSetCnTextBox.Enabled = true;
                certificateSetCnLabel.Enabled = true;
            }
            else
            {
                useExistingCertPanel.Enabled = true;

                certificateSetCnTextBox.Enabled = false;
                certificateSetCnLabel.Enabled = false;
            }
        }

        #endregion
    }
}
