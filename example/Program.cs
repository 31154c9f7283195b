using System;
using System.Windows.Forms;
using GenericGUI;

namespace Example
{
    /// <summary>
    /// A caller's main form: each button opens one of the library's dialogs.
    /// </summary>
    public class MainForm : Form
    {
        private readonly FlowLayoutPanel m_buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };

        public MainForm()
        {
            Text = "AlraLio.UI example";
            ClientSize = new System.Drawing.Size(640, 400);
            Controls.Add(m_buttons);
            Add("Message", () => new Shower(this).PopupMessageBoxWithTitle("Hello from the library.", "MESSAGE"));
        }

        private void Add(string text, Action open)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) => open();
            m_buttons.Controls.Add(button);
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
