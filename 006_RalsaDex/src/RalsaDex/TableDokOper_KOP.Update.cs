/*
 * Builds and runs one parameterised UPDATE for a single loaded record, writing only the columns
 * whose dirty flag is set. Update visits every column in a fixed order, and each dirty column adds
 * three things: one named parameter, one "Col=@Col" entry in the SET list, and one cell write to
 * the bound grid row when there is one. The WHERE clause uses the six identity values captured for
 * the row, bound under Key-prefixed names, so key columns can change in the same statement. The
 * identity fields must be filled before Update is called. UpdateIdentity runs only after Execute
 * returns without throwing.
 */
using System.Text;

namespace RalsaDex
{
#pragma warning disable 109

	public partial class TableDokOper_KOP: KMPRuntime.Database.ISqlTable
	{
	#region Generic routines

		/// <summary>
		/// Writes back only the columns whose dirty flag is set and matches the row by the identity
		/// values captured at load, so a key column can be edited without losing the row. Runs no
		/// statement when nothing is dirty, and with a grid row bound it updates that row even
		/// though the statement may still fail afterwards.
		/// </summary>
		public virtual void Update()
		{
			// The engine keeps named parameters across the AddKnown calls below, so every value
			// and key parameter goes onto this one instance before SetSQL and Execute.
			KMPRuntime.Database.DataEngine _sql_eng = new KMPRuntime.Database.DataEngine(databaseName);
			// All six original key parts must be present; if any is missing the record cannot be
			// located, so the method returns silently without writing to the database or the grid
			// row.
			if (!(identityRok.HasValue && identityMies.HasValue && identityKRST.HasValue && identityNrInw != null && identitySyDok != null && identityNrDumentu.HasValue)) return;
			// Collects the "Column=@Column" pairs for the SET clause; it stays empty when nothing
			// is dirty, and the check at the end relies on that.
			StringBuilder _sql_UPDATE_fields = new StringBuilder();
			// Each block follows one order: read the value, register it as a parameter of the same
			// name, add its pair to the SET list, then copy the stored form into the grid row so
			// the grid shows what was written.
			if (Rok.isDirty_Rok)
			{
				// The year is read from the wrapper's Rok member and bound with no Storage
				// conversion. The parameter and the grid cell therefore receive the same object,
				// unlike the text columns further down.
				var _sql_vRok = Rok.Rok;
				// The name given to AddKnown must equal the text after the @ in the SET entry
				// appended two lines below. If only one of them were renamed, the placeholder
				// would no longer match any registered parameter.
				_sql_eng.AddKnown("Rok", _sql_vRok);
				// Inserting the separator only when the list already has text gives "A=@A, B=@B"
				// with no leading comma, whichever fields are dirty.
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				// Worked example: if only Rok and GrDok are dirty, this block appends "Rok=@Rok"
				// to the empty builder. The GrDok block then finds a non-zero Length, appends ", "
				// and then "GrDok=@GrDok", which gives "Rok=@Rok, GrDok=@GrDok".
				_sql_UPDATE_fields.Append("Rok=@Rok");
				// The grid gets the converted value, not the raw property, so grid and table hold
				// the same representation.
				if (dataRowView != null) dataRowView["Rok"] = _sql_vRok;
			}

			// Mies is part of the record key; changing it here updates the column, while the WHERE
			// clause still matches the old month through identityMies.
			if (Mies.isDirty_Miesiac)
			{
				// The month comes from the wrapper's Miesiac member and is bound unconverted, the
				// same way as the year above.
				var _sql_vMies = Mies.Miesiac;
				// @Mies and the later @KeyMies are both registered on the same engine, so the new
				// month and the original month travel side by side in one statement.
				_sql_eng.AddKnown("Mies", _sql_vMies);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Mies=@Mies");
				// The grid cell is addressed by the same name as the SQL column. The bound row
				// must therefore expose a column called Mies, or this assignment fails before any
				// SQL has run.
				if (dataRowView != null) dataRowView["Mies"] = _sql_vMies;
			}

			// SyDok is a key column too; the new value goes into SET and the old one stays in
			// KeySyDok, so one statement can rename the key.
			if (SyDok.isDirty_SY_dokumentu_Z)
			{
				// Text columns go through StringToDbString before being bound, and the grid
				// receives that same converted value.
				var _sql_vSyDok = KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z);
				// The converted value is bound as @SyDok, while the value from load is bound later
				// as @KeySyDok. Both go through the same conversion, so a key that is unchanged
				// but flagged dirty still matches the row.
				_sql_eng.AddKnown("SyDok", _sql_vSyDok);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyDok=@SyDok");
				if (dataRowView != null) dataRowView["SyDok"] = _sql_vSyDok;
			}

			// GrDok has no wrapper. Its dirty flag and its value are members of this class, and
			// the string is converted with StringToDbString before binding.
			if (isDirty_GrDok)
			{
				var _sql_vGrDok = KMPRuntime.Database.Storage.StringToDbString(GrDok);
				_sql_eng.AddKnown("GrDok", _sql_vGrDok);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("GrDok=@GrDok");
				if (dataRowView != null) dataRowView["GrDok"] = _sql_vGrDok;
			}

			// SyOper follows the same plain-string pattern as GrDok: a flag on this class, a
			// converted value, and the converted form sent to the grid.
			if (isDirty_SyOper)
			{
				var _sql_vSyOper = KMPRuntime.Database.Storage.StringToDbString(SyOper);
				_sql_eng.AddKnown("SyOper", _sql_vSyOper);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyOper=@SyOper");
				if (dataRowView != null) dataRowView["SyOper"] = _sql_vSyOper;
			}

			// NrDumentu is the last key column that can be edited here; the WHERE clause uses
			// identityNrDumentu, not this value.
			if (NrDumentu.isDirty_NR_dokumentu)
			{
				// The new document number is bound unconverted from the wrapper's NR_dokumentu
				// member. The WHERE clause later uses identityNrDumentu.Value, which the check at
				// the top guarantees is present.
				var _sql_vNrDumentu = NrDumentu.NR_dokumentu;
				_sql_eng.AddKnown("NrDumentu", _sql_vNrDumentu);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("NrDumentu=@NrDumentu");
				if (dataRowView != null) dataRowView["NrDumentu"] = _sql_vNrDumentu;
			}

