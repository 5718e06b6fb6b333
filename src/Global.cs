/*
 * Holds the converter's shared image state in static fields and loads a source image into the main
 * form. The file-open routine shows a picker limited to BMP, PNG and JPG files. It decodes the
 * chosen file into TempBMP, records the path and pixel size, shows the image on the form's
 * original-image panel and sets ImgOpen_Flag to 1. Every other field keeps its starting value
 * within this file. The progress routine advances the form's progress bar a fixed number of steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Image_Converter
{
    public class Global
    {
        public static Bitmap TempBMP = null;

        /// <summary>
        /// Original Image Information
        /// </summary>
        public static string OrgImg_FileName;
        public static string OrgImg_FileNamePath;

        public static int OrgImg_Width = 0;
        public static int OrgImg_Height = 0;
        public static double Scale = 0;
        
        /// <summary>
        /// Convert Image Information
        /// </summary>
        public static string CvrtImg_Fname;

        public static int Convert_Flag = 0;
        public static int ImgOpen_Flag = 0;

        public static int Image_NewWidth = 0;
        public static int Image_NewHeight = 0;

        public static int Panel_X = 0;
        public static int Panel_Y = 0;

        public static double ratioX = 0;
        public static double ratioY = 0;

        public static int ConvertStatus = 0;

        public static string[] _asciiChars = { "F", "F", "F", "F", "6", "5", "4", "3", "2", "0", "0" };

        public static int TmpW = 0;
        public static int TmpH = 0;

        public static double CM_value=2.54;

        public static void ThreadProc()
        {
            MessageBox.Show("THREAD TEST", "FILE OPEN THREAD TEST");
        }

        public static void FileOpen_ThreadProc()
        {
            // The first open form must be a Form1, or this cast throws; the routine reaches the
            // form's panel through it.
            Form1 form = (Form1)Application.OpenForms[0];
            OpenFileDialog chooser = new OpenFileDialog();

            chooser.Title = "Open Image";
            chooser.Filter = "BMP(*.bmp)|*.bmp|PNG(*.png)|*.png|JPG(*.jpg)|*.jpg";

            if (chooser.ShowDialog() == DialogResult.OK)
            {
                // Read a File
                // GDI+ reads the stream for the bitmap's whole life, so it gets a copy in memory and the file is closed at once.
                Bitmap bmp = (Bitmap)Bitmap.FromStream(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(chooser.FileName)));
                // TempBMP and the panel background below refer to this same bitmap object.
                TempBMP = bmp;

                OrgImg_FileName = chooser.FileName;
                OrgImg_Width = bmp.Width;
                OrgImg_Height = bmp.Height;

                MessageBox.Show(OrgImg_FileName, "Load Image", MessageBoxButtons.OK, MessageBoxIcon.Information);

                form.Orig_Panel.BackgroundImage = bmp;
                if (form.Orig_Panel.BackgroundImage != null)
                {
                    // ImgOpen_Flag is set only after an image is shown, so a cancelled dialog
                    // leaves it at its earlier value.
                    ImgOpen_Flag = 1;
                }

            }// end of if ok
            // This runs whether the dialog was accepted or cancelled.
            chooser.Dispose();

        }

       
        public static void Thread_Progress()
        {
            Form1 form = (Form1)Application.OpenForms[0];
           
            int i = 0;
            // Post-increment compares before adding, so i is tested at 0 through 9 and the bar
            // steps 10 times.
            while (i++<10)
            {
                form.progressBar1.PerformStep();
               
            }
        }




    }
}
