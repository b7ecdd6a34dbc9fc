namespace PStree {
    using System;
    
    
    partial class Form1 {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_file = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnWrt = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtY = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.txtX = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkTree = new System.Windows.Forms.CheckBox();
            this.chkBound = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radDelete = new System.Windows.Forms.RadioButton();
            this.radInsert = new System.Windows.Forms.RadioButton();
            this.Clearbutton = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = global::PStree.Form1.BACKCOLOR;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(678, 486);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textBox_file);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnWrt);
            this.panel1.Controls.Add(this.btnRead);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Clearbutton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 416);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(678, 70);
            this.panel1.TabIndex = 3;
            // 
            // textBox_file
            // 
            this.textBox_file.Location = new System.Drawing.Point(77, 42);
            this.textBox_file.Name = "textBox_file";
            this.textBox_file.Size = new System.Drawing.Size(420, 19);
            this.textBox_file.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(10, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "ファイル名：";
            // 
            // btnWrt
            // 
            this.btnWrt.Location = new System.Drawing.Point(592, 40);
            this.btnWrt.Name = "btnWrt";
            this.btnWrt.Size = new System.Drawing.Size(73, 23);
            this.btnWrt.TabIndex = 10;
            this.btnWrt.Text = "Write";
            this.btnWrt.UseVisualStyleBackColor = true;
            this.btnWrt.Click += new System.EventHandler(this.btnWrt_Click);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(510, 40);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(73, 23);
            this.btnRead.TabIndex = 9;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.txtY);
            this.panel4.Controls.Add(this.btnSet);
            this.panel4.Controls.Add(this.txtX);
            this.panel4.Location = new System.Drawing.Point(12, 12);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(203, 24);
            this.panel4.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(74, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "Y";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "X";
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(86, 3);
            this.txtY.MaxLength = 4;
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(50, 19);
            this.txtY.TabIndex = 1;
            this.txtY.Text = "12345";
            this.txtY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtY_KeyPress);
            this.txtY.Enter += new System.EventHandler(this.txtY_Enter);
            this.txtY.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtY_MouseUp);
            // 
            // btnSet
            // 
            this.btnSet.Location = new System.Drawing.Point(142, 0);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(58, 23);
            this.btnSet.TabIndex = 2;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(18, 3);
            this.txtX.MaxLength = 4;
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(50, 19);
            this.txtX.TabIndex = 0;
            this.txtX.Text = "12345";
            this.txtX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtX_KeyPress);
            this.txtX.Enter += new System.EventHandler(this.txtX_Enter);
            this.txtX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtX_MouseUp);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chkTree);
            this.panel3.Controls.Add(this.chkBound);
            this.panel3.Location = new System.Drawing.Point(392, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(183, 24);
            this.panel3.TabIndex = 7;
            // 
            // chkTree
            // 
            this.chkTree.AutoSize = true;
            this.chkTree.Checked = true;
            this.chkTree.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTree.Location = new System.Drawing.Point(93, 4);
            this.chkTree.Name = "chkTree";
            this.chkTree.Size = new System.Drawing.Size(76, 16);
            this.chkTree.TabIndex = 6;
            this.chkTree.Text = "Tree Edge";
            this.chkTree.UseVisualStyleBackColor = true;
            this.chkTree.CheckedChanged += new System.EventHandler(this.chkTree_CheckedChanged);
            // 
            // chkBound
            // 
            this.chkBound.AutoSize = true;
            this.chkBound.Checked = true;
            this.chkBound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBound.Location = new System.Drawing.Point(3, 4);
            this.chkBound.Name = "chkBound";
            this.chkBound.Size = new System.Drawing.Size(72, 16);
            this.chkBound.TabIndex = 5;
            this.chkBound.Text = "Boundary";
            this.chkBound.UseVisualStyleBackColor = true;
            this.chkBound.CheckedChanged += new System.EventHandler(this.chkBound_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radDelete);
            this.panel2.Controls.Add(this.radInsert);
            this.panel2.Location = new System.Drawing.Point(232, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(143, 24);
            this.panel2.TabIndex = 6;
            // 
            // radDelete
            // 
            this.radDelete.AutoSize = true;
            this.radDelete.Location = new System.Drawing.Point(77, 4);
            this.radDelete.Name = "radDelete";
            this.radDelete.Size = new System.Drawing.Size(56, 16);
            this.radDelete.TabIndex = 4;
            this.radDelete.Text = "Delete";
            this.radDelete.UseVisualStyleBackColor = true;
            // 
            // radInsert
            // 
            this.radInsert.AutoSize = true;
            this.radInsert.Checked = true;
            this.radInsert.Location = new System.Drawing.Point(3, 5);
            this.radInsert.Name = "radInsert";
            this.radInsert.Size = new System.Drawing.Size(52, 16);
            this.radInsert.TabIndex = 3;
            this.radInsert.TabStop = true;
            this.radInsert.Text = "Insert";
            this.radInsert.UseVisualStyleBackColor = true;
            // 
            // Clearbutton
            // 
            this.Clearbutton.Location = new System.Drawing.Point(591, 12);
            this.Clearbutton.Name = "Clearbutton";
            this.Clearbutton.Size = new System.Drawing.Size(75, 23);
            this.Clearbutton.TabIndex = 7;
            this.Clearbutton.Text = "Clear";
            this.Clearbutton.UseVisualStyleBackColor = true;
            this.Clearbutton.Click += new System.EventHandler(this.Clearbutton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "csvファイル|*.csv|All Files|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "csvファイル|*.csv|All Files|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(678, 486);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Form1";
            this.Text = "Priority Search Tree";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Clearbutton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radDelete;
        private System.Windows.Forms.RadioButton radInsert;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.CheckBox chkTree;
        private System.Windows.Forms.CheckBox chkBound;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnWrt;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.TextBox textBox_file;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
