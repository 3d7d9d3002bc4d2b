/*
 * Writes changed fields of one in-memory record back to its database row with a single
 * parameterised UPDATE statement. Each field is visited in a fixed order, and only fields whose
 * dirty flag is set take part. For such a field the value is read, converted by a Storage helper
 * where the column needs it, and bound as a named parameter on one DataEngine. The matching
 * "Column=@Column" assignment is added to a SET list, and the same value is copied into
 * dataRowView when one is attached. After every field has been checked, the statement runs against
 * the row whose id_num equals this object's identity, but only if at least one field was dirty.
 */
using System.Text;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableKastra_USBO : ISqlTable
	{
		/// <summary>
		/// Does not reset any isDirty flag, so a second call without new edits sends the same
		/// assignments again. It returns nothing and passes on any exception from Execute.
		/// dataRowView has already been written by then, so on failure it can hold values the
		/// database never received.
		/// </summary>
		public virtual void Update()
		{
			// A fresh DataEngine is made on each call, so parameters from an earlier Update never
			// reach this statement. Every AddKnown below and the final Add and SetSQL must use
			// this same instance, or the @names in the SQL would have no bound values.
			DataEngine m_dataEngine = new DataEngine(databaseName);
			// Collects the SET assignments in the order the fields are checked. Its Length has a
			// second role: later it decides whether to put a comma before the next assignment and
			// whether any UPDATE is sent at all.
			StringBuilder stb_setFields = new StringBuilder();
			// Each block tests a flag on a field object, not on the table class. For Rok the flag
			// is isDirty_Rok and the value is Rok.Rok, passed with no conversion.
			if (Rok.isDirty_Rok)
			{
				// The value is boxed once into v so the bound parameter and the dataRowView cell
				// get the very same object.
				object v = Rok.Rok;
				// The parameter name must equal the @-name appended two lines below. If they
				// differ, the statement references a parameter that was never bound.
				m_dataEngine.AddKnown("Rok", v);
				// A comma goes in only when something is already listed, so the text never starts
				// with a separator. With only Rok and KRST dirty the list is "Rok=@Rok,
				// KRST=@KRST". With only Miesiac dirty it is just "Miesiac=@Miesiac".
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("Rok=@Rok");
				// The cached row view is updated only when one is attached. A null dataRowView
				// skips the copy, and the database update still goes ahead.
				if (dataRowView != null) dataRowView["Rok"] = v;
			}
			// Same pattern for Miesiac. The value goes through unchanged because this block calls
			// no Storage converter.
			if (Miesiac.isDirty_Miesiac)
			{
				object v = Miesiac.Miesiac;
				m_dataEngine.AddKnown("Miesiac", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("Miesiac=@Miesiac");
				if (dataRowView != null) dataRowView["Miesiac"] = v;
			}
			// KRST is bound raw as well. Only the string, boolean and date columns below are
			// routed through Storage.
			if (KRST.isDirty_KRST)
			{
				object v = KRST.KRST;
				m_dataEngine.AddKnown("KRST", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("KRST=@KRST");
				if (dataRowView != null) dataRowView["KRST"] = v;
			}
			// DSP is the first column passed through Storage.StringToDbString. The converted
			// value, not the raw string, is both bound and stored in dataRowView, so both stores
			// hold the same representation.
			if (DSP.isDirty_DSP)
			{
				object v = Storage.StringToDbString(DSP.DSP);
				m_dataEngine.AddKnown("DSP", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DSP=@DSP");
				if (dataRowView != null) dataRowView["DSP"] = v;
			}
			// The column name comes from the member name SyRodzWNP, while flag and value come from
			// its SySlownik members. Parameter and column names follow SyRodzWNP. Renaming the
			// member without changing these literals would leave the SQL unchanged.
			if (SyRodzWNP.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyRodzWNP.SySlownik);
				m_dataEngine.AddKnown("SyRodzWNP", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyRodzWNP=@SyRodzWNP");
				if (dataRowView != null) dataRowView["SyRodzWNP"] = v;
			}
			// NrInw is likewise read through an inner property, S_Indeks, and string-converted
			// before binding.
			if (NrInw.isDirty_S_Indeks)
			{
				object v = Storage.StringToDbString(NrInw.S_Indeks);
				m_dataEngine.AddKnown("NrInw", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("NrInw=@NrInw");
				if (dataRowView != null) dataRowView["NrInw"] = v;
			}
			// Nazwa takes its value from NZ_asortymentu and is string-converted like the other
			// text-like members.
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				object v = Storage.StringToDbString(Nazwa.NZ_asortymentu);
				m_dataEngine.AddKnown("Nazwa", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("Nazwa=@Nazwa");
				if (dataRowView != null) dataRowView["Nazwa"] = v;
			}
			// SyZak reads SY_zakladu_Z and binds it without any Storage conversion, unlike the
			// SySlownik members.
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				object v = SyZak.SY_zakladu_Z;
				m_dataEngine.AddKnown("SyZak", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyZak=@SyZak");
				if (dataRowView != null) dataRowView["SyZak"] = v;
			}
			// SyStan, SyMod and later SyDost all read a Konto_anal_ member and pass it through
			// raw. Each still keeps its own column and parameter name.
			if (SyStan.isDirty_Konto_anal_)
			{
				object v = SyStan.Konto_anal_;
				m_dataEngine.AddKnown("SyStan", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyStan=@SyStan");
				if (dataRowView != null) dataRowView["SyStan"] = v;
			}
			// SyMod has the same inner type as SyStan but its own dirty flag, so either can be
			// written without the other.
			if (SyMod.isDirty_Konto_anal_)
			{
				object v = SyMod.Konto_anal_;
				m_dataEngine.AddKnown("SyMod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyMod=@SyMod");
				if (dataRowView != null) dataRowView["SyMod"] = v;
			}
			// LiczUmAm, RachBilPod, MetodaBil and MetodaPod are string members converted by
			// StringToDbString before binding.
			if (LiczUmAm.isDirty_S_Wsk_nalicz_amort_)
			{
				object v = Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_);
				m_dataEngine.AddKnown("LiczUmAm", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("LiczUmAm=@LiczUmAm");
				if (dataRowView != null) dataRowView["LiczUmAm"] = v;
			}
			if (RachBilPod.isDirty_S_Amort_podat_bilan_)
			{
				object v = Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_);
				m_dataEngine.AddKnown("RachBilPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("RachBilPod=@RachBilPod");
				if (dataRowView != null) dataRowView["RachBilPod"] = v;
			}
			// MetodaBil and MetodaPod share the S_Metoda_amortyzacji inner member but are separate
			// objects with separate flags and columns.
			if (MetodaBil.isDirty_S_Metoda_amortyzacji)
			{
				object v = Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji);
				m_dataEngine.AddKnown("MetodaBil", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("MetodaBil=@MetodaBil");
				if (dataRowView != null) dataRowView["MetodaBil"] = v;
			}
			if (MetodaPod.isDirty_S_Metoda_amortyzacji)
			{
				object v = Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji);
				m_dataEngine.AddKnown("MetodaPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("MetodaPod=@MetodaPod");
				if (dataRowView != null) dataRowView["MetodaPod"] = v;
			}
			// Tak_Nie_P members are booleans and go through Storage.BooleanToDbBit. The bit form
			// is also what dataRowView receives, so a view bound to this row sees the database
			// representation.
			if (StopaUstBil.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P);
				m_dataEngine.AddKnown("StopaUstBil", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("StopaUstBil=@StopaUstBil");
				if (dataRowView != null) dataRowView["StopaUstBil"] = v;
			}
			if (StopaUstPod.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P);
				m_dataEngine.AddKnown("StopaUstPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("StopaUstPod=@StopaUstPod");
				if (dataRowView != null) dataRowView["StopaUstPod"] = v;
			}
			// S_Procent values are bound as read, with no conversion. StopaBil, StopaPod and
			// WspSkupNskup all use this form.
			if (StopaBil.isDirty_S_Procent)
			{
				object v = StopaBil.S_Procent;
				m_dataEngine.AddKnown("StopaBil", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("StopaBil=@StopaBil");
				if (dataRowView != null) dataRowView["StopaBil"] = v;
			}
			if (StopaPod.isDirty_S_Procent)
			{
				object v = StopaPod.S_Procent;
				m_dataEngine.AddKnown("StopaPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("StopaPod=@StopaPod");
				if (dataRowView != null) dataRowView["StopaPod"] = v;
			}
			// WspPodwBil and WspPodwPod read S_Wspolczynnik_podw_ and are passed raw.
			if (WspPodwBil.isDirty_S_Wspolczynnik_podw_)
			{
				object v = WspPodwBil.S_Wspolczynnik_podw_;
				m_dataEngine.AddKnown("WspPodwBil", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WspPodwBil=@WspPodwBil");
				if (dataRowView != null) dataRowView["WspPodwBil"] = v;
			}
			if (WspPodwPod.isDirty_S_Wspolczynnik_podw_)
			{
				object v = WspPodwPod.S_Wspolczynnik_podw_;
				m_dataEngine.AddKnown("WspPodwPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WspPodwPod=@WspPodwPod");
				if (dataRowView != null) dataRowView["WspPodwPod"] = v;
			}
			if (WspSkupNskup.isDirty_S_Procent)
			{
				object v = WspSkupNskup.S_Procent;
				m_dataEngine.AddKnown("WspSkupNskup", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WspSkupNskup=@WspSkupNskup");
				if (dataRowView != null) dataRowView["WspSkupNskup"] = v;
			}
			// BlokadaBil, BlokadaPod and Sezon follow the same boolean-to-bit path as StopaUstBil.
			if (BlokadaBil.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P);
				m_dataEngine.AddKnown("BlokadaBil", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("BlokadaBil=@BlokadaBil");
				if (dataRowView != null) dataRowView["BlokadaBil"] = v;
			}
			if (BlokadaPod.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P);
				m_dataEngine.AddKnown("BlokadaPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("BlokadaPod=@BlokadaPod");
				if (dataRowView != null) dataRowView["BlokadaPod"] = v;
			}
			if (Sezon.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
				m_dataEngine.AddKnown("Sezon", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("Sezon=@Sezon");
				if (dataRowView != null) dataRowView["Sezon"] = v;
			}
			// From here through UlgaInwRozCzMM every member exposes S_Kwota and isDirty_S_Kwota.
			// Their values are bound unchanged. Only the column literal differs from block to
			// block.
			if (OdpisBil.isDirty_S_Kwota)
			{
				object v = OdpisBil.S_Kwota;
				m_dataEngine.AddKnown("OdpisBil", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("OdpisBil=@OdpisBil");
				if (dataRowView != null) dataRowView["OdpisBil"] = v;
			}
			if (OdpisPod.isDirty_S_Kwota)
			{
				object v = OdpisPod.S_Kwota;
				m_dataEngine.AddKnown("OdpisPod", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("OdpisPod=@OdpisPod");
				if (dataRowView != null) dataRowView["OdpisPod"] = v;
			}
			// The RR-suffixed blocks come before their MM-suffixed counterparts in the SET list.
			// Order affects only the SQL text, not which columns are written.
			if (WPBORR.isDirty_S_Kwota)
			{
				object v = WPBORR.S_Kwota;
				m_dataEngine.AddKnown("WPBORR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPBORR=@WPBORR");
				if (dataRowView != null) dataRowView["WPBORR"] = v;
			}
			if (WPPrzychRR.isDirty_S_Kwota)
			{
				object v = WPPrzychRR.S_Kwota;
				m_dataEngine.AddKnown("WPPrzychRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPPrzychRR=@WPPrzychRR");
				if (dataRowView != null) dataRowView["WPPrzychRR"] = v;
			}
			if (WPRozOgRR.isDirty_S_Kwota)
			{
				object v = WPRozOgRR.S_Kwota;
				m_dataEngine.AddKnown("WPRozOgRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPRozOgRR=@WPRozOgRR");
				if (dataRowView != null) dataRowView["WPRozOgRR"] = v;
			}
			if (WPRozCzRR.isDirty_S_Kwota)
			{
				object v = WPRozCzRR.S_Kwota;
				m_dataEngine.AddKnown("WPRozCzRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPRozCzRR=@WPRozCzRR");
				if (dataRowView != null) dataRowView["WPRozCzRR"] = v;
			}
			if (WPBrutto.isDirty_S_Kwota)
			{
				object v = WPBrutto.S_Kwota;
				m_dataEngine.AddKnown("WPBrutto", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPBrutto=@WPBrutto");
				if (dataRowView != null) dataRowView["WPBrutto"] = v;
			}
			if (UmBORR.isDirty_S_Kwota)
			{
				object v = UmBORR.S_Kwota;
				m_dataEngine.AddKnown("UmBORR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmBORR=@UmBORR");
				if (dataRowView != null) dataRowView["UmBORR"] = v;
			}
			if (UmPrzychRR.isDirty_S_Kwota)
			{
				object v = UmPrzychRR.S_Kwota;
				m_dataEngine.AddKnown("UmPrzychRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmPrzychRR=@UmPrzychRR");
				if (dataRowView != null) dataRowView["UmPrzychRR"] = v;
			}
			if (UmRozOgRR.isDirty_S_Kwota)
			{
				object v = UmRozOgRR.S_Kwota;
				m_dataEngine.AddKnown("UmRozOgRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmRozOgRR=@UmRozOgRR");
				if (dataRowView != null) dataRowView["UmRozOgRR"] = v;
			}
			if (UmRozCzRR.isDirty_S_Kwota)
			{
				object v = UmRozCzRR.S_Kwota;
				m_dataEngine.AddKnown("UmRozCzRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmRozCzRR=@UmRozCzRR");
				if (dataRowView != null) dataRowView["UmRozCzRR"] = v;
			}
			if (UmBiezRR.isDirty_S_Kwota)
			{
				object v = UmBiezRR.S_Kwota;
				m_dataEngine.AddKnown("UmBiezRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmBiezRR=@UmBiezRR");
				if (dataRowView != null) dataRowView["UmBiezRR"] = v;
			}
			if (UmKorRR.isDirty_S_Kwota)
			{
				object v = UmKorRR.S_Kwota;
				m_dataEngine.AddKnown("UmKorRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmKorRR=@UmKorRR");
				if (dataRowView != null) dataRowView["UmKorRR"] = v;
			}
			// UmNarast sits between the Um…RR and WP…MM groups. Its position only decides where
			// its assignment appears in the comma-separated list.
			if (UmNarast.isDirty_S_Kwota)
			{
				object v = UmNarast.S_Kwota;
				m_dataEngine.AddKnown("UmNarast", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmNarast=@UmNarast");
				if (dataRowView != null) dataRowView["UmNarast"] = v;
			}
			// The MM series repeats the WP and Um column families. Each column has its own dirty
			// flag, so an RR column can change without its MM counterpart.
			if (WPBOMM.isDirty_S_Kwota)
			{
				object v = WPBOMM.S_Kwota;
				m_dataEngine.AddKnown("WPBOMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPBOMM=@WPBOMM");
				if (dataRowView != null) dataRowView["WPBOMM"] = v;
			}
			if (WPPrzychMM.isDirty_S_Kwota)
			{
				object v = WPPrzychMM.S_Kwota;
				m_dataEngine.AddKnown("WPPrzychMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPPrzychMM=@WPPrzychMM");
				if (dataRowView != null) dataRowView["WPPrzychMM"] = v;
			}
			if (WPRozOgMM.isDirty_S_Kwota)
			{
				object v = WPRozOgMM.S_Kwota;
				m_dataEngine.AddKnown("WPRozOgMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPRozOgMM=@WPRozOgMM");
				if (dataRowView != null) dataRowView["WPRozOgMM"] = v;
			}
			if (WPRozCzMM.isDirty_S_Kwota)
			{
				object v = WPRozCzMM.S_Kwota;
				m_dataEngine.AddKnown("WPRozCzMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WPRozCzMM=@WPRozCzMM");
				if (dataRowView != null) dataRowView["WPRozCzMM"] = v;
			}
			if (UmBOMM.isDirty_S_Kwota)
			{
				object v = UmBOMM.S_Kwota;
				m_dataEngine.AddKnown("UmBOMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmBOMM=@UmBOMM");
				if (dataRowView != null) dataRowView["UmBOMM"] = v;
			}
			if (UmPrzychMM.isDirty_S_Kwota)
			{
				object v = UmPrzychMM.S_Kwota;
				m_dataEngine.AddKnown("UmPrzychMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmPrzychMM=@UmPrzychMM");
				if (dataRowView != null) dataRowView["UmPrzychMM"] = v;
			}
			if (UmRozOgMM.isDirty_S_Kwota)
			{
				object v = UmRozOgMM.S_Kwota;
				m_dataEngine.AddKnown("UmRozOgMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmRozOgMM=@UmRozOgMM");
				if (dataRowView != null) dataRowView["UmRozOgMM"] = v;
			}
			if (UmRozCzMM.isDirty_S_Kwota)
			{
				object v = UmRozCzMM.S_Kwota;
				m_dataEngine.AddKnown("UmRozCzMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmRozCzMM=@UmRozCzMM");
				if (dataRowView != null) dataRowView["UmRozCzMM"] = v;
			}
			if (UmBiezMM.isDirty_S_Kwota)
			{
				object v = UmBiezMM.S_Kwota;
				m_dataEngine.AddKnown("UmBiezMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmBiezMM=@UmBiezMM");
				if (dataRowView != null) dataRowView["UmBiezMM"] = v;
			}
			if (UmKorMM.isDirty_S_Kwota)
			{
				object v = UmKorMM.S_Kwota;
				m_dataEngine.AddKnown("UmKorMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UmKorMM=@UmKorMM");
				if (dataRowView != null) dataRowView["UmKorMM"] = v;
			}
			// The AmBil and AmPod groups each have BO, Biez, Kor and RozCz columns for RR and MM.
			// All are raw S_Kwota bindings.
			if (AmBilBORR.isDirty_S_Kwota)
			{
				object v = AmBilBORR.S_Kwota;
				m_dataEngine.AddKnown("AmBilBORR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilBORR=@AmBilBORR");
				if (dataRowView != null) dataRowView["AmBilBORR"] = v;
			}
			if (AmBilBiezRR.isDirty_S_Kwota)
			{
				object v = AmBilBiezRR.S_Kwota;
				m_dataEngine.AddKnown("AmBilBiezRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilBiezRR=@AmBilBiezRR");
				if (dataRowView != null) dataRowView["AmBilBiezRR"] = v;
			}
			if (AmBilKorRR.isDirty_S_Kwota)
			{
				object v = AmBilKorRR.S_Kwota;
				m_dataEngine.AddKnown("AmBilKorRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilKorRR=@AmBilKorRR");
				if (dataRowView != null) dataRowView["AmBilKorRR"] = v;
			}
			if (AmBilRozCzRR.isDirty_S_Kwota)
			{
				object v = AmBilRozCzRR.S_Kwota;
				m_dataEngine.AddKnown("AmBilRozCzRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilRozCzRR=@AmBilRozCzRR");
				if (dataRowView != null) dataRowView["AmBilRozCzRR"] = v;
			}
			if (AmPodBORR.isDirty_S_Kwota)
			{
				object v = AmPodBORR.S_Kwota;
				m_dataEngine.AddKnown("AmPodBORR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodBORR=@AmPodBORR");
				if (dataRowView != null) dataRowView["AmPodBORR"] = v;
			}
			if (AmPodBiezRR.isDirty_S_Kwota)
			{
				object v = AmPodBiezRR.S_Kwota;
				m_dataEngine.AddKnown("AmPodBiezRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodBiezRR=@AmPodBiezRR");
				if (dataRowView != null) dataRowView["AmPodBiezRR"] = v;
			}
			if (AmPodKorRR.isDirty_S_Kwota)
			{
				object v = AmPodKorRR.S_Kwota;
				m_dataEngine.AddKnown("AmPodKorRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodKorRR=@AmPodKorRR");
				if (dataRowView != null) dataRowView["AmPodKorRR"] = v;
			}
			if (AmPodRozCzRR.isDirty_S_Kwota)
			{
				object v = AmPodRozCzRR.S_Kwota;
				m_dataEngine.AddKnown("AmPodRozCzRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodRozCzRR=@AmPodRozCzRR");
				if (dataRowView != null) dataRowView["AmPodRozCzRR"] = v;
			}
			if (AmBilBOMM.isDirty_S_Kwota)
			{
				object v = AmBilBOMM.S_Kwota;
				m_dataEngine.AddKnown("AmBilBOMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilBOMM=@AmBilBOMM");
				if (dataRowView != null) dataRowView["AmBilBOMM"] = v;
			}
			if (AmBilBiezMM.isDirty_S_Kwota)
			{
				object v = AmBilBiezMM.S_Kwota;
				m_dataEngine.AddKnown("AmBilBiezMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilBiezMM=@AmBilBiezMM");
				if (dataRowView != null) dataRowView["AmBilBiezMM"] = v;
			}
			if (AmBilKorMM.isDirty_S_Kwota)
			{
				object v = AmBilKorMM.S_Kwota;
				m_dataEngine.AddKnown("AmBilKorMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilKorMM=@AmBilKorMM");
				if (dataRowView != null) dataRowView["AmBilKorMM"] = v;
			}
			if (AmBilRozCzMM.isDirty_S_Kwota)
			{
				object v = AmBilRozCzMM.S_Kwota;
				m_dataEngine.AddKnown("AmBilRozCzMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilRozCzMM=@AmBilRozCzMM");
				if (dataRowView != null) dataRowView["AmBilRozCzMM"] = v;
			}
			if (AmPodBOMM.isDirty_S_Kwota)
			{
				object v = AmPodBOMM.S_Kwota;
				m_dataEngine.AddKnown("AmPodBOMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodBOMM=@AmPodBOMM");
				if (dataRowView != null) dataRowView["AmPodBOMM"] = v;
			}
			if (AmPodBiezMM.isDirty_S_Kwota)
			{
				object v = AmPodBiezMM.S_Kwota;
				m_dataEngine.AddKnown("AmPodBiezMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodBiezMM=@AmPodBiezMM");
				if (dataRowView != null) dataRowView["AmPodBiezMM"] = v;
			}
			if (AmPodKorMM.isDirty_S_Kwota)
			{
				object v = AmPodKorMM.S_Kwota;
				m_dataEngine.AddKnown("AmPodKorMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodKorMM=@AmPodKorMM");
				if (dataRowView != null) dataRowView["AmPodKorMM"] = v;
			}
			if (AmPodRozCzMM.isDirty_S_Kwota)
			{
				object v = AmPodRozCzMM.S_Kwota;
				m_dataEngine.AddKnown("AmPodRozCzMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodRozCzMM=@AmPodRozCzMM");
				if (dataRowView != null) dataRowView["AmPodRozCzMM"] = v;
			}
			// AmNKUPRR and AmNKUPMM follow the same raw binding; their parameter names match their
			// column names exactly.
			if (AmNKUPRR.isDirty_S_Kwota)
			{
				object v = AmNKUPRR.S_Kwota;
				m_dataEngine.AddKnown("AmNKUPRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmNKUPRR=@AmNKUPRR");
				if (dataRowView != null) dataRowView["AmNKUPRR"] = v;
			}
			if (AmNKUPMM.isDirty_S_Kwota)
			{
				object v = AmNKUPMM.S_Kwota;
				m_dataEngine.AddKnown("AmNKUPMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmNKUPMM=@AmNKUPMM");
				if (dataRowView != null) dataRowView["AmNKUPMM"] = v;
			}
			// AmBilNarast, AmPodNarast and DotacNKUPNarast are bound like the other S_Kwota
			// members. Nothing here relates them to the RR or MM columns.
			if (AmBilNarast.isDirty_S_Kwota)
			{
				object v = AmBilNarast.S_Kwota;
				m_dataEngine.AddKnown("AmBilNarast", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmBilNarast=@AmBilNarast");
				if (dataRowView != null) dataRowView["AmBilNarast"] = v;
			}
			if (AmPodNarast.isDirty_S_Kwota)
			{
				object v = AmPodNarast.S_Kwota;
				m_dataEngine.AddKnown("AmPodNarast", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("AmPodNarast=@AmPodNarast");
				if (dataRowView != null) dataRowView["AmPodNarast"] = v;
			}
			// The Dotac… group mixes Narast, RR, MM and RozCz columns. Each is checked and
			// appended on its own.
			if (DotacNKUPNarast.isDirty_S_Kwota)
			{
				object v = DotacNKUPNarast.S_Kwota;
				m_dataEngine.AddKnown("DotacNKUPNarast", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DotacNKUPNarast=@DotacNKUPNarast");
				if (dataRowView != null) dataRowView["DotacNKUPNarast"] = v;
			}
			if (DotacNKUPRR.isDirty_S_Kwota)
			{
				object v = DotacNKUPRR.S_Kwota;
				m_dataEngine.AddKnown("DotacNKUPRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DotacNKUPRR=@DotacNKUPRR");
				if (dataRowView != null) dataRowView["DotacNKUPRR"] = v;
			}
			if (DotacNKUPMM.isDirty_S_Kwota)
			{
				object v = DotacNKUPMM.S_Kwota;
				m_dataEngine.AddKnown("DotacNKUPMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DotacNKUPMM=@DotacNKUPMM");
				if (dataRowView != null) dataRowView["DotacNKUPMM"] = v;
			}
			if (DotacNRozCzRR.isDirty_S_Kwota)
			{
				object v = DotacNRozCzRR.S_Kwota;
				m_dataEngine.AddKnown("DotacNRozCzRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DotacNRozCzRR=@DotacNRozCzRR");
				if (dataRowView != null) dataRowView["DotacNRozCzRR"] = v;
			}
			if (DotacNRozCzMM.isDirty_S_Kwota)
			{
				object v = DotacNRozCzMM.S_Kwota;
				m_dataEngine.AddKnown("DotacNRozCzMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DotacNRozCzMM=@DotacNRozCzMM");
				if (dataRowView != null) dataRowView["DotacNRozCzMM"] = v;
			}
			// The UlgaInw… columns end the long run of raw S_Kwota bindings.
			if (UlgaInwNarast.isDirty_S_Kwota)
			{
				object v = UlgaInwNarast.S_Kwota;
				m_dataEngine.AddKnown("UlgaInwNarast", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UlgaInwNarast=@UlgaInwNarast");
				if (dataRowView != null) dataRowView["UlgaInwNarast"] = v;
			}
			if (UlgaInwRR.isDirty_S_Kwota)
			{
				object v = UlgaInwRR.S_Kwota;
				m_dataEngine.AddKnown("UlgaInwRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UlgaInwRR=@UlgaInwRR");
				if (dataRowView != null) dataRowView["UlgaInwRR"] = v;
			}
			if (UlgaInwMM.isDirty_S_Kwota)
			{
				object v = UlgaInwMM.S_Kwota;
				m_dataEngine.AddKnown("UlgaInwMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UlgaInwMM=@UlgaInwMM");
				if (dataRowView != null) dataRowView["UlgaInwMM"] = v;
			}
			if (UlgaInwRozCzRR.isDirty_S_Kwota)
			{
				object v = UlgaInwRozCzRR.S_Kwota;
				m_dataEngine.AddKnown("UlgaInwRozCzRR", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UlgaInwRozCzRR=@UlgaInwRozCzRR");
				if (dataRowView != null) dataRowView["UlgaInwRozCzRR"] = v;
			}
			if (UlgaInwRozCzMM.isDirty_S_Kwota)
			{
				object v = UlgaInwRozCzMM.S_Kwota;
				m_dataEngine.AddKnown("UlgaInwRozCzMM", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("UlgaInwRozCzMM=@UlgaInwRozCzMM");
				if (dataRowView != null) dataRowView["UlgaInwRozCzMM"] = v;
			}
			// Back to SySlownik members, which are string-converted. SyRoMaj, SyGrRoMaj, SyGoWy,
			// SyRodzDz, SumaIloCzSkl, SyGrWNP, SyDotacji and SyTyp all take this path.
			if (SyRoMaj.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyRoMaj.SySlownik);
				m_dataEngine.AddKnown("SyRoMaj", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyRoMaj=@SyRoMaj");
				if (dataRowView != null) dataRowView["SyRoMaj"] = v;
			}
			if (SyGrRoMaj.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyGrRoMaj.SySlownik);
				m_dataEngine.AddKnown("SyGrRoMaj", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null) dataRowView["SyGrRoMaj"] = v;
			}
			if (SyGoWy.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyGoWy.SySlownik);
				m_dataEngine.AddKnown("SyGoWy", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyGoWy=@SyGoWy");
				if (dataRowView != null) dataRowView["SyGoWy"] = v;
			}
			if (SyRodzDz.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyRodzDz.SySlownik);
				m_dataEngine.AddKnown("SyRodzDz", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyRodzDz=@SyRodzDz");
				if (dataRowView != null) dataRowView["SyRodzDz"] = v;
			}
			// SumaIloCzSkl is read through SySlownik like the Sy… members, so it is bound as a
			// converted string, not a raw number.
			if (SumaIloCzSkl.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SumaIloCzSkl.SySlownik);
				m_dataEngine.AddKnown("SumaIloCzSkl", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SumaIloCzSkl=@SumaIloCzSkl");
				if (dataRowView != null) dataRowView["SumaIloCzSkl"] = v;
			}
			if (SyGrWNP.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyGrWNP.SySlownik);
				m_dataEngine.AddKnown("SyGrWNP", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyGrWNP=@SyGrWNP");
				if (dataRowView != null) dataRowView["SyGrWNP"] = v;
			}
			// SyDost breaks the SySlownik run. It reads Konto_anal_ and binds it raw, matching
			// SyStan and SyMod.
			if (SyDost.isDirty_Konto_anal_)
			{
				object v = SyDost.Konto_anal_;
				m_dataEngine.AddKnown("SyDost", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyDost=@SyDost");
				if (dataRowView != null) dataRowView["SyDost"] = v;
			}
			if (SyDotacji.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyDotacji.SySlownik);
				m_dataEngine.AddKnown("SyDotacji", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyDotacji=@SyDotacji");
				if (dataRowView != null) dataRowView["SyDotacji"] = v;
			}
			// A run of Tak_Nie_P flags, WskRozchCa through WskModOpis, each converted with
			// BooleanToDbBit before binding and caching.
			if (WskRozchCa.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
				m_dataEngine.AddKnown("WskRozchCa", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskRozchCa=@WskRozchCa");
				if (dataRowView != null) dataRowView["WskRozchCa"] = v;
			}
			if (WskPrzerzutu.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P);
				m_dataEngine.AddKnown("WskPrzerzutu", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskPrzerzutu=@WskPrzerzutu");
				if (dataRowView != null) dataRowView["WskPrzerzutu"] = v;
			}
			if (WskLaczenia.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P);
				m_dataEngine.AddKnown("WskLaczenia", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskLaczenia=@WskLaczenia");
				if (dataRowView != null) dataRowView["WskLaczenia"] = v;
			}
			if (WskPodzialu.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P);
				m_dataEngine.AddKnown("WskPodzialu", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskPodzialu=@WskPodzialu");
				if (dataRowView != null) dataRowView["WskPodzialu"] = v;
			}
			// WspPrzeceny uses the boolean path even though its name resembles the WspPodw…
			// columns, which are bound raw. Conversion follows the inner member type, not the
			// name.
			if (WspPrzeceny.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P);
				m_dataEngine.AddKnown("WspPrzeceny", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WspPrzeceny=@WspPrzeceny");
				if (dataRowView != null) dataRowView["WspPrzeceny"] = v;
			}
			if (WskZmianKRST.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
				m_dataEngine.AddKnown("WskZmianKRST", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskZmianKRST=@WskZmianKRST");
				if (dataRowView != null) dataRowView["WskZmianKRST"] = v;
			}
			if (WskModerniz.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P);
				m_dataEngine.AddKnown("WskModerniz", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskModerniz=@WskModerniz");
				if (dataRowView != null) dataRowView["WskModerniz"] = v;
			}
			if (WskDokOper.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P);
				m_dataEngine.AddKnown("WskDokOper", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskDokOper=@WskDokOper");
				if (dataRowView != null) dataRowView["WskDokOper"] = v;
			}
			if (WskWNP.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
				m_dataEngine.AddKnown("WskWNP", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskWNP=@WskWNP");
				if (dataRowView != null) dataRowView["WskWNP"] = v;
			}
			if (WskModOpis.isDirty_Tak_Nie_P)
			{
				object v = Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P);
				m_dataEngine.AddKnown("WskModOpis", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("WskModOpis=@WskModOpis");
				if (dataRowView != null) dataRowView["WskModOpis"] = v;
			}
			// Data members go through Storage.DateToDbInt, so the column and the cached
			// dataRowView cell both get the converted value rather than the original date object.
			if (DzZakup.isDirty_Data)
			{
				object v = Storage.DateToDbInt(DzZakup.Data);
				m_dataEngine.AddKnown("DzZakup", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DzZakup=@DzZakup");
				if (dataRowView != null) dataRowView["DzZakup"] = v;
			}
			// DzPrzych, DzRozch and DzEkspl repeat the date conversion, each under its own flag.
			if (DzPrzych.isDirty_Data)
			{
				object v = Storage.DateToDbInt(DzPrzych.Data);
				m_dataEngine.AddKnown("DzPrzych", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DzPrzych=@DzPrzych");
				if (dataRowView != null) dataRowView["DzPrzych"] = v;
			}
			if (DzRozch.isDirty_Data)
			{
				object v = Storage.DateToDbInt(DzRozch.Data);
				m_dataEngine.AddKnown("DzRozch", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DzRozch=@DzRozch");
				if (dataRowView != null) dataRowView["DzRozch"] = v;
			}
			if (DzEkspl.isDirty_Data)
			{
				object v = Storage.DateToDbInt(DzEkspl.Data);
				m_dataEngine.AddKnown("DzEkspl", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("DzEkspl=@DzEkspl");
				if (dataRowView != null) dataRowView["DzEkspl"] = v;
			}
			// RokProd and MiesProd reuse the Rok and Miesiac inner types and, like Rok and
			// Miesiac, are bound without conversion.
			if (RokProd.isDirty_Rok)
			{
				object v = RokProd.Rok;
				m_dataEngine.AddKnown("RokProd", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("RokProd=@RokProd");
				if (dataRowView != null) dataRowView["RokProd"] = v;
			}
			if (MiesProd.isDirty_Miesiac)
			{
				object v = MiesProd.Miesiac;
				m_dataEngine.AddKnown("MiesProd", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("MiesProd=@MiesProd");
				if (dataRowView != null) dataRowView["MiesProd"] = v;
			}
			// NrFabr is string-converted through StringToDbString. Its inner member has the same
			// name as the outer one.
			if (NrFabr.isDirty_NrFabr)
			{
				object v = Storage.StringToDbString(NrFabr.NrFabr);
				m_dataEngine.AddKnown("NrFabr", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("NrFabr=@NrFabr");
				if (dataRowView != null) dataRowView["NrFabr"] = v;
			}
			// IloCzSkl reads NrCzSkl and binds it raw.
			if (IloCzSkl.isDirty_NrCzSkl)
			{
				object v = IloCzSkl.NrCzSkl;
				m_dataEngine.AddKnown("IloCzSkl", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("IloCzSkl=@IloCzSkl");
				if (dataRowView != null) dataRowView["IloCzSkl"] = v;
			}
			if (SyTyp.isDirty_SySlownik)
			{
				object v = Storage.StringToDbString(SyTyp.SySlownik);
				m_dataEngine.AddKnown("SyTyp", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("SyTyp=@SyTyp");
				if (dataRowView != null) dataRowView["SyTyp"] = v;
			}
			// IloKontMPK is the one column whose dirty flag and value sit on this object itself
			// rather than on a nested field object.
			if (this.isDirty_IloKontMPK)
			{
				object v = this.IloKontMPK;
				m_dataEngine.AddKnown("IloKontMPK", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("IloKontMPK=@IloKontMPK");
				if (dataRowView != null) dataRowView["IloKontMPK"] = v;
			}
			// Komentarz is the last column checked and is string-converted like the other text
			// members.
			if (Komentarz.isDirty_Komentarz)
			{
				object v = Storage.StringToDbString(Komentarz.Komentarz);
				m_dataEngine.AddKnown("Komentarz", v);
				if (stb_setFields.Length > 0) stb_setFields.Append(", ");
				stb_setFields.Append("Komentarz=@Komentarz");
				if (dataRowView != null) dataRowView["Komentarz"] = v;
			}
			// An empty builder means no field was dirty. No key parameter is added and no SQL is
			// sent, so a call on an unchanged record has no effect on the database or on
			// dataRowView.
			if (stb_setFields.Length > 0)
			{
				// The key is bound after all column parameters and with Add rather than AddKnown.
				// Its name must stay distinct from every column parameter name above to avoid a
				// clash.
				m_dataEngine.Add("KeyIdentity", this.identity);
				// Only the table name and the fixed column literals are pasted into the text; all
				// values travel as parameters. With Rok and Komentarz dirty and SQLSafeSourceName
				// equal to T, the text is "UPDATE T SET Rok=@Rok, Komentarz=@Komentarz WHERE
				// id_num=@KeyIdentity".
				m_dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + stb_setFields.ToString() + " WHERE id_num=@KeyIdentity");
				// The result of Execute is not read, so a WHERE clause that matches no row goes
				// unnoticed here. Any exception it raises leaves the dataRowView changes in place.
				m_dataEngine.Execute();
			}
		}
	}
}
