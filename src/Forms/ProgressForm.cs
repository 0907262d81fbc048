using System;
using System.Text;
using System.Windows.Forms;

namespace Pact.Forms
{
    /// <summary>
    /// Lists the steps of a project build and marks each one as it runs, succeeds or fails. The
    /// build runs on this window's thread and gives it no time of its own, so every change lets the
    /// pending messages through: that is what shows the window and repaints the list.
    /// </summary>
    public partial class ProgressForm : Form
    {
        /// <summary>
        /// Index of the step that FireEvent started last; -1 before the first one.
        /// </summary>
        private int m_currentEvent;
        private StringBuilder m_log;

        public ProgressForm()
        {
            InitializeComponent();
            m_log = new StringBuilder();
            m_currentEvent = -1;
        }

        public void ResetEventState()
        {
            eventList.Items.Clear();
            m_log = new StringBuilder();
            m_currentEvent = -1;
            Application.DoEvents();
        }

        /// <summary>
        /// Queues a step; FireEvent starts the queued steps in the order they were added.
        /// </summary>
        public void AddEvent(string eventText)
        {
            ListViewItem item = new ListViewItem(eventText);
            item.SubItems.Add("");
            eventList.Items.Add(item);
            Application.DoEvents();
        }

        public void FireEvent()
        {
            m_currentEvent++;
            MarkCurrentEvent("Running", "started");
        }

        public void SucceedEvent()
        {
            MarkCurrentEvent("Done", "succeeded");
        }

        public void FailEvent()
        {
            MarkCurrentEvent("Failed", "failed");
        }

        /// <summary>
        /// Each line of the log ends in "\r\n".
        /// </summary>
        public string GetLog()
        {
            return m_log.ToString();
        }

        private void MarkCurrentEvent(string state, string logText)
        {
            ListViewItem item = eventList.Items[m_currentEvent];
            item.SubItems[1].Text = state;
            item.EnsureVisible();
            m_log.Append(DateTime.Now.ToString("HH:mm:ss") + " " + item.Text + ": " + logText + "\r\n");
            Application.DoEvents();
        }
    }
}
