/*
 * Writes the changed columns of one DokOper row back to the database as a single parameterized
 * UPDATE statement. Update goes through the columns in a fixed order. For each column whose dirty
 * flag is set, it converts the value to its database form, registers it as a named parameter on a
 * DataEngine, appends a "Column=@Column" clause and copies the same value into dataRowView when
 * one is attached. The row is located by the six identity fields (identityRok, identityMies,
 * identityKRST, identityNrInw, identitySyDok, identityNrDokumentu), not by the current property
 * values. Nothing is sent when a key part is null or no column is dirty, and UpdateIdentity runs
 * only after a statement has executed.
 */
using System.Data.OleDb;
using KMPRuntime.Database;

namespace RalsaDex
{
	/// <summary>
	/// Model tabeli 'DokOper'
	/// </summary>
	public partial class TableDokOper : ISqlTable
	{
		#region Update
		/// <summary>
		/// Virtual, so a derived model can replace the whole write path. Nothing is returned: an
		/// incomplete key or a row with no dirty columns ends silently. Nothing here catches
		/// exceptions, so if Execute throws, the exception leaves Update. By then dataRowView
		/// already holds the new values, because it is written while the statement is being built.
		/// </summary>
		public virtual void Update()
		{
			// The engine is bound to this instance's databaseName and collects every parameter for
			// the one statement. It is created before the key check, so an early return simply
			// leaves it unused.
			DataEngine NKUpdate = new DataEngine(databaseName);

			// All six identity parts must be present, because each one becomes a term of the WHERE
			// clause. If any is null, the method returns without touching the database or
			// dataRowView.
			if (!(identityRok != null && identityMies != null && identityKRST != null && identityNrInw != null && identitySyDok != null && identityNrDokumentu != null))
			{
				return;
            }

			// Accumulates the comma-separated SET list. Its length serves as the "anything written
			// yet?" test, both for placing separators and for the final decision to run the
			// statement.
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			#region Uzupelnienie zapytania parametrami
			// Rok keeps its dirty flag and value on a nested object, so the flag is read as
			// Rok.isDirty_Rok. Plain columns further down use a flag field on this class instead,
			// such as isDirty_GrDok.
			if (Rok.isDirty_Rok)
			{
				// The local is named like the member it reads, so inside this block the bare name
				// Rok means the local object and the member must be reached through this. Every
				// block below repeats this pattern.
				object Rok = this.Rok.Rok;
				// The parameter name must equal the placeholder in the clause appended below,
				// without its @ sign. A mismatch would leave @Rok without a value in the final
				// SQL.
				NKUpdate.AddKnown("Rok", Rok);
				// The comma is written only before the second and later clauses. Example: if only
				// Rok and Mies are dirty, the list grows from "Rok=@Rok" to "Rok=@Rok,
				// Mies=@Mies", with no leading or trailing comma.
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Rok=@Rok");
				// The attached view receives exactly the converted value that is sent to the
				// database, so anything bound to it sees the stored form. A model with no view
				// skips this step.
				if (dataRowView != null) { dataRowView["Rok"] = Rok; }
			}
			// Same nested-flag shape as Rok, with the value taken from Miesiac.
			if (Mies.isDirty_Miesiac)
			{
				object Mies = this.Mies.Miesiac;
				NKUpdate.AddKnown("Mies", Mies);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Mies=@Mies");
				if (dataRowView != null) { dataRowView["Mies"] = Mies; }
			}
			// Text columns go through Storage.StringToDbString before use. That converted object,
			// not the raw string, is both the parameter value and what lands in dataRowView.
			if (SyDok.isDirty_SY_dokumentu_Z)
			{
				object SyDok = Storage.StringToDbString(this.SyDok.SY_dokumentu_Z);
				NKUpdate.AddKnown("SyDok", SyDok);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyDok=@SyDok");
				if (dataRowView != null) { dataRowView["SyDok"] = SyDok; }
			}
			// GrDok is a string member on this class, so its dirty flag is the field isDirty_GrDok
			// rather than a flag on a nested object.
			if (isDirty_GrDok)
			{
				object GrDok = Storage.StringToDbString(this.GrDok);
				NKUpdate.AddKnown("GrDok", GrDok);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("GrDok=@GrDok");
				if (dataRowView != null) { dataRowView["GrDok"] = GrDok; }
			}
			if (isDirty_SyOper)
			{
				object SyOper = Storage.StringToDbString(this.SyOper);
				NKUpdate.AddKnown("SyOper", SyOper);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyOper=@SyOper");
				if (dataRowView != null) { dataRowView["SyOper"] = SyOper; }
			}
			// The member is called NrDokumentu, but the column, parameter and view key are all
			// NR_dokumentu. The names passed to AddKnown and dataRowView must follow the column
			// name used in the clause, not the member name.
			if (NrDokumentu.isDirty_NR_dokumentu)
			{
				object NrDokumentu = this.NrDokumentu.NR_dokumentu;
				NKUpdate.AddKnown("NR_dokumentu", NrDokumentu);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("NR_dokumentu=@NR_dokumentu");
				if (dataRowView != null) { dataRowView["NR_dokumentu"] = NrDokumentu; }
			}
			if (isDirty_GrpNum)
			{
				object GrpNum = Storage.StringToDbString(this.GrpNum);
				NKUpdate.AddKnown("GrpNum", GrpNum);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("GrpNum=@GrpNum");
				if (dataRowView != null) { dataRowView["GrpNum"] = GrpNum; }
			}
			// RokS reuses the same nested type as Rok, so its flag is also isDirty_Rok, but it is
			// checked on RokS's own object.
			if (RokS.isDirty_Rok)
			{
				object RokS = this.RokS.Rok;
				NKUpdate.AddKnown("RokS", RokS);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("RokS=@RokS");
				if (dataRowView != null) { dataRowView["RokS"] = RokS; }
			}
			// Date columns are converted with Storage.DateToDbString using the format string
			// "YYYY/MM/DDZ", passed unchanged. The resulting object is both the parameter value
			// and what the view receives. DzWyst, DzReal, DzEksl and DzZakup use the same format.
			if (isDirty_DzSyst)
			{
				object DzSyst = Storage.DateToDbString(this.DzSyst, "YYYY/MM/DDZ");
				NKUpdate.AddKnown("DzSyst", DzSyst);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DzSyst=@DzSyst");
				if (dataRowView != null) { dataRowView["DzSyst"] = DzSyst; }
			}
			// Each date column has its own flag, so one date can be written while the others are
			// left out of the SET list entirely.
			if (isDirty_DzWyst)
			{
				object DzWyst = Storage.DateToDbString(this.DzWyst, "YYYY/MM/DDZ");
				NKUpdate.AddKnown("DzWyst", DzWyst);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DzWyst=@DzWyst");
				if (dataRowView != null) { dataRowView["DzWyst"] = DzWyst; }
			}
			if (isDirty_DzReal)
			{
				object DzReal = Storage.DateToDbString(this.DzReal, "YYYY/MM/DDZ");
				NKUpdate.AddKnown("DzReal", DzReal);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DzReal=@DzReal");
				if (dataRowView != null) { dataRowView["DzReal"] = DzReal; }
			}
			if (isDirty_DzEksl)
			{
				object DzEksl = Storage.DateToDbString(this.DzEksl, "YYYY/MM/DDZ");
				NKUpdate.AddKnown("DzEksl", DzEksl);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DzEksl=@DzEksl");
				if (dataRowView != null) { dataRowView["DzEksl"] = DzEksl; }
			}
			if (isDirty_DzZakup)
			{
				object DzZakup = Storage.DateToDbString(this.DzZakup, "YYYY/MM/DDZ");
				NKUpdate.AddKnown("DzZakup", DzZakup);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DzZakup=@DzZakup");
				if (dataRowView != null) { dataRowView["DzZakup"] = DzZakup; }
			}
			// KRST is handed to the engine as it is, with no Storage conversion. It is also a key
			// column, and writing a new value here does not change which row the WHERE clause
			// matches, since that uses identityKRST.
			if (isDirty_KRST)
			{
				object KRST = this.KRST;
				NKUpdate.AddKnown("KRST", KRST);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("KRST=@KRST");
				if (dataRowView != null) { dataRowView["KRST"] = KRST; }
			}
			if (isDirty_DSP)
			{
				object DSP = Storage.StringToDbString(this.DSP);
				NKUpdate.AddKnown("DSP", DSP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DSP=@DSP");
				if (dataRowView != null) { dataRowView["DSP"] = DSP; }
			}
			// NrInw is both settable and part of the key: the SET clause writes the current NrInw
			// while the WHERE clause still matches identityNrInw.
			if (isDirty_NrInw)
			{
				object NrInw = Storage.StringToDbString(this.NrInw);
				NKUpdate.AddKnown("NrInw", NrInw);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("NrInw=@NrInw");
				if (dataRowView != null) { dataRowView["NrInw"] = NrInw; }
			}
			// Nazwa's value sits in the NZ_asortymentu member of a nested object. Only the flag on
			// that object decides whether the column is written.
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				object Nazwa = Storage.StringToDbString(this.Nazwa.NZ_asortymentu);
				NKUpdate.AddKnown("Nazwa", Nazwa);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Nazwa=@Nazwa");
				if (dataRowView != null) { dataRowView["Nazwa"] = Nazwa; }
			}
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				object SyZak = this.SyZak.SY_zakladu_Z;
				NKUpdate.AddKnown("SyZak", SyZak);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyZak=@SyZak");
				if (dataRowView != null) { dataRowView["SyZak"] = SyZak; }
			}
			// SyStan, SyMod, SyDostaw and the Part counterparts of the first two each read the
			// Konto_anal_ member and its flag from their own nested object.
			if (SyStan.isDirty_Konto_anal_)
			{
				object SyStan = this.SyStan.Konto_anal_;
				NKUpdate.AddKnown("SyStan", SyStan);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyStan=@SyStan");
				if (dataRowView != null) { dataRowView["SyStan"] = SyStan; }
			}
			if (SyMod.isDirty_Konto_anal_)
			{
				object SyMod = this.SyMod.Konto_anal_;
				NKUpdate.AddKnown("SyMod", SyMod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyMod=@SyMod");
				if (dataRowView != null) { dataRowView["SyMod"] = SyMod; }
			}
			if (isDirty_LiczUmAm)
			{
				object LiczUmAm = Storage.StringToDbString(this.LiczUmAm);
				NKUpdate.AddKnown("LiczUmAm", LiczUmAm);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("LiczUmAm=@LiczUmAm");
				if (dataRowView != null) { dataRowView["LiczUmAm"] = LiczUmAm; }
			}
			if (isDirty_RachBilPod)
			{
				object RachBilPod = Storage.StringToDbString(this.RachBilPod);
				NKUpdate.AddKnown("RachBilPod", RachBilPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("RachBilPod=@RachBilPod");
				if (dataRowView != null) { dataRowView["RachBilPod"] = RachBilPod; }
			}
			if (isDirty_MetodaBil)
			{
				object MetodaBil = Storage.StringToDbString(this.MetodaBil);
				NKUpdate.AddKnown("MetodaBil", MetodaBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("MetodaBil=@MetodaBil");
				if (dataRowView != null) { dataRowView["MetodaBil"] = MetodaBil; }
			}
			if (isDirty_MetodaPod)
			{
				object MetodaPod = Storage.StringToDbString(this.MetodaPod);
				NKUpdate.AddKnown("MetodaPod", MetodaPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("MetodaPod=@MetodaPod");
				if (dataRowView != null) { dataRowView["MetodaPod"] = MetodaPod; }
			}
			// Flag-type columns hold their value in a nested Tak_Nie_P member.
			// Storage.BooleanToDbBit converts it, so the parameter and the view both get the bit
			// form rather than the raw member.
			if (StopaUstBil.isDirty_Tak_Nie_P)
			{
				object StopaUstBil = Storage.BooleanToDbBit(this.StopaUstBil.Tak_Nie_P);
				NKUpdate.AddKnown("StopaUstBil", StopaUstBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("StopaUstBil=@StopaUstBil");
				if (dataRowView != null) { dataRowView["StopaUstBil"] = StopaUstBil; }
			}
			if (StopaUstPod.isDirty_Tak_Nie_P)
			{
				object StopaUstPod = Storage.BooleanToDbBit(this.StopaUstPod.Tak_Nie_P);
				NKUpdate.AddKnown("StopaUstPod", StopaUstPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("StopaUstPod=@StopaUstPod");
				if (dataRowView != null) { dataRowView["StopaUstPod"] = StopaUstPod; }
			}
			// Passed to the engine without conversion, like the run of columns that follows it up
			// to OdpisBmcBil.
			if (isDirty_StopaBil)
			{
				object StopaBil = this.StopaBil;
				NKUpdate.AddKnown("StopaBil", StopaBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("StopaBil=@StopaBil");
				if (dataRowView != null) { dataRowView["StopaBil"] = StopaBil; }
			}
			if (isDirty_StopaPod)
			{
				object StopaPod = this.StopaPod;
				NKUpdate.AddKnown("StopaPod", StopaPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("StopaPod=@StopaPod");
				if (dataRowView != null) { dataRowView["StopaPod"] = StopaPod; }
			}
			if (isDirty_WspPodwBil)
			{
				object WspPodwBil = this.WspPodwBil;
				NKUpdate.AddKnown("WspPodwBil", WspPodwBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WspPodwBil=@WspPodwBil");
				if (dataRowView != null) { dataRowView["WspPodwBil"] = WspPodwBil; }
			}
			if (isDirty_WspPodwPod)
			{
				object WspPodwPod = this.WspPodwPod;
				NKUpdate.AddKnown("WspPodwPod", WspPodwPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WspPodwPod=@WspPodwPod");
				if (dataRowView != null) { dataRowView["WspPodwPod"] = WspPodwPod; }
			}
			if (isDirty_WspSkupNkup)
			{
				object WspSkupNkup = this.WspSkupNkup;
				NKUpdate.AddKnown("WspSkupNkup", WspSkupNkup);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WspSkupNkup=@WspSkupNkup");
				if (dataRowView != null) { dataRowView["WspSkupNkup"] = WspSkupNkup; }
			}
			if (OdpisBmcBil.isDirty_Tak_Nie_P)
			{
				object OdpisBmcBil = Storage.BooleanToDbBit(this.OdpisBmcBil.Tak_Nie_P);
				NKUpdate.AddKnown("OdpisBmcBil", OdpisBmcBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("OdpisBmcBil=@OdpisBmcBil");
				if (dataRowView != null) { dataRowView["OdpisBmcBil"] = OdpisBmcBil; }
			}
			if (OdpisBpcPod.isDirty_Tak_Nie_P)
			{
				object OdpisBpcPod = Storage.BooleanToDbBit(this.OdpisBpcPod.Tak_Nie_P);
				NKUpdate.AddKnown("OdpisBpcPod", OdpisBpcPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("OdpisBpcPod=@OdpisBpcPod");
				if (dataRowView != null) { dataRowView["OdpisBpcPod"] = OdpisBpcPod; }
			}
			if (BlokadaBil.isDirty_Tak_Nie_P)
			{
				object BlokadaBil = Storage.BooleanToDbBit(this.BlokadaBil.Tak_Nie_P);
				NKUpdate.AddKnown("BlokadaBil", BlokadaBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("BlokadaBil=@BlokadaBil");
				if (dataRowView != null) { dataRowView["BlokadaBil"] = BlokadaBil; }
			}
			if (BlokadaPod.isDirty_Tak_Nie_P)
			{
				object BlokadaPod = Storage.BooleanToDbBit(this.BlokadaPod.Tak_Nie_P);
				NKUpdate.AddKnown("BlokadaPod", BlokadaPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("BlokadaPod=@BlokadaPod");
				if (dataRowView != null) { dataRowView["BlokadaPod"] = BlokadaPod; }
			}
			// Sezon follows the flag-type pattern. MiesSezon below is a separate text column with
			// its own dirty field, so either can be written without the other.
			if (Sezon.isDirty_Tak_Nie_P)
			{
				object Sezon = Storage.BooleanToDbBit(this.Sezon.Tak_Nie_P);
				NKUpdate.AddKnown("Sezon", Sezon);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Sezon=@Sezon");
				if (dataRowView != null) { dataRowView["Sezon"] = Sezon; }
			}
			if (isDirty_MiesSezon)
			{
				object MiesSezon = Storage.StringToDbString(this.MiesSezon);
				NKUpdate.AddKnown("MiesSezon", MiesSezon);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("MiesSezon=@MiesSezon");
				if (dataRowView != null) { dataRowView["MiesSezon"] = MiesSezon; }
			}
			// OdpisBil and the columns after it through WarUlepsz are passed without any Storage
			// conversion. The engine receives the member value boxed as object.
			if (isDirty_OdpisBil)
			{
				object OdpisBil = this.OdpisBil;
				NKUpdate.AddKnown("OdpisBil", OdpisBil);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("OdpisBil=@OdpisBil");
				if (dataRowView != null) { dataRowView["OdpisBil"] = OdpisBil; }
			}
			if (isDirty_OdpisPod)
			{
				object OdpisPod = this.OdpisPod;
				NKUpdate.AddKnown("OdpisPod", OdpisPod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("OdpisPod=@OdpisPod");
				if (dataRowView != null) { dataRowView["OdpisPod"] = OdpisPod; }
			}
			if (isDirty_WPBrutto)
			{
				object WPBrutto = this.WPBrutto;
				NKUpdate.AddKnown("WPBrutto", WPBrutto);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WPBrutto=@WPBrutto");
				if (dataRowView != null) { dataRowView["WPBrutto"] = WPBrutto; }
			}
			if (isDirty_UmPrzych)
			{
				object UmPrzych = this.UmPrzych;
				NKUpdate.AddKnown("UmPrzych", UmPrzych);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("UmPrzych=@UmPrzych");
				if (dataRowView != null) { dataRowView["UmPrzych"] = UmPrzych; }
			}
			if (isDirty_UmRozch)
			{
				object UmRozch = this.UmRozch;
				NKUpdate.AddKnown("UmRozch", UmRozch);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("UmRozch=@UmRozch");
				if (dataRowView != null) { dataRowView["UmRozch"] = UmRozch; }
			}
			if (isDirty_UmBiez)
			{
				object UmBiez = this.UmBiez;
				NKUpdate.AddKnown("UmBiez", UmBiez);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("UmBiez=@UmBiez");
				if (dataRowView != null) { dataRowView["UmBiez"] = UmBiez; }
			}
			if (isDirty_UmKor)
			{
				object UmKor = this.UmKor;
				NKUpdate.AddKnown("UmKor", UmKor);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("UmKor=@UmKor");
				if (dataRowView != null) { dataRowView["UmKor"] = UmKor; }
			}
			if (isDirty_UmNarast)
			{
				object UmNarast = this.UmNarast;
				NKUpdate.AddKnown("UmNarast", UmNarast);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("UmNarast=@UmNarast");
				if (dataRowView != null) { dataRowView["UmNarast"] = UmNarast; }
			}
			if (isDirty_AmBilBiez)
			{
				object AmBilBiez = this.AmBilBiez;
				NKUpdate.AddKnown("AmBilBiez", AmBilBiez);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmBilBiez=@AmBilBiez");
				if (dataRowView != null) { dataRowView["AmBilBiez"] = AmBilBiez; }
			}
			if (isDirty_AmBilKor)
			{
				object AmBilKor = this.AmBilKor;
				NKUpdate.AddKnown("AmBilKor", AmBilKor);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmBilKor=@AmBilKor");
				if (dataRowView != null) { dataRowView["AmBilKor"] = AmBilKor; }
			}
			if (isDirty_AmPodBiez)
			{
				object AmPodBiez = this.AmPodBiez;
				NKUpdate.AddKnown("AmPodBiez", AmPodBiez);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmPodBiez=@AmPodBiez");
				if (dataRowView != null) { dataRowView["AmPodBiez"] = AmPodBiez; }
			}
			if (isDirty_AmPodKor)
			{
				object AmPodKor = this.AmPodKor;
				NKUpdate.AddKnown("AmPodKor", AmPodKor);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmPodKor=@AmPodKor");
				if (dataRowView != null) { dataRowView["AmPodKor"] = AmPodKor; }
			}
			if (isDirty_AmNKUP)
			{
				object AmNKUP = this.AmNKUP;
				NKUpdate.AddKnown("AmNKUP", AmNKUP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmNKUP=@AmNKUP");
				if (dataRowView != null) { dataRowView["AmNKUP"] = AmNKUP; }
			}
			if (isDirty_DotacjaNKUP)
			{
				object DotacjaNKUP = this.DotacjaNKUP;
				NKUpdate.AddKnown("DotacjaNKUP", DotacjaNKUP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("DotacjaNKUP=@DotacjaNKUP");
				if (dataRowView != null) { dataRowView["DotacjaNKUP"] = DotacjaNKUP; }
			}
			if (isDirty_UlgaInw)
			{
				object UlgaInw = this.UlgaInw;
				NKUpdate.AddKnown("UlgaInw", UlgaInw);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("UlgaInw=@UlgaInw");
				if (dataRowView != null) { dataRowView["UlgaInw"] = UlgaInw; }
			}
			if (isDirty_WarUlepsz)
			{
				object WarUlepsz = this.WarUlepsz;
				NKUpdate.AddKnown("WarUlepsz", WarUlepsz);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WarUlepsz=@WarUlepsz");
				if (dataRowView != null) { dataRowView["WarUlepsz"] = WarUlepsz; }
			}
			// The Sy text columns from SyRoMaj through SyTyp each pass through StringToDbString
			// and are gated by their own isDirty field.
			if (isDirty_SyRoMaj)
			{
				object SyRoMaj = Storage.StringToDbString(this.SyRoMaj);
				NKUpdate.AddKnown("SyRoMaj", SyRoMaj);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyRoMaj=@SyRoMaj");
				if (dataRowView != null) { dataRowView["SyRoMaj"] = SyRoMaj; }
			}
			if (isDirty_SyGrRoMaj)
			{
				object SyGrRoMaj = Storage.StringToDbString(this.SyGrRoMaj);
				NKUpdate.AddKnown("SyGrRoMaj", SyGrRoMaj);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null) { dataRowView["SyGrRoMaj"] = SyGrRoMaj; }
			}
			if (isDirty_SyGoWy)
			{
				object SyGoWy = Storage.StringToDbString(this.SyGoWy);
				NKUpdate.AddKnown("SyGoWy", SyGoWy);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyGoWy=@SyGoWy");
				if (dataRowView != null) { dataRowView["SyGoWy"] = SyGoWy; }
			}
			if (isDirty_SyDotac)
			{
				object SyDotac = Storage.StringToDbString(this.SyDotac);
				NKUpdate.AddKnown("SyDotac", SyDotac);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyDotac=@SyDotac");
				if (dataRowView != null) { dataRowView["SyDotac"] = SyDotac; }
			}
			if (isDirty_SyRodzDz)
			{
				object SyRodzDz = Storage.StringToDbString(this.SyRodzDz);
				NKUpdate.AddKnown("SyRodzDz", SyRodzDz);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyRodzDz=@SyRodzDz");
				if (dataRowView != null) { dataRowView["SyRodzDz"] = SyRodzDz; }
			}
			if (isDirty_SyRodzWNP)
			{
				object SyRodzWNP = Storage.StringToDbString(this.SyRodzWNP);
				NKUpdate.AddKnown("SyRodzWNP", SyRodzWNP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyRodzWNP=@SyRodzWNP");
				if (dataRowView != null) { dataRowView["SyRodzWNP"] = SyRodzWNP; }
			}
			if (isDirty_SyGrWNP)
			{
				object SyGrWNP = Storage.StringToDbString(this.SyGrWNP);
				NKUpdate.AddKnown("SyGrWNP", SyGrWNP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyGrWNP=@SyGrWNP");
				if (dataRowView != null) { dataRowView["SyGrWNP"] = SyGrWNP; }
			}
			if (isDirty_SyTyp)
			{
				object SyTyp = Storage.StringToDbString(this.SyTyp);
				NKUpdate.AddKnown("SyTyp", SyTyp);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyTyp=@SyTyp");
				if (dataRowView != null) { dataRowView["SyTyp"] = SyTyp; }
			}
			// SyDostaw checks isDirty_Konto_anal_ on its own nested object, independently of
			// SyStan and SyMod, which share the same flag name.
			if (SyDostaw.isDirty_Konto_anal_)
			{
				object SyDostaw = this.SyDostaw.Konto_anal_;
				NKUpdate.AddKnown("SyDostaw", SyDostaw);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("SyDostaw=@SyDostaw");
				if (dataRowView != null) { dataRowView["SyDostaw"] = SyDostaw; }
			}
			// Each Wsk column has its own nested Tak_Nie_P object, so any subset of them can be
			// written in one statement. They appear in the SET list in the order of these blocks.
			if (WskPrzychCa.isDirty_Tak_Nie_P)
			{
				object WskPrzychCa = Storage.BooleanToDbBit(this.WskPrzychCa.Tak_Nie_P);
				NKUpdate.AddKnown("WskPrzychCa", WskPrzychCa);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskPrzychCa=@WskPrzychCa");
				if (dataRowView != null) { dataRowView["WskPrzychCa"] = WskPrzychCa; }
			}
			if (WskPrzychCz.isDirty_Tak_Nie_P)
			{
				object WskPrzychCz = Storage.BooleanToDbBit(this.WskPrzychCz.Tak_Nie_P);
				NKUpdate.AddKnown("WskPrzychCz", WskPrzychCz);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskPrzychCz=@WskPrzychCz");
				if (dataRowView != null) { dataRowView["WskPrzychCz"] = WskPrzychCz; }
			}
			if (WskRozchCa.isDirty_Tak_Nie_P)
			{
				object WskRozchCa = Storage.BooleanToDbBit(this.WskRozchCa.Tak_Nie_P);
				NKUpdate.AddKnown("WskRozchCa", WskRozchCa);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskRozchCa=@WskRozchCa");
				if (dataRowView != null) { dataRowView["WskRozchCa"] = WskRozchCa; }
			}
			if (WskRozchCz.isDirty_Tak_Nie_P)
			{
				object WskRozchCz = Storage.BooleanToDbBit(this.WskRozchCz.Tak_Nie_P);
				NKUpdate.AddKnown("WskRozchCz", WskRozchCz);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskRozchCz=@WskRozchCz");
				if (dataRowView != null) { dataRowView["WskRozchCz"] = WskRozchCz; }
			}
			if (WskPrzerzutu.isDirty_Tak_Nie_P)
			{
				object WskPrzerzutu = Storage.BooleanToDbBit(this.WskPrzerzutu.Tak_Nie_P);
				NKUpdate.AddKnown("WskPrzerzutu", WskPrzerzutu);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskPrzerzutu=@WskPrzerzutu");
				if (dataRowView != null) { dataRowView["WskPrzerzutu"] = WskPrzerzutu; }
			}
			if (WskLaczenia.isDirty_Tak_Nie_P)
			{
				object WskLaczenia = Storage.BooleanToDbBit(this.WskLaczenia.Tak_Nie_P);
				NKUpdate.AddKnown("WskLaczenia", WskLaczenia);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskLaczenia=@WskLaczenia");
				if (dataRowView != null) { dataRowView["WskLaczenia"] = WskLaczenia; }
			}
			if (WskPodzialu.isDirty_Tak_Nie_P)
			{
				object WskPodzialu = Storage.BooleanToDbBit(this.WskPodzialu.Tak_Nie_P);
				NKUpdate.AddKnown("WskPodzialu", WskPodzialu);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskPodzialu=@WskPodzialu");
				if (dataRowView != null) { dataRowView["WskPodzialu"] = WskPodzialu; }
			}
			if (WskZmianKRST.isDirty_Tak_Nie_P)
			{
				object WskZmianKRST = Storage.BooleanToDbBit(this.WskZmianKRST.Tak_Nie_P);
				NKUpdate.AddKnown("WskZmianKRST", WskZmianKRST);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskZmianKRST=@WskZmianKRST");
				if (dataRowView != null) { dataRowView["WskZmianKRST"] = WskZmianKRST; }
			}
			if (WskUzywania.isDirty_Tak_Nie_P)
			{
				object WskUzywania = Storage.BooleanToDbBit(this.WskUzywania.Tak_Nie_P);
				NKUpdate.AddKnown("WskUzywania", WskUzywania);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskUzywania=@WskUzywania");
				if (dataRowView != null) { dataRowView["WskUzywania"] = WskUzywania; }
			}
			if (WskUlepszania.isDirty_Tak_Nie_P)
			{
				object WskUlepszania = Storage.BooleanToDbBit(this.WskUlepszania.Tak_Nie_P);
				NKUpdate.AddKnown("WskUlepszania", WskUlepszania);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskUlepszania=@WskUlepszania");
				if (dataRowView != null) { dataRowView["WskUlepszania"] = WskUlepszania; }
			}
			if (WskWNP.isDirty_Tak_Nie_P)
			{
				object WskWNP = Storage.BooleanToDbBit(this.WskWNP.Tak_Nie_P);
				NKUpdate.AddKnown("WskWNP", WskWNP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskWNP=@WskWNP");
				if (dataRowView != null) { dataRowView["WskWNP"] = WskWNP; }
			}
			if (WskModOdpisu.isDirty_Tak_Nie_P)
			{
				object WskModOdpisu = Storage.BooleanToDbBit(this.WskModOdpisu.Tak_Nie_P);
				NKUpdate.AddKnown("WskModOdpisu", WskModOdpisu);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("WskModOdpisu=@WskModOdpisu");
				if (dataRowView != null) { dataRowView["WskModOdpisu"] = WskModOdpisu; }
			}
			// RokProd and MiesProd reuse the Rok and Miesiac nested types, and each is checked on
			// its own flag.
			if (RokProd.isDirty_Rok)
			{
				object RokProd = this.RokProd.Rok;
				NKUpdate.AddKnown("RokProd", RokProd);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("RokProd=@RokProd");
				if (dataRowView != null) { dataRowView["RokProd"] = RokProd; }
			}
			if (MiesProd.isDirty_Miesiac)
			{
				object MiesProd = this.MiesProd.Miesiac;
				NKUpdate.AddKnown("MiesProd", MiesProd);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("MiesProd=@MiesProd");
				if (dataRowView != null) { dataRowView["MiesProd"] = MiesProd; }
			}
			if (isDirty_NrFabr)
			{
				object NrFabr = Storage.StringToDbString(this.NrFabr);
				NKUpdate.AddKnown("NrFabr", NrFabr);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("NrFabr=@NrFabr");
				if (dataRowView != null) { dataRowView["NrFabr"] = NrFabr; }
			}
			if (isDirty_Tresc1)
			{
				object Tresc1 = Storage.StringToDbString(this.Tresc1);
				NKUpdate.AddKnown("Tresc1", Tresc1);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Tresc1=@Tresc1");
				if (dataRowView != null) { dataRowView["Tresc1"] = Tresc1; }
			}
			if (isDirty_Tresc2)
			{
				object Tresc2 = Storage.StringToDbString(this.Tresc2);
				NKUpdate.AddKnown("Tresc2", Tresc2);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Tresc2=@Tresc2");
				if (dataRowView != null) { dataRowView["Tresc2"] = Tresc2; }
			}
			// LpDz reads its value and flag from the Nr_kolejny member of its nested object and is
			// passed without conversion.
			if (LpDz.isDirty_Nr_kolejny)
			{
				object LpDz = this.LpDz.Nr_kolejny;
				NKUpdate.AddKnown("LpDz", LpDz);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("LpDz=@LpDz");
				if (dataRowView != null) { dataRowView["LpDz"] = LpDz; }
			}
			// The Part columns are ordinary updatable columns; none of them appears in the WHERE
			// clause.
			if (isDirty_PartKRST)
			{
				object PartKRST = this.PartKRST;
				NKUpdate.AddKnown("PartKRST", PartKRST);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PartKRST=@PartKRST");
				if (dataRowView != null) { dataRowView["PartKRST"] = PartKRST; }
			}
			if (isDirty_PartDSP)
			{
				object PartDSP = Storage.StringToDbString(this.PartDSP);
				NKUpdate.AddKnown("PartDSP", PartDSP);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PartDSP=@PartDSP");
				if (dataRowView != null) { dataRowView["PartDSP"] = PartDSP; }
			}
			if (isDirty_PartNrInw)
			{
				object PartNrInw = Storage.StringToDbString(this.PartNrInw);
				NKUpdate.AddKnown("PartNrInw", PartNrInw);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PartNrInw=@PartNrInw");
				if (dataRowView != null) { dataRowView["PartNrInw"] = PartNrInw; }
			}
			if (PartSyZak.isDirty_SY_zakladu_Z)
			{
				object PartSyZak = this.PartSyZak.SY_zakladu_Z;
				NKUpdate.AddKnown("PartSyZak", PartSyZak);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PartSyZak=@PartSyZak");
				if (dataRowView != null) { dataRowView["PartSyZak"] = PartSyZak; }
			}
			if (PartSyStan.isDirty_Konto_anal_)
			{
				object PartSyStan = this.PartSyStan.Konto_anal_;
				NKUpdate.AddKnown("PartSyStan", PartSyStan);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PartSyStan=@PartSyStan");
				if (dataRowView != null) { dataRowView["PartSyStan"] = PartSyStan; }
			}
			if (PartSyMod.isDirty_Konto_anal_)
			{
				object PartSyMod = this.PartSyMod.Konto_anal_;
				NKUpdate.AddKnown("PartSyMod", PartSyMod);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PartSyMod=@PartSyMod");
				if (dataRowView != null) { dataRowView["PartSyMod"] = PartSyMod; }
			}
			if (isDirty_IloCzSklad)
			{
				object IloCzSklad = this.IloCzSklad;
				NKUpdate.AddKnown("IloCzSklad", IloCzSklad);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("IloCzSklad=@IloCzSklad");
				if (dataRowView != null) { dataRowView["IloCzSklad"] = IloCzSklad; }
			}
			if (PrzeTran.isDirty_Tak_Nie_P)
			{
				object PrzeTran = Storage.BooleanToDbBit(this.PrzeTran.Tak_Nie_P);
				NKUpdate.AddKnown("PrzeTran", PrzeTran);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("PrzeTran=@PrzeTran");
				if (dataRowView != null) { dataRowView["PrzeTran"] = PrzeTran; }
			}
			// Koment's text comes from the nested object's Tresc member and is converted like the
			// other string columns.
			if (Koment.isDirty_Tresc)
			{
				object Koment = Storage.StringToDbString(this.Koment.Tresc);
				NKUpdate.AddKnown("Koment", Koment);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Koment=@Koment");
				if (dataRowView != null) { dataRowView["Koment"] = Koment; }
			}
			// P1Ok and P2Ok are boolean members on this class. Unlike the nested flag columns,
			// they are converted straight from the member with Storage.BooleanToDbBit.
			if (isDirty_P1Ok)
			{
				object P1Ok = Storage.BooleanToDbBit(this.P1Ok);
				NKUpdate.AddKnown("P1Ok", P1Ok);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("P1Ok=@P1Ok");
				if (dataRowView != null) { dataRowView["P1Ok"] = P1Ok; }
			}
			if (isDirty_P2Ok)
			{
				object P2Ok = Storage.BooleanToDbBit(this.P2Ok);
				NKUpdate.AddKnown("P2Ok", P2Ok);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("P2Ok=@P2Ok");
				if (dataRowView != null) { dataRowView["P2Ok"] = P2Ok; }
			}
			// RokDot and McDot reuse the Rok and Miesiac nested types, each gated by the flag on
			// its own object.
			if (RokDot.isDirty_Rok)
			{
				object RokDot = this.RokDot.Rok;
				NKUpdate.AddKnown("RokDot", RokDot);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("RokDot=@RokDot");
				if (dataRowView != null) { dataRowView["RokDot"] = RokDot; }
			}
			if (McDot.isDirty_Miesiac)
			{
				object McDot = this.McDot.Miesiac;
				NKUpdate.AddKnown("McDot", McDot);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("McDot=@McDot");
				if (dataRowView != null) { dataRowView["McDot"] = McDot; }
			}
			if (isDirty_AmPodRozch)
			{
				object AmPodRozch = this.AmPodRozch;
				NKUpdate.AddKnown("AmPodRozch", AmPodRozch);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmPodRozch=@AmPodRozch");
				if (dataRowView != null) { dataRowView["AmPodRozch"] = AmPodRozch; }
			}
			if (isDirty_AmPodNarast)
			{
				object AmPodNarast = this.AmPodNarast;
				NKUpdate.AddKnown("AmPodNarast", AmPodNarast);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("AmPodNarast=@AmPodNarast");
				if (dataRowView != null) { dataRowView["AmPodNarast"] = AmPodNarast; }
			}
			// Puste96 and Puste97 are passed unconverted, Puste98 and Puste99 go through
			// BooleanToDbBit, and Puste100 goes through StringToDbString. Each is written only
			// when its own flag is set.
			if (isDirty_Puste96)
			{
				object Puste96 = this.Puste96;
				NKUpdate.AddKnown("Puste96", Puste96);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Puste96=@Puste96");
				if (dataRowView != null) { dataRowView["Puste96"] = Puste96; }
			}
			if (isDirty_Puste97)
			{
				object Puste97 = this.Puste97;
				NKUpdate.AddKnown("Puste97", Puste97);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Puste97=@Puste97");
				if (dataRowView != null) { dataRowView["Puste97"] = Puste97; }
			}
			if (Puste98.isDirty_Tak_Nie_P)
			{
				object Puste98 = Storage.BooleanToDbBit(this.Puste98.Tak_Nie_P);
				NKUpdate.AddKnown("Puste98", Puste98);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Puste98=@Puste98");
				if (dataRowView != null) { dataRowView["Puste98"] = Puste98; }
			}
			if (Puste99.isDirty_Tak_Nie_P)
			{
				object Puste99 = Storage.BooleanToDbBit(this.Puste99.Tak_Nie_P);
				NKUpdate.AddKnown("Puste99", Puste99);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Puste99=@Puste99");
				if (dataRowView != null) { dataRowView["Puste99"] = Puste99; }
			}
			if (isDirty_Puste100)
			{
				object Puste100 = Storage.StringToDbString(this.Puste100);
				NKUpdate.AddKnown("Puste100", Puste100);
				if (builder.Length > 0) { builder.Append(", "); }
				builder.Append("Puste100=@Puste100");
				if (dataRowView != null) { dataRowView["Puste100"] = Puste100; }
			}

			#endregion
			// An empty list means no column was dirty. In that case no SQL is issued and
			// UpdateIdentity is not called.
			if (builder.Length > 0)
			{
				// Key parameters carry a Key prefix so they never clash with the SET parameters of
				// the same columns. This lets one statement write a new Rok through @Rok while
				// still matching the stored one through @KeyRok.
				NKUpdate.AddKnown("KeyRok", identityRok.Value);
				NKUpdate.AddKnown("KeyMies", identityMies.Value);
				NKUpdate.AddKnown("KeyKRST", identityKRST.Value);
				// The two text key parts go through StringToDbString, like their SET counterparts.
				// The other four use .Value of their nullable identity fields, which the check at
				// the top guarantees are non-null.
				NKUpdate.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));
				NKUpdate.AddKnown("KeySyDok", Storage.StringToDbString(identitySyDok));
				NKUpdate.AddKnown("KeyNrDokumentu", identityNrDokumentu.Value);

				// The table name comes from SQLSafeSourceName; every value is supplied as a
				// parameter. Example: with only GrDok and DzSyst dirty, the text reads "UPDATE
				// <name> SET GrDok=@GrDok, DzSyst=@DzSyst WHERE Rok=@KeyRok AND Mies=@KeyMies AND
				// …" with the six key terms.
				NKUpdate.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + builder.ToString() + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NR_dokumentu=@KeyNrDokumentu");
				// Runs the statement with every parameter collected above. This method does not
				// inspect how many rows were affected.
				NKUpdate.Execute();
				// UpdateIdentity is reached only when Execute has returned without throwing, and
				// only after at least one column was written.
				UpdateIdentity();
			}
		}
		#endregion
	}
}
