namespace LorvoVex
{
    partial class popup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_close = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel26 = new System.Windows.Forms.Panel();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.panel62 = new System.Windows.Forms.Panel();
            this.panel61 = new System.Windows.Forms.Panel();
            this.picture_CPU_pointer = new System.Windows.Forms.PictureBox();
            this.picture_RAM_pointer = new System.Windows.Forms.PictureBox();
            this.Scangauge_pointer = new System.Windows.Forms.PictureBox();
            this.pictureBox_state = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_CPU_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_RAM_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Scangauge_pointer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_state)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_close.Location = new System.Drawing.Point(463, 14);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(26, 24);
            this.btn_close.TabIndex = 1;
            this.btn_close.TabStop = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.BackgroundImage = global::LorvoVex.Properties.Resources.btn_small_orange_register;
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Arial Narrow", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(47, 195);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(138, 39);
            this.button2.TabIndex = 4;
            this.button2.Text = "Okay";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 18);
            this.label1.TabIndex = 5;
            this.label1.Text = "New Version Exist";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::LorvoVex.Properties.Resources._checked;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(47, 123);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(25, 25);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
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
            this.panel26.Location = new System.Drawing.Point(350, 97);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(136, 150);
            this.panel26.TabIndex = 51;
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
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
            // 
            // popup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::LorvoVex.Properties.Resources.popup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.panel26);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btn_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "popup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "popup";
            this.Load += new System.EventHandler(this.popup_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.popup_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.popup_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.popup_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.btn_close)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_CPU_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_RAM_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Scangauge_pointer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_state)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox btn_close;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel26;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.Panel panel62;
        private System.Windows.Forms.Panel panel61;
        private System.Windows.Forms.PictureBox picture_CPU_pointer;
        private System.Windows.Forms.PictureBox picture_RAM_pointer;
        private System.Windows.Forms.PictureBox Scangauge_pointer;
        private System.Windows.Forms.PictureBox pictureBox_state;
        private System.Windows.Forms.Timer timer1;
    }
}
