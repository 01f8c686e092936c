using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Drawing;

namespace Peli
{
    #region Tilastoikkuna

    public partial class Tilastoikkuna : Form
    {
        /// <summary>
        /// Selection colours equal the normal row colours, so selected rows show no highlight.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle vuorotteluRivinTyyli = new DataGridViewCellStyle();
            DataGridViewCellStyle sarakeOtsikonTyyli = new DataGridViewCellStyle();
            DataGridViewCellStyle solunTyyli = new DataGridViewCellStyle();
            DataGridViewCellStyle riviOtsikonTyyli = new DataGridViewCellStyle();
            DataGridViewCellStyle rivinTyyli = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tilastoikkuna));
            this.Ruutu = new DataGridView();
            this.Menu_Kausi = new ComboBox();
            this.Menu_JoukkueetTaiPelaajat = new ComboBox();
            this.Menu_JoukkueenNimi = new ComboBox();
            this.Menu_PelinTyyppi = new ComboBox();
            this.splitContainer1 = new SplitContainer();
            this.NappiHTMLKaikki = new Button();
            this.Menu_Erikois = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.Away = new RadioButton();
            this.Home = new RadioButton();
            this.HomeJaAway = new RadioButton();
            this.NappiForward = new Button();
            this.NappiBack = new Button();
            this.KierrosKysytaan = new CheckBox();
            this.NappiHTML2 = new Button();
            this.NappiHTML = new Button();
            this.Ruksi_R = new CheckBox();
            this.Ruksi_C = new CheckBox();
            this.Nappi_Poista = new Button();
            this.Kaikki = new CheckBox();
            this.Ruksi_D = new CheckBox();
            this.Ruksi_L = new CheckBox();
            this.Nappi_LiitaTilasto = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.Ruutu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ruutu
            // 
            this.Ruutu.AllowUserToAddRows = false;
            this.Ruutu.AllowUserToDeleteRows = false;
            vuorotteluRivinTyyli.BackColor = Color.FromArgb(224, 224, 224);
            vuorotteluRivinTyyli.ForeColor = Color.Black;
            vuorotteluRivinTyyli.SelectionBackColor = Color.FromArgb(224, 224, 224);
            vuorotteluRivinTyyli.SelectionForeColor = Color.Black;
            this.Ruutu.AlternatingRowsDefaultCellStyle = vuorotteluRivinTyyli;
            this.Ruutu.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.Ruutu.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.Ruutu.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.Ruutu.BorderStyle = BorderStyle.Fixed3D;
            sarakeOtsikonTyyli.Alignment = DataGridViewContentAlignment.MiddleLeft;
            sarakeOtsikonTyyli.BackColor = SystemColors.Control;
            sarakeOtsikonTyyli.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            sarakeOtsikonTyyli.ForeColor = SystemColors.WindowText;
            sarakeOtsikonTyyli.SelectionBackColor = SystemColors.Highlight;
            sarakeOtsikonTyyli.SelectionForeColor = SystemColors.HighlightText;
            sarakeOtsikonTyyli.WrapMode = DataGridViewTriState.True;
            this.Ruutu.ColumnHeadersDefaultCellStyle = sarakeOtsikonTyyli;
            solunTyyli.Alignment = DataGridViewContentAlignment.MiddleLeft;
            solunTyyli.BackColor = SystemColors.Window;
            solunTyyli.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            solunTyyli.ForeColor = SystemColors.ControlText;
            solunTyyli.SelectionBackColor = SystemColors.Highlight;
            solunTyyli.SelectionForeColor = SystemColors.HighlightText;
            solunTyyli.WrapMode = DataGridViewTriState.False;
            this.Ruutu.DefaultCellStyle = solunTyyli;
            this.Ruutu.Dock = DockStyle.Fill;
            this.Ruutu.EditMode = DataGridViewEditMode.EditOnF2;
            this.Ruutu.Location = new Point(0, 0);
            this.Ruutu.Name = "Ruutu";
            this.Ruutu.ReadOnly = true;
            riviOtsikonTyyli.Alignment = DataGridViewContentAlignment.MiddleLeft;
            riviOtsikonTyyli.BackColor = SystemColors.Control;
            riviOtsikonTyyli.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            riviOtsikonTyyli.ForeColor = SystemColors.WindowText;
            riviOtsikonTyyli.SelectionBackColor = SystemColors.Highlight;
            riviOtsikonTyyli.SelectionForeColor = SystemColors.HighlightText;
            riviOtsikonTyyli.WrapMode = DataGridViewTriState.False;
            this.Ruutu.RowHeadersDefaultCellStyle = riviOtsikonTyyli;
            rivinTyyli.BackColor = Color.White;
            rivinTyyli.ForeColor = Color.Black;
            rivinTyyli.SelectionBackColor = Color.White;
            rivinTyyli.SelectionForeColor = Color.Black;
            this.Ruutu.RowsDefaultCellStyle = rivinTyyli;
            this.Ruutu.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.Ruutu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Ruutu.ShowEditingIcon = false;
            this.Ruutu.Size = new Size(1033, 608);
            this.Ruutu.TabIndex = 0;
            // 
            // Menu_Kausi
            // 
            this.Menu_Kausi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Menu_Kausi.FormattingEnabled = true;
            this.Menu_Kausi.Location = new Point(3, 3);
            this.Menu_Kausi.Name = "Menu_Kausi";
            this.Menu_Kausi.Size = new Size(124, 21);
            this.Menu_Kausi.TabIndex = 1;
            // 
            // Menu_JoukkueetTaiPelaajat
            // 
            this.Menu_JoukkueetTaiPelaajat.BackColor = SystemColors.GradientInactiveCaption;
            this.Menu_JoukkueetTaiPelaajat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Menu_JoukkueetTaiPelaajat.FormattingEnabled = true;
            this.Menu_JoukkueetTaiPelaajat.Items.AddRange(new object[] {
            "Joukkueet",
            "Pelaajat",
            "Maalivahdit",
            "Sarjaohjelma"});
            this.Menu_JoukkueetTaiPelaajat.Location = new Point(257, 3);
            this.Menu_JoukkueetTaiPelaajat.Name = "Menu_JoukkueetTaiPelaajat";
            this.Menu_JoukkueetTaiPelaajat.Size = new Size(142, 21);
            this.Menu_JoukkueetTaiPelaajat.TabIndex = 2;
            // 
            // Menu_JoukkueenNimi
            // 
            this.Menu_JoukkueenNimi.BackColor = SystemColors.GradientInactiveCaption;
            this.Menu_JoukkueenNimi.DropDownHeight = 300;
            this.Menu_JoukkueenNimi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Menu_JoukkueenNimi.FormattingEnabled = true;
            this.Menu_JoukkueenNimi.IntegralHeight = false;
            this.Menu_JoukkueenNimi.Location = new Point(399, 3);
            this.Menu_JoukkueenNimi.Name = "Menu_JoukkueenNimi";
            this.Menu_JoukkueenNimi.Size = new Size(142, 21);
            this.Menu_JoukkueenNimi.TabIndex = 3;
            // 
            // Menu_PelinTyyppi
            // 
            this.Menu_PelinTyyppi.BackColor = SystemColors.GradientInactiveCaption;
            this.Menu_PelinTyyppi.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Menu_PelinTyyppi.FormattingEnabled = true;
            this.Menu_PelinTyyppi.Items.AddRange(new object[] {
            "Runkosarja",
            "Playoffs",
            "CUP",
            "SuperCUP",
            "All Stars",
            "Harjoitus"});
            this.Menu_PelinTyyppi.Location = new Point(127, 3);
            this.Menu_PelinTyyppi.Name = "Menu_PelinTyyppi";
            this.Menu_PelinTyyppi.Size = new Size(130, 21);
            this.Menu_PelinTyyppi.TabIndex = 5;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.FixedPanel = FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.NappiHTMLKaikki);
            this.splitContainer1.Panel1.Controls.Add(this.Menu_Erikois);
            this.splitContainer1.Panel1.Controls.Add(this.Menu_JoukkueenNimi);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.NappiForward);
            this.splitContainer1.Panel1.Controls.Add(this.NappiBack);
            this.splitContainer1.Panel1.Controls.Add(this.KierrosKysytaan);
            this.splitContainer1.Panel1.Controls.Add(this.NappiHTML2);
            this.splitContainer1.Panel1.Controls.Add(this.NappiHTML);
            this.splitContainer1.Panel1.Controls.Add(this.Ruksi_R);
            this.splitContainer1.Panel1.Controls.Add(this.Ruksi_C);
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_Poista);
            this.splitContainer1.Panel1.Controls.Add(this.Kaikki);
            this.splitContainer1.Panel1.Controls.Add(this.Ruksi_D);
            this.splitContainer1.Panel1.Controls.Add(this.Ruksi_L);
            this.splitContainer1.Panel1.Controls.Add(this.Nappi_LiitaTilasto);
            this.splitContainer1.Panel1.Controls.Add(this.Menu_Kausi);
            this.splitContainer1.Panel1.Controls.Add(this.Menu_PelinTyyppi);
            this.splitContainer1.Panel1.Controls.Add(this.Menu_JoukkueetTaiPelaajat);
            this.splitContainer1.Panel1MinSize = 5;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Ruutu);
            this.splitContainer1.Size = new Size(1033, 672);
            this.splitContainer1.SplitterDistance = 60;
            this.splitContainer1.TabIndex = 6;
            // 
            // NappiHTMLKaikki
            // 
            this.NappiHTMLKaikki.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NappiHTMLKaikki.Location = new Point(930, 25);
            this.NappiHTMLKaikki.Name = "NappiHTMLKaikki";
            this.NappiHTMLKaikki.Size = new Size(69, 23);
            this.NappiHTMLKaikki.TabIndex = 23;
            this.NappiHTMLKaikki.Text = "Export";
            this.NappiHTMLKaikki.UseVisualStyleBackColor = true;
            this.NappiHTMLKaikki.Click += new EventHandler(this.NappiHTMLKaikki_Click);
            // 
            // Menu_Erikois
            // 
            this.Menu_Erikois.BackColor = SystemColors.GradientInactiveCaption;
            this.Menu_Erikois.DropDownHeight = 300;
            this.Menu_Erikois.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Menu_Erikois.FormattingEnabled = true;
            this.Menu_Erikois.IntegralHeight = false;
            this.Menu_Erikois.Items.AddRange(new object[] {
            "Yleistilasto",
            "Erikoistilanteet",
            "Maalit",
            "Pelit"});
            this.Menu_Erikois.Location = new Point(541, 3);
            this.Menu_Erikois.Name = "Menu_Erikois";
            this.Menu_Erikois.Size = new Size(142, 21);
            this.Menu_Erikois.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Away);
            this.groupBox1.Controls.Add(this.Home);
            this.groupBox1.Controls.Add(this.HomeJaAway);
            this.groupBox1.FlatStyle = FlatStyle.System;
            this.groupBox1.Location = new Point(419, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(200, 30);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            // 
            // Away
            // 
            this.Away.AutoSize = true;
            this.Away.Location = new Point(129, 11);
            this.Away.Name = "Away";
            this.Away.Size = new Size(51, 17);
            this.Away.TabIndex = 2;
            this.Away.TabStop = true;
            this.Away.Text = "Away";
            this.Away.UseVisualStyleBackColor = true;
            // 
            // Home
            // 
            this.Home.AutoSize = true;
            this.Home.Location = new Point(68, 11);
            this.Home.Name = "Home";
            this.Home.Size = new Size(53, 17);
            this.Home.TabIndex = 1;
            this.Home.TabStop = true;
            this.Home.Text = "Home";
            this.Home.UseVisualStyleBackColor = true;
            // 
            // HomeJaAway
            // 
            this.HomeJaAway.AutoSize = true;
            this.HomeJaAway.Location = new Point(7, 11);
            this.HomeJaAway.Name = "HomeJaAway";
            this.HomeJaAway.Size = new Size(54, 17);
            this.HomeJaAway.TabIndex = 0;
            this.HomeJaAway.TabStop = true;
            this.HomeJaAway.Text = "Kaikki";
            this.HomeJaAway.UseVisualStyleBackColor = true;
            // 
            // NappiForward
            // 
            this.NappiForward.Location = new Point(338, 26);
            this.NappiForward.Name = "NappiForward";
            this.NappiForward.Size = new Size(75, 23);
            this.NappiForward.TabIndex = 20;
            this.NappiForward.Text = "Seur. 25";
            this.NappiForward.UseVisualStyleBackColor = true;
            // 
            // NappiBack
            // 
            this.NappiBack.Location = new Point(257, 26);
            this.NappiBack.Name = "NappiBack";
            this.NappiBack.Size = new Size(75, 23);
            this.NappiBack.TabIndex = 19;
            this.NappiBack.Text = "Edelliset 25";
            this.NappiBack.UseVisualStyleBackColor = true;
            // 
            // KierrosKysytaan
            // 
            this.KierrosKysytaan.AutoSize = true;
            this.KierrosKysytaan.Location = new Point(3, 29);
            this.KierrosKysytaan.Name = "KierrosKysytaan";
            this.KierrosKysytaan.Size = new Size(193, 17);
            this.KierrosKysytaan.TabIndex = 18;
            this.KierrosKysytaan.Text = "Kierros kysytään tilastoja liitettäessä";
            this.KierrosKysytaan.UseVisualStyleBackColor = true;
            // 
            // NappiHTML2
            // 
            this.NappiHTML2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NappiHTML2.Location = new Point(866, 25);
            this.NappiHTML2.Name = "NappiHTML2";
            this.NappiHTML2.Size = new Size(64, 23);
            this.NappiHTML2.TabIndex = 17;
            this.NappiHTML2.Text = "HTML 2";
            this.NappiHTML2.UseVisualStyleBackColor = true;
            // 
            // NappiHTML
            // 
            this.NappiHTML.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.NappiHTML.Location = new Point(866, 2);
            this.NappiHTML.Name = "NappiHTML";
            this.NappiHTML.Size = new Size(133, 23);
            this.NappiHTML.TabIndex = 16;
            this.NappiHTML.Text = "HTML";
            this.NappiHTML.UseVisualStyleBackColor = true;
            // 
            // Ruksi_R
            // 
            this.Ruksi_R.AutoSize = true;
            this.Ruksi_R.Checked = true;
            this.Ruksi_R.CheckState = CheckState.Checked;
            this.Ruksi_R.Location = new Point(764, 26);
            this.Ruksi_R.Name = "Ruksi_R";
            this.Ruksi_R.Size = new Size(34, 17);
            this.Ruksi_R.TabIndex = 15;
            this.Ruksi_R.Text = "R";
            this.Ruksi_R.UseVisualStyleBackColor = true;
            // 
            // Ruksi_C
            // 
            this.Ruksi_C.AutoSize = true;
            this.Ruksi_C.Checked = true;
            this.Ruksi_C.CheckState = CheckState.Checked;
            this.Ruksi_C.Location = new Point(725, 26);
            this.Ruksi_C.Name = "Ruksi_C";
            this.Ruksi_C.Size = new Size(33, 17);
            this.Ruksi_C.TabIndex = 14;
            this.Ruksi_C.Text = "C";
            this.Ruksi_C.UseVisualStyleBackColor = true;
            // 
            // Nappi_Poista
            // 
            this.Nappi_Poista.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Nappi_Poista.Location = new Point(799, 25);
            this.Nappi_Poista.Name = "Nappi_Poista";
            this.Nappi_Poista.Size = new Size(66, 23);
            this.Nappi_Poista.TabIndex = 13;
            this.Nappi_Poista.Text = "Poista";
            this.Nappi_Poista.UseVisualStyleBackColor = true;
            // 
            // Kaikki
            // 
            this.Kaikki.AutoSize = true;
            this.Kaikki.Location = new Point(689, 3);
            this.Kaikki.Name = "Kaikki";
            this.Kaikki.Size = new Size(85, 17);
            this.Kaikki.TabIndex = 12;
            this.Kaikki.Text = "Näytä kaikki";
            this.Kaikki.UseVisualStyleBackColor = true;
            // 
            // Ruksi_D
            // 
            this.Ruksi_D.AutoSize = true;
            this.Ruksi_D.Checked = true;
            this.Ruksi_D.CheckState = CheckState.Checked;
            this.Ruksi_D.Location = new Point(647, 26);
            this.Ruksi_D.Name = "Ruksi_D";
            this.Ruksi_D.Size = new Size(34, 17);
            this.Ruksi_D.TabIndex = 11;
            this.Ruksi_D.Text = "D";
            this.Ruksi_D.UseVisualStyleBackColor = true;
            // 
            // Ruksi_L
            // 
            this.Ruksi_L.AutoSize = true;
            this.Ruksi_L.Checked = true;
            this.Ruksi_L.CheckState = CheckState.Checked;
            this.Ruksi_L.Location = new Point(687, 26);
            this.Ruksi_L.Name = "Ruksi_L";
            this.Ruksi_L.Size = new Size(32, 17);
            this.Ruksi_L.TabIndex = 10;
            this.Ruksi_L.Text = "L";
            this.Ruksi_L.UseVisualStyleBackColor = true;
            // 
            // Nappi_LiitaTilasto
            // 
            this.Nappi_LiitaTilasto.Location = new Point(799, 2);
            this.Nappi_LiitaTilasto.Name = "Nappi_LiitaTilasto";
            this.Nappi_LiitaTilasto.Size = new Size(66, 23);
            this.Nappi_LiitaTilasto.TabIndex = 8;
            this.Nappi_LiitaTilasto.Text = "Liitä tilasto";
            this.Nappi_LiitaTilasto.UseVisualStyleBackColor = true;
            // 
            // Tilastoikkuna
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(1033, 672);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Tilastoikkuna";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Tilastot";
            ((System.ComponentModel.ISupportInitialize)(this.Ruutu)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private enum JoukkueenTilanne : int { DivisioonanYkkonen, PlayOffeissa, Ulkona };
    }

    #endregion
}
