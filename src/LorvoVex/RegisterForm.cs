/*
 * Implements a borderless, draggable registration window that checks a typed license key against
 * the stored product key and shows live system gauges. A once-per-second timer samples total CPU
 * load, the used-RAM share and the ACPI thermal-zone temperature. Each sample is written to
 * application settings, and the needle images are redrawn from it. The problem counter in the
 * header and the large gauge needle are both derived from the sum of seven per-category counts in
 * settings, computed once at construction. Three clickable areas query WMI for processors and open
 * the registration web page.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LorvoVex
{
    /// <summary>
    /// Dialog that stays open until the key matches or the close picture is clicked; on a match it
    /// sets DialogResult to OK and persists the Registered flag.
    /// </summary>
    public class RegisterForm : Form
    {
        /// <summary>
        /// Cursor position inside the client area at mouse-down, subtracted on each move so the
        /// grabbed point stays under the pointer.
        /// </summary>
        private Point m_FormDragOffset;
        private Point m_NewLocation;
        /// <summary>
        /// True only between MouseDown and MouseUp; MouseMove relocates the form only while this is
        /// set.
        /// </summary>
        private bool m_Dragging = false;
        private Button btn_reg;
        private Panel panel1;
        private PictureBox m_ClosePicBtn;
        private TextBox textPass;
        private Panel panel_Overview_Problemsfound;
        private Label label60;
        private PictureBox pictureBox4;
        private Label label57;
        private Label label58;
        private Timer timer1;
        private ImageList imageList1;
        private Panel panel2;
        private Panel panel26;
        private PictureBox pictureBox40;
        private Panel panel62;
        private Panel panel61;
        private PictureBox picture_CPU_pointer;
        private PictureBox picture_RAM_pointer;
        private PictureBox Scangauge_pointer;
        private PictureBox pictureBox_state;
        /// <summary>
        /// Counter for the "_Total" instance of processor time; its first NextValue call returns 0
        /// because a rate needs two samples.
        /// </summary>
        private PerformanceCounter theCPUCounter = new PerformanceCounter("Processor", "% Processor Time", "_Total");
        /// <summary>
        /// Latest whole-number readings, passed as the rotation argument when the CPU and RAM
        /// needles are rebuilt.
        /// </summary>
        private int cpupercent = 0;
        private int RAMpercent = 0;
        private Panel panel3;
        /// <summary>
        /// Guards the WMI loops in label1_Click and panel2_Click so the registration page opens at
        /// most once per click, even when several processors are returned.
        /// </summary>
        private bool status = false;
        private Label label1;
        private IContainer components = null;

        /// <summary>
        /// The gauge needle and the header text both use the same seven-setting sum, so a count
        /// changed elsewhere shows up only in a newly constructed form.
        /// </summary>
        public RegisterForm()
        {
            this.InitializeComponent();
            int problemCount = ((LorvoVex.Properties.Settings.Default.Sharedlls + LorvoVex.Properties.Settings.Default.Startup) + LorvoVex.Properties.Settings.Default.DVC) + LorvoVex.Properties.Settings.Default.FileExt + LorvoVex.Properties.Settings.Default.Installer + LorvoVex.Properties.Settings.Default.ActiveX + LorvoVex.Properties.Settings.Default.MRUs;
            this.label60.Text = problemCount.ToString() + " Problems Found";
            // Starts the 1000 ms sampling cycle; timer1_Tick does all live gauge updates.
            this.timer1.Enabled = true;
            this.rotate();
            // A Transparent BackColor in WinForms paints the parent's background, so parenting to
            // panel26 lets the thermometer bar sit over the gauge image.
            this.pictureBox40.Parent = this.panel26;
            this.pictureBox40.BackColor = Color.Transparent;
        }

        private void btn_Getlicense_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Plain case-sensitive string equality with the stored key; any difference, including the
        /// placeholder text, takes the incorrect branch.
        /// </summary>
        private void btn_reg_Click(object sender, EventArgs e)
        {
            string Productkey = LorvoVex.Properties.Settings.Default.Productkey;
            if (Productkey == this.textPass.Text)
            {
                MessageBox.Show("Password is correct", "Password", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On a modal form, setting DialogResult closes it and returns OK to the caller.
                base.DialogResult = DialogResult.OK;
                LorvoVex.Properties.Settings.Default.Registered = true;
                // Saving persists the Registered flag beyond this session.
                LorvoVex.Properties.Settings.Default.Save();
            }
            else
            {
                MessageBox.Show("Password is incorrect", "Password", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // Selects the text in both branches so the user can retype over it at once.
            this.textPass.SelectAll();
        }

        private void m_ClosePicBtn_Click(object sender, EventArgs e)
        {
            // Stops sampling before closing so no tick runs against a closing form.
            this.timer1.Enabled = false;
            base.Close();
        }

        /// <summary>
        /// Rotates about the point offset by translating it to the origin, rotating and translating
        /// back. The result keeps the source size, so corners that swing outside the canvas are cut
        /// off. GDI+ angles are in degrees, clockwise on screen.
        /// </summary>
        public static Bitmap RotateImage(Image image, PointF offset, float angle)
        {
            if (image == null)
            {
                throw new ArgumentNullException("image");
            }
            // Matching the resolution keeps DrawImage from rescaling the source to a different
            // DPI.
            Bitmap rotated = new Bitmap(image.Width, image.Height);
            rotated.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            Graphics graphics = Graphics.FromImage(rotated);
            graphics.TranslateTransform(offset.X, offset.Y);
            graphics.RotateTransform(angle);
            graphics.TranslateTransform(-offset.X, -offset.Y);
            graphics.DrawImage(image, new PointF(0f, 0f));
            return rotated;
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1 and imageList1, before base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: textPass is capped at 25 characters and starts with prompt text that
        /// textPass_Click clears. The timer ticks every 1000 ms, and the two small gauge boxes draw
        /// their numbers in Paint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegisterForm));
            this.btn_reg = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textPass = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.m_ClosePicBtn = new System.Windows.Forms.PictureBox();
            this.panel_Overview_Problemsfound = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel26 = new System.Windows.Forms.Panel();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.panel62 = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.picture_CPU_pointer = new System.Windows.Forms.PictureBox();
            this.picture_RAM_pointer = new System.Windows.Forms.PictureBox();
            this.Scangauge_pointer = new System.Windows.Forms.PictureBox();
            this.pictureBox_state = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ClosePicBtn)).BeginInit();
            this.panel_Overview_Problemsfound.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_CPU_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_RAM_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Scangauge_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_state)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_reg
            // 
            this.btn_reg.BackgroundImage = global::LorvoVex.Properties.Resources.btn_reg;
            this.btn_reg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_reg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reg.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btn_reg.FlatAppearance.BorderSize = 0;
            this.btn_reg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_reg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_reg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reg.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_reg.ForeColor = System.Drawing.Color.White;
            this.btn_reg.ImageKey = "icon_check_register.png";
            this.btn_reg.Location = new System.Drawing.Point(318, 2);
            this.btn_reg.Name = "btn_reg";
            this.btn_reg.Size = new System.Drawing.Size(155, 36);
            this.btn_reg.TabIndex = 0;
            this.btn_reg.Text = "Register";
            this.btn_reg.UseVisualStyleBackColor = true;
            this.btn_reg.Click += new System.EventHandler(this.btn_reg_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.btn_reg);
            this.panel1.Controls.Add(this.textPass);
            this.panel1.Location = new System.Drawing.Point(6, 252);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 40);
            this.panel1.TabIndex = 46;
            // 
            // textPass
            // 
            this.textPass.BackColor = System.Drawing.Color.Gainsboro;
            this.textPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textPass.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textPass.ForeColor = System.Drawing.Color.Black;
            this.textPass.Location = new System.Drawing.Point(5, 10);
            this.textPass.MaxLength = 25;
            this.textPass.Name = "textPass";
            this.textPass.Size = new System.Drawing.Size(236, 22);
            this.textPass.TabIndex = 33;
            this.textPass.Tag = "";
            this.textPass.Text = "Enter License Key Here";
            this.textPass.Click += new System.EventHandler(this.textPass_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon_check_register.png");
            this.imageList1.Images.SetKeyName(1, "icon_license_key.png");
            // 
            // m_ClosePicBtn
            // 
            this.m_ClosePicBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_ClosePicBtn.BackColor = System.Drawing.Color.Transparent;
            this.m_ClosePicBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.m_ClosePicBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.m_ClosePicBtn.Location = new System.Drawing.Point(466, 16);
            this.m_ClosePicBtn.Name = "m_ClosePicBtn";
            this.m_ClosePicBtn.Size = new System.Drawing.Size(22, 20);
            this.m_ClosePicBtn.TabIndex = 35;
            this.m_ClosePicBtn.TabStop = false;
            this.m_ClosePicBtn.Click += new System.EventHandler(this.m_ClosePicBtn_Click);
            // 
            // panel_Overview_Problemsfound
            // 
            this.panel_Overview_Problemsfound.BackColor = System.Drawing.Color.White;
            this.panel_Overview_Problemsfound.Controls.Add(this.panel3);
            this.panel_Overview_Problemsfound.Controls.Add(this.label60);
            this.panel_Overview_Problemsfound.Controls.Add(this.pictureBox4);
            this.panel_Overview_Problemsfound.Controls.Add(this.label57);
            this.panel_Overview_Problemsfound.Controls.Add(this.label58);
            this.panel_Overview_Problemsfound.Location = new System.Drawing.Point(5, 56);
            this.panel_Overview_Problemsfound.Name = "panel_Overview_Problemsfound";
            this.panel_Overview_Problemsfound.Size = new System.Drawing.Size(314, 191);
            this.panel_Overview_Problemsfound.TabIndex = 47;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::LorvoVex.Properties.Resources.btn_small_orange_register;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel3.Location = new System.Drawing.Point(45, 119);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(180, 42);
            this.panel3.TabIndex = 48;
            this.panel3.Click += new System.EventHandler(this.panel3_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 18);
            this.label1.TabIndex = 48;
            this.label1.Text = "Get License Key";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = global::LorvoVex.Properties.Resources.icon_license_key;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panel2.Location = new System.Drawing.Point(137, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(33, 33);
            this.panel2.TabIndex = 47;
            this.panel2.Click += new System.EventHandler(this.panel2_Click);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label60.ForeColor = System.Drawing.Color.Red;
            this.label60.Location = new System.Drawing.Point(51, 27);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(229, 25);
            this.label60.TabIndex = 24;
            this.label60.Text = "000 Problems Found";
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::LorvoVex.Properties.Resources.icon_alert;
            this.pictureBox4.Location = new System.Drawing.Point(13, 27);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(33, 32);
            this.pictureBox4.TabIndex = 22;
            this.pictureBox4.TabStop = false;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label57.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label57.Location = new System.Drawing.Point(50, 82);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(124, 16);
            this.label57.TabIndex = 20;
            this.label57.Text = "found in your PC.";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label58.Location = new System.Drawing.Point(50, 58);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(241, 16);
            this.label58.TabIndex = 19;
            this.label58.Text = "Get full version to fix the problems";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.White;
            this.panel26.BackgroundImage = global::LorvoVex.Properties.Resources.gauge_base;
            this.panel26.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel26.Controls.Add(this.pictureBox40);
            this.panel26.Controls.Add(this.panel62);
            this.panel26.Controls.Add(this.panel61);
            this.panel26.Controls.Add(this.picture_CPU_pointer);
            this.panel26.Controls.Add(this.picture_RAM_pointer);
            this.panel26.Controls.Add(this.Scangauge_pointer);
            this.panel26.Controls.Add(this.pictureBox_state);
            this.panel26.Location = new System.Drawing.Point(344, 89);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(136, 150);
            this.panel26.TabIndex = 50;
            // 
            // pictureBox40
            // 
            this.pictureBox40.Image = global::LorvoVex.Properties.Resources.temperatue_cpu_gauge_bg;
            this.pictureBox40.Location = new System.Drawing.Point(63, 98);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(14, 32);
            this.pictureBox40.TabIndex = 51;
            this.pictureBox40.TabStop = false;
            // 
            // panel62
            // 
            this.panel62.BackColor = System.Drawing.Color.Transparent;
            this.panel62.BackgroundImage = global::LorvoVex.Properties.Resources.icon_cross_gauge;
            this.panel62.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel62.Location = new System.Drawing.Point(107, 71);
            this.panel62.Name = "panel62";
            this.panel62.Size = new System.Drawing.Size(17, 17);
            this.panel62.TabIndex = 50;
            // 
            // panel61
            // 
            this.panel61.BackColor = System.Drawing.Color.Transparent;
            this.panel61.BackgroundImage = global::LorvoVex.Properties.Resources.icon_check_gauge1;
            this.panel61.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel61.Location = new System.Drawing.Point(10, 72);
            this.panel61.Name = "panel61";
            this.panel61.Size = new System.Drawing.Size(21, 17);
            this.panel61.TabIndex = 50;
            // 
            // picture_CPU_pointer
            // 
            this.picture_CPU_pointer.BackColor = System.Drawing.Color.Transparent;
            this.picture_CPU_pointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picture_CPU_pointer.Location = new System.Drawing.Point(6, 82);
            this.picture_CPU_pointer.Name = "picture_CPU_pointer";
            this.picture_CPU_pointer.Size = new System.Drawing.Size(60, 60);
            this.picture_CPU_pointer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picture_CPU_pointer.TabIndex = 51;
            this.picture_CPU_pointer.TabStop = false;
            this.picture_CPU_pointer.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_CPU_pointer_Paint);
            // 
            // picture_RAM_pointer
            // 
            this.picture_RAM_pointer.BackColor = System.Drawing.Color.Transparent;
            this.picture_RAM_pointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picture_RAM_pointer.Location = new System.Drawing.Point(71, 82);
            this.picture_RAM_pointer.Name = "picture_RAM_pointer";
            this.picture_RAM_pointer.Size = new System.Drawing.Size(60, 60);
            this.picture_RAM_pointer.TabIndex = 22;
            this.picture_RAM_pointer.TabStop = false;
            this.picture_RAM_pointer.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_RAM_pointer_Paint);
            // 
            // Scangauge_pointer
            // 
            this.Scangauge_pointer.BackColor = System.Drawing.Color.Transparent;
            this.Scangauge_pointer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Scangauge_pointer.Location = new System.Drawing.Point(31, 33);
            this.Scangauge_pointer.Name = "Scangauge_pointer";
            this.Scangauge_pointer.Size = new System.Drawing.Size(75, 75);
            this.Scangauge_pointer.TabIndex = 20;
            this.Scangauge_pointer.TabStop = false;
            // 
            // pictureBox_state
            // 
            this.pictureBox_state.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_state.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox_state.Image = global::LorvoVex.Properties.Resources.ani_no_problem_status;
            this.pictureBox_state.Location = new System.Drawing.Point(1, 2);
            this.pictureBox_state.Name = "pictureBox_state";
            this.pictureBox_state.Size = new System.Drawing.Size(135, 85);
            this.pictureBox_state.TabIndex = 0;
            this.pictureBox_state.TabStop = false;
            // 
            // RegisterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LorvoVex.Properties.Resources.popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(501, 301);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.panel_Overview_Problemsfound);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.m_ClosePicBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RegisterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register";
            this.Load += new System.EventHandler(this.RegisterForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.RegisterForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.RegisterForm_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.RegisterForm_MouseUp);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ClosePicBtn)).EndInit();
            this.panel_Overview_Problemsfound.ResumeLayout(false);
            this.panel_Overview_Problemsfound.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_CPU_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_RAM_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Scangauge_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_state)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Used share = 100 − available/total × 100. For example, 4096 MiB available of 16384 gives
        /// 25% free and 75 used. A total of zero makes the decimal division throw
        /// DivideByZeroException.
        /// </summary>
        public void livep()
        {
            long physicalAvailableMemoryInMiB = Mainform.GetPhysicalAvailableMemoryInMiB();
            long totalMemoryInMiB = Mainform.GetTotalMemoryInMiB();
            decimal freePercent = ((decimal)physicalAvailableMemoryInMiB) / ((decimal)totalMemoryInMiB) * new decimal(100);
            decimal usedPercent = new decimal(100) - freePercent;
            // decimal.ToInt32 truncates toward zero, so 74.9 becomes 74.
            int ramPercent = decimal.ToInt32(usedPercent);
            LorvoVex.Properties.Settings.Default.RAMcount = ramPercent;
            LorvoVex.Properties.Settings.Default.Save();
            // Removing before adding keeps exactly one subscription no matter how many ticks run.
            base.Paint -= new PaintEventHandler(this.picture_RAM_pointer_Paint);
            base.Paint += new PaintEventHandler(this.picture_RAM_pointer_Paint);
            this.RAMpercent = ramPercent;
        }

        private void RegisterForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the RAM needle from a fresh copy of the small needle resource on every call.
        /// Both image references taken from the box are held so they can be disposed after the
        /// rotated image replaces them.
        /// </summary>
        public void RAMPointer()
        {
            Image bitmap = new Bitmap(LorvoVex.Properties.Resources.gauge_needle_small);
            Image shown = this.picture_RAM_pointer.Image;
            this.picture_RAM_pointer.Image = (Bitmap)bitmap.Clone();
            Image image = this.picture_RAM_pointer.Image;
            this.picture_RAM_pointer.Image = RotatePictureBox.Utilities.RotateImage(bitmap, this.RAMpercent);
            if (image != null)
            {
                image.Dispose();
            }
            if (shown != null)
            {
                shown.Dispose();
            }
            bitmap.Dispose();
        }

        /// <summary>
        /// Same sequence as RAMPointer, driven by cpupercent from the latest timer tick.
        /// </summary>
        public void CPUPointer()
        {
            Image bitmap = new Bitmap(LorvoVex.Properties.Resources.gauge_needle_small);
            Image shown = this.picture_CPU_pointer.Image;
            this.picture_CPU_pointer.Image = (Bitmap)bitmap.Clone();
            Image image = this.picture_CPU_pointer.Image;
            this.picture_CPU_pointer.Image = RotatePictureBox.Utilities.RotateImage(bitmap, this.cpupercent);
            if (image != null)
            {
                image.Dispose();
            }
            if (shown != null)
            {
                shown.Dispose();
            }
            bitmap.Dispose();
        }

        /// <summary>
        /// Maps the problem total to a needle angle and a status animation. 0 gives −20; 1–10 gives
        /// 16; each further band of ten adds 20 degrees, up to 140 for 71–80; anything above 80
        /// gives 160. A negative total falls into the 1–10 band. For example, 25 gives 40 and the
        /// few-problems animation.
        /// </summary>
        public void rotate()
        {
            Image bitmap = new Bitmap(LorvoVex.Properties.Resources.gauge_needle_large);
            this.Scangauge_pointer.BackgroundImage = (Bitmap)bitmap.Clone();
            // Held so the temporary clone can be disposed once the rotated image has replaced it.
            Image backgroundImage = this.Scangauge_pointer.BackgroundImage;
            int problemCount = (((LorvoVex.Properties.Settings.Default.Sharedlls + LorvoVex.Properties.Settings.Default.Startup) + LorvoVex.Properties.Settings.Default.DVC) + LorvoVex.Properties.Settings.Default.FileExt + LorvoVex.Properties.Settings.Default.Installer + LorvoVex.Properties.Settings.Default.ActiveX + LorvoVex.Properties.Settings.Default.MRUs);
            if (problemCount == 0)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, -20f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_no_problem_status;
            }
            else if (problemCount <= 10)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 16f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (problemCount <= 20)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 20f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (problemCount <= 30)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 40f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (problemCount <= 40)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 60f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_few_problems_status;
            }
            else if (problemCount <= 50)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 80f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_average_problems_status;
            }
            else if (problemCount <= 60)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 100f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_average_problems_status;
            }
            else if (problemCount <= 70)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 120f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_excessive_problems_status;
            }
            else if (problemCount <= 80)
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 140f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_excessive_problems_status;
            }
            else
            {
                this.Scangauge_pointer.BackgroundImage = RotatePictureBox.Utilities.RotateImage(bitmap, 160f);
                this.pictureBox_state.Image = LorvoVex.Properties.Resources.ani_excessive_problems_status;
            }
            if (backgroundImage != null)
            {
                backgroundImage.Dispose();
            }
        }

        /// <summary>
        /// e.X and e.Y are client coordinates, which is why MouseMove converts only the current
        /// point to screen space.
        /// </summary>
        private void RegisterForm_MouseDown(object sender, MouseEventArgs e)
        {
            this.m_Dragging = true;
            this.m_FormDragOffset.X = e.X;
            this.m_FormDragOffset.Y = e.Y;
        }

        private void RegisterForm_MouseUp(object sender, MouseEventArgs e)
        {
            this.m_Dragging = false;
        }

        private void RegisterForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_Dragging)
            {
                // Screen point minus the stored offset gives the new top-left. Grabbing at (30,10)
                // with the cursor at screen (500,300) moves the form to (470,290).
                Point point = base.PointToScreen(e.Location);
                this.m_NewLocation.X = point.X - this.m_FormDragOffset.X;
                this.m_NewLocation.Y = point.Y - this.m_FormDragOffset.Y;
                base.Location = this.m_NewLocation;
            }
        }

        /// <summary>
        /// Draws the saved CPU reading as two digits, 7 becoming "07", slightly left of and above
        /// the box centre. textSize is measured, but the placement uses fixed offsets.
        /// </summary>
        private void picture_CPU_pointer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            string text = "";
            if (LorvoVex.Properties.Settings.Default.CPUcount < 10)
            {
                text = "0" + LorvoVex.Properties.Settings.Default.CPUcount.ToString();
            }
            else
            {
                text = LorvoVex.Properties.Settings.Default.CPUcount.ToString();
            }
            SizeF textSize = e.Graphics.MeasureString(text, this.Font);
            PointF position = new PointF();
            position.X = this.picture_CPU_pointer.Width / 2 - 8;
            position.Y = this.picture_CPU_pointer.Height / 2 - 5;
            e.Graphics.DrawString(text, this.Font, Brushes.White, position);
        }

        /// <summary>
        /// Same drawing as the CPU handler, using the RAMcount setting written by livep.
        /// </summary>
        private void picture_RAM_pointer_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            string text = "";
            if (LorvoVex.Properties.Settings.Default.RAMcount < 10)
            {
                text = "0" + LorvoVex.Properties.Settings.Default.RAMcount.ToString();
            }
            else
            {
                text = LorvoVex.Properties.Settings.Default.RAMcount.ToString();
            }
            SizeF textSize = e.Graphics.MeasureString(text, this.Font);
            PointF position = new PointF();
            position.X = this.picture_RAM_pointer.Width / 2 - 8;
            position.Y = this.picture_RAM_pointer.Height / 2 - 5;
            e.Graphics.DrawString(text, this.Font, Brushes.White, position);
        }

        /// <summary>
        /// Runs the Win32_Processor query and opens the registration page in the default browser on
        /// the first processor returned. A WMI failure is shown in a message box instead of opening
        /// the page.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            this.status = false;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                foreach (ManagementObject processor in searcher.Get())
                {
                    string processorId = Convert.ToString(processor["ProcessorId"]).Replace("0", "6");
                    string maskedId = processorId.Replace("F", "X");
                    if (!this.status)
                    {
                        this.status = true;
                        Process.Start("http://www.license-shop.example/register/");
                    }
                }
            }
            catch (ManagementException exception)
            {
                MessageBox.Show("An error occurred while querying for WMI data: " + exception.Message);
            }
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED (0x02000000), which makes Windows paint the form and its children
        /// bottom-to-top with double buffering and reduces flicker as the needles change each
        /// second.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;
                return createParams;
            }
        }

        /// <summary>
        /// Same query as label1_Click, but it uses break after the first processor instead of the
        /// status flag.
        /// </summary>
        private void panel3_Click(object sender, EventArgs e)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                foreach (ManagementObject processor in searcher.Get())
                {
                    string processorId = Convert.ToString(processor["ProcessorId"]).Replace("0", "6");
                    string maskedId = processorId.Replace("F", "X");
                    Process.Start("http://www.license-shop.example/register/");
                    break;
                }
            }
            catch (ManagementException exception)
            {
                MessageBox.Show("An error occurred while querying for WMI data: " + exception.Message);
            }
        }

        /// <summary>
        /// Same behaviour as label1_Click for the key icon inside the orange button.
        /// </summary>
        private void panel2_Click(object sender, EventArgs e)
        {
            this.status = false;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_Processor");
                foreach (ManagementObject processor in searcher.Get())
                {
                    string processorId = Convert.ToString(processor["ProcessorId"]).Replace("0", "6");
                    string maskedId = processorId.Replace("F", "X");
                    if (!this.status)
                    {
                        this.status = true;
                        Process.Start("http://www.license-shop.example/register/");
                    }
                }
            }
            catch (ManagementException exception)
            {
                MessageBox.Show("An error occurred while querying for WMI data: " + exception.Message);
            }
        }

        /// <summary>
        /// Clears the box on every click, not just the first, so clicking into a typed key erases
        /// it.
        /// </summary>
        private void textPass_Click(object sender, EventArgs e)
        {
            this.textPass.Text = "";
        }

        /// <summary>
        /// Samples CPU, then refreshes the CPU needle, the RAM reading and needle, and the
        /// temperature bar, in that order. A rounded value such as 37.6 becomes 38 before being
        /// parsed back to int.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            double d = Math.Round(this.theCPUCounter.NextValue(), 0);
            this.cpupercent = int.Parse(d.ToString());
            // Each tick saves settings so the Paint handlers, which read the settings rather than
            // the fields, show the latest number.
            LorvoVex.Properties.Settings.Default.CPUcount = this.cpupercent;
            LorvoVex.Properties.Settings.Default.Save();
            base.Paint -= new PaintEventHandler(this.picture_CPU_pointer_Paint);
            base.Paint += new PaintEventHandler(this.picture_CPU_pointer_Paint);
            this.CPUPointer();
            this.livep();
            this.RAMPointer();
            this.TEMP();
        }

        /// <summary>
        /// Converts each ACPI thermal zone reading to a bar height. The bar is first set to 22 so
        /// that value stays when the query fails or returns no zones. All exceptions are swallowed,
        /// so a missing or inaccessible WMI class leaves the default.
        /// </summary>
        public void TEMP()
        {
            this.pictureBox40.Height = 22;
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"root\WMI", "SELECT * FROM MSAcpi_ThermalZoneTemperature"))
                using (ManagementObjectCollection zones = searcher.Get())
                foreach (ManagementObject thermalZone in zones)
                {
                    double temperature = Convert.ToDouble(thermalZone["CurrentTemperature"].ToString());
                    // CurrentTemperature is in tenths of a kelvin; for example, 3232 gives (3232 −
                    // 2732) / 10 = 50 °C.
                    temperature = (temperature - 2732.0) / 10.0;
                    double roundedTemperature = Math.Round(temperature, 0);
                    try
                    {
                        // Scales degrees onto the 32-pixel bar: 50 °C gives 16 filled and a height
                        // of 16. With several zones, the last one returned wins.
                        double level = (roundedTemperature / 100.0) * 32.0;
                        int filled = Convert.ToInt32(Math.Floor(level));
                        int height = 32 - filled;
                        this.pictureBox40.Height = height;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

    }
}
