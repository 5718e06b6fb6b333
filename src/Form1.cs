using System.Threading;
using System.Windows.Forms;

namespace Image_Converter
{
    /// <summary>
    /// The main window, holding the panel and progress bar that Global's threads act on.
    /// </summary>
    public class Form1 : Form
    {
        public Panel Orig_Panel = new Panel();
        public ProgressBar progressBar1 = new ProgressBar();
        FlowLayoutPanel buttons = new FlowLayoutPanel();

        public Form1()
        {
            Text = "Image Converter";
            Orig_Panel.Dock = DockStyle.Fill;
            Orig_Panel.BackgroundImageLayout = ImageLayout.Zoom;
            progressBar1.Dock = DockStyle.Bottom;
            buttons.Dock = DockStyle.Top;
            buttons.AutoSize = true;
            Controls.Add(Orig_Panel);
            Controls.Add(progressBar1);
            Controls.Add(buttons);

            AddButton("Open", Global.FileOpen_ThreadProc);
            AddButton("Progress", Global.Thread_Progress);
            AddButton("Thread Test", Global.ThreadProc);
        }

        /// <summary>
        /// Adds a button whose click starts proc on a new STA thread.
        /// </summary>
        void AddButton(string text, ThreadStart proc)
        {
            Button button = new Button();
            button.Text = text;
            button.Click += (sender, e) =>
            {
                Thread thread = new Thread(proc);
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            };
            buttons.Controls.Add(button);
        }
    }
}
