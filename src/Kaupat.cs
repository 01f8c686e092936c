/*
 * Lets the user browse league trades one month at a time, using a year combo and a month combo.
 * Changing either combo calls LyoKaupat, which uses the trade data loaded once into LiKa. The back
 * and forward buttons step one month, wrap across year boundaries and stop at the first or last
 * month in the list.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
	public partial class Kaupat : Form
	{
		private IContainer components;

		private SplitContainer splitContainer1;

		private ComboBox Kuukaudet;

		private ComboBox Vuodet;

		private Label label2;

		private Label label1;

		private TextBox TekstiLaatikko;

		private LiiganKaupat LiKa = Tiedostofunktiot.Kaupat();

		private Button Nappi_Eteen;

		private Button Nappi_Back;

		/// <summary>
		/// The year list runs from 1997 through the current year. The month handler is attached
		/// before the initial selection, so setting the current month triggers one LyoKaupat call.
		/// The year handler is attached afterwards, so setting the year does not trigger a call.
		/// </summary>
		public Kaupat()
		{
			ArrayList arrayList = new ArrayList();
			for (int i = 1997; i < DateTime.Today.Year + 1; i++)
			{
				arrayList.Add(i.ToString());
			}
			InitializeComponent();
			Vuodet.DataSource = arrayList;
			Kuukaudet.SelectedIndexChanged += Kuukaudet_SelectedIndexChanged;
			Vuodet.SelectedIndex = Vuodet.Items.Count - 1;
			Kuukaudet.SelectedIndex = DateTime.Today.Month - 1;
			Vuodet.SelectedIndexChanged += Vuodet_SelectedIndexChanged;
			Nappi_Back.Click += Nappi_Back_Click;
			Nappi_Eteen.Click += Nappi_Eteen_Click;
		}

		/// <summary>
		/// From the last month, the year advances and the month resets to the first. That raises
		/// both selection events, so LyoKaupat runs twice. At the final year and month nothing
		/// happens.
		/// </summary>
		private void Nappi_Eteen_Click(object sender, EventArgs e)
		{
			if (Vuodet.SelectedIndex < Vuodet.Items.Count - 1 || Kuukaudet.SelectedIndex < Kuukaudet.Items.Count - 1)
			{
				if (Kuukaudet.SelectedIndex < Kuukaudet.Items.Count - 1)
				{
					ComboBox kuukaudet = Kuukaudet;
					int selectedIndex = kuukaudet.SelectedIndex + 1;
					kuukaudet.SelectedIndex = selectedIndex;
					return;
				}
				ComboBox vuodet = Vuodet;
				int selectedIndex2 = vuodet.SelectedIndex + 1;
				vuodet.SelectedIndex = selectedIndex2;
				Kuukaudet.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Mirror of forward: from the first month, the previous year is chosen with the last
		/// month, which also runs LyoKaupat twice.
		/// </summary>
		private void Nappi_Back_Click(object sender, EventArgs e)
		{
			if (Vuodet.SelectedIndex > 0 || Kuukaudet.SelectedIndex > 0)
			{
				if (Kuukaudet.SelectedIndex > 0)
				{
					ComboBox kuukaudet = Kuukaudet;
					int selectedIndex = kuukaudet.SelectedIndex - 1;
					kuukaudet.SelectedIndex = selectedIndex;
					return;
				}
				ComboBox vuodet = Vuodet;
				int selectedIndex2 = vuodet.SelectedIndex - 1;
				vuodet.SelectedIndex = selectedIndex2;
				Kuukaudet.SelectedIndex = Kuukaudet.Items.Count - 1;
			}
		}

		private void Kuukaudet_SelectedIndexChanged(object sender, EventArgs e)
		{
			LyoKaupat();
		}

		private void Vuodet_SelectedIndexChanged(object sender, EventArgs e)
		{
			LyoKaupat();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Kaupat));
			splitContainer1 = new System.Windows.Forms.SplitContainer();
			Nappi_Eteen = new System.Windows.Forms.Button();
			Nappi_Back = new System.Windows.Forms.Button();
			label2 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			Kuukaudet = new System.Windows.Forms.ComboBox();
			Vuodet = new System.Windows.Forms.ComboBox();
			TekstiLaatikko = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			SuspendLayout();
			splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			splitContainer1.IsSplitterFixed = true;
			splitContainer1.Location = new System.Drawing.Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			splitContainer1.Panel1.Controls.Add(Nappi_Eteen);
			splitContainer1.Panel1.Controls.Add(Nappi_Back);
			splitContainer1.Panel1.Controls.Add(label2);
			splitContainer1.Panel1.Controls.Add(label1);
			splitContainer1.Panel1.Controls.Add(Kuukaudet);
			splitContainer1.Panel1.Controls.Add(Vuodet);
			splitContainer1.Panel2.Controls.Add(TekstiLaatikko);
			splitContainer1.Size = new System.Drawing.Size(779, 506);
			splitContainer1.TabIndex = 0;
			Nappi_Eteen.Location = new System.Drawing.Point(383, 24);
			Nappi_Eteen.Name = "Nappi_Eteen";
			Nappi_Eteen.Size = new System.Drawing.Size(75, 23);
			Nappi_Eteen.TabIndex = 5;
			Nappi_Eteen.Text = "Eteen";
			Nappi_Eteen.UseVisualStyleBackColor = true;
			Nappi_Back.Location = new System.Drawing.Point(302, 24);
			Nappi_Back.Name = "Nappi_Back";
			Nappi_Back.Size = new System.Drawing.Size(75, 23);
			Nappi_Back.TabIndex = 4;
			Nappi_Back.Text = "Taakse";
			Nappi_Back.UseVisualStyleBackColor = true;
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(136, 9);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(51, 13);
			label2.TabIndex = 3;
			label2.Text = "Kuukausi";
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(12, 9);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(33, 13);
			label1.TabIndex = 2;
			label1.Text = "Vuosi";
			Kuukaudet.FormattingEnabled = true;
			Kuukaudet.Items.AddRange(new object[12]
			{
				"Tammikuu",
				"Helmikuu",
				"Maaliskuu",
				"Huhtikuu",
				"Toukokuu",
				"Kesäkuu",
				"Heinäkuu",
				"Elokuu",
				"Syyskuu",
				"Lokakuu",
				"Marraskuu",
				"Joulukuu"
			});
			Kuukaudet.Location = new System.Drawing.Point(139, 26);
			Kuukaudet.Name = "Kuukaudet";
			Kuukaudet.Size = new System.Drawing.Size(157, 21);
			Kuukaudet.TabIndex = 1;
			Vuodet.FormattingEnabled = true;
			Vuodet.Location = new System.Drawing.Point(12, 26);
			Vuodet.Name = "Vuodet";
			Vuodet.Size = new System.Drawing.Size(121, 21);
			Vuodet.TabIndex = 0;
			TekstiLaatikko.Dock = System.Windows.Forms.DockStyle.Fill;
			TekstiLaatikko.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			TekstiLaatikko.Location = new System.Drawing.Point(0, 0);
			TekstiLaatikko.Multiline = true;
			TekstiLaatikko.Name = "TekstiLaatikko";
			TekstiLaatikko.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			TekstiLaatikko.Size = new System.Drawing.Size(779, 452);
			TekstiLaatikko.TabIndex = 0;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(779, 506);
			base.Controls.Add(splitContainer1);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "Kaupat";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "Liigassa tehdyt kaupat";
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel1.PerformLayout();
			splitContainer1.Panel2.ResumeLayout(false);
			splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
