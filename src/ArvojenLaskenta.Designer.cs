namespace Peli
{
    partial class ArvojenLaskenta
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.NumericUpDown FD;
        internal System.Windows.Forms.NumericUpDown DD;
        internal System.Windows.Forms.CheckBox Shadow;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.RadioButton OmaC2;
        internal System.Windows.Forms.RadioButton OmaC1;
        internal System.Windows.Forms.RadioButton OmaN;
        internal System.Windows.Forms.RadioButton OmaP;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.RadioButton VasC2;
        internal System.Windows.Forms.RadioButton VasC1;
        internal System.Windows.Forms.RadioButton VasN;
        internal System.Windows.Forms.RadioButton VasP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.NumericUpDown FC;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.NumericUpDown I;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.NumericUpDown Passit;
        private System.Windows.Forms.Button Nappi_OK;
        private System.Windows.Forms.Button Nappi_Cancel;
        internal System.Windows.Forms.NumericUpDown Omia;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.NumericUpDown Vastustajia;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.NumericUpDown Tahdet;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArvojenLaskenta));
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.FD = new System.Windows.Forms.NumericUpDown();
            this.DD = new System.Windows.Forms.NumericUpDown();
            this.Shadow = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OmaC2 = new System.Windows.Forms.RadioButton();
            this.OmaC1 = new System.Windows.Forms.RadioButton();
            this.OmaN = new System.Windows.Forms.RadioButton();
            this.OmaP = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.VasC2 = new System.Windows.Forms.RadioButton();
            this.VasC1 = new System.Windows.Forms.RadioButton();
            this.VasN = new System.Windows.Forms.RadioButton();
            this.VasP = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.FC = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.I = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.Passit = new System.Windows.Forms.NumericUpDown();
            this.Nappi_OK = new System.Windows.Forms.Button();
            this.Nappi_Cancel = new System.Windows.Forms.Button();
            this.Omia = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.Vastustajia = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.Tahdet = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.FD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DD)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.I)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Passit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vastustajia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tahdet)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(233, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Vastapuolen hyökkääjien D-arvot (sama kaikilla)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Vastapuolen puolustajien D-arvot (sama molemmilla)";
            // 
            // FD
            // 
            this.FD.Location = new System.Drawing.Point(279, 17);
            this.FD.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.FD.Name = "FD";
            this.FD.Size = new System.Drawing.Size(38, 20);
            this.FD.TabIndex = 5;
            this.FD.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // DD
            // 
            this.DD.Location = new System.Drawing.Point(279, 40);
            this.DD.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.DD.Name = "DD";
            this.DD.Size = new System.Drawing.Size(38, 20);
            this.DD.TabIndex = 6;
            this.DD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // Shadow
            // 
            this.Shadow.AutoSize = true;
            this.Shadow.Location = new System.Drawing.Point(26, 113);
            this.Shadow.Name = "Shadow";
            this.Shadow.Size = new System.Drawing.Size(117, 17);
            this.Shadow.TabIndex = 7;
            this.Shadow.Text = "Vastassa varjostaja";
            this.Shadow.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OmaC2);
            this.panel1.Controls.Add(this.OmaC1);
            this.panel1.Controls.Add(this.OmaN);
            this.panel1.Controls.Add(this.OmaP);
            this.panel1.Location = new System.Drawing.Point(33, 155);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 72);
            this.panel1.TabIndex = 8;
            // 
            // OmaC2
            // 
            this.OmaC2.AutoSize = true;
            this.OmaC2.Location = new System.Drawing.Point(102, 37);
            this.OmaC2.Name = "OmaC2";
            this.OmaC2.Size = new System.Drawing.Size(65, 17);
            this.OmaC2.TabIndex = 3;
            this.OmaC2.Text = "Check 2";
            this.OmaC2.UseVisualStyleBackColor = true;
            // 
            // OmaC1
            // 
            this.OmaC1.AutoSize = true;
            this.OmaC1.Location = new System.Drawing.Point(14, 37);
            this.OmaC1.Name = "OmaC1";
            this.OmaC1.Size = new System.Drawing.Size(65, 17);
            this.OmaC1.TabIndex = 2;
            this.OmaC1.Text = "Check 1";
            this.OmaC1.UseVisualStyleBackColor = true;
            // 
            // OmaN
            // 
            this.OmaN.AutoSize = true;
            this.OmaN.Checked = true;
            this.OmaN.Location = new System.Drawing.Point(102, 14);
            this.OmaN.Name = "OmaN";
            this.OmaN.Size = new System.Drawing.Size(58, 17);
            this.OmaN.TabIndex = 1;
            this.OmaN.TabStop = true;
            this.OmaN.Text = "Normal";
            this.OmaN.UseVisualStyleBackColor = true;
            // 
            // OmaP
            // 
            this.OmaP.AutoSize = true;
            this.OmaP.Location = new System.Drawing.Point(14, 14);
            this.OmaP.Name = "OmaP";
            this.OmaP.Size = new System.Drawing.Size(66, 17);
            this.OmaP.TabIndex = 0;
            this.OmaP.Text = "Pressure";
            this.OmaP.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.VasC2);
            this.panel2.Controls.Add(this.VasC1);
            this.panel2.Controls.Add(this.VasN);
            this.panel2.Controls.Add(this.VasP);
            this.panel2.Location = new System.Drawing.Point(255, 155);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 72);
            this.panel2.TabIndex = 9;
            // 
            // VasC2
            // 
            this.VasC2.AutoSize = true;
            this.VasC2.Location = new System.Drawing.Point(102, 37);
            this.VasC2.Name = "VasC2";
            this.VasC2.Size = new System.Drawing.Size(65, 17);
            this.VasC2.TabIndex = 3;
            this.VasC2.Text = "Check 2";
            this.VasC2.UseVisualStyleBackColor = true;
            // 
            // VasC1
            // 
            this.VasC1.AutoSize = true;
            this.VasC1.Location = new System.Drawing.Point(14, 37);
            this.VasC1.Name = "VasC1";
            this.VasC1.Size = new System.Drawing.Size(65, 17);
            this.VasC1.TabIndex = 2;
            this.VasC1.Text = "Check 1";
            this.VasC1.UseVisualStyleBackColor = true;
            // 
            // VasN
            // 
            this.VasN.AutoSize = true;
            this.VasN.Checked = true;
            this.VasN.Location = new System.Drawing.Point(102, 14);
            this.VasN.Name = "VasN";
            this.VasN.Size = new System.Drawing.Size(58, 17);
            this.VasN.TabIndex = 1;
            this.VasN.TabStop = true;
            this.VasN.Text = "Normal";
            this.VasN.UseVisualStyleBackColor = true;
            // 
            // VasP
            // 
            this.VasP.AutoSize = true;
            this.VasP.Location = new System.Drawing.Point(14, 14);
            this.VasP.Name = "VasP";
            this.VasP.Size = new System.Drawing.Size(66, 17);
            this.VasP.TabIndex = 0;
            this.VasP.Text = "Pressure";
            this.VasP.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Oma taktiikka";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(299, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Vastustajan taktiikka";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(24, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(109, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Karvaajien lukumäärä";
            // 
            // FC
            // 
            this.FC.Location = new System.Drawing.Point(139, 64);
            this.FC.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.FC.Name = "FC";
            this.FC.Size = new System.Drawing.Size(38, 20);
            this.FC.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Tolppien lukumäärä";
            // 
            // I
            // 
            this.I.Location = new System.Drawing.Point(139, 87);
            this.I.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.I.Name = "I";
            this.I.Size = new System.Drawing.Size(38, 20);
            this.I.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(196, 66);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(148, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Ketjukaverien passit yhteensä";
            // 
            // Passit
            // 
            this.Passit.Location = new System.Drawing.Point(350, 64);
            this.Passit.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.Passit.Name = "Passit";
            this.Passit.Size = new System.Drawing.Size(38, 20);
            this.Passit.TabIndex = 17;
            // 
            // Nappi_OK
            // 
            this.Nappi_OK.Location = new System.Drawing.Point(33, 233);
            this.Nappi_OK.Name = "Nappi_OK";
            this.Nappi_OK.Size = new System.Drawing.Size(200, 58);
            this.Nappi_OK.TabIndex = 18;
            this.Nappi_OK.Text = "OK";
            this.Nappi_OK.UseVisualStyleBackColor = true;
            // 
            // Nappi_Cancel
            // 
            this.Nappi_Cancel.Location = new System.Drawing.Point(255, 233);
            this.Nappi_Cancel.Name = "Nappi_Cancel";
            this.Nappi_Cancel.Size = new System.Drawing.Size(200, 58);
            this.Nappi_Cancel.TabIndex = 19;
            this.Nappi_Cancel.Text = "Cancel";
            this.Nappi_Cancel.UseVisualStyleBackColor = true;
            // 
            // Omia
            // 
            this.Omia.Location = new System.Drawing.Point(475, 12);
            this.Omia.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Omia.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Omia.Name = "Omia";
            this.Omia.Size = new System.Drawing.Size(38, 20);
            this.Omia.TabIndex = 20;
            this.Omia.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(407, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 21;
            this.label8.Text = "Omia";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(407, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 22;
            this.label9.Text = "Vastustajia";
            // 
            // Vastustajia
            // 
            this.Vastustajia.Location = new System.Drawing.Point(475, 38);
            this.Vastustajia.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Vastustajia.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.Vastustajia.Name = "Vastustajia";
            this.Vastustajia.Size = new System.Drawing.Size(38, 20);
            this.Vastustajia.TabIndex = 23;
            this.Vastustajia.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(407, 66);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(134, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "Vastustajan tähdet (jos YV)";
            // 
            // Tahdet
            // 
            this.Tahdet.Location = new System.Drawing.Point(547, 64);
            this.Tahdet.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Tahdet.Name = "Tahdet";
            this.Tahdet.Size = new System.Drawing.Size(38, 20);
            this.Tahdet.TabIndex = 25;
            // 
            // ArvojenLaskenta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 298);
            this.Controls.Add(this.Tahdet);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Vastustajia);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Omia);
            this.Controls.Add(this.Nappi_Cancel);
            this.Controls.Add(this.Nappi_OK);
            this.Controls.Add(this.Passit);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.I);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.FC);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Shadow);
            this.Controls.Add(this.DD);
            this.Controls.Add(this.FD);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ArvojenLaskenta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ArvojenLaskenta";
            ((System.ComponentModel.ISupportInitialize)(this.FD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DD)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.I)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Passit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Omia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Vastustajia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tahdet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
