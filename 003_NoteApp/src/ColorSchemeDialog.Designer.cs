namespace NoteApp
{
    partial class ColorSchemeDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColorSchemeDialog));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.annotInk = new Basics.ColorButton();
            this.chemInk = new Basics.ColorButton();
            this.inkColor = new Basics.ColorButton();
            this.inkBackground = new Basics.ColorButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.background3D = new Basics.ColorButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.annotInk);
            this.groupBox2.Controls.Add(this.chemInk);
            this.groupBox2.Controls.Add(this.inkColor);
            this.groupBox2.Controls.Add(this.inkBackground);
            this.groupBox2.Location = new System.Drawing.Point(12, 77);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(235, 79);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ink Panel";
            // 
            // annotInk
            // 
            this.annotInk.Image = ((System.Drawing.Image)(resources.GetObject("annotInk.Image")));
            this.annotInk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.annotInk.Location = new System.Drawing.Point(124, 48);
            this.annotInk.Name = "annotInk";
            this.annotInk.SelectedColor = System.Drawing.Color.YellowGreen;
            this.annotInk.Size = new System.Drawing.Size(108, 23);
            this.annotInk.TabIndex = 3;
            this.annotInk.Text = "Annotation Ink";
            this.annotInk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.annotInk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.annotInk.UseVisualStyleBackColor = true;
            this.annotInk.SelectedColorChanged += new System.EventHandler(this.annotInk_SelectedColorChanged);
            // 
            // chemInk
            // 
            this.chemInk.Enabled = false;
            this.chemInk.Image = ((System.Drawing.Image)(resources.GetObject("chemInk.Image")));
            this.chemInk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chemInk.Location = new System.Drawing.Point(124, 19);
            this.chemInk.Name = "chemInk";
            this.chemInk.SelectedColor = System.Drawing.Color.Azure;
            this.chemInk.Size = new System.Drawing.Size(108, 23);
            this.chemInk.TabIndex = 2;
            this.chemInk.Text = "Chem Ink";
            this.chemInk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chemInk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chemInk.UseVisualStyleBackColor = true;
            this.chemInk.SelectedColorChanged += new System.EventHandler(this.chemInk_SelectedColorChanged);
            // 
            // inkColor
            // 
            this.inkColor.Image = ((System.Drawing.Image)(resources.GetObject("inkColor.Image")));
            this.inkColor.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inkColor.Location = new System.Drawing.Point(6, 48);
            this.inkColor.Name = "inkColor";
            this.inkColor.SelectedColor = System.Drawing.Color.Beige;
            this.inkColor.Size = new System.Drawing.Size(112, 23);
            this.inkColor.TabIndex = 1;
            this.inkColor.Text = "Raw Ink";
            this.inkColor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inkColor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.inkColor.UseVisualStyleBackColor = true;
            this.inkColor.SelectedColorChanged += new System.EventHandler(this.inkColor_SelectedColorChanged);
            // 
            // inkBackground
            // 
            this.inkBackground.Image = ((System.Drawing.Image)(resources.GetObject("inkBackground.Image")));
            this.inkBackground.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inkBackground.Location = new System.Drawing.Point(6, 19);
            this.inkBackground.Name = "inkBackground";
            this.inkBackground.SelectedColor = System.Drawing.Color.DimGray;
            this.inkBackground.Size = new System.Drawing.Size(112, 23);
            this.inkBackground.TabIndex = 0;
            this.inkBackground.Text = "Background";
            this.inkBackground.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.inkBackground.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.inkBackground.UseVisualStyleBackColor = true;
            this.inkBackground.SelectedColorChanged += new System.EventHandler(this.inkBackground_SelectedColorChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.background3D);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(235, 50);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3D Windows";
            // 
            // background3D
            // 
            this.background3D.Image = ((System.Drawing.Image)(resources.GetObject("background3D.Image")));
            this.background3D.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.background3D.Location = new System.Drawing.Point(6, 19);
            this.background3D.Name = "background3D";
            this.background3D.SelectedColor = System.Drawing.Color.Black;
            this.background3D.Size = new System.Drawing.Size(112, 23);
            this.background3D.TabIndex = 0;
            this.background3D.Text = "3D Background";
            this.background3D.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.background3D.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.background3D.UseVisualStyleBackColor = true;
            this.background3D.SelectedColorChanged += new System.EventHandler(this.background3D_SelectedColorChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(12, 162);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(235, 99);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Premade Schemes";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(5, 19);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(113, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Default";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ColorSchemeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 273);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ColorSchemeDialog";
            this.Text = "Color Scheme";
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Basics.ColorButton inkBackground;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button1;
        private Basics.ColorButton inkColor;
        private Basics.ColorButton background3D;
        private Basics.ColorButton chemInk;
        private Basics.ColorButton annotInk;
    }
}
