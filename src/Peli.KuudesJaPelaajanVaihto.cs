/*
 * Handles the checkboxes that replace a goalie with a sixth skater on each side, resets the
 * display controls between game states, empties the penalty queues and records which player holds
 * the puck. Every side-specific field on T comes in pairs ending in V or H, and H is the side
 * chosen whenever a Koti flag is true. The two checkbox handlers store the chosen skater in
 * T.SixthV or T.SixthH, and PelaajanVaihto and Pelaajapaikasta then read that field for the MAALI
 * position. Odotustilantapahtuma runs the reset in order: Variennollaus, hide every panel, then
 * re-show panels according to T.Tila.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Yleisfunktiot;

namespace Peli
{
  public partial class Peli : Form
  {
    
    /// <summary>
    /// Checking the box picks the V-side sixth skater and puts it on the ice at MAALI; unchecking
    /// takes it off again and restores the goalie to GVmenu. The first of three preset candidates
    /// in KokoonpanoV that passes every test wins, and only when all three fail does the code offer
    /// a dialog built from the whole roster.
    /// </summary>
    private void GVvaara_CheckedChanged(object sender, System.EventArgs e)
    {
      if(GVvaara.Checked)
      {
        bool MaalivahtiOK = true;
        bool KenttapelaajaOK1 = true;
        bool KenttapelaajaOK2 = true;
        bool KenttapelaajaOK3 = true;
        // A candidate is rejected if it is already on the ice. For a candidate who is currently
        // LWV or RWV, this check only applies when PlkmV is not 3. So when PlkmV is 3, a winger
        // can still be chosen.
        if(T.PlkmV != 3)
        {
          if((KokoonpanoV.KuudesPelaaja1==T.LWV)||(KokoonpanoV.KuudesPelaaja1==T.RWV))
            KenttapelaajaOK1=false;
          if((KokoonpanoV.KuudesPelaaja2==T.LWV)||(KokoonpanoV.KuudesPelaaja2==T.RWV))
            KenttapelaajaOK2=false;
          if((KokoonpanoV.KuudesPelaaja3==T.LWV)||(KokoonpanoV.KuudesPelaaja3==T.RWV))
            KenttapelaajaOK3=false;
        }
        // In the same way, a candidate who is currently CV is rejected unless PlkmV is 4.
        if(T.PlkmV != 4)
        {
          if(KokoonpanoV.KuudesPelaaja1==T.CV)
            KenttapelaajaOK1=false;
          if(KokoonpanoV.KuudesPelaaja2==T.CV)
            KenttapelaajaOK2=false;
          if(KokoonpanoV.KuudesPelaaja3==T.CV)
            KenttapelaajaOK3=false;
        }  
        // The defencemen LDV and RDV are always excluded, whatever the value of PlkmV.
        if((KokoonpanoV.KuudesPelaaja1==T.LDV)||(KokoonpanoV.KuudesPelaaja1==T.RDV))
          KenttapelaajaOK1=false;
        if((KokoonpanoV.KuudesPelaaja2==T.LDV)||(KokoonpanoV.KuudesPelaaja2==T.RDV))
          KenttapelaajaOK2=false;
        if((KokoonpanoV.KuudesPelaaja3==T.LDV)||(KokoonpanoV.KuudesPelaaja3==T.RDV))
          KenttapelaajaOK3=false;

        // The position test runs first and && short-circuits, so Tilasto is read only for
        // candidates that passed it. Any preset candidate that does pass is dereferenced, so each
        // of the three slots must hold a player. Being healthy (Terve), having no penalty (Vapaa)
        // and not being Pullassa are all required.
        if((KenttapelaajaOK1)&&(KokoonpanoV.KuudesPelaaja1.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve)&&
          (KokoonpanoV.KuudesPelaaja1.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&
           !KokoonpanoV.KuudesPelaaja1.Tilasto.Pullassa)
        {
          T.SixthV = KokoonpanoV.KuudesPelaaja1;
        }
        else
        {
          // The second preset candidate is only considered when the first fails. For example, if
          // the first is injured and the second is currently LDV, the search moves on to the
          // third.
          if((KenttapelaajaOK2)&&(KokoonpanoV.KuudesPelaaja2.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve)&&
            (KokoonpanoV.KuudesPelaaja2.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&
             !KokoonpanoV.KuudesPelaaja2.Tilasto.Pullassa)
          {
            T.SixthV = KokoonpanoV.KuudesPelaaja2; 
          }
          else
          {
            if((KenttapelaajaOK3)&&(KokoonpanoV.KuudesPelaaja3.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve) &&
              (KokoonpanoV.KuudesPelaaja3.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&
               !KokoonpanoV.KuudesPelaaja3.Tilasto.Pullassa)
            {
              T.SixthV = KokoonpanoV.KuudesPelaaja3;
            }
            else
            {
              // This fallback applies the same position rules and status rules to every player in
              // T.PelaajatV. The preset candidates are not excluded, so a candidate that failed
              // above will fail again here.
              ArrayList KuudenVaihtoehdot = new ArrayList();
              for(int i=0; i<T.PelaajatV.Count; i++)
              {
                Player Ehdokas = (Player)T.PelaajatV[i];
                bool KenttapelaajaOK = true;
                // The PlkmV conditions match the preset checks exactly. The fallback must give the
                // same answer as the preset checks for the same player.
                if((T.PlkmV != 3) && (Ehdokas==T.LWV))
                  KenttapelaajaOK = false;
                if((T.PlkmV != 3) && (Ehdokas==T.RWV))
                  KenttapelaajaOK = false;
                if((T.PlkmV != 4) && (Ehdokas==T.CV))
                  KenttapelaajaOK = false;
                if((Ehdokas==T.LDV)||(Ehdokas==T.RDV))
                  KenttapelaajaOK = false;
                if((KenttapelaajaOK)&&(Ehdokas.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve)&&
                  (Ehdokas.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&!Ehdokas.Tilasto.Pullassa)
                {
                  KuudenVaihtoehdot.Add(Ehdokas);
                }
              }
              // With an empty list there is nothing to offer, so no dialog opens and the goalie
              // stays in place.
              if(KuudenVaihtoehdot.Count == 0)
              {
                LisaaTeksti(Environment.NewLine + "Kukaan pelaajista EI VOI tulla kuudenneksi kenttäpelaajaksi!" + Environment.NewLine);
                MaalivahtiOK = false;
              }
              else
              {
                  LisaaTeksti(Environment.NewLine + "Kukaan kolmesta esivalitusta pelaajasta ei voi tulla kuudenneksi. Valitse joku muu." + Environment.NewLine);
                // The dialog opens modally and lists only the eligible players, so Pelaaja() can
                // only return one of them after OK.
                Pelaajavalinta Valinta = new Pelaajavalinta(KuudenVaihtoehdot);
                Valinta.ShowDialog();
                // If the dialog is cancelled, the goalie is not pulled and the pulled flag is
                // cleared.
                if(Valinta.DialogResult == DialogResult.OK)
                {
                  T.SixthV = Valinta.Pelaaja();
                } 
                else
                  MaalivahtiOK = false;
              }
            }
          }
        }
        // Only a confirmed choice reaches PelaajaKentalle. The false argument selects the V side,
        // because false is the flag value that maps to the V fields in PelaajanVaihto. On failure
        // T.KuudesV is cleared, and T.SixthV keeps whatever value it had before.
        if(MaalivahtiOK)
          PelaajaKentalle(T.SixthV,Paikka.MAALI,false);
        else
          T.KuudesV = false;
      }
      else
      {
        // Unchecking removes whatever T.SixthV holds. Then GV is added back to the menu and shown
        // at index 0, with its IRPC text in GVinfo.
        PelaajaKentalta(T.SixthV,Paikka.MAALI,false);
        GVmenu.Items.Add(T.GV);
        GVmenu.SelectedIndex=0;
        GVinfo.Text=T.GV.IRPC;
      }
      Nappi.Focus();
    }
 
    /// <summary>
    /// This is the H-side mirror of GVvaara_CheckedChanged. It uses KokoonpanoH, T.PelaajatH, PlkmH
    /// and the H position fields with the same rules, and passes true as the side flag.
    /// </summary>
    private void GHvaara_CheckedChanged(object sender, System.EventArgs e)
    {
      if(GHvaara.Checked)
      {
        bool MaalivahtiOK = true;
        bool KenttapelaajaOK1 = true;
        bool KenttapelaajaOK2 = true;
        bool KenttapelaajaOK3 = true;
        // When PlkmH is 3, the current LWH or RWH may still be chosen.
        if(T.PlkmH != 3)
        {
          if((KokoonpanoH.KuudesPelaaja1==T.LWH)||(KokoonpanoH.KuudesPelaaja1==T.RWH))
            KenttapelaajaOK1=false;
          if((KokoonpanoH.KuudesPelaaja2==T.LWH)||(KokoonpanoH.KuudesPelaaja2==T.RWH))
            KenttapelaajaOK2=false;
          if((KokoonpanoH.KuudesPelaaja3==T.LWH)||(KokoonpanoH.KuudesPelaaja3==T.RWH))
            KenttapelaajaOK3=false;
        }
        // The current CH is rejected unless PlkmH is 4.
        if(T.PlkmH != 4)
        {
          if(KokoonpanoH.KuudesPelaaja1==T.CH)
            KenttapelaajaOK1=false;
          if(KokoonpanoH.KuudesPelaaja2==T.CH)
            KenttapelaajaOK2=false;
          if(KokoonpanoH.KuudesPelaaja3==T.CH)
            KenttapelaajaOK3=false;
        }
        if((KokoonpanoH.KuudesPelaaja1==T.LDH)||(KokoonpanoH.KuudesPelaaja1==T.RDH))
          KenttapelaajaOK1=false;
        if((KokoonpanoH.KuudesPelaaja2==T.LDH)||(KokoonpanoH.KuudesPelaaja2==T.RDH))
          KenttapelaajaOK2=false;
        if((KokoonpanoH.KuudesPelaaja3==T.LDH)||(KokoonpanoH.KuudesPelaaja3==T.RDH))
          KenttapelaajaOK3=false;

        if((KenttapelaajaOK1)&&(KokoonpanoH.KuudesPelaaja1.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve)&&
          (KokoonpanoH.KuudesPelaaja1.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&
           !KokoonpanoH.KuudesPelaaja1.Tilasto.Pullassa)
        {
          T.SixthH = KokoonpanoH.KuudesPelaaja1;
        }
        else
        {
          if((KenttapelaajaOK2)&&(KokoonpanoH.KuudesPelaaja2.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve)&&
            (KokoonpanoH.KuudesPelaaja2.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&
             !KokoonpanoH.KuudesPelaaja2.Tilasto.Pullassa)
          {
            T.SixthH = KokoonpanoH.KuudesPelaaja2; 
          }
          else
          {
            if((KenttapelaajaOK3)&&(KokoonpanoH.KuudesPelaaja3.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve) &&
              (KokoonpanoH.KuudesPelaaja3.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&
               !KokoonpanoH.KuudesPelaaja3.Tilasto.Pullassa)
            {
              T.SixthH = KokoonpanoH.KuudesPelaaja3;
            }
            else
            {
              ArrayList KuudenVaihtoehdot = new ArrayList();
              // The fallback list is built from the H roster with the same tests as the preset
              // candidates above.
              for(int i=0; i<T.PelaajatH.Count; i++)
              {
                Player Ehdokas = (Player)T.PelaajatH[i];
                bool KenttapelaajaOK = true;
                if((T.PlkmH != 3) && (Ehdokas==T.LWH))
                  KenttapelaajaOK = false;
                if((T.PlkmH != 3) && (Ehdokas==T.RWH))
                  KenttapelaajaOK = false;
                if((T.PlkmH != 4) && (Ehdokas==T.CH))
                  KenttapelaajaOK = false;
                if((Ehdokas==T.LDH)||(Ehdokas==T.RDH))
                  KenttapelaajaOK = false;
                if((KenttapelaajaOK)&&(Ehdokas.Tilasto.Loukkaantumistyyppi == Loukkaantunut.Terve)&&
                  (Ehdokas.Tilasto.Rangaistukset.Penantyyppi == Penaluokka.Vapaa)&&!Ehdokas.Tilasto.Pullassa)
                {
                  KuudenVaihtoehdot.Add(Ehdokas);
                }
              }
              if(KuudenVaihtoehdot.Count == 0)
              {
                LisaaTeksti(Environment.NewLine + "Kukaan pelaajista EI VOI tulla kuudenneksi kenttäpelaajaksi!" + Environment.NewLine);
                MaalivahtiOK = false;
              }
              else
              {
                   LisaaTeksti(Environment.NewLine + "Kukaan kolmesta esivalitusta pelaajasta ei voi tulla kuudenneksi. Valitse joku muu." + Environment.NewLine);
                 Pelaajavalinta Valinta = new Pelaajavalinta(KuudenVaihtoehdot);
                Valinta.ShowDialog();
                // If the dialog is cancelled, the goalie is not pulled and the pulled flag is
                // cleared.
                if(Valinta.DialogResult == DialogResult.OK)
                {
                  T.SixthH = Valinta.Pelaaja();
                }
                else
                  MaalivahtiOK = false;
              }
            }
          }
        }
        // On failure only T.KuudesH is cleared; T.SixthH is left as it was.
        if(MaalivahtiOK)
          PelaajaKentalle(T.SixthH,Paikka.MAALI,true);
        else
          T.KuudesH = false;
      }
      else
      {
        // The H-side counterpart of the uncheck path restores GH to GHmenu and shows its IRPC text
        // in GHinfo.
        PelaajaKentalta(T.SixthH,Paikka.MAALI,true);
        GHmenu.Items.Add(T.GH);
        GHmenu.SelectedIndex=0;
        GHinfo.Text=T.GH.IRPC;
      }
      Nappi.Focus();
    }
 
    /// <summary>
    /// Each rich-text panel has all of its text selected and then restyled. The Aloitus and Injury
    /// tables get a Window background and 8-point Courier New, and their text colour is left
    /// unchanged. The card and Erikoispena panels get 9-point Courier New and a WindowText text
    /// colour.
    /// </summary>
    private void Variennollaus()
    {
      // Selecting from 0 to TextLength makes the Selection properties below apply to the whole
      // content. On an empty box the range is empty.
      Aloitus_vasen.Select(0,Aloitus_vasen.TextLength);
      Aloitus_vasen.SelectionBackColor=System.Drawing.SystemColors.Window;
      Aloitus_vasen.SelectionFont= new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
      Aloitus_yla.Select(0,Aloitus_yla.TextLength);
      Aloitus_yla.SelectionBackColor=System.Drawing.SystemColors.Window;
      Aloitus_yla.SelectionFont= new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
      Aloitustaulukko.Select(0,Aloitustaulukko.TextLength);
      Aloitustaulukko.SelectionBackColor=System.Drawing.SystemColors.Window;
      Aloitustaulukko.SelectionFont= new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);

      Injurytaulukko_vasen.Select(0,Injurytaulukko_vasen.TextLength);
      Injurytaulukko_vasen.SelectionBackColor=System.Drawing.SystemColors.Window;
      Injurytaulukko_vasen.SelectionFont= new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
      Injurytaulukko_yla.Select(0,Injurytaulukko_yla.TextLength);
      Injurytaulukko_yla.SelectionBackColor=System.Drawing.SystemColors.Window;
      Injurytaulukko_yla.SelectionFont= new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);
      Injurytaulukko.Select(0,Injurytaulukko.TextLength);
      Injurytaulukko.SelectionBackColor=System.Drawing.SystemColors.Window;
      Injurytaulukko.SelectionFont= new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular);

      // Unlike the tables above, the card panels also reset SelectionColor. Colouring applied to
      // their text elsewhere is therefore undone here.
      Kortti_OE.Select(0,Kortti_OE.TextLength);
      Kortti_OE.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Kortti_OE.SelectionBackColor=System.Drawing.SystemColors.Window;
      Kortti_OE.SelectionColor=System.Drawing.SystemColors.WindowText;
      Kortti_OEotsikko.Select(0,Kortti_OEotsikko.TextLength);
      Kortti_OEotsikko.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Kortti_OEotsikko.SelectionBackColor=System.Drawing.SystemColors.Window;
      Kortti_OEotsikko.SelectionColor=System.Drawing.SystemColors.WindowText;
      Erikoispena.Select(0,Erikoispena.TextLength);
      Erikoispena.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Erikoispena.SelectionBackColor=System.Drawing.SystemColors.Window;
      Erikoispena.SelectionColor=System.Drawing.SystemColors.WindowText;
      Erikoispena_yla.Select(0,Erikoispena_yla.TextLength);
      Erikoispena_yla.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Erikoispena_yla.SelectionBackColor=System.Drawing.SystemColors.Window;
      Erikoispena_yla.SelectionColor=System.Drawing.SystemColors.WindowText;
      Erikoispena_vasen.Select(0,Erikoispena_vasen.TextLength);
      Erikoispena_vasen.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Erikoispena_vasen.SelectionBackColor=System.Drawing.SystemColors.Window;  
      Erikoispena_vasen.SelectionColor=System.Drawing.SystemColors.WindowText;

      Kortti_Ruudukko_vasen.Select(0,Kortti_Ruudukko_vasen.TextLength);
      Kortti_Ruudukko_vasen.SelectionColor=System.Drawing.SystemColors.WindowText;
      Kortti_Ruudukko_vasen.SelectionBackColor=System.Drawing.SystemColors.Window;
      Kortti_Ruudukko_vasen.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Kortti_Ruudukko_yla.Select(0,Kortti_Ruudukko_yla.TextLength);
      Kortti_Ruudukko_yla.SelectionColor=System.Drawing.SystemColors.WindowText;
      Kortti_Ruudukko_yla.SelectionBackColor=System.Drawing.SystemColors.Window;
      Kortti_Ruudukko_yla.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Kortti_Ruudukko.Select(0,Kortti_Ruudukko.TextLength);
      Kortti_Ruudukko.SelectionColor=System.Drawing.SystemColors.WindowText;
      
      Kortti_Ruudukko.SelectionFont= new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular);
      Kortti_Ruudukko.SelectionBackColor=System.Drawing.SystemColors.Window;

      // These four labels are emptied rather than restyled.
      Sininen.Text="";
      Punainen.Text="";
      Valkoinen1.Text="";
      Valkoinen2.Text="";

      Nappi.Focus();
    }
 
    /// <summary>
    /// Releases every player waiting in the two PenaStackOdottaaKatkoa lists. Each player's penalty
    /// type becomes Vapaa and the connected-penalty fields are reset. A combined message is sent to
    /// LisaaTeksti only if at least one player was released, and Selostusloppuun is called in every
    /// case.
    /// </summary>
    private void PenaStackTyhjennys()
    {
      string TKV = "";
      bool muutos = false;
      if(T.PenaStackOdottaaKatkoaH.Count>0)
      {
        // Walking from the last index down to 0 lets RemoveAt(i) run inside the loop without
        // shifting items not yet visited. As a result the message lists each queue newest first:
        // with queue [A, B], B's line comes before A's.
        for(int i = T.PenaStackOdottaaKatkoaH.Count-1; i>-1;i--)
        {
          Player B = (Player)T.PenaStackOdottaaKatkoaH[i];
          T.PenaStackOdottaaKatkoaH.RemoveAt(i);
          // ConnectedPenaNro goes back to 0 and ConnectedSaaKulua to true, together with the free
          // penalty type.
          B.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Vapaa;
          TKV = TKV + B.LastName + " pääsee boksista" + Environment.NewLine;
          B.Tilasto.ConnectedPena = false;
          B.Tilasto.ConnectedPenaNro = 0;
          B.Tilasto.ConnectedSaaKulua = true;
          muutos = true;
        }
      }
      // The V queue is handled after the H queue, so the H-side names appear first in the combined
      // text.
      if(T.PenaStackOdottaaKatkoaV.Count>0)
      {
        for(int i = T.PenaStackOdottaaKatkoaV.Count-1; i>-1;i--)
        {
          Player B = (Player)T.PenaStackOdottaaKatkoaV[i];
          T.PenaStackOdottaaKatkoaV.RemoveAt(i);
          B.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Vapaa;
          TKV = TKV + B.LastName + " pääsee boksista" + Environment.NewLine;
          B.Tilasto.ConnectedPena = false;
          B.Tilasto.ConnectedPenaNro = 0;
          B.Tilasto.ConnectedSaaKulua = true;
          muutos = true;
        }
      }
      // muutos is set only inside the loops, so an empty pair of queues produces no message.
      if(muutos)
        LisaaTeksti(Environment.NewLine + TKV + Environment.NewLine);
      // Both lists are already empty after the loops; these calls run even when the loops did not.
      T.PenaStackOdottaaKatkoaH.Clear();
      T.PenaStackOdottaaKatkoaV.Clear();
      Selostusloppuun();
    }
 
    /// <summary>
    /// Rebuilds the visible panels for the current T.Tila. Variennollaus runs first so every panel
    /// starts plain, and then all start, card, Erikoispena and injury panels are hidden. Only the
    /// panels for the current state are turned back on. A state with no case, or one of the empty
    /// cases, leaves everything hidden.
    /// </summary>
    private void Odotustilantapahtuma()
    {
      Variennollaus();
      Aloitustaulukko.Visible=false;
      Aloitus_yla.Visible=false;
      Aloitus_vasen.Visible=false;
      Korttitausta.Visible=false;

      Erikoispena.Visible=false;
      Erikoispena_vasen.Visible=false;
      Erikoispena_yla.Visible=false;

      Injurytaulukko.Visible=false;
      Injurytaulukko_yla.Visible=false;
      Injurytaulukko_vasen.Visible=false;
      Injury_OIP.Visible=false;

      switch(T.Tila)
      {
        // The initial state also empties the penalty queues and resets the position menu colours
        // before showing the start tables.
        case Pelintila.Alkutila:
          PenaStackTyhjennys();
          Taustavarinollaus();
          Aloitustaulukko.Visible=true;
          Aloitus_yla.Visible=true;
          Aloitus_vasen.Visible=true;
          break;
        // Play states show the card of the current puck holder, T.Kiekollinen, as set by
        // PelaajanVaihto.
        case Pelintila.Kenttakiekko:
        case Pelintila.Lahto:
        case Pelintila.Uusi_kenttakiekko:
          Korttitausta.Visible=true;
          Korttimuutos(T.Kiekollinen);
          break;
        // When KieJouKoti is true, the card shown is GV, the V-side goalie. Otherwise it is GH, so
        // the card belongs to the side opposite the one the flag names.
        case Pelintila.Rank_loppu:
        case Pelintila.Rank_puoliajan_alku:
          Korttitausta.Visible=true;
          if(T.KieJouKoti)
            Korttimuutos(T.GV);
          else
            Korttimuutos(T.GH);
          break;
        // These states only keep the hidden layout and show no panel.
        case Pelintila.Rankkari:
        case Pelintila.Uusi_rankkari:
        case Pelintila.Jatkoaika_alku:
        case Pelintila.Selkeesti_ohi:
        case Pelintila.Ohi_yli:
          break;
        // The result state shows only the injury panels.
        case Pelintila.Tulos:
          Injurytaulukko.Visible=true;
          Injurytaulukko_yla.Visible=true;
          Injurytaulukko_vasen.Visible=true;
          Injury_OIP.Visible=true;
          break;

      }
      Nappi.Focus();
    }
 
    /// <summary>
    /// Returns all twelve position menus, six per side, to white background and black text.
    /// PelaajanVaihto relies on this to clear the previous puck holder's inverted highlight.
    /// </summary>
    private void Taustavarinollaus()
    {
      LWHmenu.BackColor =Color.White;
      LWHmenu.ForeColor=Color.Black;
      CHmenu.BackColor =Color.White;
      CHmenu.ForeColor=Color.Black;
      RWHmenu.BackColor =Color.White;
      RWHmenu.ForeColor=Color.Black;
      LDHmenu.BackColor =Color.White;
      LDHmenu.ForeColor=Color.Black;
      RDHmenu.BackColor =Color.White;
      RDHmenu.ForeColor=Color.Black;
      GHmenu.BackColor =Color.White;
      GHmenu.ForeColor=Color.Black;
      LWVmenu.BackColor =Color.White;
      LWVmenu.ForeColor=Color.Black;
      CVmenu.BackColor =Color.White;
      CVmenu.ForeColor=Color.Black;
      RWVmenu.BackColor =Color.White;
      RWVmenu.ForeColor=Color.Black;
      LDVmenu.BackColor =Color.White;
      LDVmenu.ForeColor=Color.Black;
      RDVmenu.BackColor =Color.White;
      RDVmenu.ForeColor=Color.Black;
      GVmenu.BackColor =Color.White;
      GVmenu.ForeColor=Color.Black;
      Nappi.Focus();
    }
 
 
    /// <summary>
    /// Records the puck holder. The side flag is stored, and the previous highlight is cleared
    /// first so only one menu is ever inverted. Then T.Kiekollinen and T.KiekollisenPaikka are set
    /// from the slot at Pelipaikka, and that slot's menu is inverted to black on white. A Paikka
    /// value with no case leaves both fields unchanged, but the old highlight is still cleared.
    /// </summary>
    private void PelaajanVaihto(Paikka Pelipaikka, bool Koti)
    {
      T.KieJouKoti=Koti;
      Taustavarinollaus();
      if(Koti)
      {
        switch(Pelipaikka)
        {
          case Paikka.LAITA:
            T.Kiekollinen=T.LWH;
            T.KiekollisenPaikka=Paikka.LAITA;
            LWHmenu.BackColor =Color.Black;
            LWHmenu.ForeColor=Color.White;
            break;
          case Paikka.KESKUS:
            T.Kiekollinen=T.CH;
            T.KiekollisenPaikka=Paikka.KESKUS;
            CHmenu.BackColor =Color.Black;
            CHmenu.ForeColor=Color.White;
            break;
          case Paikka.OIKEA:
            T.Kiekollinen=T.RWH;
            T.KiekollisenPaikka=Paikka.OIKEA;
            RWHmenu.BackColor =Color.Black;
            RWHmenu.ForeColor=Color.White;
            break;
          case Paikka.LPUOLUSTUS:
            T.Kiekollinen=T.LDH;
            T.KiekollisenPaikka=Paikka.LPUOLUSTUS;
            LDHmenu.BackColor =Color.Black;
            LDHmenu.ForeColor=Color.White;
            break;
          case Paikka.RPUOLUSTUS:
            T.Kiekollinen=T.RDH;
            T.KiekollisenPaikka=Paikka.RPUOLUSTUS;
            RDHmenu.BackColor =Color.Black;
            RDHmenu.ForeColor=Color.White;
            break;
          // MAALI resolves to T.SixthH, the sixth-skater slot, not the goalie GH. It is only
          // meaningful after GHvaara_CheckedChanged has set it.
          case Paikka.MAALI:
            T.Kiekollinen=T.SixthH;
            T.KiekollisenPaikka=Paikka.MAALI;
            GHmenu.BackColor =Color.Black;
            GHmenu.ForeColor=Color.White;
            break;
        }
      }
      else
      {
        switch(Pelipaikka)
        {
          case Paikka.LAITA:
            T.Kiekollinen=T.LWV;
            T.KiekollisenPaikka=Paikka.LAITA;
            LWVmenu.BackColor =Color.Black;
            LWVmenu.ForeColor=Color.White;
            break;
          case Paikka.KESKUS:
            T.Kiekollinen=T.CV;
            T.KiekollisenPaikka=Paikka.KESKUS;
            CVmenu.BackColor =Color.Black;
            CVmenu.ForeColor=Color.White;
            break;
          case Paikka.OIKEA:
            T.Kiekollinen=T.RWV;
            T.KiekollisenPaikka=Paikka.OIKEA;
            RWVmenu.BackColor =Color.Black;
            RWVmenu.ForeColor=Color.White;
            break;
          case Paikka.LPUOLUSTUS:
            T.Kiekollinen=T.LDV;
            T.KiekollisenPaikka=Paikka.LPUOLUSTUS;
            LDVmenu.BackColor =Color.Black;
            LDVmenu.ForeColor=Color.White;
            break;
          case Paikka.RPUOLUSTUS:
            T.Kiekollinen=T.RDV;
            T.KiekollisenPaikka=Paikka.RPUOLUSTUS;
            RDVmenu.BackColor =Color.Black;
            RDVmenu.ForeColor=Color.White;
            break;
          // For the V side as well, MAALI maps to T.SixthV rather than GV.
          case Paikka.MAALI:
            T.Kiekollinen=T.SixthV;
            T.KiekollisenPaikka=Paikka.MAALI;
            GVmenu.BackColor =Color.Black;
            GVmenu.ForeColor=Color.White;
            break;
        }
      }
     Nappi.Focus();
    }
 
    /// <summary>
    /// Returns the player in a given slot using the same mapping as PelaajanVaihto, including MAALI
    /// mapping to the Sixth field. Koti true reads the H fields.
    /// </summary>
    private Player Pelaajapaikasta(Paikka Pelipaikka, bool Koti)
    {
      // This fresh Player is replaced in every listed case. It is only returned when Pelipaikka
      // matches none of them, so an unknown position yields a new object rather than null.
      Player Hilpotin=new Player();
      switch(Pelipaikka)
      {
        case Paikka.LAITA:
          if(Koti)
          {
            Hilpotin=T.LWH;
          }
          else
          {
            Hilpotin=T.LWV;
          }
          break;
        case Paikka.KESKUS:
          if(Koti)
          {
            Hilpotin=T.CH;
          }
          else
          {
            Hilpotin=T.CV;
          }
          break;
        case Paikka.OIKEA:
          if(Koti)
          {
            Hilpotin=T.RWH;
          }
          else
          {
            Hilpotin=T.RWV;
          }
          break;
        case Paikka.LPUOLUSTUS:
          if(Koti)
          {
            Hilpotin=T.LDH;
          }
          else
          {
            Hilpotin=T.LDV;
          }
          break;
        case Paikka.RPUOLUSTUS:
          if(Koti)
          {
            Hilpotin=T.RDH;
          }
          else
          {
            Hilpotin=T.RDV;
          }
          break;
        case Paikka.MAALI:
          if(Koti)
          {
            Hilpotin=T.SixthH;
          }
          else
          {
            Hilpotin=T.SixthV;
          }
          break;
      }
    // A slot field that itself is null is returned as null.
    return Hilpotin;
    }
 
    /// <summary>
    /// Calls AikaLisa on every player of both rosters, at most once per requesting side. The
    /// AikaLisaOtettuH or AikaLisaOtettuV flag is what stops repeats. For example, a first call
    /// with Koti true runs it for all players and sets AikaLisaOtettuH. A second such call does
    /// nothing, and a later call with Koti false runs it for everyone again.
    /// </summary>
    private void AikaLisa(bool Koti)
    {
      if((Koti&&!T.AikaLisaOtettuH)||(!Koti&&!T.AikaLisaOtettuV))
      {
        // Both lists are processed whichever side asked, so the effect is never limited to one
        // team.
        for (int i=0;i<T.PelaajatH.Count;i++) 
        {
          ((Player)T.PelaajatH[i]).AikaLisa();
        }
        for (int i=0;i<T.PelaajatV.Count;i++) 
        {
          ((Player)T.PelaajatV[i]).AikaLisa();
        }
        // The flag is set only after both loops finish. An exception inside a player's AikaLisa
        // leaves the side unmarked.
        if (Koti)
        {
          T.AikaLisaOtettuH=true;
        }
        else
        {
          T.AikaLisaOtettuV=true;
        }
      }
    }
  }
}
