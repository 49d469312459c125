/*
 * Shows a borderless popup with a message, a large issue-count needle with a status animation, and
 * live CPU, RAM and temperature readouts. The constructor sets the label, places the large needle
 * from the sum of seven saved counters and starts a one-second timer. Each tick samples CPU from a
 * performance counter and RAM from Mainform, stores both percentages in the settings, and redraws
 * the small needles rotated by those percentages. The paint handlers read the numbers back from
 * the settings rather than from the fields. The three mouse handlers share the drag flag and
 * offset to move the form.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using System.Management;
using System.Security.Cryptography;
using System.IO;
using System.Drawing.Text;
using RotatePictureBox;
using Microsoft.VisualBasic;
using File = System.IO.File;

namespace LorvoVex
{
    public partial class popup : Form
    {

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; MouseMove only moves the form while this is
        /// true.
        /// </summary>
        bool m_Dragging = false;
        /// <summary>
        /// Cursor position inside the form at the moment of the press, kept so the form stays under
        /// the same grab point while moving.
        /// </summary>
        private Point m_FormDragOffset;
        private Point m_NewLocation;
        bool status = false;

        /// <summary>
        /// Sampled once per tick; on a rate counter like this the first NextValue call returns 0,
        /// so the first CPU reading is 0.
        /// </summary>
        private PerformanceCounter theCPUCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");

        /// <summary>
        /// Rounded CPU percentage from the latest tick, used by CPUPointer directly as a rotation
        /// angle in degrees.
        /// </summary>
        int cpupercent = 0;

        /// <summary>
        /// Used-memory percentage written by livep and read by RAMPointer as its angle, so livep
        /// must run first.
        /// </summary>
        int RAMpercent = 0;


        public popup(string v)
        {
            InitializeComponent();

            label1.Text = v;

            int issue = Properties.Settings.Default.Sharedlls + Properties.Settings.Default.Startup + Properties.Settings.Default.DVC + Properties.Settings.Default.FileExt + Properties.Settings.Default.Installer + Properties.Settings.Default.ActiveX + Properties.Settings.Default.MRUs;

            // The first tick comes about 1000 ms after this, so the small needles and numbers stay
            // empty until then.
            timer1.Enabled = true;

            // Must follow InitializeComponent because it writes to the designer-created picture
            // boxes.
            rotate();

            // With the panel as parent, the transparent background shows the gauge image behind
            // this box.
            pictureBox40.Parent = panel26;
            pictureBox40.BackColor = Color.Transparent;
        }

        private void popup_Load(object sender, EventArgs e)
        {
           
        }


        //------------- TEMP ----------------//
        public void TEMP()
        {
            // Default height, kept when the WMI query fails or returns no zones; with several
            // zones the last one decides the height.
            pictureBox40.Height = 22;

            try
            {

                double temp, roundint;

                using (ManagementObjectSearcher mos = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSAcpi_ThermalZoneTemperature"))
                using (ManagementObjectCollection zones = mos.Get())
                foreach (ManagementObject mo in zones)
                {

                    temp = Convert.ToDouble(mo["CurrentTemperature"].ToString());
                    // The sensor reports tenths of a kelvin; for example 3132 becomes (3132 -
                    // 2732) / 10 = 40.0 °C.
                    temp = (temp - 2732) / 10;
                    roundint = System.Math.Round(temp, 0);



                    try
                    {
                        // Maps degrees onto a 32-pixel scale and crops the gauge image by that
                        // amount: 40 °C gives 12.8, floored to 12, so the height is 20.
                        double temp1 = (roundint / 100d) * 32;
                        int Digitwholes = Convert.ToInt32(System.Math.Floor(temp1));
                        int pixeltoLower = 32 - Digitwholes;

                        pictureBox40.Height = pixeltoLower;
                    }
                    catch (Exception ex)
                    {

                    }

                }

            }
            catch (Exception ex)
            {

            }

        }



        //Display Image Text
        private void picture_CPU_pointer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
          

            string Percent = "";

            // Pads to two digits, so 7 is drawn as "07".
            if (Properties.Settings.Default.CPUcount < 10)
            {
                Percent = "0" + Properties.Settings.Default.CPUcount.ToString();
            }
            else
            {
                Percent = Properties.Settings.Default.CPUcount.ToString();
            }

            SizeF s = e.Graphics.MeasureString(Percent, this.Font);
            PointF p;
            // The text goes at a fixed offset from the centre rather than at a measured one: for
            // the 60x60 box that is (22, 25).
            p = new PointF(picture_CPU_pointer.Width / 2 - 8, picture_CPU_pointer.Height / 2 - 5);

            e.Graphics.DrawString(Percent,this.Font, Brushes.White, p);
        }

        private void picture_RAM_pointer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

            string Percent = "";
            if (Properties.Settings.Default.RAMcount < 10)
            {
                Percent = "0" + Properties.Settings.Default.RAMcount.ToString();
            }
            else
            {
                Percent = Properties.Settings.Default.RAMcount.ToString();
            }
            SizeF s = e.Graphics.MeasureString(Percent, this.Font);
            PointF p;
            p = new PointF(picture_RAM_pointer.Width / 2 - 8, picture_RAM_pointer.Height / 2 - 5);
            e.Graphics.DrawString(Percent, this.Font, Brushes.White, p);
        }

        //LIVE UPDATE FOR RAM USEAGE
        public void livep()
        {
            long MemAvailable = Mainform.GetPhysicalAvailableMemoryInMiB();
            long MemTotal = Mainform.GetTotalMemoryInMiB();

            // Free memory as a percentage of the total; for example 4096 MiB free of 16384 gives
            // 25, so 75 is used. decimal.ToInt32 truncates, so 75.6 becomes 75. A total of 0
            // throws DivideByZeroException.
            decimal divide = (decimal)MemAvailable / (decimal)MemTotal * 100;

            decimal percent = 100 - divide;

            int intPercent = decimal.ToInt32(percent);

            Properties.Settings.Default.RAMcount = intPercent;
            // Saved because the paint handler reads RAMcount from the settings, not from
            // RAMpercent.
            Properties.Settings.Default.Save();
            //setup paint event to dispay custommized text on image

            picture_RAM_pointer.Paint -= new PaintEventHandler(picture_RAM_pointer_Paint);
            // Removing before adding keeps exactly one subscription however many ticks run;
            // removing a handler that is not attached does nothing.
            picture_RAM_pointer.Paint += new PaintEventHandler(picture_RAM_pointer_Paint);
            RAMpercent = intPercent;
        }


        /// <summary>
        /// Rotates about offset onto a canvas the same size as the source, so corners that turn
        /// outside it are clipped.
        /// </summary>
        public static Bitmap RotateImage(Image image, PointF offset, float angle)
        {
            if (image == null)
                throw new ArgumentNullException("image");

            //create a new empty bitmap to hold rotated image
            Bitmap rotatedBmp = new Bitmap(image.Width, image.Height);
            // Matching the DPI makes DrawImage at (0,0) draw the source at its own pixel size
            // instead of rescaling it.
            rotatedBmp.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            //make a graphics object from the empty bitmap
            Graphics g = Graphics.FromImage(rotatedBmp);

            //Put the rotation point in the center of the image
            g.TranslateTransform(offset.X, offset.Y);

            //rotate the image
            g.RotateTransform(angle);

            //move the image back
            g.TranslateTransform(-offset.X, -offset.Y);

            //draw passed in image onto graphics object
            g.DrawImage(image, new PointF(0, 0));
            g.Dispose();

            return rotatedBmp;
        }

        //UPDATE RAM NEEDLE

        public void RAMPointer()
        {


            // A fresh copy of the needle each call, so the rotation always starts from the upright
            // image and errors don't add up.
            Image resiz = new Bitmap(LorvoVex.Properties.Resources.gauge_needle_small);
            Image shown = picture_RAM_pointer.Image;


            // The clone is set only to be replaced on the next line; it and the image shown before
            // are both disposed below, so the box keeps only the rotated bitmap.
            picture_RAM_pointer.Image = (Bitmap)resiz.Clone();
            Image oldImage = picture_RAM_pointer.Image;

            // The angle in degrees is the used-memory percentage, so 0 to 100 percent turns the
            // needle 0 to 100 degrees.
            picture_RAM_pointer.Image = RotatePictureBox.Utilities.RotateImage(resiz, RAMpercent);

            if (oldImage != null)
            {
                oldImage.Dispose();
            }
            if (shown != null)
            {
                shown.Dispose();
            }
            resiz.Dispose();
        }


        //UPDATE CPU NEEDLE

        public void CPUPointer()
        {


            Image resiz = new Bitmap(LorvoVex.Properties.Resources.gauge_needle_small);
            Image shown = picture_CPU_pointer.Image;


            // Same swap-and-dispose sequence as RAMPointer, driven by cpupercent.
            picture_CPU_pointer.Image = (Bitmap)resiz.Clone();
            Image oldImage = picture_CPU_pointer.Image;

            picture_CPU_pointer.Image = RotatePictureBox.Utilities.RotateImage(resiz, cpupercent);

            if (oldImage != null)
            {
                oldImage.Dispose();
            }
            if (shown != null)
            {
                shown.Dispose();
            }
            resiz.Dispose();
        }

        public void rotate()
        {


            Image resiz = new Bitmap(LorvoVex.Properties.Resources.gauge_needle_large);


            Scangauge_pointer.BackgroundImage = (Bitmap)resiz.Clone();
            Image oldImage = Scangauge_pointer.BackgroundImage;

            // Total of the seven stored issue counters; this alone picks the needle angle and the
            // status animation.
            int issue = Properties.Settings.Default.Sharedlls + Properties.Settings.Default.Startup + Properties.Settings.Default.DVC + Properties.Settings.Default.FileExt + Properties.Settings.Default.Installer + Properties.Settings.Default.ActiveX + Properties.Settings.Default.MRUs;

            // Buckets: 0 gives -20 degrees and the no-problem image; for example 35 falls in the
            // up-to-40 bucket, giving 60 degrees and the few-problems image. Above 80 gives 160
            // degrees, and a negative total lands in the up-to-10 bucket.
            if (issue == 0)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, -20);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_no_problem_status;
            }
            else if (issue <= 10)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 16);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (issue <= 20)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 20);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (issue <= 30)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 40);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (issue <= 40)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 60);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (issue <= 50)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 80);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_average_problems_status;
            }
            else if (issue <= 60)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 100);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_average_problems_status;
            }
            else if (issue <= 70)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 120);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_excessive_problems_status;
            }
            else if (issue <= 80)
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 140);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_excessive_problems_status;
            }
            else
            {
                Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(resiz, 160);
                pictureBox_state.Image = LorvoVex.Properties.Resources.ani_excessive_problems_status;
            }



            // oldImage is the clone set above, already replaced by the rotated needle.
            if (oldImage != null)
            {
                oldImage.Dispose();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void popup_MouseUp(object sender, MouseEventArgs e)
        {
            m_Dragging = false;
        }

        private void popup_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_Dragging == true)
            {
                // The form has no border, so client and window origins match: grabbed at (40, 10)
                // with the cursor at screen (540, 310), the form moves to (500, 300).
                Point screenCoordinates = this.PointToScreen(e.Location);
                m_NewLocation.X = screenCoordinates.X - m_FormDragOffset.X;
                m_NewLocation.Y = screenCoordinates.Y - m_FormDragOffset.Y;
                this.Location = m_NewLocation;
            }
        }

        private void popup_MouseDown(object sender, MouseEventArgs e)
        {
            m_Dragging = true;
            m_FormDragOffset.X = e.X;
            m_FormDragOffset.Y = e.Y;
        }

        /// <summary>
        /// Order matters: CPU is sampled and saved before its needle is drawn, and livep runs
        /// before RAMPointer because RAMPointer reads the RAMpercent that livep sets.
        /// </summary>
        private void timer1_Tick_1(object sender, EventArgs e)
        {
            //=========sgage=========
            double percent = System.Math.Round(theCPUCounter.NextValue(), 0);

            // After rounding to 0 places the value prints as a whole number such as "37", which
            // int.Parse accepts.
            cpupercent = int.Parse(percent.ToString());

            Properties.Settings.Default.CPUcount = cpupercent;
            Properties.Settings.Default.Save();
            //setup paint event to dispay custommized text on image

            picture_CPU_pointer.Paint -= new PaintEventHandler(picture_CPU_pointer_Paint);
            picture_CPU_pointer.Paint += new PaintEventHandler(picture_CPU_pointer_Paint);
            
            CPUPointer();

            livep();
            RAMPointer();
          


            TEMP();
        }

       
    }
}
