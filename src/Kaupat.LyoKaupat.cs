using System;
using Yleisfunktiot;

namespace Peli
{
	public partial class Kaupat
	{
		/// <summary>
		/// Lists the trades of the chosen month and year, one a line, as "day.month.year text".
		/// </summary>
		private void LyoKaupat()
		{
			TekstiLaatikko.Clear();
			foreach (Kauppa k in LiKa.KuukaudenKaupat(int.Parse((string)Vuodet.SelectedItem), Kuukaudet.SelectedIndex + 1))
			{
				TekstiLaatikko.AppendText(k.Pvm.ToString("d.M.yyyy") + " " + k.Teksti + Environment.NewLine);
			}
		}
	}
}
