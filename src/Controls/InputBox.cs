using System;
using System.Windows.Forms;

namespace Pact.Controls
{
    /// <summary>
    /// Asks the user for one line of text. Response holds the text after OK, and "" after Cancel
    /// or when the dialog is closed any other way.
    /// </summary>
    public partial class InputBox : Form
    {
        private string m_response;

        public InputBox()
        {
            InitializeComponent();
            m_response = "";
        }

        public string DialogPrompt
        {
            get { return promptLabel.Text; }
            set { promptLabel.Text = value; }
        }

        public string DialogTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        public string DefaultValue
        {
            get { return responseTextBox.Text; }
            set { responseTextBox.Text = value; }
        }

        public string Response
        {
            get { return m_response; }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            m_response = responseTextBox.Text;
            DialogResult = DialogResult.OK;
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            m_response = "";
            DialogResult = DialogResult.Cancel;
        }
    }
}