			// GrpNum is a plain string member, converted before binding like the other text
			// columns.
			if (isDirty_GrpNum)
			{
				var _sql_vGrpNum = KMPRuntime.Database.Storage.StringToDbString(GrpNum);
				_sql_eng.AddKnown("GrpNum", _sql_vGrpNum);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("GrpNum=@GrpNum");
				if (dataRowView != null) dataRowView["GrpNum"] = _sql_vGrpNum;
			}

			// RokS uses the same kind of wrapper as Rok (isDirty_Rok and the Rok member), but it
			// is bound under its own name. The two year columns are therefore flagged and written
			// independently.
			if (RokS.isDirty_Rok)
			{
				var _sql_vRokS = RokS.Rok;
				_sql_eng.AddKnown("RokS", _sql_vRokS);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("RokS=@RokS");
				if (dataRowView != null) dataRowView["RokS"] = _sql_vRokS;
			}

			// Date columns use a flag on this class and the DzSyst value, and the formatted result
			// replaces the raw date in both the parameter and the grid cell.
			if (isDirty_DzSyst)
			{
				// Dates are stored as text in the "YYYY/MM/DDZ" layout, so the column and the grid
				// cell hold a formatted string rather than a DateTime; any other format here would
				// make dates mismatch those written elsewhere.
				var _sql_vDzSyst = KMPRuntime.Database.Storage.DateToDbString(DzSyst, "YYYY/MM/DDZ");
				_sql_eng.AddKnown("DzSyst", _sql_vDzSyst);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DzSyst=@DzSyst");
				if (dataRowView != null) dataRowView["DzSyst"] = _sql_vDzSyst;
			}

			if (isDirty_DzWyst)
			{
				// DzWyst, DzReal, DzEksl and DzZakup all pass the same format argument as DzSyst.
				// All five date columns need to keep one identical format string so that the
				// stored text stays comparable across them.
				var _sql_vDzWyst = KMPRuntime.Database.Storage.DateToDbString(DzWyst, "YYYY/MM/DDZ");
				_sql_eng.AddKnown("DzWyst", _sql_vDzWyst);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DzWyst=@DzWyst");
				if (dataRowView != null) dataRowView["DzWyst"] = _sql_vDzWyst;
			}

			if (isDirty_DzReal)
			{
				var _sql_vDzReal = KMPRuntime.Database.Storage.DateToDbString(DzReal, "YYYY/MM/DDZ");
				_sql_eng.AddKnown("DzReal", _sql_vDzReal);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DzReal=@DzReal");
				if (dataRowView != null) dataRowView["DzReal"] = _sql_vDzReal;
			}

			if (isDirty_DzEksl)
			{
				// The same date pattern applies here: the flag and the value are on this class,
				// and the formatted string is what the SET parameter and the grid cell receive.
				var _sql_vDzEksl = KMPRuntime.Database.Storage.DateToDbString(DzEksl, "YYYY/MM/DDZ");
				_sql_eng.AddKnown("DzEksl", _sql_vDzEksl);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DzEksl=@DzEksl");
				if (dataRowView != null) dataRowView["DzEksl"] = _sql_vDzEksl;
			}

			if (isDirty_DzZakup)
			{
				var _sql_vDzZakup = KMPRuntime.Database.Storage.DateToDbString(DzZakup, "YYYY/MM/DDZ");
				_sql_eng.AddKnown("DzZakup", _sql_vDzZakup);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DzZakup=@DzZakup");
				if (dataRowView != null) dataRowView["DzZakup"] = _sql_vDzZakup;
			}

			// KRST is a key column and is bound unconverted; the row is still found by
			// identityKRST.
			if (isDirty_KRST)
			{
				// When KRST changes, @KRST carries the new value and @KeyKRST the one from load.
				// The single statement therefore finds the row by its old KRST and writes the new
				// one.
				var _sql_vKRST = KRST;
				_sql_eng.AddKnown("KRST", _sql_vKRST);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("KRST=@KRST");
				if (dataRowView != null) dataRowView["KRST"] = _sql_vKRST;
			}

			if (isDirty_DSP)
			{
				// DSP is a plain string member converted with StringToDbString. Unlike NrInw and
				// KRST, it is not part of the WHERE clause.
				var _sql_vDSP = KMPRuntime.Database.Storage.StringToDbString(DSP);
				_sql_eng.AddKnown("DSP", _sql_vDSP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DSP=@DSP");
				if (dataRowView != null) dataRowView["DSP"] = _sql_vDSP;
			}

			// NrInw is a key column; the lookup uses identityNrInw, converted the same way as this
			// value so both sides compare alike.
			if (isDirty_NrInw)
			{
				var _sql_vNrInw = KMPRuntime.Database.Storage.StringToDbString(NrInw);
				_sql_eng.AddKnown("NrInw", _sql_vNrInw);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("NrInw=@NrInw");
				if (dataRowView != null) dataRowView["NrInw"] = _sql_vNrInw;
			}

			// For wrapped fields such as this one, the dirty flag and the value come from the
			// wrapper object, not from a flag on this class.
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				// The value comes from the wrapper's NZ_asortymentu member and passes through
				// StringToDbString. The parameter and column name, however, is Nazwa.
				var _sql_vNazwa = KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu);
				_sql_eng.AddKnown("Nazwa", _sql_vNazwa);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Nazwa=@Nazwa");
				if (dataRowView != null) dataRowView["Nazwa"] = _sql_vNazwa;
			}

			if (SyZak.isDirty_SY_zakladu_Z)
			{
				// SyZak takes the wrapper's SY_zakladu_Z member and binds it as it is, with no
				// Storage call. This differs from SyDok, whose SY_dokumentu_Z member goes through
				// StringToDbString.
				var _sql_vSyZak = SyZak.SY_zakladu_Z;
				_sql_eng.AddKnown("SyZak", _sql_vSyZak);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyZak=@SyZak");
				if (dataRowView != null) dataRowView["SyZak"] = _sql_vSyZak;
			}

