using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IXSALIA.Misc.SUP2.Tests
{
    /// <summary>
    /// The main window as Program creates it, shown, with access to its controls.
    /// </summary>
    internal sealed class MainWindow : IDisposable
    {
        private const BindingFlags PRIVATE = BindingFlags.NonPublic | BindingFlags.Instance;

        private static readonly ResourceManager resources =
            new ResourceManager("IXSALIA.Misc.SUP2.Properties.Resources", typeof(SUP2_MainForm).Assembly);

        public readonly SUP2_MainForm Form = new SUP2_MainForm();

        public MainWindow()
        {
            this.Form.Show();
            Application.DoEvents();
        }

        public static string SendOK(string text) => resources.GetString("SendOK") + " (" + text + ")";

        public static string SendNOk(string text) => resources.GetString("SendNOk") + " (" + text + ")";

        public T Get<T>(string name) => (T)typeof(SUP2_MainForm).GetField(name, PRIVATE).GetValue(this.Form);

        public string Status => this.Get<ToolStripStatusLabel>("tsslSendStatus").Text;

        /// <summary>
        /// Types the port into the port box and presses "Verbinden".
        /// </summary>
        public void Connect(string port)
        {
            this.Get<ComboBox>("PortsComboBox").Text = port;
            this.Get<Button>("ConnectButton").PerformClick();
        }

        /// <summary>
        /// Raises a control's event as Windows Forms does, e.g. OnValidating or OnKeyDown.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, PRIVATE).Invoke(control, new object[] { e });
        }

        public static void Validate(Control control) => Raise(control, "OnValidating", new CancelEventArgs());

        /// <summary>
        /// Runs the action and hands the first modal window it opens whose type is named formType,
        /// or whose title is formType, to answer, which fills it in and closes it.
        /// </summary>
        public static void AnswerModal(string formType, Action<Form> answer, Action action)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name == formType || form.Text == formType)
                    {
                        timer.Stop();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
            action();
            timer.Dispose();
        }

        /// <summary>
        /// Runs the action and returns the text of the message box it shows, closing the box, or
        /// null if it shows none.
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            AnswerModal("MessageBoxForm", form =>
            {
                text = (string)form.GetType().GetField("msgbox_text", PRIVATE).GetValue(form);
                form.Close();
            }, action);
            return text;
        }

        public void Dispose()
        {
            if (this.Get<Button>("ConnectButton").Text == "Trennen")
            {
                this.Get<Button>("ConnectButton").PerformClick();
            }
            this.Form.Dispose();
        }
    }
}
