/*
 * Loads one record into the Wydruk form's working table objects and then fills five linked lookup
 * tables that depend on it. When not in create mode, the method reads row RowNumber from
 * DataSourcetableROB_KASTRA into tableROB_KASTRA field by field. In create mode it writes blank
 * values into tableROB_KASTRA instead. In both cases it re-queries each linked data source with
 * exact-match Min/Max bounds built from the current year and keys taken from tableROB_KASTRA, and
 * copies the first matching row or blanks. Finally it derives the vs_ group fields and three
 * account fields, which rotate according to parent.parent.v_klucz. Update handlers are detached
 * for the whole fill and reattached before every return.
 */
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
  public partial class Wydruk : Form
  {

    /// <summary>
    /// Returns false only outside create mode, when the main data source is null or has no row at
    /// RowNumber; every other path returns true. On a false return the six table objects have their
    /// identities reset, but their other fields keep whatever they held before the call. Callers
    /// that ignore the result may therefore show stale values with no identity.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {

      // Handlers stay detached while dozens of fields are assigned below. Each of the three return
      // paths calls RegisterUpdateHandlers first, so any new early return added here must also
      // reattach them, or the form would be left without its handlers.
      UnregisterUpdateHandlers();

	  // The two branches run the same linked lookups and derived-field steps. The only difference
	  // is the source of the tableROB_KASTRA values: an existing data row here, or fixed blanks in
	  // the else branch. A change to the lookup logic therefore has to be made in both places.
	  if (!executionControl.IsCreateMode)
	  {

        // Identities are cleared before the guard checks. Even when the method returns false, none
        // of the six objects still carries the identity of a previously loaded row.
        tableROB_KASTRA.ResetIdentity();
        tableKaOpisLink54.ResetIdentity();
        tableAMSZaklLink85.ResetIdentity();
        tableAMStanKoszLink91.ResetIdentity();
        tableAMSMOdLink99.ResetIdentity();
        tableAMSezonLink107.ResetIdentity();

        // A missing main data source ends the load early with false, after restoring the handlers
        // detached above.
        if (DataSourcetableROB_KASTRA == null)
        {
          RegisterUpdateHandlers();
          return false;
        }

        // An out-of-range RowNumber, for example 5 on a source holding three rows, also returns
        // false without touching any field except the identities reset above.
        if (!DataSourcetableROB_KASTRA.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }

        // TM_DataRow is the single source for all of tableROB_KASTRA's fields read below.
        DataRowView TM_DataRow = DataSourcetableROB_KASTRA.ReadRow(RowNumber);

        // The master fields must all be read before the lookups that follow. KRST, NrInw, SyZak,
        // SyStan and SyMod are used as query keys there, so moving a lookup above these reads
        // would query with the values of the previously loaded record.
        tableROB_KASTRA.ReadIdentity(TM_DataRow);
        tableROB_KASTRA.ReadRok(TM_DataRow);
        tableROB_KASTRA.ReadMiesiac(TM_DataRow);
        tableROB_KASTRA.ReadSyZak(TM_DataRow);
        tableROB_KASTRA.ReadSyStan(TM_DataRow);
        tableROB_KASTRA.ReadSyMod(TM_DataRow);
        tableROB_KASTRA.ReadKRST(TM_DataRow);
        tableROB_KASTRA.ReadDSP(TM_DataRow);
        tableROB_KASTRA.ReadSyRodzWNP(TM_DataRow);
        tableROB_KASTRA.ReadNrInw(TM_DataRow);
        tableROB_KASTRA.ReadSyGrRoMaj(TM_DataRow);
        tableROB_KASTRA.ReadSyRoMaj(TM_DataRow);
        tableROB_KASTRA.ReadSyGoWy(TM_DataRow);
        tableROB_KASTRA.ReadSyRodzDz(TM_DataRow);
        tableROB_KASTRA.ReadSyTyp(TM_DataRow);
        tableROB_KASTRA.ReadDzEkspl(TM_DataRow);
        tableROB_KASTRA.ReadWskWNP(TM_DataRow);
        tableROB_KASTRA.ReadSyGrWNP(TM_DataRow);
        tableROB_KASTRA.ReadNazwa(TM_DataRow);
        tableROB_KASTRA.ReadStopaBil(TM_DataRow);
        tableROB_KASTRA.ReadWspPodwBil(TM_DataRow);
        tableROB_KASTRA.ReadLiczUmAm(TM_DataRow);
        tableROB_KASTRA.ReadMetodaBil(TM_DataRow);
        tableROB_KASTRA.ReadBlokadaBil(TM_DataRow);
        tableROB_KASTRA.ReadStopaPod(TM_DataRow);
        tableROB_KASTRA.ReadWspPodwPod(TM_DataRow);
        tableROB_KASTRA.ReadMetodaPod(TM_DataRow);
        tableROB_KASTRA.ReadBlokadaPod(TM_DataRow);
        tableROB_KASTRA.ReadSezon(TM_DataRow);
        tableROB_KASTRA.ReadWspSkupNskup(TM_DataRow);
        tableROB_KASTRA.ReadUlgaInwNarast(TM_DataRow);
        tableROB_KASTRA.ReadDotacNKUPNarast(TM_DataRow);
        tableROB_KASTRA.ReadUmBiezMM(TM_DataRow);
        tableROB_KASTRA.ReadUmBiezRR(TM_DataRow);
        tableROB_KASTRA.ReadUmKorMM(TM_DataRow);
        tableROB_KASTRA.ReadUmKorRR(TM_DataRow);
        tableROB_KASTRA.ReadWPBrutto(TM_DataRow);
        tableROB_KASTRA.ReadUmNarast(TM_DataRow);
        tableROB_KASTRA.ReadAmBilBiezMM(TM_DataRow);
        tableROB_KASTRA.ReadAmBilKorMM(TM_DataRow);
        tableROB_KASTRA.ReadAmBilBiezRR(TM_DataRow);
        tableROB_KASTRA.ReadAmBilKorRR(TM_DataRow);
        tableROB_KASTRA.ReadAmPodBiezMM(TM_DataRow);
        tableROB_KASTRA.ReadAmPodKorMM(TM_DataRow);
        tableROB_KASTRA.ReadAmPodBiezRR(TM_DataRow);
        tableROB_KASTRA.ReadAmPodKorRR(TM_DataRow);
        tableROB_KASTRA.ReadAmNKUPRR(TM_DataRow);
        tableROB_KASTRA.ReadAmNKUPMM(TM_DataRow);
        tableROB_KASTRA.ReadWskRozchCa(TM_DataRow);
        tableROB_KASTRA.ReadIloCzSkl(TM_DataRow);
        tableROB_KASTRA.ReadDzZakup(TM_DataRow);
        tableROB_KASTRA.ReadDzPrzych(TM_DataRow);
        tableROB_KASTRA.ReadDzRozch(TM_DataRow);
        tableROB_KASTRA.ReadNrFabr(TM_DataRow);

        // Each key is added as a Min and a Max bound with the same value, which narrows the source
        // to rows equal to that key. The keys are the year held in parent.parent.v0_rok and this
        // record's KRST and NrInw. For example, with year 2023 and KRST 491, both RokSMin and
        // RokSMax become the prepared form of 2023, and both KRSTMin and KRSTMax become the
        // prepared form of 491.
        if (DataSource54tableKaOpis != null)
        {
          DataSource54tableKaOpis.AddQuery("RokSMin", tableKaOpisLink54.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
          DataSource54tableKaOpis.AddQuery("RokSMax", tableKaOpisLink54.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
          DataSource54tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink54.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource54tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink54.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource54tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink54.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource54tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink54.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          // ReinitSource is called only after all bounds are added, so the source is rebuilt once
          // with the full set of conditions. The HasRow(0) check below sees the result of this
          // query.
          DataSource54tableKaOpis.ReinitSource();
        }

        // Only row 0 of the filtered source is copied. If several rows satisfy the bounds, the
        // others are ignored.
        if (DataSource54tableKaOpis != null)
        {
          if (DataSource54tableKaOpis.HasRow(0))
          {
            // Every KaOpis column is copied from the first matching row, including its own RokS,
            // KRST and NrInw. These equal the query keys when the source honours the bounds.
            DataRowView TM_DataRow85 = DataSource54tableKaOpis.ReadRow(0);

            tableKaOpisLink54.ReadIdentity(TM_DataRow85);
            tableKaOpisLink54.ReadRokS(TM_DataRow85);
            tableKaOpisLink54.ReadKRST(TM_DataRow85);
            tableKaOpisLink54.ReadNrInw(TM_DataRow85);
            tableKaOpisLink54.ReadOpis1(TM_DataRow85);
            tableKaOpisLink54.ReadOpis2(TM_DataRow85);
            tableKaOpisLink54.ReadOpis3(TM_DataRow85);
            tableKaOpisLink54.ReadKonstrukcja(TM_DataRow85);
            tableKaOpisLink54.ReadWyposaz1(TM_DataRow85);
            tableKaOpisLink54.ReadWyposaz2(TM_DataRow85);
            tableKaOpisLink54.ReadWymiar(TM_DataRow85);
            tableKaOpisLink54.ReadInwent(TM_DataRow85);
            tableKaOpisLink54.ReadPow(TM_DataRow85);
            tableKaOpisLink54.ReadKub(TM_DataRow85);
            tableKaOpisLink54.ReadPojemnosc(TM_DataRow85);
            tableKaOpisLink54.ReadMiesProd(TM_DataRow85);
            tableKaOpisLink54.ReadRokProd(TM_DataRow85);
            tableKaOpisLink54.ReadWPPrzedPrzec(TM_DataRow85);
            tableKaOpisLink54.ReadUDPrzedPrzec(TM_DataRow85);
            tableKaOpisLink54.ReadDzInw(TM_DataRow85);
            tableKaOpisLink54.ReadDzPrzec(TM_DataRow85);
            tableKaOpisLink54.ReadRokPlanUm(TM_DataRow85);
            tableKaOpisLink54.ReadMiesPlanUm(TM_DataRow85);
            tableKaOpisLink54.ReadRokFaktUm(TM_DataRow85);
            tableKaOpisLink54.ReadMiesFaktUm(TM_DataRow85);
            tableKaOpisLink54.ReadNotatki(TM_DataRow85);
          }
          else
          {
            // With no matching row, every field is overwritten with a blank value. Only the
            // identity was reset at the top, so without this block the description fields from an
            // earlier record would remain on the form.
            tableKaOpisLink54.ResetIdentity();
            tableKaOpisLink54.RokS.Rok = 0;
            tableKaOpisLink54.KRST.KRST = 0;
            tableKaOpisLink54.NrInw.S_Indeks = "";
            tableKaOpisLink54.Opis1.S_Opis = "";
            tableKaOpisLink54.Opis2.S_Opis = "";
            tableKaOpisLink54.Opis3.S_Opis = "";
            tableKaOpisLink54.Konstrukcja.S_Opis = "";
            tableKaOpisLink54.Wyposaz1.S_Opis = "";
            tableKaOpisLink54.Wyposaz2.S_Opis = "";
            tableKaOpisLink54.Wymiar.S_Opis = "";
            tableKaOpisLink54.Inwent.S_Opis = "";
            tableKaOpisLink54.Pow = (decimal)0;
            tableKaOpisLink54.Kub = (decimal)0;
            tableKaOpisLink54.Pojemnosc = (decimal)0;
            tableKaOpisLink54.MiesProd.Miesiac = 0;
            tableKaOpisLink54.RokProd.Rok = 0;
            tableKaOpisLink54.WPPrzedPrzec = (decimal)0;
            tableKaOpisLink54.UDPrzedPrzec = (decimal)0;
            // Date fields are blanked with the runtime's InitialDate rather than left unset,
            // matching how the other blank branches treat dates.
            tableKaOpisLink54.DzInw = KMPRuntime.Lang.Dates.InitialDate;
            tableKaOpisLink54.DzPrzec = KMPRuntime.Lang.Dates.InitialDate;
            tableKaOpisLink54.RokPlanUm.Rok = 0;
            tableKaOpisLink54.MiesPlanUm.Miesiac = 0;
            tableKaOpisLink54.RokFaktUm.Rok = 0;
            tableKaOpisLink54.MiesFaktUm.Miesiac = 0;
            tableKaOpisLink54.Notatki = "";
          }
        }

        // Subtracting KRST % 100 makes the dividend an exact multiple of 100, so the division
        // gives whole hundreds with no remainder. For example, with KRST 491: 491 - 91 = 400, and
        // 400 / 100 = 4.
        vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
        // The same trick with 10 keeps all digits but the last. For example, with KRST 491: 491 -
        // 1 = 490, and 490 / 10 = 49.
        vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);

        // AMSZakl is looked up by year and the record's SyZak value only. The exact-match bounds
        // work as in the KaOpis lookup above.
        if (DataSource85tableAMSZakl != null)
        {
          DataSource85tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink85.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink85.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink85.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink85.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMSZakl.ReinitSource();
        }

        if (DataSource85tableAMSZakl != null)
        {
          // A match copies the row's name field NaZak. Without one, the numeric keys become 0 and
          // NaZak becomes empty.
          if (DataSource85tableAMSZakl.HasRow(0))
          {
            DataRowView TM_DataRow143 = DataSource85tableAMSZakl.ReadRow(0);

            tableAMSZaklLink85.ReadIdentity(TM_DataRow143);
            tableAMSZaklLink85.ReadRok(TM_DataRow143);
            tableAMSZaklLink85.ReadSyZak(TM_DataRow143);
            tableAMSZaklLink85.ReadNaZak(TM_DataRow143);
          }
          else
          {
            tableAMSZaklLink85.ResetIdentity();
            tableAMSZaklLink85.Rok = (long)0;
            tableAMSZaklLink85.SyZak = (long)0;
            tableAMSZaklLink85.NaZak = "";
          }
        }
        // AMStanKosz adds a third key, SyStan, to the year and SyZak, so a row must match all
        // three values to be found.
        if (DataSource91tableAMStanKosz != null)
        {
          DataSource91tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink91.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource91tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink91.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource91tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink91.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource91tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink91.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource91tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink91.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource91tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink91.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource91tableAMStanKosz.ReinitSource();
        }

        // Only the first matching row is used; a miss leaves zeros and empty NaStan and AdStan.
        if (DataSource91tableAMStanKosz != null)
        {
          if (DataSource91tableAMStanKosz.HasRow(0))
          {
            DataRowView TM_DataRow179 = DataSource91tableAMStanKosz.ReadRow(0);

            tableAMStanKoszLink91.ReadIdentity(TM_DataRow179);
            tableAMStanKoszLink91.ReadRok(TM_DataRow179);
            tableAMStanKoszLink91.ReadSyZak(TM_DataRow179);
            tableAMStanKoszLink91.ReadSyStan(TM_DataRow179);
            tableAMStanKoszLink91.ReadNaStan(TM_DataRow179);
            tableAMStanKoszLink91.ReadAdStan(TM_DataRow179);
          }
          else
          {
            tableAMStanKoszLink91.ResetIdentity();
            tableAMStanKoszLink91.Rok = (long)0;
            tableAMStanKoszLink91.SyZak = (long)0;
            tableAMStanKoszLink91.SyStan = (long)0;
            tableAMStanKoszLink91.NaStan = "";
            tableAMStanKoszLink91.AdStan = "";
          }
        }
        // AMSMOd is the narrowest lookup, with four keys. The SyMOd bounds take their value from
        // tableROB_KASTRA.SyMod, whose property name is spelled with a lower-case o.
        if (DataSource99tableAMSMOd != null)
        {
          DataSource99tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink99.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource99tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink99.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource99tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink99.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource99tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink99.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource99tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink99.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource99tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink99.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource99tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink99.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
          DataSource99tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink99.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
          DataSource99tableAMSMOd.ReinitSource();
        }

        // A miss blanks all four keys and NaMOd, in the same way as the other lookups.
        if (DataSource99tableAMSMOd != null)
        {
          if (DataSource99tableAMSMOd.HasRow(0))
          {
            DataRowView TM_DataRow215 = DataSource99tableAMSMOd.ReadRow(0);

            tableAMSMOdLink99.ReadIdentity(TM_DataRow215);
            tableAMSMOdLink99.ReadRok(TM_DataRow215);
            tableAMSMOdLink99.ReadSyZak(TM_DataRow215);
            tableAMSMOdLink99.ReadSyStan(TM_DataRow215);
            tableAMSMOdLink99.ReadSyMOd(TM_DataRow215);
            tableAMSMOdLink99.ReadNaMOd(TM_DataRow215);
          }
          else
          {
            tableAMSMOdLink99.ResetIdentity();
            tableAMSMOdLink99.Rok = (long)0;
            tableAMSMOdLink99.SyZak = (long)0;
            tableAMSMOdLink99.SyStan = (long)0;
            tableAMSMOdLink99.SyMOd = (long)0;
            tableAMSMOdLink99.NaMOd = "";
          }
        }
        // AMSezon uses the same three keys as KaOpis: year, KRST and NrInw.
        if (DataSource107tableAMSezon != null)
        {
          DataSource107tableAMSezon.AddQuery("RokMin", tableAMSezonLink107.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource107tableAMSezon.AddQuery("RokMax", tableAMSezonLink107.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource107tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink107.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource107tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink107.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource107tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink107.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource107tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink107.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource107tableAMSezon.ReinitSource();
        }

        if (DataSource107tableAMSezon != null)
        {
          // IloMies comes from the first matching row, or is 0 when nothing matches.
          if (DataSource107tableAMSezon.HasRow(0))
          {
            DataRowView TM_DataRow251 = DataSource107tableAMSezon.ReadRow(0);

            tableAMSezonLink107.ReadIdentity(TM_DataRow251);
            tableAMSezonLink107.ReadRok(TM_DataRow251);
            tableAMSezonLink107.ReadKRST(TM_DataRow251);
            tableAMSezonLink107.ReadNrInw(TM_DataRow251);
            tableAMSezonLink107.ReadIloMies(TM_DataRow251);
          }
          else
          {
            tableAMSezonLink107.ResetIdentity();
            tableAMSezonLink107.Rok = (long)0;
            tableAMSezonLink107.KRST = (long)0;
            tableAMSezonLink107.NrInw = "";
            tableAMSezonLink107.IloMies = (long)0;
          }
        }

        // These three lines rotate the same three account values, chosen by v_klucz. When v_klucz
        // is 2, vs_Mat_Stan, vs_StanZakl and vs_ZaklMat_ receive SyMod, SyStan and SyZak.
        // Otherwise they receive SyStan, SyZak and SyMod. The comparison is made against a decimal
        // 2, so any other value, including 0, takes the second arrangement.
        vs_Mat_Stan.Konto_anal_ = parent.parent.v_klucz == (decimal)2 ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_;
        vs_StanZakl.Konto_anal_ = parent.parent.v_klucz == (decimal)2 ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z;
        vs_ZaklMat_.Konto_anal_ = parent.parent.v_klucz == (decimal)2 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_;
         

	  }

	  else
	  {

        // Create mode starts from blanks. The identities are reset as in the other branch, and
        // then every tableROB_KASTRA field is assigned explicitly rather than read from a row.
        tableROB_KASTRA.ResetIdentity();
        tableKaOpisLink54.ResetIdentity();
        tableAMSZaklLink85.ResetIdentity();
        tableAMStanKoszLink91.ResetIdentity();
        tableAMSMOdLink99.ResetIdentity();
        tableAMSezonLink107.ResetIdentity();

        // Numbers become 0, text becomes empty, flags become false and dates become InitialDate.
        // These blanks are the keys the lookups below query with, so KRST 0, an empty NrInw and
        // SyZak, SyStan and SyMod of 0 decide which linked rows, if any, are found.
        tableROB_KASTRA.Rok.Rok = 0;
        tableROB_KASTRA.Miesiac.Miesiac = 0;
        tableROB_KASTRA.SyZak.SY_zakladu_Z = 0;
        tableROB_KASTRA.SyStan.Konto_anal_ = 0;
        tableROB_KASTRA.SyMod.Konto_anal_ = 0;
        tableROB_KASTRA.KRST.KRST = 0;
        tableROB_KASTRA.DSP.DSP = "";
        tableROB_KASTRA.SyRodzWNP.SySlownik = "";
        tableROB_KASTRA.NrInw.S_Indeks = "";
        tableROB_KASTRA.SyGrRoMaj.SySlownik = "";
        tableROB_KASTRA.SyRoMaj.SySlownik = "";
        tableROB_KASTRA.SyGoWy.SySlownik = "";
        tableROB_KASTRA.SyRodzDz.SySlownik = "";
        tableROB_KASTRA.SyTyp.SySlownik = "";
        tableROB_KASTRA.DzEkspl = KMPRuntime.Lang.Dates.InitialDate;
        tableROB_KASTRA.WskWNP.Tak_Nie_P = false;
        tableROB_KASTRA.SyGrWNP.SySlownik = "";
        tableROB_KASTRA.Nazwa.NZ_asortymentu = "";
        tableROB_KASTRA.StopaBil.S_Procent = (decimal)0;
        tableROB_KASTRA.WspPodwBil.S_Wspolczynnik_podw_ = (decimal)0;
        tableROB_KASTRA.LiczUmAm.S_Wsk_nalicz_amort_ = "";
        tableROB_KASTRA.MetodaBil.S_Metoda_amortyzacji = "";
        tableROB_KASTRA.BlokadaBil.Tak_Nie_P = false;
        tableROB_KASTRA.StopaPod.S_Procent = (decimal)0;
        tableROB_KASTRA.WspPodwPod.S_Wspolczynnik_podw_ = (decimal)0;
        tableROB_KASTRA.MetodaPod.S_Metoda_amortyzacji = "";
        tableROB_KASTRA.BlokadaPod.Tak_Nie_P = false;
        tableROB_KASTRA.Sezon.Tak_Nie_P = false;
        tableROB_KASTRA.WspSkupNskup.S_Procent = (decimal)0;
        tableROB_KASTRA.UlgaInwNarast.S_Kwota = (decimal)0;
        tableROB_KASTRA.DotacNKUPNarast.S_Kwota = (decimal)0;
        tableROB_KASTRA.UmBiezMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.UmBiezRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.UmKorMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.UmKorRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.WPBrutto.S_Kwota = (decimal)0;
        tableROB_KASTRA.UmNarast.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmBilBiezMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmBilKorMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmBilBiezRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmBilKorRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmPodBiezMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmPodKorMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmPodBiezRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmPodKorRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmNKUPRR.S_Kwota = (decimal)0;
        tableROB_KASTRA.AmNKUPMM.S_Kwota = (decimal)0;
        tableROB_KASTRA.WskRozchCa.Tak_Nie_P = false;
        tableROB_KASTRA.IloCzSkl.NrCzSkl = 0;
        tableROB_KASTRA.DzZakup = KMPRuntime.Lang.Dates.InitialDate;
        tableROB_KASTRA.DzPrzych = KMPRuntime.Lang.Dates.InitialDate;
        tableROB_KASTRA.DzRozch = KMPRuntime.Lang.Dates.InitialDate;
        tableROB_KASTRA.NrFabr.NrFabr = "";

        // This is the same KaOpis lookup as in the other branch, but the bounds are built from
        // KRST 0 and an empty NrInw. Whether a row is found depends only on what the data source
        // holds for those values and the current year.
        if (DataSource54tableKaOpis != null)
        {
          DataSource54tableKaOpis.AddQuery("RokSMin", tableKaOpisLink54.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
          DataSource54tableKaOpis.AddQuery("RokSMax", tableKaOpisLink54.PrepareRokS((decimal)parent.parent.v0_rok.Rok));
          DataSource54tableKaOpis.AddQuery("KRSTMin", tableKaOpisLink54.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource54tableKaOpis.AddQuery("KRSTMax", tableKaOpisLink54.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource54tableKaOpis.AddQuery("NrInwMin", tableKaOpisLink54.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource54tableKaOpis.AddQuery("NrInwMax", tableKaOpisLink54.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource54tableKaOpis.ReinitSource();
        }

        if (DataSource54tableKaOpis != null)
        {
          // A match copies the row's fields over the blanks just written into the link object. A
          // miss blanks them again in the else branch.
          if (DataSource54tableKaOpis.HasRow(0))
          {
            DataRowView TM_DataRow314 = DataSource54tableKaOpis.ReadRow(0);

            tableKaOpisLink54.ReadIdentity(TM_DataRow314);
            tableKaOpisLink54.ReadRokS(TM_DataRow314);
            tableKaOpisLink54.ReadKRST(TM_DataRow314);
            tableKaOpisLink54.ReadNrInw(TM_DataRow314);
            tableKaOpisLink54.ReadOpis1(TM_DataRow314);
            tableKaOpisLink54.ReadOpis2(TM_DataRow314);
            tableKaOpisLink54.ReadOpis3(TM_DataRow314);
            tableKaOpisLink54.ReadKonstrukcja(TM_DataRow314);
            tableKaOpisLink54.ReadWyposaz1(TM_DataRow314);
            tableKaOpisLink54.ReadWyposaz2(TM_DataRow314);
            tableKaOpisLink54.ReadWymiar(TM_DataRow314);
            tableKaOpisLink54.ReadInwent(TM_DataRow314);
            tableKaOpisLink54.ReadPow(TM_DataRow314);
            tableKaOpisLink54.ReadKub(TM_DataRow314);
            tableKaOpisLink54.ReadPojemnosc(TM_DataRow314);
            tableKaOpisLink54.ReadMiesProd(TM_DataRow314);
            tableKaOpisLink54.ReadRokProd(TM_DataRow314);
            tableKaOpisLink54.ReadWPPrzedPrzec(TM_DataRow314);
            tableKaOpisLink54.ReadUDPrzedPrzec(TM_DataRow314);
            tableKaOpisLink54.ReadDzInw(TM_DataRow314);
            tableKaOpisLink54.ReadDzPrzec(TM_DataRow314);
            tableKaOpisLink54.ReadRokPlanUm(TM_DataRow314);
            tableKaOpisLink54.ReadMiesPlanUm(TM_DataRow314);
            tableKaOpisLink54.ReadRokFaktUm(TM_DataRow314);
            tableKaOpisLink54.ReadMiesFaktUm(TM_DataRow314);
            tableKaOpisLink54.ReadNotatki(TM_DataRow314);
          }
          else
          {
            tableKaOpisLink54.ResetIdentity();
            tableKaOpisLink54.RokS.Rok = 0;
            tableKaOpisLink54.KRST.KRST = 0;
            tableKaOpisLink54.NrInw.S_Indeks = "";
            tableKaOpisLink54.Opis1.S_Opis = "";
            tableKaOpisLink54.Opis2.S_Opis = "";
            tableKaOpisLink54.Opis3.S_Opis = "";
            tableKaOpisLink54.Konstrukcja.S_Opis = "";
            tableKaOpisLink54.Wyposaz1.S_Opis = "";
            tableKaOpisLink54.Wyposaz2.S_Opis = "";
            tableKaOpisLink54.Wymiar.S_Opis = "";
            tableKaOpisLink54.Inwent.S_Opis = "";
            tableKaOpisLink54.Pow = (decimal)0;
            tableKaOpisLink54.Kub = (decimal)0;
            tableKaOpisLink54.Pojemnosc = (decimal)0;
            tableKaOpisLink54.MiesProd.Miesiac = 0;
            tableKaOpisLink54.RokProd.Rok = 0;
            tableKaOpisLink54.WPPrzedPrzec = (decimal)0;
            tableKaOpisLink54.UDPrzedPrzec = (decimal)0;
            tableKaOpisLink54.DzInw = KMPRuntime.Lang.Dates.InitialDate;
            tableKaOpisLink54.DzPrzec = KMPRuntime.Lang.Dates.InitialDate;
            tableKaOpisLink54.RokPlanUm.Rok = 0;
            tableKaOpisLink54.MiesPlanUm.Miesiac = 0;
            tableKaOpisLink54.RokFaktUm.Rok = 0;
            tableKaOpisLink54.MiesFaktUm.Miesiac = 0;
            tableKaOpisLink54.Notatki = "";
          }
        }

        // With KRST set to 0 above, both derived values come out as 0: 0 - 0 = 0, and 0 divided by
        // 100 or by 10 is 0.
        vs_Grupa = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 100, 100);
        vs_PodGrp = (long)Numbers.div(tableROB_KASTRA.KRST.KRST - tableROB_KASTRA.KRST.KRST % 10, 10);

        // The AMSZakl lookup here runs with SyZak 0 and the current year.
        if (DataSource85tableAMSZakl != null)
        {
          DataSource85tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink85.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink85.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource85tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink85.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink85.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource85tableAMSZakl.ReinitSource();
        }

        if (DataSource85tableAMSZakl != null)
        {
          if (DataSource85tableAMSZakl.HasRow(0))
          {
            DataRowView TM_DataRow372 = DataSource85tableAMSZakl.ReadRow(0);

            tableAMSZaklLink85.ReadIdentity(TM_DataRow372);
            tableAMSZaklLink85.ReadRok(TM_DataRow372);
            tableAMSZaklLink85.ReadSyZak(TM_DataRow372);
            tableAMSZaklLink85.ReadNaZak(TM_DataRow372);
          }
          else
          {
            tableAMSZaklLink85.ResetIdentity();
            tableAMSZaklLink85.Rok = (long)0;
            tableAMSZaklLink85.SyZak = (long)0;
            tableAMSZaklLink85.NaZak = "";
          }
        }
        // The AMStanKosz lookup here runs with SyZak and SyStan both 0.
        if (DataSource91tableAMStanKosz != null)
        {
          DataSource91tableAMStanKosz.AddQuery("RokMin", tableAMStanKoszLink91.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource91tableAMStanKosz.AddQuery("RokMax", tableAMStanKoszLink91.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource91tableAMStanKosz.AddQuery("SyZakMin", tableAMStanKoszLink91.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource91tableAMStanKosz.AddQuery("SyZakMax", tableAMStanKoszLink91.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource91tableAMStanKosz.AddQuery("SyStanMin", tableAMStanKoszLink91.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource91tableAMStanKosz.AddQuery("SyStanMax", tableAMStanKoszLink91.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource91tableAMStanKosz.ReinitSource();
        }

        if (DataSource91tableAMStanKosz != null)
        {
          if (DataSource91tableAMStanKosz.HasRow(0))
          {
            DataRowView TM_DataRow414 = DataSource91tableAMStanKosz.ReadRow(0);

            tableAMStanKoszLink91.ReadIdentity(TM_DataRow414);
            tableAMStanKoszLink91.ReadRok(TM_DataRow414);
            tableAMStanKoszLink91.ReadSyZak(TM_DataRow414);
            tableAMStanKoszLink91.ReadSyStan(TM_DataRow414);
            tableAMStanKoszLink91.ReadNaStan(TM_DataRow414);
            tableAMStanKoszLink91.ReadAdStan(TM_DataRow414);
          }
          else
          {
            tableAMStanKoszLink91.ResetIdentity();
            tableAMStanKoszLink91.Rok = (long)0;
            tableAMStanKoszLink91.SyZak = (long)0;
            tableAMStanKoszLink91.SyStan = (long)0;
            tableAMStanKoszLink91.NaStan = "";
            tableAMStanKoszLink91.AdStan = "";
          }
        }
        // The AMSMOd lookup here runs with SyZak, SyStan and SyMOd all 0.
        if (DataSource99tableAMSMOd != null)
        {
          DataSource99tableAMSMOd.AddQuery("RokMin", tableAMSMOdLink99.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource99tableAMSMOd.AddQuery("RokMax", tableAMSMOdLink99.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource99tableAMSMOd.AddQuery("SyZakMin", tableAMSMOdLink99.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource99tableAMSMOd.AddQuery("SyZakMax", tableAMSMOdLink99.PrepareSyZak((decimal)tableROB_KASTRA.SyZak.SY_zakladu_Z));
          DataSource99tableAMSMOd.AddQuery("SyStanMin", tableAMSMOdLink99.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource99tableAMSMOd.AddQuery("SyStanMax", tableAMSMOdLink99.PrepareSyStan((decimal)tableROB_KASTRA.SyStan.Konto_anal_));
          DataSource99tableAMSMOd.AddQuery("SyMOdMin", tableAMSMOdLink99.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
          DataSource99tableAMSMOd.AddQuery("SyMOdMax", tableAMSMOdLink99.PrepareSyMOd((decimal)tableROB_KASTRA.SyMod.Konto_anal_));
          DataSource99tableAMSMOd.ReinitSource();
        }

        if (DataSource99tableAMSMOd != null)
        {
          if (DataSource99tableAMSMOd.HasRow(0))
          {
            DataRowView TM_DataRow456 = DataSource99tableAMSMOd.ReadRow(0);

            tableAMSMOdLink99.ReadIdentity(TM_DataRow456);
            tableAMSMOdLink99.ReadRok(TM_DataRow456);
            tableAMSMOdLink99.ReadSyZak(TM_DataRow456);
            tableAMSMOdLink99.ReadSyStan(TM_DataRow456);
            tableAMSMOdLink99.ReadSyMOd(TM_DataRow456);
            tableAMSMOdLink99.ReadNaMOd(TM_DataRow456);
          }
          else
          {
            tableAMSMOdLink99.ResetIdentity();
            tableAMSMOdLink99.Rok = (long)0;
            tableAMSMOdLink99.SyZak = (long)0;
            tableAMSMOdLink99.SyStan = (long)0;
            tableAMSMOdLink99.SyMOd = (long)0;
            tableAMSMOdLink99.NaMOd = "";
          }
        }
        // The AMSezon lookup here runs with KRST 0 and an empty NrInw, matching the KaOpis keys.
        if (DataSource107tableAMSezon != null)
        {
          DataSource107tableAMSezon.AddQuery("RokMin", tableAMSezonLink107.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource107tableAMSezon.AddQuery("RokMax", tableAMSezonLink107.PrepareRok((decimal)parent.parent.v0_rok.Rok));
          DataSource107tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink107.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource107tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink107.PrepareKRST((decimal)tableROB_KASTRA.KRST.KRST));
          DataSource107tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink107.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource107tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink107.PrepareNrInw(tableROB_KASTRA.NrInw.S_Indeks));
          DataSource107tableAMSezon.ReinitSource();
        }

        if (DataSource107tableAMSezon != null)
        {
          if (DataSource107tableAMSezon.HasRow(0))
          {
            DataRowView TM_DataRow498 = DataSource107tableAMSezon.ReadRow(0);

            tableAMSezonLink107.ReadIdentity(TM_DataRow498);
            tableAMSezonLink107.ReadRok(TM_DataRow498);
            tableAMSezonLink107.ReadKRST(TM_DataRow498);
            tableAMSezonLink107.ReadNrInw(TM_DataRow498);
            tableAMSezonLink107.ReadIloMies(TM_DataRow498);
          }
          else
          {
            tableAMSezonLink107.ResetIdentity();
            tableAMSezonLink107.Rok = (long)0;
            tableAMSezonLink107.KRST = (long)0;
            tableAMSezonLink107.NrInw = "";
            tableAMSezonLink107.IloMies = (long)0;
          }
        }

        // Because SyMod, SyStan and SyZak are all 0 in create mode, all three fields end up 0
        // whichever way v_klucz selects.
        vs_Mat_Stan.Konto_anal_ = parent.parent.v_klucz == (decimal)2 ? tableROB_KASTRA.SyMod.Konto_anal_ : tableROB_KASTRA.SyStan.Konto_anal_;
        vs_StanZakl.Konto_anal_ = parent.parent.v_klucz == (decimal)2 ? tableROB_KASTRA.SyStan.Konto_anal_ : tableROB_KASTRA.SyZak.SY_zakladu_Z;
        vs_ZaklMat_.Konto_anal_ = parent.parent.v_klucz == (decimal)2 ? tableROB_KASTRA.SyZak.SY_zakladu_Z : tableROB_KASTRA.SyMod.Konto_anal_;
	  }

      // Reattaches the handlers detached at the start, now that every field holds its final value
      // for this load.
      RegisterUpdateHandlers();

      // Create mode always reaches this point. The other branch reaches it only after a row at
      // RowNumber was found and read.
      return true;

    }

  }
}