			if (SyStan.isDirty_Konto_anal_)
			{
				// SyStan, SyMod, SyDostaw, PartSyStan and PartSyMod all read the same Konto_anal_
				// member from their own wrapper instance and bind it unconverted. Each still has
				// its own dirty flag and parameter name.
				var _sql_vSyStan = SyStan.Konto_anal_;
				_sql_eng.AddKnown("SyStan", _sql_vSyStan);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyStan=@SyStan");
				if (dataRowView != null) dataRowView["SyStan"] = _sql_vSyStan;
			}

			if (SyMod.isDirty_Konto_anal_)
			{
				// The dirty check and the value both come from the SyMod instance, so marking
				// SyStan dirty has no effect on this column.
				var _sql_vSyMod = SyMod.Konto_anal_;
				_sql_eng.AddKnown("SyMod", _sql_vSyMod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyMod=@SyMod");
				if (dataRowView != null) dataRowView["SyMod"] = _sql_vSyMod;
			}

			if (isDirty_LiczUmAm)
			{
				// LiczUmAm, RachBilPod, MetodaBil and MetodaPod are plain string members on this
				// class, each converted with StringToDbString before binding.
				var _sql_vLiczUmAm = KMPRuntime.Database.Storage.StringToDbString(LiczUmAm);
				_sql_eng.AddKnown("LiczUmAm", _sql_vLiczUmAm);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("LiczUmAm=@LiczUmAm");
				if (dataRowView != null) dataRowView["LiczUmAm"] = _sql_vLiczUmAm;
			}

			if (isDirty_RachBilPod)
			{
				var _sql_vRachBilPod = KMPRuntime.Database.Storage.StringToDbString(RachBilPod);
				_sql_eng.AddKnown("RachBilPod", _sql_vRachBilPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("RachBilPod=@RachBilPod");
				if (dataRowView != null) dataRowView["RachBilPod"] = _sql_vRachBilPod;
			}

			if (isDirty_MetodaBil)
			{
				// The position of a block only decides where its pair appears in the SET list. For
				// the database the order of assignments within one UPDATE does not change the
				// result.
				var _sql_vMetodaBil = KMPRuntime.Database.Storage.StringToDbString(MetodaBil);
				_sql_eng.AddKnown("MetodaBil", _sql_vMetodaBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("MetodaBil=@MetodaBil");
				if (dataRowView != null) dataRowView["MetodaBil"] = _sql_vMetodaBil;
			}

			if (isDirty_MetodaPod)
			{
				var _sql_vMetodaPod = KMPRuntime.Database.Storage.StringToDbString(MetodaPod);
				_sql_eng.AddKnown("MetodaPod", _sql_vMetodaPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("MetodaPod=@MetodaPod");
				if (dataRowView != null) dataRowView["MetodaPod"] = _sql_vMetodaPod;
			}

			// Yes/no flags are turned into a database bit by BooleanToDbBit, and the grid gets the
			// bit rather than the bool.
			if (StopaUstBil.isDirty_Tak_Nie_P)
			{
				// The wrapper's dirty flag decides inclusion, and its Tak_Nie_P member supplies
				// the bool that BooleanToDbBit turns into the bound value.
				var _sql_vStopaUstBil = KMPRuntime.Database.Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P);
				_sql_eng.AddKnown("StopaUstBil", _sql_vStopaUstBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("StopaUstBil=@StopaUstBil");
				if (dataRowView != null) dataRowView["StopaUstBil"] = _sql_vStopaUstBil;
			}

			if (StopaUstPod.isDirty_Tak_Nie_P)
			{
				// StopaUstPod uses its own wrapper instance, so it is written independently of
				// StopaUstBil even though both read Tak_Nie_P.
				var _sql_vStopaUstPod = KMPRuntime.Database.Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P);
				_sql_eng.AddKnown("StopaUstPod", _sql_vStopaUstPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("StopaUstPod=@StopaUstPod");
				if (dataRowView != null) dataRowView["StopaUstPod"] = _sql_vStopaUstPod;
			}

			// Numeric amounts and rates are bound as they are, with no conversion, so the grid
			// cell receives the same value as the parameter.
			if (isDirty_StopaBil)
			{
				// StopaBil and the numeric columns after it use flags on this class and pass the
				// member value straight through, so whatever numeric type the member has is what
				// the engine receives.
				var _sql_vStopaBil = StopaBil;
				_sql_eng.AddKnown("StopaBil", _sql_vStopaBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("StopaBil=@StopaBil");
				if (dataRowView != null) dataRowView["StopaBil"] = _sql_vStopaBil;
			}

			if (isDirty_StopaPod)
			{
				var _sql_vStopaPod = StopaPod;
				_sql_eng.AddKnown("StopaPod", _sql_vStopaPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("StopaPod=@StopaPod");
				if (dataRowView != null) dataRowView["StopaPod"] = _sql_vStopaPod;
			}

			if (isDirty_WspPodwBil)
			{
				// The coefficient columns WspPodwBil, WspPodwPod and WspSkupNkup follow the same
				// unconverted numeric pattern as the rates above.
				var _sql_vWspPodwBil = WspPodwBil;
				_sql_eng.AddKnown("WspPodwBil", _sql_vWspPodwBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WspPodwBil=@WspPodwBil");
				if (dataRowView != null) dataRowView["WspPodwBil"] = _sql_vWspPodwBil;
			}

			if (isDirty_WspPodwPod)
			{
				var _sql_vWspPodwPod = WspPodwPod;
				_sql_eng.AddKnown("WspPodwPod", _sql_vWspPodwPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WspPodwPod=@WspPodwPod");
				if (dataRowView != null) dataRowView["WspPodwPod"] = _sql_vWspPodwPod;
			}

			if (isDirty_WspSkupNkup)
			{
				var _sql_vWspSkupNkup = WspSkupNkup;
				_sql_eng.AddKnown("WspSkupNkup", _sql_vWspSkupNkup);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WspSkupNkup=@WspSkupNkup");
				if (dataRowView != null) dataRowView["WspSkupNkup"] = _sql_vWspSkupNkup;
			}

			if (OdpisBmcBil.isDirty_Tak_Nie_P)
			{
				// OdpisBmcBil and OdpisBpcPod are yes/no wrappers converted to a bit. They are
				// unrelated to the numeric OdpisBil and OdpisPod columns written further down.
				var _sql_vOdpisBmcBil = KMPRuntime.Database.Storage.BooleanToDbBit(OdpisBmcBil.Tak_Nie_P);
				_sql_eng.AddKnown("OdpisBmcBil", _sql_vOdpisBmcBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("OdpisBmcBil=@OdpisBmcBil");
				if (dataRowView != null) dataRowView["OdpisBmcBil"] = _sql_vOdpisBmcBil;
			}

			if (OdpisBpcPod.isDirty_Tak_Nie_P)
			{
				var _sql_vOdpisBpcPod = KMPRuntime.Database.Storage.BooleanToDbBit(OdpisBpcPod.Tak_Nie_P);
				_sql_eng.AddKnown("OdpisBpcPod", _sql_vOdpisBpcPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("OdpisBpcPod=@OdpisBpcPod");
				if (dataRowView != null) dataRowView["OdpisBpcPod"] = _sql_vOdpisBpcPod;
			}

			if (BlokadaBil.isDirty_Tak_Nie_P)
			{
				// BlokadaBil, BlokadaPod and Sezon are wrapper flags, converted with
				// BooleanToDbBit like the other Tak_Nie_P columns.
				var _sql_vBlokadaBil = KMPRuntime.Database.Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P);
				_sql_eng.AddKnown("BlokadaBil", _sql_vBlokadaBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("BlokadaBil=@BlokadaBil");
				if (dataRowView != null) dataRowView["BlokadaBil"] = _sql_vBlokadaBil;
			}

			if (BlokadaPod.isDirty_Tak_Nie_P)
			{
				var _sql_vBlokadaPod = KMPRuntime.Database.Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P);
				_sql_eng.AddKnown("BlokadaPod", _sql_vBlokadaPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("BlokadaPod=@BlokadaPod");
				if (dataRowView != null) dataRowView["BlokadaPod"] = _sql_vBlokadaPod;
			}

			if (Sezon.isDirty_Tak_Nie_P)
			{
				var _sql_vSezon = KMPRuntime.Database.Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
				_sql_eng.AddKnown("Sezon", _sql_vSezon);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Sezon=@Sezon");
				if (dataRowView != null) dataRowView["Sezon"] = _sql_vSezon;
			}

			if (isDirty_MiesSezon)
			{
				// MiesSezon is stored as converted text from a plain member. Mies, MiesProd and
				// McDot, by contrast, come unconverted from Miesiac wrappers.
				var _sql_vMiesSezon = KMPRuntime.Database.Storage.StringToDbString(MiesSezon);
				_sql_eng.AddKnown("MiesSezon", _sql_vMiesSezon);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("MiesSezon=@MiesSezon");
				if (dataRowView != null) dataRowView["MiesSezon"] = _sql_vMiesSezon;
			}

			if (isDirty_OdpisBil)
			{
				// OdpisBil, OdpisPod, WPBrutto and the Um and Am amount columns that follow are
				// bound unconverted, each guarded by its own flag on this class.
				var _sql_vOdpisBil = OdpisBil;
				_sql_eng.AddKnown("OdpisBil", _sql_vOdpisBil);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("OdpisBil=@OdpisBil");
				if (dataRowView != null) dataRowView["OdpisBil"] = _sql_vOdpisBil;
			}

			if (isDirty_OdpisPod)
			{
				var _sql_vOdpisPod = OdpisPod;
				_sql_eng.AddKnown("OdpisPod", _sql_vOdpisPod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("OdpisPod=@OdpisPod");
				if (dataRowView != null) dataRowView["OdpisPod"] = _sql_vOdpisPod;
			}

			if (isDirty_WPBrutto)
			{
				var _sql_vWPBrutto = WPBrutto;
				_sql_eng.AddKnown("WPBrutto", _sql_vWPBrutto);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WPBrutto=@WPBrutto");
				if (dataRowView != null) dataRowView["WPBrutto"] = _sql_vWPBrutto;
			}

			if (isDirty_UmPrzych)
			{
				var _sql_vUmPrzych = UmPrzych;
				_sql_eng.AddKnown("UmPrzych", _sql_vUmPrzych);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("UmPrzych=@UmPrzych");
				if (dataRowView != null) dataRowView["UmPrzych"] = _sql_vUmPrzych;
			}

			if (isDirty_UmRozch)
			{
				var _sql_vUmRozch = UmRozch;
				_sql_eng.AddKnown("UmRozch", _sql_vUmRozch);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("UmRozch=@UmRozch");
				if (dataRowView != null) dataRowView["UmRozch"] = _sql_vUmRozch;
			}

			if (isDirty_UmBiez)
			{
				// UmBiez and UmKor repeat the unconverted numeric pattern. Only a dirty column
				// adds a parameter, so the engine never receives parameters that the SQL text does
				// not mention.
				var _sql_vUmBiez = UmBiez;
				_sql_eng.AddKnown("UmBiez", _sql_vUmBiez);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("UmBiez=@UmBiez");
				if (dataRowView != null) dataRowView["UmBiez"] = _sql_vUmBiez;
			}

			if (isDirty_UmKor)
			{
				var _sql_vUmKor = UmKor;
				_sql_eng.AddKnown("UmKor", _sql_vUmKor);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("UmKor=@UmKor");
				if (dataRowView != null) dataRowView["UmKor"] = _sql_vUmKor;
			}

			if (isDirty_UmNarast)
			{
				var _sql_vUmNarast = UmNarast;
				_sql_eng.AddKnown("UmNarast", _sql_vUmNarast);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("UmNarast=@UmNarast");
				if (dataRowView != null) dataRowView["UmNarast"] = _sql_vUmNarast;
			}

			if (isDirty_AmBilBiez)
			{
				// The four Am columns for Bil and Pod, current and corrective, are independent.
				// Changing one does not mark or write any of the others.
				var _sql_vAmBilBiez = AmBilBiez;
				_sql_eng.AddKnown("AmBilBiez", _sql_vAmBilBiez);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmBilBiez=@AmBilBiez");
				if (dataRowView != null) dataRowView["AmBilBiez"] = _sql_vAmBilBiez;
			}

			if (isDirty_AmBilKor)
			{
				var _sql_vAmBilKor = AmBilKor;
				_sql_eng.AddKnown("AmBilKor", _sql_vAmBilKor);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmBilKor=@AmBilKor");
				if (dataRowView != null) dataRowView["AmBilKor"] = _sql_vAmBilKor;
			}

			if (isDirty_AmPodBiez)
			{
				var _sql_vAmPodBiez = AmPodBiez;
				_sql_eng.AddKnown("AmPodBiez", _sql_vAmPodBiez);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmPodBiez=@AmPodBiez");
				if (dataRowView != null) dataRowView["AmPodBiez"] = _sql_vAmPodBiez;
			}

			if (isDirty_AmPodKor)
			{
				var _sql_vAmPodKor = AmPodKor;
				_sql_eng.AddKnown("AmPodKor", _sql_vAmPodKor);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmPodKor=@AmPodKor");
				if (dataRowView != null) dataRowView["AmPodKor"] = _sql_vAmPodKor;
			}

			if (isDirty_AmNKUP)
			{
				// AmNKUP, DotacjaNKUP, UlgaInw and WarUlepsz are plain numeric members bound with
				// no Storage conversion.
				var _sql_vAmNKUP = AmNKUP;
				_sql_eng.AddKnown("AmNKUP", _sql_vAmNKUP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmNKUP=@AmNKUP");
				if (dataRowView != null) dataRowView["AmNKUP"] = _sql_vAmNKUP;
			}

			if (isDirty_DotacjaNKUP)
			{
				var _sql_vDotacjaNKUP = DotacjaNKUP;
				_sql_eng.AddKnown("DotacjaNKUP", _sql_vDotacjaNKUP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("DotacjaNKUP=@DotacjaNKUP");
				if (dataRowView != null) dataRowView["DotacjaNKUP"] = _sql_vDotacjaNKUP;
			}

			if (isDirty_UlgaInw)
			{
				var _sql_vUlgaInw = UlgaInw;
				_sql_eng.AddKnown("UlgaInw", _sql_vUlgaInw);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("UlgaInw=@UlgaInw");
				if (dataRowView != null) dataRowView["UlgaInw"] = _sql_vUlgaInw;
			}

			if (isDirty_WarUlepsz)
			{
				var _sql_vWarUlepsz = WarUlepsz;
				_sql_eng.AddKnown("WarUlepsz", _sql_vWarUlepsz);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WarUlepsz=@WarUlepsz");
				if (dataRowView != null) dataRowView["WarUlepsz"] = _sql_vWarUlepsz;
			}

			if (isDirty_SyRoMaj)
			{
				// SyRoMaj through SyTyp are plain string members. Each one is converted with
				// StringToDbString, and the grid cell receives the converted form.
				var _sql_vSyRoMaj = KMPRuntime.Database.Storage.StringToDbString(SyRoMaj);
				_sql_eng.AddKnown("SyRoMaj", _sql_vSyRoMaj);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyRoMaj=@SyRoMaj");
				if (dataRowView != null) dataRowView["SyRoMaj"] = _sql_vSyRoMaj;
			}

			if (isDirty_SyGrRoMaj)
			{
				var _sql_vSyGrRoMaj = KMPRuntime.Database.Storage.StringToDbString(SyGrRoMaj);
				_sql_eng.AddKnown("SyGrRoMaj", _sql_vSyGrRoMaj);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null) dataRowView["SyGrRoMaj"] = _sql_vSyGrRoMaj;
			}

			if (isDirty_SyGoWy)
			{
				var _sql_vSyGoWy = KMPRuntime.Database.Storage.StringToDbString(SyGoWy);
				_sql_eng.AddKnown("SyGoWy", _sql_vSyGoWy);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyGoWy=@SyGoWy");
				if (dataRowView != null) dataRowView["SyGoWy"] = _sql_vSyGoWy;
			}

			if (isDirty_SyDotac)
			{
				var _sql_vSyDotac = KMPRuntime.Database.Storage.StringToDbString(SyDotac);
				_sql_eng.AddKnown("SyDotac", _sql_vSyDotac);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyDotac=@SyDotac");
				if (dataRowView != null) dataRowView["SyDotac"] = _sql_vSyDotac;
			}

			if (isDirty_SyRodzDz)
			{
				var _sql_vSyRodzDz = KMPRuntime.Database.Storage.StringToDbString(SyRodzDz);
				_sql_eng.AddKnown("SyRodzDz", _sql_vSyRodzDz);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyRodzDz=@SyRodzDz");
				if (dataRowView != null) dataRowView["SyRodzDz"] = _sql_vSyRodzDz;
			}

			if (isDirty_SyRodzWNP)
			{
				// SyRodzWNP and SyGrWNP are text columns; the separate WskWNP flag column is
				// written later as a bit.
				var _sql_vSyRodzWNP = KMPRuntime.Database.Storage.StringToDbString(SyRodzWNP);
				_sql_eng.AddKnown("SyRodzWNP", _sql_vSyRodzWNP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyRodzWNP=@SyRodzWNP");
				if (dataRowView != null) dataRowView["SyRodzWNP"] = _sql_vSyRodzWNP;
			}

			if (isDirty_SyGrWNP)
			{
				var _sql_vSyGrWNP = KMPRuntime.Database.Storage.StringToDbString(SyGrWNP);
				_sql_eng.AddKnown("SyGrWNP", _sql_vSyGrWNP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyGrWNP=@SyGrWNP");
				if (dataRowView != null) dataRowView["SyGrWNP"] = _sql_vSyGrWNP;
			}

			if (isDirty_SyTyp)
			{
				var _sql_vSyTyp = KMPRuntime.Database.Storage.StringToDbString(SyTyp);
				_sql_eng.AddKnown("SyTyp", _sql_vSyTyp);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyTyp=@SyTyp");
				if (dataRowView != null) dataRowView["SyTyp"] = _sql_vSyTyp;
			}

			if (SyDostaw.isDirty_Konto_anal_)
			{
				// SyDostaw reads Konto_anal_ from its own wrapper and binds it as it is, like
				// SyStan and SyMod.
				var _sql_vSyDostaw = SyDostaw.Konto_anal_;
				_sql_eng.AddKnown("SyDostaw", _sql_vSyDostaw);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("SyDostaw=@SyDostaw");
				if (dataRowView != null) dataRowView["SyDostaw"] = _sql_vSyDostaw;
			}

			if (WskPrzychCa.isDirty_Tak_Nie_P)
			{
				// The Wsk indicator columns that follow are all wrapper flags. Each checks its own
				// isDirty_Tak_Nie_P and binds the result of BooleanToDbBit.
				var _sql_vWskPrzychCa = KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P);
				_sql_eng.AddKnown("WskPrzychCa", _sql_vWskPrzychCa);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskPrzychCa=@WskPrzychCa");
				if (dataRowView != null) dataRowView["WskPrzychCa"] = _sql_vWskPrzychCa;
			}

			if (WskPrzychCz.isDirty_Tak_Nie_P)
			{
				var _sql_vWskPrzychCz = KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P);
				_sql_eng.AddKnown("WskPrzychCz", _sql_vWskPrzychCz);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskPrzychCz=@WskPrzychCz");
				if (dataRowView != null) dataRowView["WskPrzychCz"] = _sql_vWskPrzychCz;
			}

			if (WskRozchCa.isDirty_Tak_Nie_P)
			{
				var _sql_vWskRozchCa = KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
				_sql_eng.AddKnown("WskRozchCa", _sql_vWskRozchCa);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskRozchCa=@WskRozchCa");
				if (dataRowView != null) dataRowView["WskRozchCa"] = _sql_vWskRozchCa;
			}

			if (WskRozchCz.isDirty_Tak_Nie_P)
			{
				var _sql_vWskRozchCz = KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P);
				_sql_eng.AddKnown("WskRozchCz", _sql_vWskRozchCz);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskRozchCz=@WskRozchCz");
				if (dataRowView != null) dataRowView["WskRozchCz"] = _sql_vWskRozchCz;
			}

			if (WskPrzerzutu.isDirty_Tak_Nie_P)
			{
				var _sql_vWskPrzerzutu = KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P);
				_sql_eng.AddKnown("WskPrzerzutu", _sql_vWskPrzerzutu);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskPrzerzutu=@WskPrzerzutu");
				if (dataRowView != null) dataRowView["WskPrzerzutu"] = _sql_vWskPrzerzutu;
			}

			if (WskLaczenia.isDirty_Tak_Nie_P)
			{
				var _sql_vWskLaczenia = KMPRuntime.Database.Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P);
				_sql_eng.AddKnown("WskLaczenia", _sql_vWskLaczenia);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskLaczenia=@WskLaczenia");
				if (dataRowView != null) dataRowView["WskLaczenia"] = _sql_vWskLaczenia;
			}

			if (WskPodzialu.isDirty_Tak_Nie_P)
			{
				var _sql_vWskPodzialu = KMPRuntime.Database.Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P);
				_sql_eng.AddKnown("WskPodzialu", _sql_vWskPodzialu);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskPodzialu=@WskPodzialu");
				if (dataRowView != null) dataRowView["WskPodzialu"] = _sql_vWskPodzialu;
			}

			if (WskZmianKRST.isDirty_Tak_Nie_P)
			{
				// WskZmianKRST is only a bit column. Writing it does not touch KRST or the KRST
				// key part used in the WHERE clause.
				var _sql_vWskZmianKRST = KMPRuntime.Database.Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
				_sql_eng.AddKnown("WskZmianKRST", _sql_vWskZmianKRST);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskZmianKRST=@WskZmianKRST");
				if (dataRowView != null) dataRowView["WskZmianKRST"] = _sql_vWskZmianKRST;
			}

			if (WskUzywania.isDirty_Tak_Nie_P)
			{
				var _sql_vWskUzywania = KMPRuntime.Database.Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P);
				_sql_eng.AddKnown("WskUzywania", _sql_vWskUzywania);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskUzywania=@WskUzywania");
				if (dataRowView != null) dataRowView["WskUzywania"] = _sql_vWskUzywania;
			}

			if (WskUlepszania.isDirty_Tak_Nie_P)
			{
				var _sql_vWskUlepszania = KMPRuntime.Database.Storage.BooleanToDbBit(WskUlepszania.Tak_Nie_P);
				_sql_eng.AddKnown("WskUlepszania", _sql_vWskUlepszania);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskUlepszania=@WskUlepszania");
				if (dataRowView != null) dataRowView["WskUlepszania"] = _sql_vWskUlepszania;
			}

			if (WskWNP.isDirty_Tak_Nie_P)
			{
				var _sql_vWskWNP = KMPRuntime.Database.Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
				_sql_eng.AddKnown("WskWNP", _sql_vWskWNP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskWNP=@WskWNP");
				if (dataRowView != null) dataRowView["WskWNP"] = _sql_vWskWNP;
			}

			if (WskModOdpisu.isDirty_Tak_Nie_P)
			{
				var _sql_vWskModOdpisu = KMPRuntime.Database.Storage.BooleanToDbBit(WskModOdpisu.Tak_Nie_P);
				_sql_eng.AddKnown("WskModOdpisu", _sql_vWskModOdpisu);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("WskModOdpisu=@WskModOdpisu");
				if (dataRowView != null) dataRowView["WskModOdpisu"] = _sql_vWskModOdpisu;
			}

			if (RokProd.isDirty_Rok)
			{
				// RokProd and MiesProd use the Rok and Miesiac wrapper members unconverted. They
				// are separate from the Rok and Mies key columns, so editing them never affects
				// how the row is located.
				var _sql_vRokProd = RokProd.Rok;
				_sql_eng.AddKnown("RokProd", _sql_vRokProd);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("RokProd=@RokProd");
				if (dataRowView != null) dataRowView["RokProd"] = _sql_vRokProd;
			}

			if (MiesProd.isDirty_Miesiac)
			{
				var _sql_vMiesProd = MiesProd.Miesiac;
				_sql_eng.AddKnown("MiesProd", _sql_vMiesProd);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("MiesProd=@MiesProd");
				if (dataRowView != null) dataRowView["MiesProd"] = _sql_vMiesProd;
			}

			if (isDirty_NrFabr)
			{
				// NrFabr, Tresc1 and Tresc2 are plain strings converted with StringToDbString
				// before binding.
				var _sql_vNrFabr = KMPRuntime.Database.Storage.StringToDbString(NrFabr);
				_sql_eng.AddKnown("NrFabr", _sql_vNrFabr);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("NrFabr=@NrFabr");
				if (dataRowView != null) dataRowView["NrFabr"] = _sql_vNrFabr;
			}

			if (isDirty_Tresc1)
			{
				var _sql_vTresc1 = KMPRuntime.Database.Storage.StringToDbString(Tresc1);
				_sql_eng.AddKnown("Tresc1", _sql_vTresc1);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Tresc1=@Tresc1");
				if (dataRowView != null) dataRowView["Tresc1"] = _sql_vTresc1;
			}

			if (isDirty_Tresc2)
			{
				var _sql_vTresc2 = KMPRuntime.Database.Storage.StringToDbString(Tresc2);
				_sql_eng.AddKnown("Tresc2", _sql_vTresc2);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Tresc2=@Tresc2");
				if (dataRowView != null) dataRowView["Tresc2"] = _sql_vTresc2;
			}

			if (LpDz.isDirty_Nr_kolejny)
			{
				// LpDz reads the wrapper's Nr_kolejny member and binds it unconverted.
				var _sql_vLpDz = LpDz.Nr_kolejny;
				_sql_eng.AddKnown("LpDz", _sql_vLpDz);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("LpDz=@LpDz");
				if (dataRowView != null) dataRowView["LpDz"] = _sql_vLpDz;
			}

			if (isDirty_PartKRST)
			{
				// PartKRST is bound unconverted, like KRST itself. PartDSP and PartNrInw, however,
				// go through StringToDbString, like DSP and NrInw.
				var _sql_vPartKRST = PartKRST;
				_sql_eng.AddKnown("PartKRST", _sql_vPartKRST);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PartKRST=@PartKRST");
				if (dataRowView != null) dataRowView["PartKRST"] = _sql_vPartKRST;
			}

			if (isDirty_PartDSP)
			{
				var _sql_vPartDSP = KMPRuntime.Database.Storage.StringToDbString(PartDSP);
				_sql_eng.AddKnown("PartDSP", _sql_vPartDSP);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PartDSP=@PartDSP");
				if (dataRowView != null) dataRowView["PartDSP"] = _sql_vPartDSP;
			}

			if (isDirty_PartNrInw)
			{
				var _sql_vPartNrInw = KMPRuntime.Database.Storage.StringToDbString(PartNrInw);
				_sql_eng.AddKnown("PartNrInw", _sql_vPartNrInw);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PartNrInw=@PartNrInw");
				if (dataRowView != null) dataRowView["PartNrInw"] = _sql_vPartNrInw;
			}

			if (PartSyZak.isDirty_SY_zakladu_Z)
			{
				// PartSyZak binds SY_zakladu_Z unconverted, the same way as SyZak.
				var _sql_vPartSyZak = PartSyZak.SY_zakladu_Z;
				_sql_eng.AddKnown("PartSyZak", _sql_vPartSyZak);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PartSyZak=@PartSyZak");
				if (dataRowView != null) dataRowView["PartSyZak"] = _sql_vPartSyZak;
			}

			if (PartSyStan.isDirty_Konto_anal_)
			{
				var _sql_vPartSyStan = PartSyStan.Konto_anal_;
				_sql_eng.AddKnown("PartSyStan", _sql_vPartSyStan);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PartSyStan=@PartSyStan");
				if (dataRowView != null) dataRowView["PartSyStan"] = _sql_vPartSyStan;
			}

			if (PartSyMod.isDirty_Konto_anal_)
			{
				var _sql_vPartSyMod = PartSyMod.Konto_anal_;
				_sql_eng.AddKnown("PartSyMod", _sql_vPartSyMod);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PartSyMod=@PartSyMod");
				if (dataRowView != null) dataRowView["PartSyMod"] = _sql_vPartSyMod;
			}

			if (isDirty_IloCzSklad)
			{
				// IloCzSklad is a plain numeric member passed straight through to the parameter
				// and the grid cell.
				var _sql_vIloCzSklad = IloCzSklad;
				_sql_eng.AddKnown("IloCzSklad", _sql_vIloCzSklad);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("IloCzSklad=@IloCzSklad");
				if (dataRowView != null) dataRowView["IloCzSklad"] = _sql_vIloCzSklad;
			}

			if (PrzeTran.isDirty_Tak_Nie_P)
			{
				// PrzeTran is a wrapper flag converted to a bit, like the Wsk columns.
				var _sql_vPrzeTran = KMPRuntime.Database.Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P);
				_sql_eng.AddKnown("PrzeTran", _sql_vPrzeTran);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("PrzeTran=@PrzeTran");
				if (dataRowView != null) dataRowView["PrzeTran"] = _sql_vPrzeTran;
			}

			if (Koment.isDirty_Tresc)
			{
				// Koment takes the wrapper's Tresc member and converts it as text. Only the
				// wrapper's own dirty flag decides whether the column is written.
				var _sql_vKoment = KMPRuntime.Database.Storage.StringToDbString(Koment.Tresc);
				_sql_eng.AddKnown("Koment", _sql_vKoment);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Koment=@Koment");
				if (dataRowView != null) dataRowView["Koment"] = _sql_vKoment;
			}

			// P1Ok and P2Ok are plain booleans on this class, not wrappers, but they are converted
			// to a bit in the same way.
			if (isDirty_P1Ok)
			{
				var _sql_vP1Ok = KMPRuntime.Database.Storage.BooleanToDbBit(P1Ok);
				_sql_eng.AddKnown("P1Ok", _sql_vP1Ok);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("P1Ok=@P1Ok");
				if (dataRowView != null) dataRowView["P1Ok"] = _sql_vP1Ok;
			}

			if (isDirty_P2Ok)
			{
				// P2Ok mirrors P1Ok: a plain bool and a flag on this class, converted with
				// BooleanToDbBit.
				var _sql_vP2Ok = KMPRuntime.Database.Storage.BooleanToDbBit(P2Ok);
				_sql_eng.AddKnown("P2Ok", _sql_vP2Ok);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("P2Ok=@P2Ok");
				if (dataRowView != null) dataRowView["P2Ok"] = _sql_vP2Ok;
			}

			if (RokDot.isDirty_Rok)
			{
				// RokDot and McDot reuse the Rok and Miesiac wrapper pattern and are bound
				// unconverted under their own names.
				var _sql_vRokDot = RokDot.Rok;
				_sql_eng.AddKnown("RokDot", _sql_vRokDot);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("RokDot=@RokDot");
				if (dataRowView != null) dataRowView["RokDot"] = _sql_vRokDot;
			}

			if (McDot.isDirty_Miesiac)
			{
				var _sql_vMcDot = McDot.Miesiac;
				_sql_eng.AddKnown("McDot", _sql_vMcDot);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("McDot=@McDot");
				if (dataRowView != null) dataRowView["McDot"] = _sql_vMcDot;
			}

			if (isDirty_AmPodRozch)
			{
				// AmPodRozch and AmPodNarast are the last numeric columns and are bound
				// unconverted.
				var _sql_vAmPodRozch = AmPodRozch;
				_sql_eng.AddKnown("AmPodRozch", _sql_vAmPodRozch);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmPodRozch=@AmPodRozch");
				if (dataRowView != null) dataRowView["AmPodRozch"] = _sql_vAmPodRozch;
			}

			if (isDirty_AmPodNarast)
			{
				var _sql_vAmPodNarast = AmPodNarast;
				_sql_eng.AddKnown("AmPodNarast", _sql_vAmPodNarast);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("AmPodNarast=@AmPodNarast");
				if (dataRowView != null) dataRowView["AmPodNarast"] = _sql_vAmPodNarast;
			}

			// The Puste columns are written like all others: only when dirty and using the same
			// parameter naming.
			if (isDirty_Puste96)
			{
				var _sql_vPuste96 = Puste96;
				_sql_eng.AddKnown("Puste96", _sql_vPuste96);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Puste96=@Puste96");
				if (dataRowView != null) dataRowView["Puste96"] = _sql_vPuste96;
			}

			if (isDirty_Puste97)
			{
				var _sql_vPuste97 = Puste97;
				_sql_eng.AddKnown("Puste97", _sql_vPuste97);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Puste97=@Puste97");
				if (dataRowView != null) dataRowView["Puste97"] = _sql_vPuste97;
			}

			if (Puste98.isDirty_Tak_Nie_P)
			{
				// Puste98 and Puste99 are wrapper flags converted to a bit. Puste96 and Puste97
				// are bound unconverted, and Puste100 is a converted string.
				var _sql_vPuste98 = KMPRuntime.Database.Storage.BooleanToDbBit(Puste98.Tak_Nie_P);
				_sql_eng.AddKnown("Puste98", _sql_vPuste98);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Puste98=@Puste98");
				if (dataRowView != null) dataRowView["Puste98"] = _sql_vPuste98;
			}

			if (Puste99.isDirty_Tak_Nie_P)
			{
				var _sql_vPuste99 = KMPRuntime.Database.Storage.BooleanToDbBit(Puste99.Tak_Nie_P);
				_sql_eng.AddKnown("Puste99", _sql_vPuste99);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Puste99=@Puste99");
				if (dataRowView != null) dataRowView["Puste99"] = _sql_vPuste99;
			}

			if (isDirty_Puste100)
			{
				// This is the final column block. After it the SET list holds every dirty column,
				// separated by ", ", and the parameter set holds exactly one entry per listed
				// column.
				var _sql_vPuste100 = KMPRuntime.Database.Storage.StringToDbString(Puste100);
				_sql_eng.AddKnown("Puste100", _sql_vPuste100);
				if (_sql_UPDATE_fields.Length > 0) _sql_UPDATE_fields.Append(", ");
				_sql_UPDATE_fields.Append("Puste100=@Puste100");
				if (dataRowView != null) dataRowView["Puste100"] = _sql_vPuste100;
			}

			// An empty SET list means no field changed; skipping the statement here avoids
			// producing "SET  WHERE", which is invalid SQL.
			if (_sql_UPDATE_fields.Length > 0)
			{
				// Key parameters carry a "Key" prefix so they never clash with the SET parameters
				// of the same column, for example @Rok (new year) against @KeyRok (original year).
				_sql_eng.AddKnown("KeyRok", identityRok.Value);
				// The Value calls cannot throw here, because the early return at the top already
				// required HasValue on identityRok, identityMies, identityKRST and
				// identityNrDumentu.
				_sql_eng.AddKnown("KeyMies", identityMies.Value);
				// The key parameters are added only inside this branch. When nothing is dirty, the
				// engine receives no parameters at all and no statement is built.
				_sql_eng.AddKnown("KeyKRST", identityKRST.Value);
				// Text key parts use the same conversion as the SET values, so a key that was just
				// written matches the stored form.
				_sql_eng.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
				_sql_eng.AddKnown("KeySyDok", KMPRuntime.Database.Storage.StringToDbString(identitySyDok));
				// This is the sixth key part, which completes the set matched one by one by the
				// WHERE clause. Any column added to the key needs both a Key parameter here and a
				// term in the SQL text.
				_sql_eng.AddKnown("KeyNrDumentu", identityNrDumentu.Value);
				// Column names are fixed text in this method and every value travels as a
				// parameter, so SQL is built only from known names. The WHERE clause has exactly
				// the six key parts checked at the top.
				_sql_eng.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + _sql_UPDATE_fields + " WHERE Rok=@KeyRok AND Mies=@KeyMies AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND SyDok=@KeySyDok AND NrDumentu=@KeyNrDumentu");
				// The identity values take the key just written after the statement runs, so a
				// later Update targets the moved row when a key column was changed here.
				_sql_eng.Execute();
				// This runs only when a statement was issued. If Execute throws, the call is
				// skipped and this method leaves the identity fields unchanged. When no column was
				// dirty, it is never reached.
				UpdateIdentity();
			}


		}

	#endregion
	}
}
