/*
 * Writes the pending edits of one row of this table back to the database. Each column whose dirty
 * flag is set adds a converted parameter and a "Column=@Column" assignment, and all of them go out
 * in one UPDATE keyed by seven identity values held on the object. Update reads the identity
 * fields, dirty flags, databaseName and SQLSafeSourceName; before the database call, the only
 * thing it changes is the contents of dataRowView. The steps run in a fixed order: check the key,
 * build the SET list, add the Key parameters, set the SQL text, execute, then call UpdateIdentity.
 * With no dirty column or an incomplete key, nothing is sent and UpdateIdentity is not called.
 */
namespace RalsaDex
{
	public partial class TableROB_DokOper_Dzienik_1 : KMPRuntime.Database.ISqlTable
	{
		/// <summary>
		/// Writes back only the columns whose dirty flag is set, as one parameterised UPDATE on the
		/// row named by the seven-part identity key. Any bound dataRowView gets the same converted
		/// value. The dirty flags are only read here, so a second call sends the same columns
		/// again.
		/// </summary>
		public virtual void Update()
		{
		 // A new engine is created on every call for this table's databaseName. The parameters
		 // added below build up on it and are used by the single Execute at the end.
		 KMPRuntime.Database.DataEngine _dataEngine = new KMPRuntime.Database.DataEngine(databaseName);
			// All seven identity parts must be present. If any one is missing, the method returns
			// silently: nothing goes to the database and dataRowView is left as it was.
			if (!identitySyZak.HasValue || !identitySyStan.HasValue || !identityKRST.HasValue || identityNrInw == null || !identityDzWyst.HasValue || identitySyDok == null || !identityNRDokumentu.HasValue)
				return;
			// The builder holds only the comma-separated SET list, not the whole statement. Its
			// Length is the one signal used both to decide whether a separator is needed and, at
			// the end, whether any statement runs at all. For that reason nothing else may be
			// appended to it.
			System.Text.StringBuilder _updateString = new System.Text.StringBuilder();
			// Each block follows the same steps in the same order: read the value, convert it for
			// the database, add the parameter, append "Column=@Column", then mirror the value into
			// dataRowView. The parameter name and the column name must match exactly, or the
			// placeholder in the SQL has no value.
			if (Rok.isDirty_Rok)
			{
				// Rok is read from the sub-object's Rok property and passed without any Storage
				// conversion. RokS, RokProd and RokDot below read a property of the same name the
				// same way, each into its own column.
				object value = Rok.Rok;
				// The name passed here has no @ sign, while the SQL text uses @Rok. Every block
				// keeps that pairing, and any new block must do the same.
				_dataEngine.AddKnown("Rok", value);
				// A separator goes only between assignments, never before the first. If Rok and
				// Mies are dirty, the list becomes "Rok=@Rok, Mies=@Mies".
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				// When Rok is the only dirty column, the list is exactly "Rok=@Rok" and the
				// statement becomes UPDATE with SET Rok=@Rok followed by the seven-part WHERE. The
				// order of these blocks is the order of the assignments in SET.
				_updateString.Append("Rok=@Rok");
				// The row view is updated while the statement is still being built, before Execute
				// runs. If Execute throws, dataRowView already holds the new values even though
				// the database does not.
				if (dataRowView != null)
					dataRowView["Rok"] = value;
			}
			// The column is called Mies, while the value and flag carry the sub-object's Miesiac
			// names. Only the string literals in this block tie it to the database column, so
			// renaming the column means editing the parameter name, the assignment text and the
			// dataRowView index together.
			if (Mies.isDirty_Miesiac)
			{
				// Passed unconverted, as are MiesProd and McDot later, which read the same Miesiac
				// property of their own sub-objects.
				object value = Mies.Miesiac;
				_dataEngine.AddKnown("Mies", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("Mies=@Mies");
				if (dataRowView != null)
					dataRowView["Mies"] = value;
			}
			// SyDok is also an identity part. The SET side carries the current
			// SyDok.SY_dokumentu_Z and the WHERE side carries identitySyDok, both passed through
			// StringToDbString, so a changed value gives the found row a new key.
			if (SyDok.isDirty_SY_dokumentu_Z)
			{
				// String fields are passed through StringToDbString, and the converted value is
				// what both the database and the row view receive.
				object value = KMPRuntime.Database.Storage.StringToDbString(SyDok.SY_dokumentu_Z);
				// The parameter gets the converted object held in value, not the raw
				// SY_dokumentu_Z string, and that same object is then handed to dataRowView.
				_dataEngine.AddKnown("SyDok", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyDok=@SyDok");
				if (dataRowView != null)
					dataRowView["SyDok"] = value;
			}
			// GrDok is a plain string property whose dirty flag sits on this class itself, unlike
			// the sub-object fields around it. Apart from that, the write path is identical.
			if (isDirty_GrDok)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(GrDok);
				_dataEngine.AddKnown("GrDok", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("GrDok=@GrDok");
				if (dataRowView != null)
					dataRowView["GrDok"] = value;
			}
			// SyOper reads a SySlownik value. The later SyRoMaj through SyTyp blocks read the same
			// property name from their own sub-objects and convert it the same way.
			if (SyOper.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyOper.SySlownik);
				_dataEngine.AddKnown("SyOper", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyOper=@SyOper");
				if (dataRowView != null)
					dataRowView["SyOper"] = value;
			}
			if (NRDokumentu.isDirty_NR_dokumentu)
			{
				// NRDokumentu is a key part and can still be changed here. Because the WHERE
				// clause uses identityNRDokumentu, the row being updated is found by its previous
				// number.
				object value = NRDokumentu.NR_dokumentu;
				// NRDokumentu is passed raw on both sides: here from NR_dokumentu, and in the key
				// from identityNRDokumentu.Value, with no Storage conversion for either.
				_dataEngine.AddKnown("NRDokumentu", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("NRDokumentu=@NRDokumentu");
				if (dataRowView != null)
					dataRowView["NRDokumentu"] = value;
			}
			// GrpNum is another plain string property of this class and is converted before use,
			// just like GrDok.
			if (isDirty_GrpNum)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(GrpNum);
				_dataEngine.AddKnown("GrpNum", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("GrpNum=@GrpNum");
				if (dataRowView != null)
					dataRowView["GrpNum"] = value;
			}
			// RokS reads the Rok property of its own sub-object. It is therefore independent of
			// the Rok column above, even though the property name is the same.
			if (RokS.isDirty_Rok)
			{
				object value = RokS.Rok;
				_dataEngine.AddKnown("RokS", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("RokS=@RokS");
				if (dataRowView != null)
					dataRowView["RokS"] = value;
			}
			// DzSyst is a plain date property with its own isDirty flag. It is not part of the
			// key, unlike DzWyst just below.
			if (isDirty_DzSyst)
			{
				// Dates are passed through DateToDbDate before being stored, and the row view gets
				// the converted value.
				object value = KMPRuntime.Database.Storage.DateToDbDate(DzSyst);
				_dataEngine.AddKnown("DzSyst", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DzSyst=@DzSyst");
				if (dataRowView != null)
					dataRowView["DzSyst"] = value;
			}
			// DzWyst is an identity part. The SET value comes from DzWyst and the WHERE value from
			// identityDzWyst, both converted by DateToDbDate, so editing DzWyst relabels the row
			// found under its captured date.
			if (isDirty_DzWyst)
			{
				// Converted once into value, which is then used for both the parameter and the row
				// view, so the two cannot differ.
				object value = KMPRuntime.Database.Storage.DateToDbDate(DzWyst);
				_dataEngine.AddKnown("DzWyst", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DzWyst=@DzWyst");
				if (dataRowView != null)
					dataRowView["DzWyst"] = value;
			}
			// DzReal, DzEksl and DzZakup repeat the date pattern. None of them is read by the
			// WHERE clause, so editing them never changes which row is matched.
			if (isDirty_DzReal)
			{
				object value = KMPRuntime.Database.Storage.DateToDbDate(DzReal);
				_dataEngine.AddKnown("DzReal", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DzReal=@DzReal");
				if (dataRowView != null)
					dataRowView["DzReal"] = value;
			}
			if (isDirty_DzEksl)
			{
				object value = KMPRuntime.Database.Storage.DateToDbDate(DzEksl);
				_dataEngine.AddKnown("DzEksl", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DzEksl=@DzEksl");
				if (dataRowView != null)
					dataRowView["DzEksl"] = value;
			}
			if (isDirty_DzZakup)
			{
				object value = KMPRuntime.Database.Storage.DateToDbDate(DzZakup);
				_dataEngine.AddKnown("DzZakup", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DzZakup=@DzZakup");
				if (dataRowView != null)
					dataRowView["DzZakup"] = value;
			}
			// KRST is an identity part. The SET value is KRST.KRST passed raw, matching the raw
			// identityKRST.Value used for KeyKRST, so both sides keep the same form.
			if (KRST.isDirty_KRST)
			{
				object value = KRST.KRST;
				_dataEngine.AddKnown("KRST", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("KRST=@KRST");
				if (dataRowView != null)
					dataRowView["KRST"] = value;
			}
			// DSP is a plain SET column converted by StringToDbString and is not in the key.
			// PartDSP further down is a separate column of the same kind.
			if (DSP.isDirty_DSP)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(DSP.DSP);
				_dataEngine.AddKnown("DSP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DSP=@DSP");
				if (dataRowView != null)
					dataRowView["DSP"] = value;
			}
			// NrInw is a key part as well. The new value goes to SET, while KeyNrInw still holds
			// the old one.
			if (NrInw.isDirty_S_Indeks)
			{
				// The converted NrInw goes into the SET list. The WHERE side converts
				// identityNrInw with the same helper, so the old value is matched and the new one
				// written in one form.
				object value = KMPRuntime.Database.Storage.StringToDbString(NrInw.S_Indeks);
				_dataEngine.AddKnown("NrInw", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("NrInw=@NrInw");
				if (dataRowView != null)
					dataRowView["NrInw"] = value;
			}
			// Nazwa is an ordinary string column read from NZ_asortymentu. Only its converted form
			// reaches the parameter and the row view.
			if (Nazwa.isDirty_NZ_asortymentu)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(Nazwa.NZ_asortymentu);
				_dataEngine.AddKnown("Nazwa", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("Nazwa=@Nazwa");
				if (dataRowView != null)
					dataRowView["Nazwa"] = value;
			}
			// SyZak is both a SET column and a key column. This is the case that the separate
			// KeySyZak parameter keeps apart.
			if (SyZak.isDirty_SY_zakladu_Z)
			{
				// SY_zakladu_Z is passed raw, just as identitySyZak.Value is for KeySyZak. When
				// this column was edited, the two parameters carry different values in one
				// statement.
				object value = SyZak.SY_zakladu_Z;
				_dataEngine.AddKnown("SyZak", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyZak=@SyZak");
				if (dataRowView != null)
					dataRowView["SyZak"] = value;
			}
			// SyStan is an identity part, read raw from Konto_anal_. SyMod, SyDostaw, PartSyStan
			// and PartSyMod read a property of the same name, but they are plain columns that the
			// WHERE clause never touches.
			if (SyStan.isDirty_Konto_anal_)
			{
				object value = SyStan.Konto_anal_;
				_dataEngine.AddKnown("SyStan", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyStan=@SyStan");
				if (dataRowView != null)
					dataRowView["SyStan"] = value;
			}
			if (SyMod.isDirty_Konto_anal_)
			{
				object value = SyMod.Konto_anal_;
				_dataEngine.AddKnown("SyMod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyMod=@SyMod");
				if (dataRowView != null)
					dataRowView["SyMod"] = value;
			}
			// LiczUmAm and RachBilPod are string columns. Each value is read from its sub-object's
			// own property and converted by StringToDbString before both the parameter and the row
			// view receive it.
			if (LiczUmAm.isDirty_S_Wsk_nalicz_amort_)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(LiczUmAm.S_Wsk_nalicz_amort_);
				_dataEngine.AddKnown("LiczUmAm", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("LiczUmAm=@LiczUmAm");
				if (dataRowView != null)
					dataRowView["LiczUmAm"] = value;
			}
			if (RachBilPod.isDirty_S_Amort_podat_bilan_)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(RachBilPod.S_Amort_podat_bilan_);
				_dataEngine.AddKnown("RachBilPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("RachBilPod=@RachBilPod");
				if (dataRowView != null)
					dataRowView["RachBilPod"] = value;
			}
			// MetodaBil and MetodaPod read the same S_Metoda_amortyzacji property from two
			// distinct sub-objects, and each goes to its own column under its own dirty flag.
			if (MetodaBil.isDirty_S_Metoda_amortyzacji)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(MetodaBil.S_Metoda_amortyzacji);
				_dataEngine.AddKnown("MetodaBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("MetodaBil=@MetodaBil");
				if (dataRowView != null)
					dataRowView["MetodaBil"] = value;
			}
			if (MetodaPod.isDirty_S_Metoda_amortyzacji)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(MetodaPod.S_Metoda_amortyzacji);
				_dataEngine.AddKnown("MetodaPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("MetodaPod=@MetodaPod");
				if (dataRowView != null)
					dataRowView["MetodaPod"] = value;
			}
			// StopaUstBil and StopaUstPod both read a Tak_Nie_P property. Each sub-object keeps
			// its own dirty flag, so either can be written without the other.
			if (StopaUstBil.isDirty_Tak_Nie_P)
			{
				// Boolean flags are stored through BooleanToDbBit, and the row view receives that
				// same bit value rather than the bool.
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P);
				_dataEngine.AddKnown("StopaUstBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("StopaUstBil=@StopaUstBil");
				if (dataRowView != null)
					dataRowView["StopaUstBil"] = value;
			}
			if (StopaUstPod.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P);
				_dataEngine.AddKnown("StopaUstPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("StopaUstPod=@StopaUstPod");
				if (dataRowView != null)
					dataRowView["StopaUstPod"] = value;
			}
			// The four S_Procent columns, StopaBil through WspSkupNkup, share a property name, but
			// each block checks its own sub-object's flag. If only WspPodwPod changed, only
			// "WspPodwPod=@WspPodwPod" is added.
			if (StopaBil.isDirty_S_Procent)
			{
				// Numeric values such as S_Procent and S_Kwota are passed as they are, without any
				// Storage conversion.
				object value = StopaBil.S_Procent;
				_dataEngine.AddKnown("StopaBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("StopaBil=@StopaBil");
				if (dataRowView != null)
					dataRowView["StopaBil"] = value;
			}
			if (StopaPod.isDirty_S_Procent)
			{
				object value = StopaPod.S_Procent;
				_dataEngine.AddKnown("StopaPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("StopaPod=@StopaPod");
				if (dataRowView != null)
					dataRowView["StopaPod"] = value;
			}
			if (WspPodwBil.isDirty_S_Procent)
			{
				object value = WspPodwBil.S_Procent;
				_dataEngine.AddKnown("WspPodwBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WspPodwBil=@WspPodwBil");
				if (dataRowView != null)
					dataRowView["WspPodwBil"] = value;
			}
			if (WspPodwPod.isDirty_S_Procent)
			{
				object value = WspPodwPod.S_Procent;
				_dataEngine.AddKnown("WspPodwPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WspPodwPod=@WspPodwPod");
				if (dataRowView != null)
					dataRowView["WspPodwPod"] = value;
			}
			if (WspSkupNkup.isDirty_S_Procent)
			{
				object value = WspSkupNkup.S_Procent;
				_dataEngine.AddKnown("WspSkupNkup", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WspSkupNkup=@WspSkupNkup");
				if (dataRowView != null)
					dataRowView["WspSkupNkup"] = value;
			}
			// From OdpisBmcBil through Sezon, every block reads Tak_Nie_P and converts it with
			// BooleanToDbBit. Only the column name tells them apart.
			if (OdpisBmcBil.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(OdpisBmcBil.Tak_Nie_P);
				_dataEngine.AddKnown("OdpisBmcBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("OdpisBmcBil=@OdpisBmcBil");
				if (dataRowView != null)
					dataRowView["OdpisBmcBil"] = value;
			}
			if (OdpisBpcPod.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(OdpisBpcPod.Tak_Nie_P);
				_dataEngine.AddKnown("OdpisBpcPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("OdpisBpcPod=@OdpisBpcPod");
				if (dataRowView != null)
					dataRowView["OdpisBpcPod"] = value;
			}
			if (BlokadaBil.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P);
				_dataEngine.AddKnown("BlokadaBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("BlokadaBil=@BlokadaBil");
				if (dataRowView != null)
					dataRowView["BlokadaBil"] = value;
			}
			if (BlokadaPod.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P);
				_dataEngine.AddKnown("BlokadaPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("BlokadaPod=@BlokadaPod");
				if (dataRowView != null)
					dataRowView["BlokadaPod"] = value;
			}
			if (Sezon.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
				_dataEngine.AddKnown("Sezon", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("Sezon=@Sezon");
				if (dataRowView != null)
					dataRowView["Sezon"] = value;
			}
			// MiesSezon is a plain string property of this class, converted with StringToDbString.
			// Unlike Mies, it does not come from a Miesiac sub-object property.
			if (isDirty_MiesSezon)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(MiesSezon);
				_dataEngine.AddKnown("MiesSezon", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("MiesSezon=@MiesSezon");
				if (dataRowView != null)
					dataRowView["MiesSezon"] = value;
			}
			// The S_Kwota columns from OdpisBil through WarUlepsz are passed raw. Their values
			// reach the parameter and the row view unchanged.
			if (OdpisBil.isDirty_S_Kwota)
			{
				object value = OdpisBil.S_Kwota;
				_dataEngine.AddKnown("OdpisBil", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("OdpisBil=@OdpisBil");
				if (dataRowView != null)
					dataRowView["OdpisBil"] = value;
			}
			if (OdpisPod.isDirty_S_Kwota)
			{
				object value = OdpisPod.S_Kwota;
				_dataEngine.AddKnown("OdpisPod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("OdpisPod=@OdpisPod");
				if (dataRowView != null)
					dataRowView["OdpisPod"] = value;
			}
			if (WPBrutto.isDirty_S_Kwota)
			{
				object value = WPBrutto.S_Kwota;
				_dataEngine.AddKnown("WPBrutto", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WPBrutto=@WPBrutto");
				if (dataRowView != null)
					dataRowView["WPBrutto"] = value;
			}
			if (UmPrzych.isDirty_S_Kwota)
			{
				object value = UmPrzych.S_Kwota;
				_dataEngine.AddKnown("UmPrzych", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("UmPrzych=@UmPrzych");
				if (dataRowView != null)
					dataRowView["UmPrzych"] = value;
			}
			if (UmRozch.isDirty_S_Kwota)
			{
				object value = UmRozch.S_Kwota;
				_dataEngine.AddKnown("UmRozch", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("UmRozch=@UmRozch");
				if (dataRowView != null)
					dataRowView["UmRozch"] = value;
			}
			if (UmBiez.isDirty_S_Kwota)
			{
				object value = UmBiez.S_Kwota;
				_dataEngine.AddKnown("UmBiez", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("UmBiez=@UmBiez");
				if (dataRowView != null)
					dataRowView["UmBiez"] = value;
			}
			if (UmKor.isDirty_S_Kwota)
			{
				object value = UmKor.S_Kwota;
				_dataEngine.AddKnown("UmKor", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("UmKor=@UmKor");
				if (dataRowView != null)
					dataRowView["UmKor"] = value;
			}
			if (UmNarast.isDirty_S_Kwota)
			{
				object value = UmNarast.S_Kwota;
				_dataEngine.AddKnown("UmNarast", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("UmNarast=@UmNarast");
				if (dataRowView != null)
					dataRowView["UmNarast"] = value;
			}
			if (AmBilBiez.isDirty_S_Kwota)
			{
				object value = AmBilBiez.S_Kwota;
				_dataEngine.AddKnown("AmBilBiez", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("AmBilBiez=@AmBilBiez");
				if (dataRowView != null)
					dataRowView["AmBilBiez"] = value;
			}
			if (AmBilKor.isDirty_S_Kwota)
			{
				object value = AmBilKor.S_Kwota;
				_dataEngine.AddKnown("AmBilKor", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("AmBilKor=@AmBilKor");
				if (dataRowView != null)
					dataRowView["AmBilKor"] = value;
			}
			if (AmPodBiez.isDirty_S_Kwota)
			{
				object value = AmPodBiez.S_Kwota;
				_dataEngine.AddKnown("AmPodBiez", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("AmPodBiez=@AmPodBiez");
				if (dataRowView != null)
					dataRowView["AmPodBiez"] = value;
			}
			if (AmPodKor.isDirty_S_Kwota)
			{
				object value = AmPodKor.S_Kwota;
				_dataEngine.AddKnown("AmPodKor", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("AmPodKor=@AmPodKor");
				if (dataRowView != null)
					dataRowView["AmPodKor"] = value;
			}
			if (AmNKUP.isDirty_S_Kwota)
			{
				object value = AmNKUP.S_Kwota;
				_dataEngine.AddKnown("AmNKUP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("AmNKUP=@AmNKUP");
				if (dataRowView != null)
					dataRowView["AmNKUP"] = value;
			}
			if (DotacjaNKUP.isDirty_S_Kwota)
			{
				object value = DotacjaNKUP.S_Kwota;
				_dataEngine.AddKnown("DotacjaNKUP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("DotacjaNKUP=@DotacjaNKUP");
				if (dataRowView != null)
					dataRowView["DotacjaNKUP"] = value;
			}
			if (UlgaInw.isDirty_S_Kwota)
			{
				object value = UlgaInw.S_Kwota;
				_dataEngine.AddKnown("UlgaInw", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("UlgaInw=@UlgaInw");
				if (dataRowView != null)
					dataRowView["UlgaInw"] = value;
			}
			if (WarUlepsz.isDirty_S_Kwota)
			{
				object value = WarUlepsz.S_Kwota;
				_dataEngine.AddKnown("WarUlepsz", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WarUlepsz=@WarUlepsz");
				if (dataRowView != null)
					dataRowView["WarUlepsz"] = value;
			}
			// SyRoMaj through SyTyp all read SySlownik from their own sub-objects and are
			// converted as strings. None of them is a key part.
			if (SyRoMaj.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyRoMaj.SySlownik);
				_dataEngine.AddKnown("SyRoMaj", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyRoMaj=@SyRoMaj");
				if (dataRowView != null)
					dataRowView["SyRoMaj"] = value;
			}
			if (SyGrRoMaj.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyGrRoMaj.SySlownik);
				_dataEngine.AddKnown("SyGrRoMaj", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyGrRoMaj=@SyGrRoMaj");
				if (dataRowView != null)
					dataRowView["SyGrRoMaj"] = value;
			}
			if (SyGoWy.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyGoWy.SySlownik);
				_dataEngine.AddKnown("SyGoWy", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyGoWy=@SyGoWy");
				if (dataRowView != null)
					dataRowView["SyGoWy"] = value;
			}
			if (SyDotac.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyDotac.SySlownik);
				_dataEngine.AddKnown("SyDotac", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyDotac=@SyDotac");
				if (dataRowView != null)
					dataRowView["SyDotac"] = value;
			}
			if (SyRodzDz.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyRodzDz.SySlownik);
				_dataEngine.AddKnown("SyRodzDz", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyRodzDz=@SyRodzDz");
				if (dataRowView != null)
					dataRowView["SyRodzDz"] = value;
			}
			if (SyRodzWNP.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyRodzWNP.SySlownik);
				_dataEngine.AddKnown("SyRodzWNP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyRodzWNP=@SyRodzWNP");
				if (dataRowView != null)
					dataRowView["SyRodzWNP"] = value;
			}
			if (SyGrWNP.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyGrWNP.SySlownik);
				_dataEngine.AddKnown("SyGrWNP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyGrWNP=@SyGrWNP");
				if (dataRowView != null)
					dataRowView["SyGrWNP"] = value;
			}
			if (SyTyp.isDirty_SySlownik)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(SyTyp.SySlownik);
				_dataEngine.AddKnown("SyTyp", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyTyp=@SyTyp");
				if (dataRowView != null)
					dataRowView["SyTyp"] = value;
			}
			// SyDostaw reads the same Konto_anal_ property name as SyStan, but it is a plain SET
			// column. Editing it never changes which row the WHERE clause selects.
			if (SyDostaw.isDirty_Konto_anal_)
			{
				object value = SyDostaw.Konto_anal_;
				_dataEngine.AddKnown("SyDostaw", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("SyDostaw=@SyDostaw");
				if (dataRowView != null)
					dataRowView["SyDostaw"] = value;
			}
			// WskPrzychCa through WskModOdpisu form another run of bit columns, each gated by its
			// own Tak_Nie_P dirty flag and converted with BooleanToDbBit.
			if (WskPrzychCa.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCa.Tak_Nie_P);
				_dataEngine.AddKnown("WskPrzychCa", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskPrzychCa=@WskPrzychCa");
				if (dataRowView != null)
					dataRowView["WskPrzychCa"] = value;
			}
			if (WskPrzychCz.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzychCz.Tak_Nie_P);
				_dataEngine.AddKnown("WskPrzychCz", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskPrzychCz=@WskPrzychCz");
				if (dataRowView != null)
					dataRowView["WskPrzychCz"] = value;
			}
			if (WskRozchCa.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
				_dataEngine.AddKnown("WskRozchCa", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskRozchCa=@WskRozchCa");
				if (dataRowView != null)
					dataRowView["WskRozchCa"] = value;
			}
			if (WskRozchCz.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskRozchCz.Tak_Nie_P);
				_dataEngine.AddKnown("WskRozchCz", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskRozchCz=@WskRozchCz");
				if (dataRowView != null)
					dataRowView["WskRozchCz"] = value;
			}
			if (WskPrzerzutu.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P);
				_dataEngine.AddKnown("WskPrzerzutu", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskPrzerzutu=@WskPrzerzutu");
				if (dataRowView != null)
					dataRowView["WskPrzerzutu"] = value;
			}
			if (WskLaczenia.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P);
				_dataEngine.AddKnown("WskLaczenia", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskLaczenia=@WskLaczenia");
				if (dataRowView != null)
					dataRowView["WskLaczenia"] = value;
			}
			if (WskPodzialu.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P);
				_dataEngine.AddKnown("WskPodzialu", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskPodzialu=@WskPodzialu");
				if (dataRowView != null)
					dataRowView["WskPodzialu"] = value;
			}
			if (WskZmianKRST.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
				_dataEngine.AddKnown("WskZmianKRST", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskZmianKRST=@WskZmianKRST");
				if (dataRowView != null)
					dataRowView["WskZmianKRST"] = value;
			}
			if (WskUzywania.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskUzywania.Tak_Nie_P);
				_dataEngine.AddKnown("WskUzywania", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskUzywania=@WskUzywania");
				if (dataRowView != null)
					dataRowView["WskUzywania"] = value;
			}
			if (WskUlepszania.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskUlepszania.Tak_Nie_P);
				_dataEngine.AddKnown("WskUlepszania", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskUlepszania=@WskUlepszania");
				if (dataRowView != null)
					dataRowView["WskUlepszania"] = value;
			}
			if (WskWNP.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
				_dataEngine.AddKnown("WskWNP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskWNP=@WskWNP");
				if (dataRowView != null)
					dataRowView["WskWNP"] = value;
			}
			if (WskModOdpisu.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(WskModOdpisu.Tak_Nie_P);
				_dataEngine.AddKnown("WskModOdpisu", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("WskModOdpisu=@WskModOdpisu");
				if (dataRowView != null)
					dataRowView["WskModOdpisu"] = value;
			}
			// RokProd and MiesProd read the Rok and Miesiac properties of their own sub-objects
			// and go out raw, like Rok and Mies at the top.
			if (RokProd.isDirty_Rok)
			{
				object value = RokProd.Rok;
				_dataEngine.AddKnown("RokProd", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("RokProd=@RokProd");
				if (dataRowView != null)
					dataRowView["RokProd"] = value;
			}
			if (MiesProd.isDirty_Miesiac)
			{
				object value = MiesProd.Miesiac;
				_dataEngine.AddKnown("MiesProd", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("MiesProd=@MiesProd");
				if (dataRowView != null)
					dataRowView["MiesProd"] = value;
			}
			if (NrFabr.isDirty_NrFabr)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(NrFabr.NrFabr);
				_dataEngine.AddKnown("NrFabr", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("NrFabr=@NrFabr");
				if (dataRowView != null)
					dataRowView["NrFabr"] = value;
			}
			// Tresc1 and Tresc2 read a property and a flag named NrFabr on their own sub-objects.
			// Only the Tresc1 or Tresc2 literals in each block decide the target column.
			if (Tresc1.isDirty_NrFabr)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(Tresc1.NrFabr);
				_dataEngine.AddKnown("Tresc1", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("Tresc1=@Tresc1");
				if (dataRowView != null)
					dataRowView["Tresc1"] = value;
			}
			if (Tresc2.isDirty_NrFabr)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(Tresc2.NrFabr);
				_dataEngine.AddKnown("Tresc2", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("Tresc2=@Tresc2");
				if (dataRowView != null)
					dataRowView["Tresc2"] = value;
			}
			// LpDz passes Nr_kolejny raw; no conversion is applied.
			if (LpDz.isDirty_Nr_kolejny)
			{
				object value = LpDz.Nr_kolejny;
				_dataEngine.AddKnown("LpDz", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("LpDz=@LpDz");
				if (dataRowView != null)
					dataRowView["LpDz"] = value;
			}
			// PartKRST, PartDSP, PartNrInw, PartSyZak, PartSyStan and PartSyMod read the same
			// property names as the key columns, but they are ordinary SET columns. The WHERE
			// clause never reads them, and nothing here compares them with the identity fields.
			if (PartKRST.isDirty_KRST)
			{
				object value = PartKRST.KRST;
				_dataEngine.AddKnown("PartKRST", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PartKRST=@PartKRST");
				if (dataRowView != null)
					dataRowView["PartKRST"] = value;
			}
			if (PartDSP.isDirty_DSP)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(PartDSP.DSP);
				_dataEngine.AddKnown("PartDSP", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PartDSP=@PartDSP");
				if (dataRowView != null)
					dataRowView["PartDSP"] = value;
			}
			// PartNrInw goes through StringToDbString, just as NrInw does.
			if (PartNrInw.isDirty_S_Indeks)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(PartNrInw.S_Indeks);
				_dataEngine.AddKnown("PartNrInw", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PartNrInw=@PartNrInw");
				if (dataRowView != null)
					dataRowView["PartNrInw"] = value;
			}
			if (PartSyZak.isDirty_SY_zakladu_Z)
			{
				object value = PartSyZak.SY_zakladu_Z;
				_dataEngine.AddKnown("PartSyZak", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PartSyZak=@PartSyZak");
				if (dataRowView != null)
					dataRowView["PartSyZak"] = value;
			}
			if (PartSyStan.isDirty_Konto_anal_)
			{
				object value = PartSyStan.Konto_anal_;
				_dataEngine.AddKnown("PartSyStan", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PartSyStan=@PartSyStan");
				if (dataRowView != null)
					dataRowView["PartSyStan"] = value;
			}
			if (PartSyMod.isDirty_Konto_anal_)
			{
				object value = PartSyMod.Konto_anal_;
				_dataEngine.AddKnown("PartSyMod", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PartSyMod=@PartSyMod");
				if (dataRowView != null)
					dataRowView["PartSyMod"] = value;
			}
			// IloCzSklad passes NrCzSkl raw, with no Storage conversion.
			if (IloCzSklad.isDirty_NrCzSkl)
			{
				object value = IloCzSklad.NrCzSkl;
				_dataEngine.AddKnown("IloCzSklad", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("IloCzSklad=@IloCzSklad");
				if (dataRowView != null)
					dataRowView["IloCzSklad"] = value;
			}
			if (PrzeTran.isDirty_Tak_Nie_P)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(PrzeTran.Tak_Nie_P);
				_dataEngine.AddKnown("PrzeTran", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("PrzeTran=@PrzeTran");
				if (dataRowView != null)
					dataRowView["PrzeTran"] = value;
			}
			// Koment reads Tresc and is converted as a string, like the other text columns.
			if (Koment.isDirty_Tresc)
			{
				object value = KMPRuntime.Database.Storage.StringToDbString(Koment.Tresc);
				_dataEngine.AddKnown("Koment", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("Koment=@Koment");
				if (dataRowView != null)
					dataRowView["Koment"] = value;
			}
			// P1ok and P2ok are plain bool properties of this class with their own flags,
			// converted with BooleanToDbBit like the sub-object flags.
			if (isDirty_P1ok)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(P1ok);
				_dataEngine.AddKnown("P1ok", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("P1ok=@P1ok");
				if (dataRowView != null)
					dataRowView["P1ok"] = value;
			}
			if (isDirty_P2ok)
			{
				object value = KMPRuntime.Database.Storage.BooleanToDbBit(P2ok);
				_dataEngine.AddKnown("P2ok", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("P2ok=@P2ok");
				if (dataRowView != null)
					dataRowView["P2ok"] = value;
			}
			if (RokDot.isDirty_Rok)
			{
				object value = RokDot.Rok;
				_dataEngine.AddKnown("RokDot", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("RokDot=@RokDot");
				if (dataRowView != null)
					dataRowView["RokDot"] = value;
			}
			// McDot is the last SET candidate. If only P2ok and McDot are dirty, the list reads
			// "P2ok=@P2ok, McDot=@McDot", because a separator is added only once the list is
			// non-empty.
			if (McDot.isDirty_Miesiac)
			{
				object value = McDot.Miesiac;
				_dataEngine.AddKnown("McDot", value);
				if (_updateString.Length > 0)
					_updateString.Append(", ");
				_updateString.Append("McDot=@McDot");
				if (dataRowView != null)
					dataRowView["McDot"] = value;
			}
			// When no field is dirty, the SET list is empty and no statement is run. Without this
			// test the SQL would read "SET  WHERE", which is not valid.
			if (_updateString.Length > 0)
			{
				// The key parameters carry a "Key" prefix so they never clash with SET parameters
				// of the same column name, for example @SyZak and @KeySyZak. Calling .Value is
				// sound here because line 12 has already returned on any missing part.
				_dataEngine.AddKnown("KeySyZak", identitySyZak.Value);
				// The SyStan and KRST key values are passed raw from their nullable fields, in the
				// same unconverted form as the SET values of those columns.
				_dataEngine.AddKnown("KeySyStan", identitySyStan.Value);
				_dataEngine.AddKnown("KeyKRST", identityKRST.Value);
				// The string key is converted by the same StringToDbString helper used for SET
				// values, so it is compared in the form in which it was stored.
				_dataEngine.AddKnown("KeyNrInw", KMPRuntime.Database.Storage.StringToDbString(identityNrInw));
				// The date key goes through DateToDbDate just as the DzWyst SET value does, so
				// both sides of the comparison use the same conversion.
				_dataEngine.AddKnown("KeyDzWyst", KMPRuntime.Database.Storage.DateToDbDate(identityDzWyst.Value));
				// Both string key parts, NrInw above and SyDok here, use StringToDbString, while
				// the numeric key parts go in unconverted.
				_dataEngine.AddKnown("KeySyDok", KMPRuntime.Database.Storage.StringToDbString(identitySyDok));
				// NRDokumentu is the last key part. The seven Key parameters are added only when a
				// statement will run, so a call with no dirty column never adds them.
				_dataEngine.AddKnown("KeyNRDokumentu", identityNRDokumentu.Value);
				// The WHERE clause matches on the identity values captured for this row, not on
				// the current property values. That is why SyZak, SyStan, KRST, NrInw, DzWyst,
				// SyDok and NRDokumentu can also appear in the SET list: the row is found by its
				// old key and given the new one.
				_dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + _updateString + " WHERE SyZak=@KeySyZak AND SyStan=@KeySyStan AND KRST=@KeyKRST AND NrInw=@KeyNrInw AND DzWyst=@KeyDzWyst AND SyDok=@KeySyDok AND NRDokumentu=@KeyNRDokumentu");
				// Execute runs once for all dirty columns, so the changes are written together in
				// a single statement.
				_dataEngine.Execute();
				// UpdateIdentity is reached only after Execute returns. If Execute throws, it is
				// skipped, and when nothing was dirty it is not called at all.
				UpdateIdentity();
			}
		}
	}
}
