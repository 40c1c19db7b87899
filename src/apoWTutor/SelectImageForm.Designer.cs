namespace wtutor
{
    partial class SelectImage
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
            if (disposing)
            {
                foreach (System.Windows.Forms.PictureBox img in new System.Windows.Forms.PictureBox[] { img1, img2, img3, img4, img5, img6, img7, img8, img9, img10 })
                    if (img.Image != null) img.Image.Dispose();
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
            this.img1 = new System.Windows.Forms.PictureBox();
            this.name1 = new System.Windows.Forms.Label();
            this.size1 = new System.Windows.Forms.Label();
            this.size2 = new System.Windows.Forms.Label();
            this.name2 = new System.Windows.Forms.Label();
            this.img2 = new System.Windows.Forms.PictureBox();
            this.size3 = new System.Windows.Forms.Label();
            this.name3 = new System.Windows.Forms.Label();
            this.img3 = new System.Windows.Forms.PictureBox();
            this.size4 = new System.Windows.Forms.Label();
            this.name4 = new System.Windows.Forms.Label();
            this.img4 = new System.Windows.Forms.PictureBox();
            this.size5 = new System.Windows.Forms.Label();
            this.name5 = new System.Windows.Forms.Label();
            this.img5 = new System.Windows.Forms.PictureBox();
            this.size6 = new System.Windows.Forms.Label();
            this.name6 = new System.Windows.Forms.Label();
            this.img6 = new System.Windows.Forms.PictureBox();
            this.size7 = new System.Windows.Forms.Label();
            this.name7 = new System.Windows.Forms.Label();
            this.img7 = new System.Windows.Forms.PictureBox();
            this.size8 = new System.Windows.Forms.Label();
            this.name8 = new System.Windows.Forms.Label();
            this.img8 = new System.Windows.Forms.PictureBox();
            this.size9 = new System.Windows.Forms.Label();
            this.name9 = new System.Windows.Forms.Label();
            this.img9 = new System.Windows.Forms.PictureBox();
            this.size10 = new System.Windows.Forms.Label();
            this.name10 = new System.Windows.Forms.Label();
            this.img10 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.img1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img10)).BeginInit();
            this.SuspendLayout();
            // 
            // img1
            // 
            this.img1.Location = new System.Drawing.Point(13, 13);
            this.img1.Name = "img1";
            this.img1.Size = new System.Drawing.Size(128, 128);
            this.img1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img1.TabIndex = 0;
            this.img1.TabStop = false;
            this.img1.Click += new System.EventHandler(this.img1_Click);
            // 
            // name1
            // 
            this.name1.Location = new System.Drawing.Point(12, 144);
            this.name1.Name = "name1";
            this.name1.Size = new System.Drawing.Size(129, 15);
            this.name1.TabIndex = 2;
            this.name1.Text = "label2hjghjhj";
            this.name1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // size1
            // 
            this.size1.Location = new System.Drawing.Point(12, 159);
            this.size1.Name = "size1";
            this.size1.Size = new System.Drawing.Size(129, 15);
            this.size1.TabIndex = 3;
            this.size1.Text = "label2hjghjhj";
            this.size1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // size2
            // 
            this.size2.Location = new System.Drawing.Point(158, 158);
            this.size2.Name = "size2";
            this.size2.Size = new System.Drawing.Size(129, 15);
            this.size2.TabIndex = 6;
            this.size2.Text = "label2hjghjhj";
            this.size2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name2
            // 
            this.name2.Location = new System.Drawing.Point(158, 143);
            this.name2.Name = "name2";
            this.name2.Size = new System.Drawing.Size(129, 15);
            this.name2.TabIndex = 5;
            this.name2.Text = "label2hjghjhj";
            this.name2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img2
            // 
            this.img2.Location = new System.Drawing.Point(159, 12);
            this.img2.Name = "img2";
            this.img2.Size = new System.Drawing.Size(128, 128);
            this.img2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img2.TabIndex = 4;
            this.img2.TabStop = false;
            this.img2.Click += new System.EventHandler(this.img1_Click);
            // 
            // size3
            // 
            this.size3.Location = new System.Drawing.Point(304, 158);
            this.size3.Name = "size3";
            this.size3.Size = new System.Drawing.Size(129, 15);
            this.size3.TabIndex = 9;
            this.size3.Text = "label2hjghjhj";
            this.size3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name3
            // 
            this.name3.Location = new System.Drawing.Point(304, 143);
            this.name3.Name = "name3";
            this.name3.Size = new System.Drawing.Size(129, 15);
            this.name3.TabIndex = 8;
            this.name3.Text = "label2hjghjhj";
            this.name3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img3
            // 
            this.img3.Location = new System.Drawing.Point(305, 12);
            this.img3.Name = "img3";
            this.img3.Size = new System.Drawing.Size(128, 128);
            this.img3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img3.TabIndex = 7;
            this.img3.TabStop = false;
            this.img3.Click += new System.EventHandler(this.img1_Click);
            // 
            // size4
            // 
            this.size4.Location = new System.Drawing.Point(451, 158);
            this.size4.Name = "size4";
            this.size4.Size = new System.Drawing.Size(129, 15);
            this.size4.TabIndex = 12;
            this.size4.Text = "label2hjghjhj";
            this.size4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name4
            // 
            this.name4.Location = new System.Drawing.Point(451, 143);
            this.name4.Name = "name4";
            this.name4.Size = new System.Drawing.Size(129, 15);
            this.name4.TabIndex = 11;
            this.name4.Text = "label2hjghjhj";
            this.name4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img4
            // 
            this.img4.Location = new System.Drawing.Point(452, 12);
            this.img4.Name = "img4";
            this.img4.Size = new System.Drawing.Size(128, 128);
            this.img4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img4.TabIndex = 10;
            this.img4.TabStop = false;
            this.img4.Click += new System.EventHandler(this.img1_Click);
            // 
            // size5
            // 
            this.size5.Location = new System.Drawing.Point(599, 158);
            this.size5.Name = "size5";
            this.size5.Size = new System.Drawing.Size(129, 15);
            this.size5.TabIndex = 15;
            this.size5.Text = "label2hjghjhj";
            this.size5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name5
            // 
            this.name5.Location = new System.Drawing.Point(599, 143);
            this.name5.Name = "name5";
            this.name5.Size = new System.Drawing.Size(129, 15);
            this.name5.TabIndex = 14;
            this.name5.Text = "label2hjghjhj";
            this.name5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img5
            // 
            this.img5.Location = new System.Drawing.Point(600, 12);
            this.img5.Name = "img5";
            this.img5.Size = new System.Drawing.Size(128, 128);
            this.img5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img5.TabIndex = 13;
            this.img5.TabStop = false;
            this.img5.Click += new System.EventHandler(this.img1_Click);
            // 
            // size6
            // 
            this.size6.Location = new System.Drawing.Point(11, 341);
            this.size6.Name = "size6";
            this.size6.Size = new System.Drawing.Size(129, 15);
            this.size6.TabIndex = 18;
            this.size6.Text = "label2hjghjhj";
            this.size6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name6
            // 
            this.name6.Location = new System.Drawing.Point(11, 326);
            this.name6.Name = "name6";
            this.name6.Size = new System.Drawing.Size(129, 15);
            this.name6.TabIndex = 17;
            this.name6.Text = "label2hjghjhj";
            this.name6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img6
            // 
            this.img6.Location = new System.Drawing.Point(12, 195);
            this.img6.Name = "img6";
            this.img6.Size = new System.Drawing.Size(128, 128);
            this.img6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img6.TabIndex = 16;
            this.img6.TabStop = false;
            this.img6.Click += new System.EventHandler(this.img1_Click);
            // 
            // size7
            // 
            this.size7.Location = new System.Drawing.Point(158, 341);
            this.size7.Name = "size7";
            this.size7.Size = new System.Drawing.Size(129, 15);
            this.size7.TabIndex = 21;
            this.size7.Text = "label2hjghjhj";
            this.size7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name7
            // 
            this.name7.Location = new System.Drawing.Point(158, 326);
            this.name7.Name = "name7";
            this.name7.Size = new System.Drawing.Size(129, 15);
            this.name7.TabIndex = 20;
            this.name7.Text = "label2hjghjhj";
            this.name7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img7
            // 
            this.img7.Location = new System.Drawing.Point(159, 195);
            this.img7.Name = "img7";
            this.img7.Size = new System.Drawing.Size(128, 128);
            this.img7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img7.TabIndex = 19;
            this.img7.TabStop = false;
            this.img7.Click += new System.EventHandler(this.img1_Click);
            // 
            // size8
            // 
            this.size8.Location = new System.Drawing.Point(304, 341);
            this.size8.Name = "size8";
            this.size8.Size = new System.Drawing.Size(129, 15);
            this.size8.TabIndex = 24;
            this.size8.Text = "label2hjghjhj";
            this.size8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name8
            // 
            this.name8.Location = new System.Drawing.Point(304, 326);
            this.name8.Name = "name8";
            this.name8.Size = new System.Drawing.Size(129, 15);
            this.name8.TabIndex = 23;
            this.name8.Text = "label2hjghjhj";
            this.name8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img8
            // 
            this.img8.Location = new System.Drawing.Point(305, 195);
            this.img8.Name = "img8";
            this.img8.Size = new System.Drawing.Size(128, 128);
            this.img8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img8.TabIndex = 22;
            this.img8.TabStop = false;
            this.img8.Click += new System.EventHandler(this.img1_Click);
            // 
            // size9
            // 
            this.size9.Location = new System.Drawing.Point(451, 341);
            this.size9.Name = "size9";
            this.size9.Size = new System.Drawing.Size(129, 15);
            this.size9.TabIndex = 27;
            this.size9.Text = "label2hjghjhj";
            this.size9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name9
            // 
            this.name9.Location = new System.Drawing.Point(451, 326);
            this.name9.Name = "name9";
            this.name9.Size = new System.Drawing.Size(129, 15);
            this.name9.TabIndex = 26;
            this.name9.Text = "label2hjghjhj";
            this.name9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img9
            // 
            this.img9.Location = new System.Drawing.Point(452, 195);
            this.img9.Name = "img9";
            this.img9.Size = new System.Drawing.Size(128, 128);
            this.img9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img9.TabIndex = 25;
            this.img9.TabStop = false;
            this.img9.Click += new System.EventHandler(this.img1_Click);
            // 
            // size10
            // 
            this.size10.Location = new System.Drawing.Point(599, 341);
            this.size10.Name = "size10";
            this.size10.Size = new System.Drawing.Size(129, 15);
            this.size10.TabIndex = 30;
            this.size10.Text = "label2hjghjhj";
            this.size10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // name10
            // 
            this.name10.Location = new System.Drawing.Point(599, 326);
            this.name10.Name = "name10";
            this.name10.Size = new System.Drawing.Size(129, 15);
            this.name10.TabIndex = 29;
            this.name10.Text = "label2hjghjhj";
            this.name10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // img10
            // 
            this.img10.Location = new System.Drawing.Point(600, 195);
            this.img10.Name = "img10";
            this.img10.Size = new System.Drawing.Size(128, 128);
            this.img10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img10.TabIndex = 28;
            this.img10.TabStop = false;
            this.img10.Click += new System.EventHandler(this.img1_Click);
            // 
            // SelectImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 365);
            this.Controls.Add(this.size10);
            this.Controls.Add(this.name10);
            this.Controls.Add(this.img10);
            this.Controls.Add(this.size9);
            this.Controls.Add(this.name9);
            this.Controls.Add(this.img9);
            this.Controls.Add(this.size8);
            this.Controls.Add(this.name8);
            this.Controls.Add(this.img8);
            this.Controls.Add(this.size7);
            this.Controls.Add(this.name7);
            this.Controls.Add(this.img7);
            this.Controls.Add(this.size6);
            this.Controls.Add(this.name6);
            this.Controls.Add(this.img6);
            this.Controls.Add(this.size5);
            this.Controls.Add(this.name5);
            this.Controls.Add(this.img5);
            this.Controls.Add(this.size4);
            this.Controls.Add(this.name4);
            this.Controls.Add(this.img4);
            this.Controls.Add(this.size3);
            this.Controls.Add(this.name3);
            this.Controls.Add(this.img3);
            this.Controls.Add(this.size2);
            this.Controls.Add(this.name2);
            this.Controls.Add(this.img2);
            this.Controls.Add(this.size1);
            this.Controls.Add(this.name1);
            this.Controls.Add(this.img1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "SelectImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Click the image to select it and open...";
            this.Load += new System.EventHandler(this.SelectImage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.img1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox img1;
        private System.Windows.Forms.Label name1;
        private System.Windows.Forms.Label size1;
        private System.Windows.Forms.Label size2;
        private System.Windows.Forms.Label name2;
        private System.Windows.Forms.PictureBox img2;
        private System.Windows.Forms.Label size3;
        private System.Windows.Forms.Label name3;
        private System.Windows.Forms.PictureBox img3;
        private System.Windows.Forms.Label size4;
        private System.Windows.Forms.Label name4;
        private System.Windows.Forms.PictureBox img4;
        private System.Windows.Forms.Label size5;
        private System.Windows.Forms.Label name5;
        private System.Windows.Forms.PictureBox img5;
        private System.Windows.Forms.Label size6;
        private System.Windows.Forms.Label name6;
        private System.Windows.Forms.PictureBox img6;
        private System.Windows.Forms.Label size7;
        private System.Windows.Forms.Label name7;
        private System.Windows.Forms.PictureBox img7;
        private System.Windows.Forms.Label size8;
        private System.Windows.Forms.Label name8;
        private System.Windows.Forms.PictureBox img8;
        private System.Windows.Forms.Label size9;
        private System.Windows.Forms.Label name9;
        private System.Windows.Forms.PictureBox img9;
        private System.Windows.Forms.Label size10;
        private System.Windows.Forms.Label name10;
        private System.Windows.Forms.PictureBox img10;
    }
}
