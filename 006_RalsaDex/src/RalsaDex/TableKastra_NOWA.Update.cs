/*
 * Writes the changed fields of one record back to its database table as a single parameterised
 * UPDATE. Update first checks that all four stored key values are present, then walks the columns
 * in a fixed order. For each column whose dirty flag is set, it converts the value, registers it
 * with the DataEngine under the column's name, and appends "Column=@Column" to the SET list. It
 * also copies that same value into dataRowView when one is attached. The WHERE clause uses the
 * stored identity values rather than the current properties, so key columns can be edited too, and
 * UpdateIdentity runs only after a statement has been executed.
 */
using KMPRuntime;
using KMPRuntime.Database;

namespace RalsaDex
{
	public partial class TableKastra_NOWA : ISqlTable
	{
		/// <summary>
		/// Returns silently, with nothing written, when the stored key is incomplete or when no
		/// column is dirty; otherwise it sends exactly one UPDATE. Any result of Execute is
		/// discarded, so a key that matches no row is not reported by this method. Because the
		/// method is virtual, an override that skips this body also skips the dataRowView mirroring
		/// and the UpdateIdentity call.
		/// </summary>
		public virtual void Update()
		{
			// A new DataEngine is built on every call, so parameters registered by an earlier
			// Update cannot leak into this statement. It is created before the key check and
			// simply goes unused when that check returns early.
			DataEngine dataEngine = new DataEngine(databaseName);

			// The four identity fields hold the record's key as stored, separate from the editable
			// Rok, Miesiac, KRST and NrInw properties; without all four the WHERE clause cannot be
			// formed, so the method leaves before touching dataRowView or the database. Three are
			// nullable values tested with HasValue, while identityNrInw is a reference tested
			// against null.
			if(!identityRok.HasValue || !identityMiesiac.HasValue || !identityKRST.HasValue || identityNrInw==null)
				return;

			// The builder also serves as the "anything to write?" flag: its length stays 0 until
			// the first dirty column is appended, and the final block runs only when it is
			// non-zero.
			System.Text.StringBuilder updateValues = new System.Text.StringBuilder();

			// Rok is a wrapper object that carries its own isDirty_Rok flag and Rok member, unlike
			// plain fields such as KRST whose flag sits on this class. Rok is also a key column,
			// so a new value goes into @Rok while the row is still located through @KeyRok.
			if(Rok.isDirty_Rok) {
				object val_Rok = Rok.Rok;
				dataEngine.AddKnown("Rok", val_Rok);

				// Every block uses this separator rule, so the list never starts or ends with a
				// comma. With Rok and KRST dirty, the builder goes from "" to "Rok=@Rok" to
				// "Rok=@Rok, KRST=@KRST".
				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Rok=@Rok");
				// The view receives the exact object that was sent as the parameter, not the raw
				// property, so the in-memory row and the stored row hold the same representation.
				// With no view attached, only the database is changed.
				if(dataRowView != null) dataRowView["Rok"] = val_Rok;
			}

			// Miesiac follows the same wrapper pattern as Rok and is also part of the key; editing
			// it changes the key column of the row that the stored identity values still locate.
			if(Miesiac.isDirty_Miesiac) {
				object val_Miesiac = Miesiac.Miesiac;
				dataEngine.AddKnown("Miesiac", val_Miesiac);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Miesiac=@Miesiac");
				if(dataRowView != null) dataRowView["Miesiac"] = val_Miesiac;
			}

			// KRST is the third key column but, unlike Rok and Miesiac, is a plain property with
			// its flag on this class; its value is passed unconverted.
			if(isDirty_KRST) {
				object val_KRST = KRST;
				dataEngine.AddKnown("KRST", val_KRST);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("KRST=@KRST");
				if(dataRowView != null) dataRowView["KRST"] = val_KRST;
			}

			if(isDirty_DSP) {
				// Text columns go through Storage.StringToDbString once, and that one converted
				// object is used for both the parameter and the view column, so the two always
				// agree.
				object val_DSP = Storage.StringToDbString(DSP);
				dataEngine.AddKnown("DSP", val_DSP);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DSP=@DSP");
				if(dataRowView != null) dataRowView["DSP"] = val_DSP;
			}

			if(isDirty_SyRodzWNP) {
				object val_SyRodzWNP = Storage.StringToDbString(SyRodzWNP);
				dataEngine.AddKnown("SyRodzWNP", val_SyRodzWNP);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyRodzWNP=@SyRodzWNP");
				if(dataRowView != null) dataRowView["SyRodzWNP"] = val_SyRodzWNP;
			}

			// NrInw is the only text column in the key. A changed NrInw is written here, while the
			// lookup still uses identityNrInw in the WHERE clause.
			if(isDirty_NrInw) {
				object val_NrInw = Storage.StringToDbString(NrInw);
				dataEngine.AddKnown("NrInw", val_NrInw);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("NrInw=@NrInw");
				if(dataRowView != null) dataRowView["NrInw"] = val_NrInw;
			}

			// The column name, parameter name and view column all come from the outer name Nazwa,
			// while the value and flag come from the wrapper's NZ_asortymentu members. The names
			// on each side must stay as they are for the mapping to hold.
			if(Nazwa.isDirty_NZ_asortymentu) {
				object val_Nazwa = Storage.StringToDbString(Nazwa.NZ_asortymentu);
				dataEngine.AddKnown("Nazwa", val_Nazwa);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Nazwa=@Nazwa");
				if(dataRowView != null) dataRowView["Nazwa"] = val_Nazwa;
			}

			// SyZak takes SY_zakladu_Z from its wrapper as it is, with no Storage conversion,
			// unlike the text columns that pass through StringToDbString.
			if(SyZak.isDirty_SY_zakladu_Z) {
				object val_SyZak = SyZak.SY_zakladu_Z;
				dataEngine.AddKnown("SyZak", val_SyZak);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyZak=@SyZak");
				if(dataRowView != null) dataRowView["SyZak"] = val_SyZak;
			}

			// SyStan, SyMod and, further down, SyDost are separate objects with the same
			// Konto_anal_ member. Each object's flag controls only its own column, so dirtying
			// SyStan emits "SyStan=@SyStan" and writes nothing for SyMod.
			if(SyStan.isDirty_Konto_anal_) {
				object val_SyStan = SyStan.Konto_anal_;
				dataEngine.AddKnown("SyStan", val_SyStan);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyStan=@SyStan");
				if(dataRowView != null) dataRowView["SyStan"] = val_SyStan;
			}

			if(SyMod.isDirty_Konto_anal_) {
				object val_SyMod = SyMod.Konto_anal_;
				dataEngine.AddKnown("SyMod", val_SyMod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyMod=@SyMod");
				if(dataRowView != null) dataRowView["SyMod"] = val_SyMod;
			}

			// From LiczUmAm through MetodaPod, the columns are text values, each guarded by a flag
			// on this class and converted through StringToDbString before writing.
			if(isDirty_LiczUmAm) {
				object val_LiczUmAm = Storage.StringToDbString(LiczUmAm);
				dataEngine.AddKnown("LiczUmAm", val_LiczUmAm);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("LiczUmAm=@LiczUmAm");
				if(dataRowView != null) dataRowView["LiczUmAm"] = val_LiczUmAm;
			}

			if(isDirty_RachBilPod) {
				object val_RachBilPod = Storage.StringToDbString(RachBilPod);
				dataEngine.AddKnown("RachBilPod", val_RachBilPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("RachBilPod=@RachBilPod");
				if(dataRowView != null) dataRowView["RachBilPod"] = val_RachBilPod;
			}

			if(isDirty_MetodaBil) {
				object val_MetodaBil = Storage.StringToDbString(MetodaBil);
				dataEngine.AddKnown("MetodaBil", val_MetodaBil);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("MetodaBil=@MetodaBil");
				if(dataRowView != null) dataRowView["MetodaBil"] = val_MetodaBil;
			}

			if(isDirty_MetodaPod) {
				object val_MetodaPod = Storage.StringToDbString(MetodaPod);
				dataEngine.AddKnown("MetodaPod", val_MetodaPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("MetodaPod=@MetodaPod");
				if(dataRowView != null) dataRowView["MetodaPod"] = val_MetodaPod;
			}

			// Yes/no wrappers expose Tak_Nie_P and its isDirty_Tak_Nie_P flag. The value goes
			// through Storage.BooleanToDbBit, and the view receives that converted value, not the
			// bool itself.
			if(StopaUstBil.isDirty_Tak_Nie_P) {
				object val_StopaUstBil = Storage.BooleanToDbBit(StopaUstBil.Tak_Nie_P);
				dataEngine.AddKnown("StopaUstBil", val_StopaUstBil);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("StopaUstBil=@StopaUstBil");
				if(dataRowView != null) dataRowView["StopaUstBil"] = val_StopaUstBil;
			}

			if(StopaUstPod.isDirty_Tak_Nie_P) {
				object val_StopaUstPod = Storage.BooleanToDbBit(StopaUstPod.Tak_Nie_P);
				dataEngine.AddKnown("StopaUstPod", val_StopaUstPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("StopaUstPod=@StopaUstPod");
				if(dataRowView != null) dataRowView["StopaUstPod"] = val_StopaUstPod;
			}

			// Numeric fields such as StopaBil are boxed into object as they are, with no Storage
			// conversion, so the parameter carries the property's own type.
			if(isDirty_StopaBil) {
				object val_StopaBil = StopaBil;
				dataEngine.AddKnown("StopaBil", val_StopaBil);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("StopaBil=@StopaBil");
				if(dataRowView != null) dataRowView["StopaBil"] = val_StopaBil;
			}

			if(isDirty_StopaPod) {
				object val_StopaPod = StopaPod;
				dataEngine.AddKnown("StopaPod", val_StopaPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("StopaPod=@StopaPod");
				if(dataRowView != null) dataRowView["StopaPod"] = val_StopaPod;
			}

			if(isDirty_WspPodwBil) {
				object val_WspPodwBil = WspPodwBil;
				dataEngine.AddKnown("WspPodwBil", val_WspPodwBil);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WspPodwBil=@WspPodwBil");
				if(dataRowView != null) dataRowView["WspPodwBil"] = val_WspPodwBil;
			}

			// WspPodwPod has its own flag, separate from WspPodwBil; dirtying one of the pair
			// writes only that column and leaves the other as the database holds it.
			if(isDirty_WspPodwPod) {
				object val_WspPodwPod = WspPodwPod;
				dataEngine.AddKnown("WspPodwPod", val_WspPodwPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WspPodwPod=@WspPodwPod");
				if(dataRowView != null) dataRowView["WspPodwPod"] = val_WspPodwPod;
			}

			if(isDirty_WspSkupNskup) {
				object val_WspSkupNskup = WspSkupNskup;
				dataEngine.AddKnown("WspSkupNskup", val_WspSkupNskup);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WspSkupNskup=@WspSkupNskup");
				if(dataRowView != null) dataRowView["WspSkupNskup"] = val_WspSkupNskup;
			}

			// BlokadaBil, BlokadaPod and Sezon use the same Tak_Nie_P wrapper as StopaUstBil and
			// StopaUstPod, so each is converted by BooleanToDbBit before it is sent.
			if(BlokadaBil.isDirty_Tak_Nie_P) {
				object val_BlokadaBil = Storage.BooleanToDbBit(BlokadaBil.Tak_Nie_P);
				dataEngine.AddKnown("BlokadaBil", val_BlokadaBil);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("BlokadaBil=@BlokadaBil");
				if(dataRowView != null) dataRowView["BlokadaBil"] = val_BlokadaBil;
			}

			if(BlokadaPod.isDirty_Tak_Nie_P) {
				object val_BlokadaPod = Storage.BooleanToDbBit(BlokadaPod.Tak_Nie_P);
				dataEngine.AddKnown("BlokadaPod", val_BlokadaPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("BlokadaPod=@BlokadaPod");
				if(dataRowView != null) dataRowView["BlokadaPod"] = val_BlokadaPod;
			}

			if(Sezon.isDirty_Tak_Nie_P) {
				object val_Sezon = Storage.BooleanToDbBit(Sezon.Tak_Nie_P);
				dataEngine.AddKnown("Sezon", val_Sezon);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Sezon=@Sezon");
				if(dataRowView != null) dataRowView["Sezon"] = val_Sezon;
			}

			// Paired names such as OdpisBil and OdpisPod are distinct columns with independent
			// flags. Changing OdpisBil alone emits only "OdpisBil=@OdpisBil" and leaves OdpisPod
			// untouched in the database.
			if(isDirty_OdpisBil) {
				object val_OdpisBil = OdpisBil;
				dataEngine.AddKnown("OdpisBil", val_OdpisBil);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("OdpisBil=@OdpisBil");
				if(dataRowView != null) dataRowView["OdpisBil"] = val_OdpisBil;
			}

			if(isDirty_OdpisPod) {
				object val_OdpisPod = OdpisPod;
				dataEngine.AddKnown("OdpisPod", val_OdpisPod);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("OdpisPod=@OdpisPod");
				if(dataRowView != null) dataRowView["OdpisPod"] = val_OdpisPod;
			}

			// The long run of numeric columns from here on passes each value unconverted. To add a
			// column to it, copy a whole block and keep the flag, the AddKnown name, the SET
			// fragment and the view column name in step.
			if(isDirty_WPBORR) {
				object val_WPBORR = WPBORR;
				dataEngine.AddKnown("WPBORR", val_WPBORR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPBORR=@WPBORR");
				if(dataRowView != null) dataRowView["WPBORR"] = val_WPBORR;
			}

			if(isDirty_WPPrzychRR) {
				object val_WPPrzychRR = WPPrzychRR;
				dataEngine.AddKnown("WPPrzychRR", val_WPPrzychRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPPrzychRR=@WPPrzychRR");
				if(dataRowView != null) dataRowView["WPPrzychRR"] = val_WPPrzychRR;
			}

			if(isDirty_WPRozOgRR) {
				object val_WPRozOgRR = WPRozOgRR;
				dataEngine.AddKnown("WPRozOgRR", val_WPRozOgRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPRozOgRR=@WPRozOgRR");
				if(dataRowView != null) dataRowView["WPRozOgRR"] = val_WPRozOgRR;
			}

			if(isDirty_WPRozCzRR) {
				object val_WPRozCzRR = WPRozCzRR;
				dataEngine.AddKnown("WPRozCzRR", val_WPRozCzRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPRozCzRR=@WPRozCzRR");
				if(dataRowView != null) dataRowView["WPRozCzRR"] = val_WPRozCzRR;
			}

			if(isDirty_WPBrutto) {
				object val_WPBrutto = WPBrutto;
				dataEngine.AddKnown("WPBrutto", val_WPBrutto);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPBrutto=@WPBrutto");
				if(dataRowView != null) dataRowView["WPBrutto"] = val_WPBrutto;
			}

			if(isDirty_UmBORR) {
				object val_UmBORR = UmBORR;
				dataEngine.AddKnown("UmBORR", val_UmBORR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmBORR=@UmBORR");
				if(dataRowView != null) dataRowView["UmBORR"] = val_UmBORR;
			}

			if(isDirty_UmPrzychRR) {
				object val_UmPrzychRR = UmPrzychRR;
				dataEngine.AddKnown("UmPrzychRR", val_UmPrzychRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmPrzychRR=@UmPrzychRR");
				if(dataRowView != null) dataRowView["UmPrzychRR"] = val_UmPrzychRR;
			}

			if(isDirty_UmRozOgRR) {
				object val_UmRozOgRR = UmRozOgRR;
				dataEngine.AddKnown("UmRozOgRR", val_UmRozOgRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmRozOgRR=@UmRozOgRR");
				if(dataRowView != null) dataRowView["UmRozOgRR"] = val_UmRozOgRR;
			}

			if(isDirty_UmRozCzRR) {
				object val_UmRozCzRR = UmRozCzRR;
				dataEngine.AddKnown("UmRozCzRR", val_UmRozCzRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmRozCzRR=@UmRozCzRR");
				if(dataRowView != null) dataRowView["UmRozCzRR"] = val_UmRozCzRR;
			}

			if(isDirty_UmBiezRR) {
				object val_UmBiezRR = UmBiezRR;
				dataEngine.AddKnown("UmBiezRR", val_UmBiezRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmBiezRR=@UmBiezRR");
				if(dataRowView != null) dataRowView["UmBiezRR"] = val_UmBiezRR;
			}

			if(isDirty_UmKorRR) {
				object val_UmKorRR = UmKorRR;
				dataEngine.AddKnown("UmKorRR", val_UmKorRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmKorRR=@UmKorRR");
				if(dataRowView != null) dataRowView["UmKorRR"] = val_UmKorRR;
			}

			if(isDirty_UmNarast) {
				object val_UmNarast = UmNarast;
				dataEngine.AddKnown("UmNarast", val_UmNarast);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmNarast=@UmNarast");
				if(dataRowView != null) dataRowView["UmNarast"] = val_UmNarast;
			}

			// The MM columns repeat the WP and Um names of the RR set above, each with its own
			// flag. No block computes a value from another column; each writes exactly what its
			// own property holds.
			if(isDirty_WPBOMM) {
				object val_WPBOMM = WPBOMM;
				dataEngine.AddKnown("WPBOMM", val_WPBOMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPBOMM=@WPBOMM");
				if(dataRowView != null) dataRowView["WPBOMM"] = val_WPBOMM;
			}

			if(isDirty_WPPrzychMM) {
				object val_WPPrzychMM = WPPrzychMM;
				dataEngine.AddKnown("WPPrzychMM", val_WPPrzychMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPPrzychMM=@WPPrzychMM");
				if(dataRowView != null) dataRowView["WPPrzychMM"] = val_WPPrzychMM;
			}

			if(isDirty_WPRozOgMM) {
				object val_WPRozOgMM = WPRozOgMM;
				dataEngine.AddKnown("WPRozOgMM", val_WPRozOgMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPRozOgMM=@WPRozOgMM");
				if(dataRowView != null) dataRowView["WPRozOgMM"] = val_WPRozOgMM;
			}

			if(isDirty_WPRozCzMM) {
				object val_WPRozCzMM = WPRozCzMM;
				dataEngine.AddKnown("WPRozCzMM", val_WPRozCzMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WPRozCzMM=@WPRozCzMM");
				if(dataRowView != null) dataRowView["WPRozCzMM"] = val_WPRozCzMM;
			}

			if(isDirty_UmBOMM) {
				object val_UmBOMM = UmBOMM;
				dataEngine.AddKnown("UmBOMM", val_UmBOMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmBOMM=@UmBOMM");
				if(dataRowView != null) dataRowView["UmBOMM"] = val_UmBOMM;
			}

			if(isDirty_UmPrzychMM) {
				object val_UmPrzychMM = UmPrzychMM;
				dataEngine.AddKnown("UmPrzychMM", val_UmPrzychMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmPrzychMM=@UmPrzychMM");
				if(dataRowView != null) dataRowView["UmPrzychMM"] = val_UmPrzychMM;
			}

			if(isDirty_UmRozOgMM) {
				object val_UmRozOgMM = UmRozOgMM;
				dataEngine.AddKnown("UmRozOgMM", val_UmRozOgMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmRozOgMM=@UmRozOgMM");
				if(dataRowView != null) dataRowView["UmRozOgMM"] = val_UmRozOgMM;
			}

			if(isDirty_UmRozCzMM) {
				object val_UmRozCzMM = UmRozCzMM;
				dataEngine.AddKnown("UmRozCzMM", val_UmRozCzMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmRozCzMM=@UmRozCzMM");
				if(dataRowView != null) dataRowView["UmRozCzMM"] = val_UmRozCzMM;
			}

			if(isDirty_UmBiezMM) {
				object val_UmBiezMM = UmBiezMM;
				dataEngine.AddKnown("UmBiezMM", val_UmBiezMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmBiezMM=@UmBiezMM");
				if(dataRowView != null) dataRowView["UmBiezMM"] = val_UmBiezMM;
			}

			if(isDirty_UmKorMM) {
				object val_UmKorMM = UmKorMM;
				dataEngine.AddKnown("UmKorMM", val_UmKorMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UmKorMM=@UmKorMM");
				if(dataRowView != null) dataRowView["UmKorMM"] = val_UmKorMM;
			}

			// The Am columns are appended in the order they appear here. That order only shapes
			// the text of the SET list, because every column is assigned once and the assignments
			// do not depend on one another.
			if(isDirty_AmBilBORR) {
				object val_AmBilBORR = AmBilBORR;
				dataEngine.AddKnown("AmBilBORR", val_AmBilBORR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilBORR=@AmBilBORR");
				if(dataRowView != null) dataRowView["AmBilBORR"] = val_AmBilBORR;
			}

			if(isDirty_AmBilBiezRR) {
				object val_AmBilBiezRR = AmBilBiezRR;
				dataEngine.AddKnown("AmBilBiezRR", val_AmBilBiezRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilBiezRR=@AmBilBiezRR");
				if(dataRowView != null) dataRowView["AmBilBiezRR"] = val_AmBilBiezRR;
			}

			if(isDirty_AmBilKorRR) {
				object val_AmBilKorRR = AmBilKorRR;
				dataEngine.AddKnown("AmBilKorRR", val_AmBilKorRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilKorRR=@AmBilKorRR");
				if(dataRowView != null) dataRowView["AmBilKorRR"] = val_AmBilKorRR;
			}

			if(isDirty_AmBilRozCzRR) {
				object val_AmBilRozCzRR = AmBilRozCzRR;
				dataEngine.AddKnown("AmBilRozCzRR", val_AmBilRozCzRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilRozCzRR=@AmBilRozCzRR");
				if(dataRowView != null) dataRowView["AmBilRozCzRR"] = val_AmBilRozCzRR;
			}

			if(isDirty_AmPodBORR) {
				object val_AmPodBORR = AmPodBORR;
				dataEngine.AddKnown("AmPodBORR", val_AmPodBORR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodBORR=@AmPodBORR");
				if(dataRowView != null) dataRowView["AmPodBORR"] = val_AmPodBORR;
			}

			if(isDirty_AmPodBiezRR) {
				object val_AmPodBiezRR = AmPodBiezRR;
				dataEngine.AddKnown("AmPodBiezRR", val_AmPodBiezRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodBiezRR=@AmPodBiezRR");
				if(dataRowView != null) dataRowView["AmPodBiezRR"] = val_AmPodBiezRR;
			}

			if(isDirty_AmPodKorRR) {
				object val_AmPodKorRR = AmPodKorRR;
				dataEngine.AddKnown("AmPodKorRR", val_AmPodKorRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodKorRR=@AmPodKorRR");
				if(dataRowView != null) dataRowView["AmPodKorRR"] = val_AmPodKorRR;
			}

			if(isDirty_AmPodRozCzRR) {
				object val_AmPodRozCzRR = AmPodRozCzRR;
				dataEngine.AddKnown("AmPodRozCzRR", val_AmPodRozCzRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodRozCzRR=@AmPodRozCzRR");
				if(dataRowView != null) dataRowView["AmPodRozCzRR"] = val_AmPodRozCzRR;
			}

			// AmBilBOMM begins the MM half of the Am group; as with the RR half, a flag raised on
			// an RR column does not cause its MM counterpart to be written.
			if(isDirty_AmBilBOMM) {
				object val_AmBilBOMM = AmBilBOMM;
				dataEngine.AddKnown("AmBilBOMM", val_AmBilBOMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilBOMM=@AmBilBOMM");
				if(dataRowView != null) dataRowView["AmBilBOMM"] = val_AmBilBOMM;
			}

			if(isDirty_AmBilBiezMM) {
				object val_AmBilBiezMM = AmBilBiezMM;
				dataEngine.AddKnown("AmBilBiezMM", val_AmBilBiezMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilBiezMM=@AmBilBiezMM");
				if(dataRowView != null) dataRowView["AmBilBiezMM"] = val_AmBilBiezMM;
			}

			if(isDirty_AmBilKorMM) {
				object val_AmBilKorMM = AmBilKorMM;
				dataEngine.AddKnown("AmBilKorMM", val_AmBilKorMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilKorMM=@AmBilKorMM");
				if(dataRowView != null) dataRowView["AmBilKorMM"] = val_AmBilKorMM;
			}

			if(isDirty_AmBilRozCzMM) {
				object val_AmBilRozCzMM = AmBilRozCzMM;
				dataEngine.AddKnown("AmBilRozCzMM", val_AmBilRozCzMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilRozCzMM=@AmBilRozCzMM");
				if(dataRowView != null) dataRowView["AmBilRozCzMM"] = val_AmBilRozCzMM;
			}

			if(isDirty_AmPodBOMM) {
				object val_AmPodBOMM = AmPodBOMM;
				dataEngine.AddKnown("AmPodBOMM", val_AmPodBOMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodBOMM=@AmPodBOMM");
				if(dataRowView != null) dataRowView["AmPodBOMM"] = val_AmPodBOMM;
			}

			if(isDirty_AmPodBiezMM) {
				object val_AmPodBiezMM = AmPodBiezMM;
				dataEngine.AddKnown("AmPodBiezMM", val_AmPodBiezMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodBiezMM=@AmPodBiezMM");
				if(dataRowView != null) dataRowView["AmPodBiezMM"] = val_AmPodBiezMM;
			}

			if(isDirty_AmPodKorMM) {
				object val_AmPodKorMM = AmPodKorMM;
				dataEngine.AddKnown("AmPodKorMM", val_AmPodKorMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodKorMM=@AmPodKorMM");
				if(dataRowView != null) dataRowView["AmPodKorMM"] = val_AmPodKorMM;
			}

			if(isDirty_AmPodRozCzMM) {
				object val_AmPodRozCzMM = AmPodRozCzMM;
				dataEngine.AddKnown("AmPodRozCzMM", val_AmPodRozCzMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodRozCzMM=@AmPodRozCzMM");
				if(dataRowView != null) dataRowView["AmPodRozCzMM"] = val_AmPodRozCzMM;
			}

			// AmNKUPRR and AmNKUPMM are plain numeric columns, written unconverted whenever their
			// own flag on this class is set.
			if(isDirty_AmNKUPRR) {
				object val_AmNKUPRR = AmNKUPRR;
				dataEngine.AddKnown("AmNKUPRR", val_AmNKUPRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmNKUPRR=@AmNKUPRR");
				if(dataRowView != null) dataRowView["AmNKUPRR"] = val_AmNKUPRR;
			}

			if(isDirty_AmNKUPMM) {
				object val_AmNKUPMM = AmNKUPMM;
				dataEngine.AddKnown("AmNKUPMM", val_AmNKUPMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmNKUPMM=@AmNKUPMM");
				if(dataRowView != null) dataRowView["AmNKUPMM"] = val_AmNKUPMM;
			}

			if(isDirty_AmBilNarast) {
				object val_AmBilNarast = AmBilNarast;
				dataEngine.AddKnown("AmBilNarast", val_AmBilNarast);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmBilNarast=@AmBilNarast");
				if(dataRowView != null) dataRowView["AmBilNarast"] = val_AmBilNarast;
			}

			if(isDirty_AmPodNarast) {
				object val_AmPodNarast = AmPodNarast;
				dataEngine.AddKnown("AmPodNarast", val_AmPodNarast);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodNarast=@AmPodNarast");
				if(dataRowView != null) dataRowView["AmPodNarast"] = val_AmPodNarast;
			}

			// The Dotac columns, including the Narast variant, follow the same raw numeric
			// pattern; each is written only when its own flag is set.
			if(isDirty_DotacNKUPNarast) {
				object val_DotacNKUPNarast = DotacNKUPNarast;
				dataEngine.AddKnown("DotacNKUPNarast", val_DotacNKUPNarast);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DotacNKUPNarast=@DotacNKUPNarast");
				if(dataRowView != null) dataRowView["DotacNKUPNarast"] = val_DotacNKUPNarast;
			}

			if(isDirty_DotacNKUPRR) {
				object val_DotacNKUPRR = DotacNKUPRR;
				dataEngine.AddKnown("DotacNKUPRR", val_DotacNKUPRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DotacNKUPRR=@DotacNKUPRR");
				if(dataRowView != null) dataRowView["DotacNKUPRR"] = val_DotacNKUPRR;
			}

			if(isDirty_DotacNKUPMM) {
				object val_DotacNKUPMM = DotacNKUPMM;
				dataEngine.AddKnown("DotacNKUPMM", val_DotacNKUPMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DotacNKUPMM=@DotacNKUPMM");
				if(dataRowView != null) dataRowView["DotacNKUPMM"] = val_DotacNKUPMM;
			}

			if(isDirty_DotacNRozCzRR) {
				object val_DotacNRozCzRR = DotacNRozCzRR;
				dataEngine.AddKnown("DotacNRozCzRR", val_DotacNRozCzRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DotacNRozCzRR=@DotacNRozCzRR");
				if(dataRowView != null) dataRowView["DotacNRozCzRR"] = val_DotacNRozCzRR;
			}

			if(isDirty_DotacNRozCzMM) {
				object val_DotacNRozCzMM = DotacNRozCzMM;
				dataEngine.AddKnown("DotacNRozCzMM", val_DotacNRozCzMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DotacNRozCzMM=@DotacNRozCzMM");
				if(dataRowView != null) dataRowView["DotacNRozCzMM"] = val_DotacNRozCzMM;
			}

			// The UlgaInw columns, Narast, RR, MM and the RozCz pair, complete the numeric group
			// and are written unconverted like the rest.
			if(isDirty_UlgaInwNarast) {
				object val_UlgaInwNarast = UlgaInwNarast;
				dataEngine.AddKnown("UlgaInwNarast", val_UlgaInwNarast);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UlgaInwNarast=@UlgaInwNarast");
				if(dataRowView != null) dataRowView["UlgaInwNarast"] = val_UlgaInwNarast;
			}

			if(isDirty_UlgaInwRR) {
				object val_UlgaInwRR = UlgaInwRR;
				dataEngine.AddKnown("UlgaInwRR", val_UlgaInwRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UlgaInwRR=@UlgaInwRR");
				if(dataRowView != null) dataRowView["UlgaInwRR"] = val_UlgaInwRR;
			}

			if(isDirty_UlgaInwMM) {
				object val_UlgaInwMM = UlgaInwMM;
				dataEngine.AddKnown("UlgaInwMM", val_UlgaInwMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UlgaInwMM=@UlgaInwMM");
				if(dataRowView != null) dataRowView["UlgaInwMM"] = val_UlgaInwMM;
			}

			if(isDirty_UlgaInwRozCzRR) {
				object val_UlgaInwRozCzRR = UlgaInwRozCzRR;
				dataEngine.AddKnown("UlgaInwRozCzRR", val_UlgaInwRozCzRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UlgaInwRozCzRR=@UlgaInwRozCzRR");
				if(dataRowView != null) dataRowView["UlgaInwRozCzRR"] = val_UlgaInwRozCzRR;
			}

			if(isDirty_UlgaInwRozCzMM) {
				object val_UlgaInwRozCzMM = UlgaInwRozCzMM;
				dataEngine.AddKnown("UlgaInwRozCzMM", val_UlgaInwRozCzMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("UlgaInwRozCzMM=@UlgaInwRozCzMM");
				if(dataRowView != null) dataRowView["UlgaInwRozCzMM"] = val_UlgaInwRozCzMM;
			}

			// From SyRoMaj through SyGrWNP, the values return to text and are converted through
			// StringToDbString before reaching the parameter and the view.
			if(isDirty_SyRoMaj) {
				object val_SyRoMaj = Storage.StringToDbString(SyRoMaj);
				dataEngine.AddKnown("SyRoMaj", val_SyRoMaj);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyRoMaj=@SyRoMaj");
				if(dataRowView != null) dataRowView["SyRoMaj"] = val_SyRoMaj;
			}

			if(isDirty_SyGrRoMaj) {
				object val_SyGrRoMaj = Storage.StringToDbString(SyGrRoMaj);
				dataEngine.AddKnown("SyGrRoMaj", val_SyGrRoMaj);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyGrRoMaj=@SyGrRoMaj");
				if(dataRowView != null) dataRowView["SyGrRoMaj"] = val_SyGrRoMaj;
			}

			if(isDirty_SyGoWy) {
				object val_SyGoWy = Storage.StringToDbString(SyGoWy);
				dataEngine.AddKnown("SyGoWy", val_SyGoWy);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyGoWy=@SyGoWy");
				if(dataRowView != null) dataRowView["SyGoWy"] = val_SyGoWy;
			}

			if(isDirty_SyRodzDz) {
				object val_SyRodzDz = Storage.StringToDbString(SyRodzDz);
				dataEngine.AddKnown("SyRodzDz", val_SyRodzDz);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyRodzDz=@SyRodzDz");
				if(dataRowView != null) dataRowView["SyRodzDz"] = val_SyRodzDz;
			}

			// SumaIloCzSkl is handled as text here, while IloCzSkl further down is passed as its
			// raw value. The two columns therefore reach the database through different
			// conversions.
			if(isDirty_SumaIloCzSkl) {
				object val_SumaIloCzSkl = Storage.StringToDbString(SumaIloCzSkl);
				dataEngine.AddKnown("SumaIloCzSkl", val_SumaIloCzSkl);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SumaIloCzSkl=@SumaIloCzSkl");
				if(dataRowView != null) dataRowView["SumaIloCzSkl"] = val_SumaIloCzSkl;
			}

			if(isDirty_SyGrWNP) {
				object val_SyGrWNP = Storage.StringToDbString(SyGrWNP);
				dataEngine.AddKnown("SyGrWNP", val_SyGrWNP);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyGrWNP=@SyGrWNP");
				if(dataRowView != null) dataRowView["SyGrWNP"] = val_SyGrWNP;
			}

			// SyDost is the third Konto_anal_ wrapper after SyStan and SyMod, written unconverted
			// and only when its own flag is set.
			if(SyDost.isDirty_Konto_anal_) {
				object val_SyDost = SyDost.Konto_anal_;
				dataEngine.AddKnown("SyDost", val_SyDost);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyDost=@SyDost");
				if(dataRowView != null) dataRowView["SyDost"] = val_SyDost;
			}

			if(isDirty_SyDotacji) {
				object val_SyDotacji = Storage.StringToDbString(SyDotacji);
				dataEngine.AddKnown("SyDotacji", val_SyDotacji);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyDotacji=@SyDotacji");
				if(dataRowView != null) dataRowView["SyDotacji"] = val_SyDotacji;
			}

			// The ten yes/no columns from WskRozchCa through WskModOpis, WspPrzeceny among them,
			// each pass through BooleanToDbBit.
			if(WskRozchCa.isDirty_Tak_Nie_P) {
				object val_WskRozchCa = Storage.BooleanToDbBit(WskRozchCa.Tak_Nie_P);
				dataEngine.AddKnown("WskRozchCa", val_WskRozchCa);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskRozchCa=@WskRozchCa");
				if(dataRowView != null) dataRowView["WskRozchCa"] = val_WskRozchCa;
			}

			if(WskPrzerzutu.isDirty_Tak_Nie_P) {
				object val_WskPrzerzutu = Storage.BooleanToDbBit(WskPrzerzutu.Tak_Nie_P);
				dataEngine.AddKnown("WskPrzerzutu", val_WskPrzerzutu);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskPrzerzutu=@WskPrzerzutu");
				if(dataRowView != null) dataRowView["WskPrzerzutu"] = val_WskPrzerzutu;
			}

			if(WskLaczenia.isDirty_Tak_Nie_P) {
				object val_WskLaczenia = Storage.BooleanToDbBit(WskLaczenia.Tak_Nie_P);
				dataEngine.AddKnown("WskLaczenia", val_WskLaczenia);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskLaczenia=@WskLaczenia");
				if(dataRowView != null) dataRowView["WskLaczenia"] = val_WskLaczenia;
			}

			if(WskPodzialu.isDirty_Tak_Nie_P) {
				object val_WskPodzialu = Storage.BooleanToDbBit(WskPodzialu.Tak_Nie_P);
				dataEngine.AddKnown("WskPodzialu", val_WskPodzialu);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskPodzialu=@WskPodzialu");
				if(dataRowView != null) dataRowView["WskPodzialu"] = val_WskPodzialu;
			}

			if(WspPrzeceny.isDirty_Tak_Nie_P) {
				object val_WspPrzeceny = Storage.BooleanToDbBit(WspPrzeceny.Tak_Nie_P);
				dataEngine.AddKnown("WspPrzeceny", val_WspPrzeceny);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WspPrzeceny=@WspPrzeceny");
				if(dataRowView != null) dataRowView["WspPrzeceny"] = val_WspPrzeceny;
			}

			// WskZmianKRST is an ordinary yes/no column; writing it changes neither the KRST
			// column nor the key used to find the row.
			if(WskZmianKRST.isDirty_Tak_Nie_P) {
				object val_WskZmianKRST = Storage.BooleanToDbBit(WskZmianKRST.Tak_Nie_P);
				dataEngine.AddKnown("WskZmianKRST", val_WskZmianKRST);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskZmianKRST=@WskZmianKRST");
				if(dataRowView != null) dataRowView["WskZmianKRST"] = val_WskZmianKRST;
			}

			if(WskModerniz.isDirty_Tak_Nie_P) {
				object val_WskModerniz = Storage.BooleanToDbBit(WskModerniz.Tak_Nie_P);
				dataEngine.AddKnown("WskModerniz", val_WskModerniz);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskModerniz=@WskModerniz");
				if(dataRowView != null) dataRowView["WskModerniz"] = val_WskModerniz;
			}

			if(WskDokOper.isDirty_Tak_Nie_P) {
				object val_WskDokOper = Storage.BooleanToDbBit(WskDokOper.Tak_Nie_P);
				dataEngine.AddKnown("WskDokOper", val_WskDokOper);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskDokOper=@WskDokOper");
				if(dataRowView != null) dataRowView["WskDokOper"] = val_WskDokOper;
			}

			if(WskWNP.isDirty_Tak_Nie_P) {
				object val_WskWNP = Storage.BooleanToDbBit(WskWNP.Tak_Nie_P);
				dataEngine.AddKnown("WskWNP", val_WskWNP);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskWNP=@WskWNP");
				if(dataRowView != null) dataRowView["WskWNP"] = val_WskWNP;
			}

			if(WskModOpis.isDirty_Tak_Nie_P) {
				object val_WskModOpis = Storage.BooleanToDbBit(WskModOpis.Tak_Nie_P);
				dataEngine.AddKnown("WskModOpis", val_WskModOpis);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("WskModOpis=@WskModOpis");
				if(dataRowView != null) dataRowView["WskModOpis"] = val_WskModOpis;
			}

			if(isDirty_DzZakup) {
				// Dates become strings through Storage.DateToDbString with the format argument
				// "YYYY/MM/DDZ". All four date columns pass the same literal, so a change of
				// format has to be made in each of them.
				object val_DzZakup = Storage.DateToDbString(DzZakup, "YYYY/MM/DDZ");
				dataEngine.AddKnown("DzZakup", val_DzZakup);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DzZakup=@DzZakup");
				if(dataRowView != null) dataRowView["DzZakup"] = val_DzZakup;
			}

			if(isDirty_DzPrzych) {
				object val_DzPrzych = Storage.DateToDbString(DzPrzych, "YYYY/MM/DDZ");
				dataEngine.AddKnown("DzPrzych", val_DzPrzych);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DzPrzych=@DzPrzych");
				if(dataRowView != null) dataRowView["DzPrzych"] = val_DzPrzych;
			}

			if(isDirty_DzRozch) {
				object val_DzRozch = Storage.DateToDbString(DzRozch, "YYYY/MM/DDZ");
				dataEngine.AddKnown("DzRozch", val_DzRozch);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DzRozch=@DzRozch");
				if(dataRowView != null) dataRowView["DzRozch"] = val_DzRozch;
			}

			if(isDirty_DzEkspl) {
				object val_DzEkspl = Storage.DateToDbString(DzEkspl, "YYYY/MM/DDZ");
				dataEngine.AddKnown("DzEkspl", val_DzEkspl);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("DzEkspl=@DzEkspl");
				if(dataRowView != null) dataRowView["DzEkspl"] = val_DzEkspl;
			}

			// RokProd and MiesProd reuse the Rok and Miesiac wrapper types and read their .Rok and
			// .Miesiac members, but they write their own columns and play no part in the key.
			if(RokProd.isDirty_Rok) {
				object val_RokProd = RokProd.Rok;
				dataEngine.AddKnown("RokProd", val_RokProd);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("RokProd=@RokProd");
				if(dataRowView != null) dataRowView["RokProd"] = val_RokProd;
			}

			if(MiesProd.isDirty_Miesiac) {
				object val_MiesProd = MiesProd.Miesiac;
				dataEngine.AddKnown("MiesProd", val_MiesProd);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("MiesProd=@MiesProd");
				if(dataRowView != null) dataRowView["MiesProd"] = val_MiesProd;
			}

			// NrFabr is a text column like NrInw, but it is not part of the key, so changing it
			// never affects which row the WHERE clause selects.
			if(isDirty_NrFabr) {
				object val_NrFabr = Storage.StringToDbString(NrFabr);
				dataEngine.AddKnown("NrFabr", val_NrFabr);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("NrFabr=@NrFabr");
				if(dataRowView != null) dataRowView["NrFabr"] = val_NrFabr;
			}

			// IloCzSkl and IloKontMPK are passed as raw values, unlike SyTyp between them, which
			// is converted as text.
			if(isDirty_IloCzSkl) {
				object val_IloCzSkl = IloCzSkl;
				dataEngine.AddKnown("IloCzSkl", val_IloCzSkl);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("IloCzSkl=@IloCzSkl");
				if(dataRowView != null) dataRowView["IloCzSkl"] = val_IloCzSkl;
			}

			if(isDirty_SyTyp) {
				object val_SyTyp = Storage.StringToDbString(SyTyp);
				dataEngine.AddKnown("SyTyp", val_SyTyp);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("SyTyp=@SyTyp");
				if(dataRowView != null) dataRowView["SyTyp"] = val_SyTyp;
			}

			if(isDirty_IloKontMPK) {
				object val_IloKontMPK = IloKontMPK;
				dataEngine.AddKnown("IloKontMPK", val_IloKontMPK);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("IloKontMPK=@IloKontMPK");
				if(dataRowView != null) dataRowView["IloKontMPK"] = val_IloKontMPK;
			}

			// Komentarz is a wrapper whose member and flag share its name; the value is converted
			// as text like the other string columns.
			if(Komentarz.isDirty_Komentarz) {
				object val_Komentarz = Storage.StringToDbString(Komentarz.Komentarz);
				dataEngine.AddKnown("Komentarz", val_Komentarz);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Komentarz=@Komentarz");
				if(dataRowView != null) dataRowView["Komentarz"] = val_Komentarz;
			}

			// AmPodRozOgRR and AmPodRozOgMM sit apart from the other Am columns, but their
			// position affects only the text of the SET list.
			if(isDirty_AmPodRozOgRR) {
				object val_AmPodRozOgRR = AmPodRozOgRR;
				dataEngine.AddKnown("AmPodRozOgRR", val_AmPodRozOgRR);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodRozOgRR=@AmPodRozOgRR");
				if(dataRowView != null) dataRowView["AmPodRozOgRR"] = val_AmPodRozOgRR;
			}

			if(isDirty_AmPodRozOgMM) {
				object val_AmPodRozOgMM = AmPodRozOgMM;
				dataEngine.AddKnown("AmPodRozOgMM", val_AmPodRozOgMM);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("AmPodRozOgMM=@AmPodRozOgMM");
				if(dataRowView != null) dataRowView["AmPodRozOgMM"] = val_AmPodRozOgMM;
			}

			if(isDirty_NrProgNapr) {
				object val_NrProgNapr = NrProgNapr;
				dataEngine.AddKnown("NrProgNapr", val_NrProgNapr);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("NrProgNapr=@NrProgNapr");
				if(dataRowView != null) dataRowView["NrProgNapr"] = val_NrProgNapr;
			}

			// Puste111 is passed as its raw value, like NrProgNapr above it.
			if(isDirty_Puste111) {
				object val_Puste111 = Puste111;
				dataEngine.AddKnown("Puste111", val_Puste111);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Puste111=@Puste111");
				if(dataRowView != null) dataRowView["Puste111"] = val_Puste111;
			}

			if(ZmianaZLpNaD.isDirty_Tak_Nie_P) {
				object val_ZmianaZLpNaD = Storage.BooleanToDbBit(ZmianaZLpNaD.Tak_Nie_P);
				// The property ZmianaZLpNaD maps to the column ZmianaZLpNa_D. The underscore form
				// must appear identically in the AddKnown name, the @ placeholder and the view
				// column, or the parameter will not match the SQL text.
				dataEngine.AddKnown("ZmianaZLpNa_D", val_ZmianaZLpNaD);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("ZmianaZLpNa_D=@ZmianaZLpNa_D");
				if(dataRowView != null) dataRowView["ZmianaZLpNa_D"] = val_ZmianaZLpNaD;
			}

			if(RoboczeBrowsy.isDirty_Tak_Nie_P) {
				// RoboczeBrowsy's flag and value are written to the column Puste113, and the local
				// variable is named after the column. Searching for the property name will
				// therefore not find the column name.
				object val_Puste113 = Storage.BooleanToDbBit(RoboczeBrowsy.Tak_Nie_P);
				dataEngine.AddKnown("Puste113", val_Puste113);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Puste113=@Puste113");
				if(dataRowView != null) dataRowView["Puste113"] = val_Puste113;
			}

			// Pusste114 is spelled the same way in the flag, property, parameter and column, and
			// that spelling is what addresses the column.
			if(isDirty_Pusste114) {
				object val_Pusste114 = Storage.StringToDbString(Pusste114);
				dataEngine.AddKnown("Pusste114", val_Pusste114);

				if(updateValues.Length > 0)
					updateValues.Append(", ");
				updateValues.Append("Pusste114=@Pusste114");
				if(dataRowView != null) dataRowView["Pusste114"] = val_Pusste114;
			}

			// With no flag set, the builder is still empty here, so no SQL runs and UpdateIdentity
			// is not called. dataRowView is also unchanged, because every mirror write sits inside
			// a dirty block.
			if(updateValues.Length > 0) {
				// The key parameters carry a Key prefix so that they cannot clash with SET
				// parameters for the same columns. Example: with identityKRST 5 and KRST changed
				// to 7, @KRST is 7 and @KeyKRST is 5, so the row stored under KRST 5 is given the
				// value 7.
				dataEngine.AddKnown("KeyRok", identityRok.Value);
				dataEngine.AddKnown("KeyMiesiac", identityMiesiac.Value);
				dataEngine.AddKnown("KeyKRST", identityKRST.Value);
				// identityNrInw is converted through StringToDbString, the same way as the NrInw
				// value in the SET list, so both sides of the key use one representation.
				dataEngine.AddKnown("KeyNrInw", Storage.StringToDbString(identityNrInw));

				// Only the table name, column names and placeholders go into the text; every value
				// travels as a parameter. Concatenation turns the builder into its text, giving
				// for example "UPDATE <table> SET KRST=@KRST WHERE Rok=@KeyRok AND
				// Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw".
				dataEngine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + updateValues + " WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
				// The view columns were already overwritten in the blocks above. If Execute
				// throws, the view keeps the new values and UpdateIdentity is not reached. This
				// method clears no isDirty_ flag itself.
				dataEngine.Execute();
				// Runs only after Execute has returned. The identity values for the WHERE clause
				// were registered before this call, so nothing it changes can alter the statement
				// already sent.
				UpdateIdentity();
			}
		}
	}
}
