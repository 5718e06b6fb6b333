/*
 * Drives Global's thread procedures directly against a shown Form1, answering each dialog or
 * message box they open through a polling timer. Then checks the static fields on Global and the
 * window's controls that the procedures leave behind.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Image_Converter;
using Xunit;

public class GlobalTests
{
    /// <summary>
    /// Shows a Form1 and runs proc; a Timer hands each dialog or message box that opens meanwhile to answer.
    /// </summary>
    static Form1 Run(Action proc, Action<Form> answer)
    {
        Form1 form = new Form1();
        form.Show();
        // A Windows Forms timer ticks only while a message loop runs, so it answers boxes during
        // the modal loops that proc's dialogs start.
        Timer timer = new Timer();
        timer.Tick += (sender, e) =>
        {
            // Any visible form other than the main window counts as the open box; a tick that
            // finds none does nothing.
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Visible);
            if (box != null) answer(box);
        };
        timer.Start();
        proc();
        timer.Stop();
        form.Close();
        return form;
    }

    static void Click(Form box, string text)
    {
        box.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    [Fact]
    public void Open_RecordsAndShowsTheImage()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bmp");
        // The bitmap is 30 by 20, which is the size asserted below.
        new Bitmap(30, 20).Save(path, ImageFormat.Bmp);
        string message = null;
        Form1 form = Run(Global.FileOpen_ThreadProc, box =>
        {
            if (box.Text == "Open Image")
            {
                // Types the path into the dialog's editable combo box before clicking Open.
                box.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Click(box, "Open");
            }
            else
            {
                // Any box after the file dialog is taken as the message box, and its caption is
                // kept for the assert.
                message = box.Text;
                box.Close();
            }
        });
        Assert.Equal("Load Image", message);
        Assert.Equal(path, Global.OrgImg_FileName);
        Assert.Equal(new Size(30, 20), new Size(Global.OrgImg_Width, Global.OrgImg_Height));
        Assert.Equal(1, Global.ImgOpen_Flag);
        Assert.Same(Global.TempBMP, form.Orig_Panel.BackgroundImage);
    }

    [Fact]
    public void OpenCancelled_ChangesNothing()
    {
        // Global's fields are static and shared by all tests, so the cancel check compares against
        // whatever they held beforehand.
        Bitmap bmp = Global.TempBMP;
        string name = Global.OrgImg_FileName;
        int flag = Global.ImgOpen_Flag;
        Run(Global.FileOpen_ThreadProc, box => Click(box, "Cancel"));
        Assert.Same(bmp, Global.TempBMP);
        Assert.Equal(name, Global.OrgImg_FileName);
        Assert.Equal(flag, Global.ImgOpen_Flag);
    }

    [Fact]
    public void Progress_FillsTheWindowsBar()
    {
        Form1 form = Run(Global.Thread_Progress, box => box.Close());
        Assert.Equal(100, form.progressBar1.Value);
    }

    [Fact]
    public void ThreadTest_ShowsItsCaption()
    {
        string caption = null;
        Run(Global.ThreadProc, box =>
        {
            caption = box.Text;
            box.Close();
        });
        Assert.Equal("FILE OPEN THREAD TEST", caption);
    }
}
