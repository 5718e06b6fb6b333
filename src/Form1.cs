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

        public Form1()
        {
            Text = "Image Converter";
            Orig_Panel.Dock = DockStyle.Fill;
            Orig_Panel.BackgroundImageLayout = ImageLayout.Zoom;
            progressBar1.Dock = DockStyle.Bottom;
            Controls.Add(Orig_Panel);
            Controls.Add(progressBar1);
        }
    }
}
