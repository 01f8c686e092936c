/*
 * Advances the match by one tick and books that tick into team and player statistics. The bench
 * check and penalty-tick reductions run first. Team power-play and shorthanded tick counters are
 * then updated from the current skater counts, while each player's tick is filed as even,
 * power-play or shorthanded by the previous tick's counts in PlkmHvanha and PlkmVvanha. Those
 * previous counts also detect a newly started power play, and are then overwritten so the next
 * tick compares against this one. Finally the goalies, the period and total tick counters, the
 * clock display and the log text are advanced.
 */
using System;
using System.Windows.Forms;
using Yleisfunktiot;
namespace Peli
{
	public partial class Peli : Form
	{
		#region InitVar
		/// <summary>
		/// Runs once per tick, and the step order matters: PlkmH and PlkmV are read after the
		/// penalty reduction calls, while PlkmHvanha and PlkmVvanha keep the previous tick's counts
		/// until they are reassigned near the end.
		/// </summary>
		private void RuutuvahennysEiViivaa()
		{
			BenchTarkistus();
			PenaruutuvahennysTavallisetPenat();
			PenaruutuvahennysRetMinorViisi();
			PenaruutuvahennysRetaliation();
			// The team tick split uses current counts, e.g. 5 v 4 adds one to H's RuudutPP and
			// RuudutPP5 and to V's RuudutSH and RuudutSH4; equal counts add nothing here.
			if(T.PlkmH>T.PlkmV) { T.Tilasto.JoukkueenPeliTilastoH.RuudutPP++; T.Tilasto.JoukkueenPeliTilastoV.RuudutSH++;
				// An advantaged count other than 5 is filed as PP4 and a short count other than 4
				// as SH3, so 4 v 3 gives PP4 for one side and SH3 for the other.
				if(T.PlkmH==5) { T.Tilasto.JoukkueenPeliTilastoH.RuudutPP5++; } else { T.Tilasto.JoukkueenPeliTilastoH.RuudutPP4++; }
				if(T.PlkmV==4) { T.Tilasto.JoukkueenPeliTilastoV.RuudutSH4++; } else { T.Tilasto.JoukkueenPeliTilastoV.RuudutSH3++; }
			} else if(T.PlkmH<T.PlkmV) { T.Tilasto.JoukkueenPeliTilastoV.RuudutPP++; T.Tilasto.JoukkueenPeliTilastoH.RuudutSH++;
				// Mirror of the branch above, with the visiting side (V) holding the advantage.
				if(T.PlkmV==5) { T.Tilasto.JoukkueenPeliTilastoV.RuudutPP5++; } else { T.Tilasto.JoukkueenPeliTilastoV.RuudutPP4++; }
				if(T.PlkmH==4) { T.Tilasto.JoukkueenPeliTilastoH.RuudutSH4++; } else { T.Tilasto.JoukkueenPeliTilastoH.RuudutSH3++; }
			}
			// Each home player either gets a played tick in exactly one slot or a bench tick
			// through LisaaVaihtoRuutu.
			for(int i=0; i<T.PelaajatH.Count; i++) {
				// The starting value of pai matters only when a match sets pelaa, and every branch
				// that sets pelaa also sets pai.
				Player p=(Player)T.PelaajatH[i]; bool pelaa=false; Paikka pai=Paikka.Sixth; //Pelaako pelaaja jotakin paikoista
				// Slots are matched by Name(), and the first match wins in the order LW, RW, C,
				// LD, RD, Sixth. With a previous count of 3 the wing slots are ignored, and with 4
				// the center slot is ignored, so a player still named there gets a bench tick. The
				// Sixth slot counts only while KuudesH is set.
				if(T.PlkmHvanha!=3&&p.Name()==T.LWH.Name()) { pelaa=true; pai=Paikka.LW; } else if(T.PlkmHvanha!=3&&p.Name()==T.RWH.Name()) { pelaa=true; pai=Paikka.RW; } else if(T.PlkmHvanha!=4&&p.Name()==T.CH.Name()) { pelaa=true; pai=Paikka.C; } else if(p.Name()==T.LDH.Name()) { pelaa=true; pai=Paikka.LD; }
				else if(p.Name()==T.RDH.Name()) { pelaa=true; pai=Paikka.RD; } else if(T.KuudesH&&T.SixthH.Name()==p.Name()) { pelaa=true; pai=Paikka.Sixth; }
				if(pelaa) { //Päivitetään tilastoon
					// NytLahteeVainPuolikasRuutu is read after VahennaRuutu, and when it is set
					// every bucket below gets 0.5 instead of 1.0.
					p.VahennaRuutu();
					//Kokonaistilastoon
					if(T.PlkmHvanha==T.PlkmVvanha) {
						// Even-strength tick: RuudutTasa plus the slot's own counter, e.g. a
						// center on a full tick gains 1.0 in both RuudutTasa and RuudutC.
						if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutTasa+=0.5M; } else { p.Tilasto.RuudutTasa+=1.0M; }
						if(pai==Paikka.C) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutC+=0.5M; } else { p.Tilasto.RuudutC+=1.0M; } } else if(pai==Paikka.LW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLW+=0.5M; } else { p.Tilasto.RuudutLW+=1.0M; } } else if(pai==Paikka.RW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRW+=0.5M; } else { p.Tilasto.RuudutRW+=1.0M; }} else if(pai==Paikka.RD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRD+=0.5M; } else { p.Tilasto.RuudutRD+=1.0M; } } else if(pai==Paikka.LD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLD+=0.5M; } else { p.Tilasto.RuudutLD+=1.0M; } } else if(pai==Paikka.Sixth) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSixth+=0.5M; } else { p.Tilasto.RuudutSixth+=1.0M; } }
					} else if(T.PlkmHvanha>T.PlkmVvanha) {
						// The home side had more skaters on the previous tick, so the tick goes to
						// RuudutPP and to the slot's PP counter.
						if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutPP+=0.5M; } else { p.Tilasto.RuudutPP+=1.0M; }
						if(pai==Paikka.C) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutCPP+=0.5M; } else { p.Tilasto.RuudutCPP+=1.0M; } } else if(pai==Paikka.LW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLWPP+=0.5M; } else { p.Tilasto.RuudutLWPP+=1.0M; } } else if(pai==Paikka.RW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRWPP+=0.5M; } else { p.Tilasto.RuudutRWPP+=1.0M; }} else if(pai==Paikka.RD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRDPP+=0.5M; } else { p.Tilasto.RuudutRDPP+=1.0M; } } else if(pai==Paikka.LD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLDPP+=0.5M; } else { p.Tilasto.RuudutLDPP+=1.0M; } } else if(pai==Paikka.Sixth) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSixthPP+=0.5M; } else { p.Tilasto.RuudutSixthPP+=1.0M; } }
					} else {
						// Remaining case: the home side had fewer skaters, so the tick is booked
						// as shorthanded.
						if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSH+=0.5M; } else { p.Tilasto.RuudutSH+=1.0M; }
						if(pai==Paikka.C) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutCSH+=0.5M; } else { p.Tilasto.RuudutCSH+=1.0M; } } else if(pai==Paikka.LW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLWSH+=0.5M; } else { p.Tilasto.RuudutLWSH+=1.0M; } } else if(pai==Paikka.RW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRWSH+=0.5M; } else { p.Tilasto.RuudutRWSH+=1.0M; }} else if(pai==Paikka.RD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRDSH+=0.5M; } else { p.Tilasto.RuudutRDSH+=1.0M; } } else if(pai==Paikka.LD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLDSH+=0.5M; } else { p.Tilasto.RuudutLDSH+=1.0M; } } else if(pai==Paikka.Sixth) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSixthSH+=0.5M; } else { p.Tilasto.RuudutSixthSH+=1.0M; } }
					}
				} else { p.LisaaVaihtoRuutu(); }
			}
			// Same classification for visiting players, with the PP and SH comparisons reversed so
			// they are seen from V's side.
			for(int i=0; i<T.PelaajatV.Count; i++) {
				Player p=(Player)T.PelaajatV[i]; bool pelaa=false; Paikka pai=Paikka.Sixth; //Pelaako pelaaja jotakin paikoista
				if(T.PlkmVvanha!=3&&p.Name()==T.LWV.Name()) { pelaa=true; pai=Paikka.LW; } else if(T.PlkmVvanha!=3&&p.Name()==T.RWV.Name()) { pelaa=true; pai=Paikka.RW; } else if(T.PlkmVvanha!=4&&p.Name()==T.CV.Name()) { pelaa=true; pai=Paikka.C; } else if(p.Name()==T.LDV.Name()) { pelaa=true; pai=Paikka.LD; }
				else if(p.Name()==T.RDV.Name()) { pelaa=true; pai=Paikka.RD; } else if(T.KuudesV&&T.SixthV.Name()==p.Name()) { pelaa=true; pai=Paikka.Sixth; }
				if(pelaa) { //Päivitetään tilastoon
					p.VahennaRuutu();
					//Kokonaistilastoon
					if(T.PlkmHvanha==T.PlkmVvanha) {
						if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutTasa+=0.5M; } else { p.Tilasto.RuudutTasa+=1.0M; }
						if(pai==Paikka.C) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutC+=0.5M; } else { p.Tilasto.RuudutC+=1.0M; } } else if(pai==Paikka.LW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLW+=0.5M; } else { p.Tilasto.RuudutLW+=1.0M; } } else if(pai==Paikka.RW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRW+=0.5M; } else { p.Tilasto.RuudutRW+=1.0M; }} else if(pai==Paikka.RD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRD+=0.5M; } else { p.Tilasto.RuudutRD+=1.0M; } } else if(pai==Paikka.LD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLD+=0.5M; } else { p.Tilasto.RuudutLD+=1.0M; } } else if(pai==Paikka.Sixth) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSixth+=0.5M; } else { p.Tilasto.RuudutSixth+=1.0M; } }
					} else if(T.PlkmVvanha>T.PlkmHvanha) {
						if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutPP+=0.5M; } else { p.Tilasto.RuudutPP+=1.0M; }
						if(pai==Paikka.C) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutCPP+=0.5M; } else { p.Tilasto.RuudutCPP+=1.0M; } } else if(pai==Paikka.LW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLWPP+=0.5M; } else { p.Tilasto.RuudutLWPP+=1.0M; } } else if(pai==Paikka.RW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRWPP+=0.5M; } else { p.Tilasto.RuudutRWPP+=1.0M; }} else if(pai==Paikka.RD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRDPP+=0.5M; } else { p.Tilasto.RuudutRDPP+=1.0M; } } else if(pai==Paikka.LD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLDPP+=0.5M; } else { p.Tilasto.RuudutLDPP+=1.0M; } } else if(pai==Paikka.Sixth) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSixthPP+=0.5M; } else { p.Tilasto.RuudutSixthPP+=1.0M; } }
					} else {
						if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSH+=0.5M; } else { p.Tilasto.RuudutSH+=1.0M; }
						if(pai==Paikka.C) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutCSH+=0.5M; } else { p.Tilasto.RuudutCSH+=1.0M; } } else if(pai==Paikka.LW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLWSH+=0.5M; } else { p.Tilasto.RuudutLWSH+=1.0M; } } else if(pai==Paikka.RW) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRWSH+=0.5M; } else { p.Tilasto.RuudutRWSH+=1.0M; }} else if(pai==Paikka.RD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutRDSH+=0.5M; } else { p.Tilasto.RuudutRDSH+=1.0M; } } else if(pai==Paikka.LD) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutLDSH+=0.5M; } else { p.Tilasto.RuudutLDSH+=1.0M; } } else if(pai==Paikka.Sixth) { if(p.Tilasto.NytLahteeVainPuolikasRuutu) { p.Tilasto.RuudutSixthSH+=0.5M; } else { p.Tilasto.RuudutSixthSH+=1.0M; } }
					}
				} else { p.LisaaVaihtoRuutu(); }
			}
			// A power play is counted once, when it starts. That happens either when equal
			// previous counts become unequal, or when the advantage flips sides, e.g. previous 4 v
			// 5 and current 5 v 4 counts one for H. Going from 5 v 4 to 5 v 3, or back to equal,
			// adds none.
			if(T.PlkmHvanha==T.PlkmVvanha) { if(T.PlkmH>T.PlkmV) { T.Tilasto.YlivoimatH++; T.Tilasto.JoukkueenPeliTilastoH.YlivoimienMaara++; T.Tilasto.JoukkueenPeliTilastoV.AlivoimienMaara++; } else if(T.PlkmV>T.PlkmH) { T.Tilasto.YlivoimatV++; T.Tilasto.JoukkueenPeliTilastoV.YlivoimienMaara++; T.Tilasto.JoukkueenPeliTilastoH.AlivoimienMaara++; }
			} else if(T.PlkmHvanha<T.PlkmVvanha&&T.PlkmH>T.PlkmV) { T.Tilasto.YlivoimatH++; T.Tilasto.JoukkueenPeliTilastoH.YlivoimienMaara++; T.Tilasto.JoukkueenPeliTilastoV.AlivoimienMaara++; } else if(T.PlkmHvanha>T.PlkmVvanha&&T.PlkmH<T.PlkmV) { T.Tilasto.YlivoimatV++; T.Tilasto.JoukkueenPeliTilastoV.YlivoimienMaara++; T.Tilasto.JoukkueenPeliTilastoH.AlivoimienMaara++; }
			// This must follow every read of the previous counts above, because the next tick
			// compares against these values.
			T.PlkmHvanha=T.PlkmH; T.PlkmVvanha=T.PlkmV;

			// Both goalies get the tick unconditionally, whatever the skater counts.
			T.GH.RuutuLisays();
			T.GV.RuutuLisays();
			// Eraruudut counts down the ticks left in the period, while Kokonaisruudut counts up
			// the ticks played in the match, and both field forms receive that total.
			T.Eraruudut--;
			T.Kokonaisruudut++;
			KentallisetH.Ruudut=T.Kokonaisruudut;
			KentallisetV.Ruudut=T.Kokonaisruudut;
			// The clock is rebuilt from the remaining period ticks, and its text is then pushed to
			// the main form and to both field forms.
			T.Kellonaika=new Aika((decimal)T.Eraruudut,false);
			//Lisätään joukkueen pelin ruutulukemat
			T.Tilasto.JoukkueenPeliTilastoH.Ruudut++;
			T.Tilasto.JoukkueenPeliTilastoV.Ruudut++;
			AikaBox.Text=T.Kellonaika.Teksti();
			KentallisetH.AikaBox.Text=T.Kellonaika.Teksti();
			KentallisetV.AikaBox.Text=T.Kellonaika.Teksti();
			// A line break closes this tick's log text before AjatLisaRuutuihin runs.
			LisaaTeksti(Environment.NewLine);
			AjatLisaRuutuihin();
			string.Concat(T.KotiJoukkue.Lyhytnimi,"-",T.VierasJoukkue.Lyhytnimi," ",T.MaalitH,"-",T.MaalitV," ajassa ",new Aika((decimal)T.Kokonaisruudut,false).Teksti());
		}
		#endregion
	}
}
