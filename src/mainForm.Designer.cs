namespace TileEditor
{
    partial class mainForm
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
            this.btnGraphicsRead = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.nudTileNr = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnTileObrazek = new System.Windows.Forms.Button();
            this.lblCursor = new System.Windows.Forms.Label();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.tbxRzad = new System.Windows.Forms.TextBox();
            this.lblRzad = new System.Windows.Forms.Label();
            this.lblKolumna = new System.Windows.Forms.Label();
            this.tbxKolumna = new System.Windows.Forms.TextBox();
            this.lblH = new System.Windows.Forms.Label();
            this.tbxH = new System.Windows.Forms.TextBox();
            this.lblL = new System.Windows.Forms.Label();
            this.tbxL = new System.Windows.Forms.TextBox();
            this.btnTile = new System.Windows.Forms.Button();
            this.btnBlock = new System.Windows.Forms.Button();
            this.cbxFastCursor = new System.Windows.Forms.CheckBox();
            this.tbxWynik = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnWynik = new System.Windows.Forms.Button();
            this.btnCofnijTile = new System.Windows.Forms.Button();
            this.btnCofnijBlock = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTileNr)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGraphicsRead
            // 
            this.btnGraphicsRead.Location = new System.Drawing.Point(666, 149);
            this.btnGraphicsRead.Name = "btnGraphicsRead";
            this.btnGraphicsRead.Size = new System.Drawing.Size(120, 46);
            this.btnGraphicsRead.TabIndex = 0;
            this.btnGraphicsRead.Text = "Wczytaj Grafikę";
            this.btnGraphicsRead.UseVisualStyleBackColor = true;
            this.btnGraphicsRead.Click += new System.EventHandler(this.btnGraphicsRead_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // nudTileNr
            // 
            this.nudTileNr.Location = new System.Drawing.Point(666, 214);
            this.nudTileNr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudTileNr.Name = "nudTileNr";
            this.nudTileNr.Size = new System.Drawing.Size(120, 20);
            this.nudTileNr.TabIndex = 2;
            this.nudTileNr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTileNr.Visible = false;
            this.nudTileNr.ValueChanged += new System.EventHandler(this.nudTileNr_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(663, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Tile:";
            // 
            // btnTileObrazek
            // 
            this.btnTileObrazek.Location = new System.Drawing.Point(666, 240);
            this.btnTileObrazek.Name = "btnTileObrazek";
            this.btnTileObrazek.Size = new System.Drawing.Size(144, 159);
            this.btnTileObrazek.TabIndex = 4;
            this.btnTileObrazek.UseVisualStyleBackColor = true;
            this.btnTileObrazek.Visible = false;
            // 
            // lblCursor
            // 
            this.lblCursor.BackColor = System.Drawing.Color.Orange;
            this.lblCursor.Location = new System.Drawing.Point(100, 100);
            this.lblCursor.Name = "lblCursor";
            this.lblCursor.Size = new System.Drawing.Size(16, 16);
            this.lblCursor.TabIndex = 6;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(705, 405);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(45, 23);
            this.btnUp.TabIndex = 7;
            this.btnUp.Text = "Góra";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(666, 448);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(44, 23);
            this.btnLeft.TabIndex = 8;
            this.btnLeft.Text = "Lewo";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(739, 448);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(47, 23);
            this.btnRight.TabIndex = 9;
            this.btnRight.Text = "Prawo";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(706, 491);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(44, 23);
            this.btnDown.TabIndex = 10;
            this.btnDown.Text = "Dół";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // tbxRzad
            // 
            this.tbxRzad.Location = new System.Drawing.Point(37, 521);
            this.tbxRzad.Name = "tbxRzad";
            this.tbxRzad.Size = new System.Drawing.Size(42, 20);
            this.tbxRzad.TabIndex = 11;
            // 
            // lblRzad
            // 
            this.lblRzad.AutoSize = true;
            this.lblRzad.Location = new System.Drawing.Point(34, 505);
            this.lblRzad.Name = "lblRzad";
            this.lblRzad.Size = new System.Drawing.Size(32, 13);
            this.lblRzad.TabIndex = 12;
            this.lblRzad.Text = "Rząd";
            // 
            // lblKolumna
            // 
            this.lblKolumna.AutoSize = true;
            this.lblKolumna.Location = new System.Drawing.Point(84, 505);
            this.lblKolumna.Name = "lblKolumna";
            this.lblKolumna.Size = new System.Drawing.Size(48, 13);
            this.lblKolumna.TabIndex = 14;
            this.lblKolumna.Text = "Kolumna";
            // 
            // tbxKolumna
            // 
            this.tbxKolumna.Location = new System.Drawing.Point(87, 521);
            this.tbxKolumna.Name = "tbxKolumna";
            this.tbxKolumna.Size = new System.Drawing.Size(42, 20);
            this.tbxKolumna.TabIndex = 13;
            // 
            // lblH
            // 
            this.lblH.AutoSize = true;
            this.lblH.Location = new System.Drawing.Point(189, 505);
            this.lblH.Name = "lblH";
            this.lblH.Size = new System.Drawing.Size(15, 13);
            this.lblH.TabIndex = 16;
            this.lblH.Text = "H";
            // 
            // tbxH
            // 
            this.tbxH.Location = new System.Drawing.Point(192, 521);
            this.tbxH.Name = "tbxH";
            this.tbxH.Size = new System.Drawing.Size(42, 20);
            this.tbxH.TabIndex = 15;
            // 
            // lblL
            // 
            this.lblL.AutoSize = true;
            this.lblL.Location = new System.Drawing.Point(240, 505);
            this.lblL.Name = "lblL";
            this.lblL.Size = new System.Drawing.Size(13, 13);
            this.lblL.TabIndex = 18;
            this.lblL.Text = "L";
            // 
            // tbxL
            // 
            this.tbxL.Location = new System.Drawing.Point(243, 521);
            this.tbxL.Name = "tbxL";
            this.tbxL.Size = new System.Drawing.Size(42, 20);
            this.tbxL.TabIndex = 17;
            // 
            // btnTile
            // 
            this.btnTile.Location = new System.Drawing.Point(666, 14);
            this.btnTile.Name = "btnTile";
            this.btnTile.Size = new System.Drawing.Size(120, 23);
            this.btnTile.TabIndex = 19;
            this.btnTile.Text = "Tile";
            this.btnTile.UseVisualStyleBackColor = true;
            this.btnTile.Click += new System.EventHandler(this.btnTile_Click);
            // 
            // btnBlock
            // 
            this.btnBlock.Location = new System.Drawing.Point(666, 43);
            this.btnBlock.Name = "btnBlock";
            this.btnBlock.Size = new System.Drawing.Size(120, 23);
            this.btnBlock.TabIndex = 20;
            this.btnBlock.Text = "Block";
            this.btnBlock.UseVisualStyleBackColor = true;
            this.btnBlock.Click += new System.EventHandler(this.btnBlock_Click);
            // 
            // cbxFastCursor
            // 
            this.cbxFastCursor.AutoSize = true;
            this.cbxFastCursor.Location = new System.Drawing.Point(666, 534);
            this.cbxFastCursor.Name = "cbxFastCursor";
            this.cbxFastCursor.Size = new System.Drawing.Size(78, 17);
            this.cbxFastCursor.TabIndex = 21;
            this.cbxFastCursor.Text = "Fast cursor";
            this.cbxFastCursor.UseVisualStyleBackColor = true;
            // 
            // tbxWynik
            // 
            this.tbxWynik.Location = new System.Drawing.Point(816, 33);
            this.tbxWynik.Multiline = true;
            this.tbxWynik.Name = "tbxWynik";
            this.tbxWynik.Size = new System.Drawing.Size(122, 468);
            this.tbxWynik.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(816, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 23;
            this.label2.Text = "Wynik:";
            // 
            // btnWynik
            // 
            this.btnWynik.Location = new System.Drawing.Point(816, 508);
            this.btnWynik.Name = "btnWynik";
            this.btnWynik.Size = new System.Drawing.Size(122, 23);
            this.btnWynik.TabIndex = 24;
            this.btnWynik.Text = "Wynik (Kopiuj)";
            this.btnWynik.UseVisualStyleBackColor = true;
            this.btnWynik.Click += new System.EventHandler(this.btnWynik_Click);
            // 
            // btnCofnijTile
            // 
            this.btnCofnijTile.Location = new System.Drawing.Point(666, 84);
            this.btnCofnijTile.Name = "btnCofnijTile";
            this.btnCofnijTile.Size = new System.Drawing.Size(78, 23);
            this.btnCofnijTile.TabIndex = 25;
            this.btnCofnijTile.Text = "Undo tile";
            this.btnCofnijTile.UseVisualStyleBackColor = true;
            this.btnCofnijTile.Click += new System.EventHandler(this.btnCofnijTile_Click);
            // 
            // btnCofnijBlock
            // 
            this.btnCofnijBlock.Location = new System.Drawing.Point(666, 113);
            this.btnCofnijBlock.Name = "btnCofnijBlock";
            this.btnCofnijBlock.Size = new System.Drawing.Size(78, 23);
            this.btnCofnijBlock.TabIndex = 26;
            this.btnCofnijBlock.Text = "Undo block";
            this.btnCofnijBlock.UseVisualStyleBackColor = true;
            this.btnCofnijBlock.Click += new System.EventHandler(this.btnCofnijBlock_Click);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(979, 558);
            this.Controls.Add(this.btnCofnijBlock);
            this.Controls.Add(this.btnCofnijTile);
            this.Controls.Add(this.btnWynik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxWynik);
            this.Controls.Add(this.cbxFastCursor);
            this.Controls.Add(this.btnBlock);
            this.Controls.Add(this.btnTile);
            this.Controls.Add(this.lblL);
            this.Controls.Add(this.tbxL);
            this.Controls.Add(this.lblH);
            this.Controls.Add(this.tbxH);
            this.Controls.Add(this.lblKolumna);
            this.Controls.Add(this.tbxKolumna);
            this.Controls.Add(this.lblRzad);
            this.Controls.Add(this.tbxRzad);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.lblCursor);
            this.Controls.Add(this.btnTileObrazek);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudTileNr);
            this.Controls.Add(this.btnGraphicsRead);
            this.Name = "mainForm";
            this.ShowIcon = false;
            this.Text = "Tile Editor";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.mainForm_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mainForm_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.nudTileNr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnGraphicsRead;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.NumericUpDown nudTileNr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnTileObrazek;
        private System.Windows.Forms.Label lblCursor;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.TextBox tbxRzad;
        private System.Windows.Forms.Label lblRzad;
        private System.Windows.Forms.Label lblKolumna;
        private System.Windows.Forms.TextBox tbxKolumna;
        private System.Windows.Forms.Label lblH;
        private System.Windows.Forms.TextBox tbxH;
        private System.Windows.Forms.Label lblL;
        private System.Windows.Forms.TextBox tbxL;
        private System.Windows.Forms.Button btnTile;
        private System.Windows.Forms.Button btnBlock;
        private System.Windows.Forms.CheckBox cbxFastCursor;
        private System.Windows.Forms.TextBox tbxWynik;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnWynik;
        private System.Windows.Forms.Button btnCofnijTile;
        private System.Windows.Forms.Button btnCofnijBlock;
    }
}
