/*
 * Saves one record's changed fields to its database row and keeps an attached row view in step
 * with it. Update first requires all four identity values. It then walks a fixed list of
 * per-column blocks. Each dirty column is converted by a cast or a Storage helper, added as a
 * named parameter on one DataEngine, appended to the SET text and copied into dataRowView. Only
 * when at least one column was listed does the code add the four key parameters, build the SQL
 * against SQLSafeSourceName, execute it and call UpdateIdentity. The isDirty_ flags, identity
 * fields, property values, databaseName and dataRowView are class state set elsewhere, and they
 * must be filled before Update is called.
 */
using System;
using System.Text;

using KMPRuntime.Database;


namespace RalsaDex
{
	public partial class TableAMNKaSTra : KMPRuntime.Database.ISqlTable
	{
		#region ISqlTable Members
		/// <summary>
		/// Writes only the fields whose isDirty_ flag is set to the row found by the identity key,
		/// using one parameterized UPDATE. If no flag is set, nothing is executed and no database
		/// round trip happens. The dirty flags are not cleared here, so calling Update twice writes
		/// the same columns twice.
		/// </summary>
		public virtual void Update()
		{
			// The engine is created before the key check, so it is also built on the early return
			// path; the parameters collected on it are sent only by the Execute call at the end.
			KMPRuntime.Database.DataEngine de = new KMPRuntime.Database.DataEngine(databaseName);
						
			// All four identity parts must be set, because the WHERE clause needs every one of
			// them. If any is null the method returns quietly without writing anything and without
			// touching the bound row, so the caller gets no sign that the save was skipped.
			if((this.identityRok == null) || (this.identityMiesiac == null) || (this.identityKRST == null) || (this.identityNrInw == null))
			{
				// not all primary keys set.
				return;
			}
						
			// Holds the "column=@param" pairs of the SET clause. It stays empty when no field is
			// dirty, and that empty state is what the final check tests to skip the UPDATE.
			StringBuilder cols = new StringBuilder();

			// The order of these blocks fixes the order of both the SET text and the AddKnown
			// calls. If Rok, Nazwa and SyMod are dirty, the text is always "Rok=@Rok,
			// Nazwa=@Nazwa, SyMod=@SyMod", whatever order the flags were set in. Moving a block
			// only reorders the text, because every assignment names its own parameter.
			if(this.isDirty_Rok)
			{
				// Each block has the same shape: convert the property to its database form,
				// register it as a parameter, append its assignment to the SET list, and mirror it
				// into the bound row. A new column needs all four steps, and the parameter name
				// must match the name used in the SET text.
				object p_Rok = (Int32)(this.Rok);
				// The parameter is registered without the @ sign, and the SQL text refers to it as
				// @Rok. Every block must keep these two spellings paired, or the statement will
				// reference a parameter that was never supplied.
				de.AddKnown("Rok", p_Rok);
				// A separator goes in only once something is already there, so the first dirty
				// field starts the list and each later one is joined with ", ". For example, dirty
				// Rok and Nazwa give "Rok=@Rok, Nazwa=@Nazwa".
				if(cols.Length > 0) { cols.Append(", "); }
				// In each block the column name and the parameter name are spelled the same, so
				// the two appends always give "X=@X". Renaming a column means changing the flag
				// test, the AddKnown name, both appended strings and the row view key together.
				cols.Append("Rok"); cols.Append("=@Rok");
				// The bound row gets the same converted value that is sent to the database, so a
				// grid showing it stays in step with the stored row. The row is changed before the
				// UPDATE runs, so if Execute throws, the row already shows values that were never
				// saved.
				if(this.dataRowView != null) this.dataRowView["Rok"] = p_Rok;
			}

			// Miesiac is one of the four key columns. When it is dirty, its new value goes into
			// the SET list as @Miesiac. The row is still found by @KeyMiesiac, which is built from
			// identityMiesiac further down.
			if(this.isDirty_Miesiac)
			{
				// The explicit Int32 cast makes the boxed object an Int32, and the parameter and
				// the row view share that same boxed value.
				object p_Miesiac = (Int32)(this.Miesiac);
				de.AddKnown("Miesiac", p_Miesiac);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Miesiac"); cols.Append("=@Miesiac");
				// The view receives the converted value, so it holds exactly what the parameter
				// carries. If no row view is attached, the save still goes ahead and only the
				// database changes.
				if(this.dataRowView != null) this.dataRowView["Miesiac"] = p_Miesiac;
			}

			// KRST, like Rok and Miesiac, is both a writable column and part of the key. Changing
			// it through this block gives the row a new KRST value once the UPDATE runs, and later
			// lookups then need that new value.
			if(this.isDirty_KRST)
			{
				object p_KRST = (Int32)(this.KRST);
				de.AddKnown("KRST", p_KRST);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("KRST"); cols.Append("=@KRST");
				if(this.dataRowView != null) this.dataRowView["KRST"] = p_KRST;
			}

			if(this.isDirty_DSP)
			{
				// String fields pass through Storage.StringToDbString, so the parameter and the
				// bound row get the stored form of the string rather than the raw property value.
				object p_DSP = Storage.StringToDbString(this.DSP);
				de.AddKnown("DSP", p_DSP);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DSP"); cols.Append("=@DSP");
				if(this.dataRowView != null) this.dataRowView["DSP"] = p_DSP;
			}

			// A string column gets its StringToDbString call inside its own block. If a column's
			// type changes, only that block's conversion line needs editing, because the parameter
			// and the row view both take the result of that line.
			if(this.isDirty_SyRodzWNP)
			{
				object p_SyRodzWNP = Storage.StringToDbString(this.SyRodzWNP);
				de.AddKnown("SyRodzWNP", p_SyRodzWNP);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyRodzWNP"); cols.Append("=@SyRodzWNP");
				if(this.dataRowView != null) this.dataRowView["SyRodzWNP"] = p_SyRodzWNP;
			}

			// When NrInw is dirty, the engine holds two NrInw parameters at once. For example, if
			// identityNrInw is "A1" and NrInw has been changed to "B2", the statement carries SET
			// NrInw=@NrInw with "B2" and WHERE ... NrInw=@KeyNrInw with "A1", so the row stored
			// under "A1" is renamed to "B2".
			if(this.isDirty_NrInw)
			{
				object p_NrInw = Storage.StringToDbString(this.NrInw);
				de.AddKnown("NrInw", p_NrInw);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("NrInw"); cols.Append("=@NrInw");
				if(this.dataRowView != null) this.dataRowView["NrInw"] = p_NrInw;
			}

			// A block runs only when its flag is set. A property that was changed without its
			// isDirty_ flag being set is left out of the SET list, and its new value never reaches
			// the database or the row view.
			if(this.isDirty_Nazwa)
			{
				object p_Nazwa = Storage.StringToDbString(this.Nazwa);
				de.AddKnown("Nazwa", p_Nazwa);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Nazwa"); cols.Append("=@Nazwa");
				if(this.dataRowView != null) this.dataRowView["Nazwa"] = p_Nazwa;
			}

			// SyZak, SyStan and SyMod follow the integer form of the Rok block. Each one is tested
			// and appended on its own, so any combination of them can appear in one statement.
			if(this.isDirty_SyZak)
			{
				object p_SyZak = (Int32)(this.SyZak);
				de.AddKnown("SyZak", p_SyZak);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyZak"); cols.Append("=@SyZak");
				if(this.dataRowView != null) this.dataRowView["SyZak"] = p_SyZak;
			}

			if(this.isDirty_SyStan)
			{
				object p_SyStan = (Int32)(this.SyStan);
				de.AddKnown("SyStan", p_SyStan);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyStan"); cols.Append("=@SyStan");
				if(this.dataRowView != null) this.dataRowView["SyStan"] = p_SyStan;
			}

			if(this.isDirty_SyMod)
			{
				object p_SyMod = (Int32)(this.SyMod);
				de.AddKnown("SyMod", p_SyMod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyMod"); cols.Append("=@SyMod");
				if(this.dataRowView != null) this.dataRowView["SyMod"] = p_SyMod;
			}

			// LiczUmAm, RachBilPod, MetodaBil and MetodaPod are all sent in the stored string
			// form. The property value is handed to StringToDbString as it is, and whatever the
			// helper returns goes to both the parameter and the row view.
			if(this.isDirty_LiczUmAm)
			{
				object p_LiczUmAm = Storage.StringToDbString(this.LiczUmAm);
				de.AddKnown("LiczUmAm", p_LiczUmAm);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("LiczUmAm"); cols.Append("=@LiczUmAm");
				if(this.dataRowView != null) this.dataRowView["LiczUmAm"] = p_LiczUmAm;
			}

			if(this.isDirty_RachBilPod)
			{
				object p_RachBilPod = Storage.StringToDbString(this.RachBilPod);
				de.AddKnown("RachBilPod", p_RachBilPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("RachBilPod"); cols.Append("=@RachBilPod");
				if(this.dataRowView != null) this.dataRowView["RachBilPod"] = p_RachBilPod;
			}

			if(this.isDirty_MetodaBil)
			{
				object p_MetodaBil = Storage.StringToDbString(this.MetodaBil);
				de.AddKnown("MetodaBil", p_MetodaBil);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("MetodaBil"); cols.Append("=@MetodaBil");
				if(this.dataRowView != null) this.dataRowView["MetodaBil"] = p_MetodaBil;
			}

			if(this.isDirty_MetodaPod)
			{
				object p_MetodaPod = Storage.StringToDbString(this.MetodaPod);
				de.AddKnown("MetodaPod", p_MetodaPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("MetodaPod"); cols.Append("=@MetodaPod");
				if(this.dataRowView != null) this.dataRowView["MetodaPod"] = p_MetodaPod;
			}

			if(this.isDirty_StopaUstBil)
			{
				// Boolean fields are stored as bit values through Storage.BooleanToDbBit, and the
				// bound row receives that bit form as well, not a Boolean.
				object p_StopaUstBil = Storage.BooleanToDbBit(this.StopaUstBil);
				de.AddKnown("StopaUstBil", p_StopaUstBil);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("StopaUstBil"); cols.Append("=@StopaUstBil");
				if(this.dataRowView != null) this.dataRowView["StopaUstBil"] = p_StopaUstBil;
			}

			// The Bil and Pod bit columns have separate flags. If only StopaUstPod is dirty, only
			// that one bit column is written, and StopaUstBil keeps its stored value.
			if(this.isDirty_StopaUstPod)
			{
				object p_StopaUstPod = Storage.BooleanToDbBit(this.StopaUstPod);
				de.AddKnown("StopaUstPod", p_StopaUstPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("StopaUstPod"); cols.Append("=@StopaUstPod");
				if(this.dataRowView != null) this.dataRowView["StopaUstPod"] = p_StopaUstPod;
			}

			if(this.isDirty_StopaBil)
			{
				// The rate fields are sent as Double, while the amounts and coefficients below are
				// sent as Decimal. Changing a cast changes the parameter type that reaches the
				// database.
				object p_StopaBil = (Double)(this.StopaBil);
				de.AddKnown("StopaBil", p_StopaBil);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("StopaBil"); cols.Append("=@StopaBil");
				if(this.dataRowView != null) this.dataRowView["StopaBil"] = p_StopaBil;
			}

			// StopaPod uses the same Double cast as StopaBil, so the two rate columns always reach
			// the engine as the same parameter type.
			if(this.isDirty_StopaPod)
			{
				object p_StopaPod = (Double)(this.StopaPod);
				de.AddKnown("StopaPod", p_StopaPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("StopaPod"); cols.Append("=@StopaPod");
				if(this.dataRowView != null) this.dataRowView["StopaPod"] = p_StopaPod;
			}

			if(this.isDirty_WspPodwBil)
			{
				// WspPodwBil is boxed straight from the property, with no cast and no Storage
				// helper. Its parameter type is therefore exactly the property's declared type.
				// The same holds for every block below that assigns the property directly.
				object p_WspPodwBil = this.WspPodwBil;
				de.AddKnown("WspPodwBil", p_WspPodwBil);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WspPodwBil"); cols.Append("=@WspPodwBil");
				if(this.dataRowView != null) this.dataRowView["WspPodwBil"] = p_WspPodwBil;
			}

			if(this.isDirty_WspPodwPod)
			{
				object p_WspPodwPod = this.WspPodwPod;
				de.AddKnown("WspPodwPod", p_WspPodwPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WspPodwPod"); cols.Append("=@WspPodwPod");
				if(this.dataRowView != null) this.dataRowView["WspPodwPod"] = p_WspPodwPod;
			}

			if(this.isDirty_WspSkupNskup)
			{
				object p_WspSkupNskup = this.WspSkupNskup;
				de.AddKnown("WspSkupNskup", p_WspSkupNskup);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WspSkupNskup"); cols.Append("=@WspSkupNskup");
				if(this.dataRowView != null) this.dataRowView["WspSkupNskup"] = p_WspSkupNskup;
			}

			// BlokadaBil, BlokadaPod and Sezon use the bit conversion. Their columns and the row
			// view get the bit form that BooleanToDbBit returns, whatever the property's own value
			// type is.
			if(this.isDirty_BlokadaBil)
			{
				object p_BlokadaBil = Storage.BooleanToDbBit(this.BlokadaBil);
				de.AddKnown("BlokadaBil", p_BlokadaBil);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("BlokadaBil"); cols.Append("=@BlokadaBil");
				if(this.dataRowView != null) this.dataRowView["BlokadaBil"] = p_BlokadaBil;
			}

			if(this.isDirty_BlokadaPod)
			{
				object p_BlokadaPod = Storage.BooleanToDbBit(this.BlokadaPod);
				de.AddKnown("BlokadaPod", p_BlokadaPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("BlokadaPod"); cols.Append("=@BlokadaPod");
				if(this.dataRowView != null) this.dataRowView["BlokadaPod"] = p_BlokadaPod;
			}

			if(this.isDirty_Sezon)
			{
				object p_Sezon = Storage.BooleanToDbBit(this.Sezon);
				de.AddKnown("Sezon", p_Sezon);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Sezon"); cols.Append("=@Sezon");
				if(this.dataRowView != null) this.dataRowView["Sezon"] = p_Sezon;
			}

			// From here to the UlgaInw blocks, the values are passed through without conversion.
			// Changing the type of any of these properties changes what the engine and the row
			// view receive, with no edit needed in this method.
			if(this.isDirty_OdpisBil)
			{
				object p_OdpisBil = this.OdpisBil;
				de.AddKnown("OdpisBil", p_OdpisBil);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("OdpisBil"); cols.Append("=@OdpisBil");
				if(this.dataRowView != null) this.dataRowView["OdpisBil"] = p_OdpisBil;
			}

			if(this.isDirty_OdpisPod)
			{
				object p_OdpisPod = this.OdpisPod;
				de.AddKnown("OdpisPod", p_OdpisPod);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("OdpisPod"); cols.Append("=@OdpisPod");
				if(this.dataRowView != null) this.dataRowView["OdpisPod"] = p_OdpisPod;
			}

			// The RR and MM groups below are separate columns with separate flags. Dirtying an RR
			// value does not bring its MM counterpart into the statement, and the reverse is also
			// true.
			if(this.isDirty_WPBORR)
			{
				object p_WPBORR = this.WPBORR;
				de.AddKnown("WPBORR", p_WPBORR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPBORR"); cols.Append("=@WPBORR");
				if(this.dataRowView != null) this.dataRowView["WPBORR"] = p_WPBORR;
			}

			if(this.isDirty_WPPrzychRR)
			{
				object p_WPPrzychRR = this.WPPrzychRR;
				de.AddKnown("WPPrzychRR", p_WPPrzychRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPPrzychRR"); cols.Append("=@WPPrzychRR");
				if(this.dataRowView != null) this.dataRowView["WPPrzychRR"] = p_WPPrzychRR;
			}

			if(this.isDirty_WPRozOgRR)
			{
				object p_WPRozOgRR = this.WPRozOgRR;
				de.AddKnown("WPRozOgRR", p_WPRozOgRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPRozOgRR"); cols.Append("=@WPRozOgRR");
				if(this.dataRowView != null) this.dataRowView["WPRozOgRR"] = p_WPRozOgRR;
			}

			if(this.isDirty_WPRozCzRR)
			{
				object p_WPRozCzRR = this.WPRozCzRR;
				de.AddKnown("WPRozCzRR", p_WPRozCzRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPRozCzRR"); cols.Append("=@WPRozCzRR");
				if(this.dataRowView != null) this.dataRowView["WPRozCzRR"] = p_WPRozCzRR;
			}

			if(this.isDirty_WPBrutto)
			{
				object p_WPBrutto = this.WPBrutto;
				de.AddKnown("WPBrutto", p_WPBrutto);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPBrutto"); cols.Append("=@WPBrutto");
				if(this.dataRowView != null) this.dataRowView["WPBrutto"] = p_WPBrutto;
			}

			if(this.isDirty_UmBORR)
			{
				object p_UmBORR = this.UmBORR;
				de.AddKnown("UmBORR", p_UmBORR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmBORR"); cols.Append("=@UmBORR");
				if(this.dataRowView != null) this.dataRowView["UmBORR"] = p_UmBORR;
			}

			if(this.isDirty_UmPrzychRR)
			{
				object p_UmPrzychRR = this.UmPrzychRR;
				de.AddKnown("UmPrzychRR", p_UmPrzychRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmPrzychRR"); cols.Append("=@UmPrzychRR");
				if(this.dataRowView != null) this.dataRowView["UmPrzychRR"] = p_UmPrzychRR;
			}

			if(this.isDirty_UmRozOgRR)
			{
				object p_UmRozOgRR = this.UmRozOgRR;
				de.AddKnown("UmRozOgRR", p_UmRozOgRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmRozOgRR"); cols.Append("=@UmRozOgRR");
				if(this.dataRowView != null) this.dataRowView["UmRozOgRR"] = p_UmRozOgRR;
			}

			if(this.isDirty_UmRozCzRR)
			{
				object p_UmRozCzRR = this.UmRozCzRR;
				de.AddKnown("UmRozCzRR", p_UmRozCzRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmRozCzRR"); cols.Append("=@UmRozCzRR");
				if(this.dataRowView != null) this.dataRowView["UmRozCzRR"] = p_UmRozCzRR;
			}

			if(this.isDirty_UmBiezRR)
			{
				object p_UmBiezRR = this.UmBiezRR;
				de.AddKnown("UmBiezRR", p_UmBiezRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmBiezRR"); cols.Append("=@UmBiezRR");
				if(this.dataRowView != null) this.dataRowView["UmBiezRR"] = p_UmBiezRR;
			}

			if(this.isDirty_UmKorRR)
			{
				object p_UmKorRR = this.UmKorRR;
				de.AddKnown("UmKorRR", p_UmKorRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmKorRR"); cols.Append("=@UmKorRR");
				if(this.dataRowView != null) this.dataRowView["UmKorRR"] = p_UmKorRR;
			}

			if(this.isDirty_UmNarast)
			{
				object p_UmNarast = this.UmNarast;
				de.AddKnown("UmNarast", p_UmNarast);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmNarast"); cols.Append("=@UmNarast");
				if(this.dataRowView != null) this.dataRowView["UmNarast"] = p_UmNarast;
			}

			// Nothing here recalculates one column from another. If WPBOMM and WPBORR must agree,
			// whoever sets the properties and flags has to keep them consistent before Update is
			// called.
			if(this.isDirty_WPBOMM)
			{
				object p_WPBOMM = this.WPBOMM;
				de.AddKnown("WPBOMM", p_WPBOMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPBOMM"); cols.Append("=@WPBOMM");
				if(this.dataRowView != null) this.dataRowView["WPBOMM"] = p_WPBOMM;
			}

			if(this.isDirty_WPPrzychMM)
			{
				object p_WPPrzychMM = this.WPPrzychMM;
				de.AddKnown("WPPrzychMM", p_WPPrzychMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPPrzychMM"); cols.Append("=@WPPrzychMM");
				if(this.dataRowView != null) this.dataRowView["WPPrzychMM"] = p_WPPrzychMM;
			}

			if(this.isDirty_WPRozOgMM)
			{
				object p_WPRozOgMM = this.WPRozOgMM;
				de.AddKnown("WPRozOgMM", p_WPRozOgMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPRozOgMM"); cols.Append("=@WPRozOgMM");
				if(this.dataRowView != null) this.dataRowView["WPRozOgMM"] = p_WPRozOgMM;
			}

			if(this.isDirty_WPRozCzMM)
			{
				object p_WPRozCzMM = this.WPRozCzMM;
				de.AddKnown("WPRozCzMM", p_WPRozCzMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WPRozCzMM"); cols.Append("=@WPRozCzMM");
				if(this.dataRowView != null) this.dataRowView["WPRozCzMM"] = p_WPRozCzMM;
			}

			if(this.isDirty_UmBOMM)
			{
				object p_UmBOMM = this.UmBOMM;
				de.AddKnown("UmBOMM", p_UmBOMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmBOMM"); cols.Append("=@UmBOMM");
				if(this.dataRowView != null) this.dataRowView["UmBOMM"] = p_UmBOMM;
			}

			if(this.isDirty_UmPrzychMM)
			{
				object p_UmPrzychMM = this.UmPrzychMM;
				de.AddKnown("UmPrzychMM", p_UmPrzychMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmPrzychMM"); cols.Append("=@UmPrzychMM");
				if(this.dataRowView != null) this.dataRowView["UmPrzychMM"] = p_UmPrzychMM;
			}

			if(this.isDirty_UmRozOgMM)
			{
				object p_UmRozOgMM = this.UmRozOgMM;
				de.AddKnown("UmRozOgMM", p_UmRozOgMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmRozOgMM"); cols.Append("=@UmRozOgMM");
				if(this.dataRowView != null) this.dataRowView["UmRozOgMM"] = p_UmRozOgMM;
			}

			if(this.isDirty_UmRozCzMM)
			{
				object p_UmRozCzMM = this.UmRozCzMM;
				de.AddKnown("UmRozCzMM", p_UmRozCzMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmRozCzMM"); cols.Append("=@UmRozCzMM");
				if(this.dataRowView != null) this.dataRowView["UmRozCzMM"] = p_UmRozCzMM;
			}

			if(this.isDirty_UmBiezMM)
			{
				object p_UmBiezMM = this.UmBiezMM;
				de.AddKnown("UmBiezMM", p_UmBiezMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmBiezMM"); cols.Append("=@UmBiezMM");
				if(this.dataRowView != null) this.dataRowView["UmBiezMM"] = p_UmBiezMM;
			}

			if(this.isDirty_UmKorMM)
			{
				object p_UmKorMM = this.UmKorMM;
				de.AddKnown("UmKorMM", p_UmKorMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UmKorMM"); cols.Append("=@UmKorMM");
				if(this.dataRowView != null) this.dataRowView["UmKorMM"] = p_UmKorMM;
			}

			// Each dirty block adds exactly one parameter. The parameter count is the number of
			// dirty columns plus the four key parameters added at the end. With every flag set,
			// one statement carries more than a hundred parameters.
			if(this.isDirty_AmBilBORR)
			{
				object p_AmBilBORR = this.AmBilBORR;
				de.AddKnown("AmBilBORR", p_AmBilBORR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilBORR"); cols.Append("=@AmBilBORR");
				if(this.dataRowView != null) this.dataRowView["AmBilBORR"] = p_AmBilBORR;
			}

			if(this.isDirty_AmBilBiezRR)
			{
				object p_AmBilBiezRR = this.AmBilBiezRR;
				de.AddKnown("AmBilBiezRR", p_AmBilBiezRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilBiezRR"); cols.Append("=@AmBilBiezRR");
				if(this.dataRowView != null) this.dataRowView["AmBilBiezRR"] = p_AmBilBiezRR;
			}

			if(this.isDirty_AmBilKorRR)
			{
				object p_AmBilKorRR = this.AmBilKorRR;
				de.AddKnown("AmBilKorRR", p_AmBilKorRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilKorRR"); cols.Append("=@AmBilKorRR");
				if(this.dataRowView != null) this.dataRowView["AmBilKorRR"] = p_AmBilKorRR;
			}

			if(this.isDirty_AmBilRozCzRR)
			{
				object p_AmBilRozCzRR = this.AmBilRozCzRR;
				de.AddKnown("AmBilRozCzRR", p_AmBilRozCzRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilRozCzRR"); cols.Append("=@AmBilRozCzRR");
				if(this.dataRowView != null) this.dataRowView["AmBilRozCzRR"] = p_AmBilRozCzRR;
			}

			if(this.isDirty_AmPodBORR)
			{
				object p_AmPodBORR = this.AmPodBORR;
				de.AddKnown("AmPodBORR", p_AmPodBORR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodBORR"); cols.Append("=@AmPodBORR");
				if(this.dataRowView != null) this.dataRowView["AmPodBORR"] = p_AmPodBORR;
			}

			if(this.isDirty_AmPodBiezRR)
			{
				object p_AmPodBiezRR = this.AmPodBiezRR;
				de.AddKnown("AmPodBiezRR", p_AmPodBiezRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodBiezRR"); cols.Append("=@AmPodBiezRR");
				if(this.dataRowView != null) this.dataRowView["AmPodBiezRR"] = p_AmPodBiezRR;
			}

			if(this.isDirty_AmPodKorRR)
			{
				object p_AmPodKorRR = this.AmPodKorRR;
				de.AddKnown("AmPodKorRR", p_AmPodKorRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodKorRR"); cols.Append("=@AmPodKorRR");
				if(this.dataRowView != null) this.dataRowView["AmPodKorRR"] = p_AmPodKorRR;
			}

			if(this.isDirty_AmPodRozCzRR)
			{
				object p_AmPodRozCzRR = this.AmPodRozCzRR;
				de.AddKnown("AmPodRozCzRR", p_AmPodRozCzRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodRozCzRR"); cols.Append("=@AmPodRozCzRR");
				if(this.dataRowView != null) this.dataRowView["AmPodRozCzRR"] = p_AmPodRozCzRR;
			}

			if(this.isDirty_AmBilBOMM)
			{
				object p_AmBilBOMM = this.AmBilBOMM;
				de.AddKnown("AmBilBOMM", p_AmBilBOMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilBOMM"); cols.Append("=@AmBilBOMM");
				if(this.dataRowView != null) this.dataRowView["AmBilBOMM"] = p_AmBilBOMM;
			}

			if(this.isDirty_AmBilBiezMM)
			{
				object p_AmBilBiezMM = this.AmBilBiezMM;
				de.AddKnown("AmBilBiezMM", p_AmBilBiezMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilBiezMM"); cols.Append("=@AmBilBiezMM");
				if(this.dataRowView != null) this.dataRowView["AmBilBiezMM"] = p_AmBilBiezMM;
			}

			if(this.isDirty_AmBilKorMM)
			{
				object p_AmBilKorMM = this.AmBilKorMM;
				de.AddKnown("AmBilKorMM", p_AmBilKorMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilKorMM"); cols.Append("=@AmBilKorMM");
				if(this.dataRowView != null) this.dataRowView["AmBilKorMM"] = p_AmBilKorMM;
			}

			if(this.isDirty_AmBilRozCzMM)
			{
				object p_AmBilRozCzMM = this.AmBilRozCzMM;
				de.AddKnown("AmBilRozCzMM", p_AmBilRozCzMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilRozCzMM"); cols.Append("=@AmBilRozCzMM");
				if(this.dataRowView != null) this.dataRowView["AmBilRozCzMM"] = p_AmBilRozCzMM;
			}

			if(this.isDirty_AmPodBOMM)
			{
				object p_AmPodBOMM = this.AmPodBOMM;
				de.AddKnown("AmPodBOMM", p_AmPodBOMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodBOMM"); cols.Append("=@AmPodBOMM");
				if(this.dataRowView != null) this.dataRowView["AmPodBOMM"] = p_AmPodBOMM;
			}

			if(this.isDirty_AmPodBiezMM)
			{
				object p_AmPodBiezMM = this.AmPodBiezMM;
				de.AddKnown("AmPodBiezMM", p_AmPodBiezMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodBiezMM"); cols.Append("=@AmPodBiezMM");
				if(this.dataRowView != null) this.dataRowView["AmPodBiezMM"] = p_AmPodBiezMM;
			}

			if(this.isDirty_AmPodKorMM)
			{
				object p_AmPodKorMM = this.AmPodKorMM;
				de.AddKnown("AmPodKorMM", p_AmPodKorMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodKorMM"); cols.Append("=@AmPodKorMM");
				if(this.dataRowView != null) this.dataRowView["AmPodKorMM"] = p_AmPodKorMM;
			}

			if(this.isDirty_AmPodRozCzMM)
			{
				object p_AmPodRozCzMM = this.AmPodRozCzMM;
				de.AddKnown("AmPodRozCzMM", p_AmPodRozCzMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodRozCzMM"); cols.Append("=@AmPodRozCzMM");
				if(this.dataRowView != null) this.dataRowView["AmPodRozCzMM"] = p_AmPodRozCzMM;
			}

			// AmNKUPRR and AmNKUPMM are written like the other amounts. Each is tested and boxed
			// without conversion, and it lands in the SET list only when its own flag is set.
			if(this.isDirty_AmNKUPRR)
			{
				object p_AmNKUPRR = this.AmNKUPRR;
				de.AddKnown("AmNKUPRR", p_AmNKUPRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmNKUPRR"); cols.Append("=@AmNKUPRR");
				if(this.dataRowView != null) this.dataRowView["AmNKUPRR"] = p_AmNKUPRR;
			}

			if(this.isDirty_AmNKUPMM)
			{
				object p_AmNKUPMM = this.AmNKUPMM;
				de.AddKnown("AmNKUPMM", p_AmNKUPMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmNKUPMM"); cols.Append("=@AmNKUPMM");
				if(this.dataRowView != null) this.dataRowView["AmNKUPMM"] = p_AmNKUPMM;
			}

			if(this.isDirty_AmBilNarast)
			{
				object p_AmBilNarast = this.AmBilNarast;
				de.AddKnown("AmBilNarast", p_AmBilNarast);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmBilNarast"); cols.Append("=@AmBilNarast");
				if(this.dataRowView != null) this.dataRowView["AmBilNarast"] = p_AmBilNarast;
			}

			if(this.isDirty_AmPodNarast)
			{
				object p_AmPodNarast = this.AmPodNarast;
				de.AddKnown("AmPodNarast", p_AmPodNarast);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodNarast"); cols.Append("=@AmPodNarast");
				if(this.dataRowView != null) this.dataRowView["AmPodNarast"] = p_AmPodNarast;
			}

			// The Narast, RR and MM variants of the Dotac and UlgaInw values are independent
			// columns. No total is derived here, so writing one of them never changes the others.
			if(this.isDirty_DotacNKUPNarast)
			{
				object p_DotacNKUPNarast = this.DotacNKUPNarast;
				de.AddKnown("DotacNKUPNarast", p_DotacNKUPNarast);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DotacNKUPNarast"); cols.Append("=@DotacNKUPNarast");
				if(this.dataRowView != null) this.dataRowView["DotacNKUPNarast"] = p_DotacNKUPNarast;
			}

			if(this.isDirty_DotacNKUPRR)
			{
				object p_DotacNKUPRR = this.DotacNKUPRR;
				de.AddKnown("DotacNKUPRR", p_DotacNKUPRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DotacNKUPRR"); cols.Append("=@DotacNKUPRR");
				if(this.dataRowView != null) this.dataRowView["DotacNKUPRR"] = p_DotacNKUPRR;
			}

			if(this.isDirty_DotacNKUPMM)
			{
				object p_DotacNKUPMM = this.DotacNKUPMM;
				de.AddKnown("DotacNKUPMM", p_DotacNKUPMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DotacNKUPMM"); cols.Append("=@DotacNKUPMM");
				if(this.dataRowView != null) this.dataRowView["DotacNKUPMM"] = p_DotacNKUPMM;
			}

			if(this.isDirty_DotacNRozCzRR)
			{
				object p_DotacNRozCzRR = this.DotacNRozCzRR;
				de.AddKnown("DotacNRozCzRR", p_DotacNRozCzRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DotacNRozCzRR"); cols.Append("=@DotacNRozCzRR");
				if(this.dataRowView != null) this.dataRowView["DotacNRozCzRR"] = p_DotacNRozCzRR;
			}

			if(this.isDirty_DotacNRozCzMM)
			{
				object p_DotacNRozCzMM = this.DotacNRozCzMM;
				de.AddKnown("DotacNRozCzMM", p_DotacNRozCzMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DotacNRozCzMM"); cols.Append("=@DotacNRozCzMM");
				if(this.dataRowView != null) this.dataRowView["DotacNRozCzMM"] = p_DotacNRozCzMM;
			}

			if(this.isDirty_UlgaInwNarast)
			{
				object p_UlgaInwNarast = this.UlgaInwNarast;
				de.AddKnown("UlgaInwNarast", p_UlgaInwNarast);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UlgaInwNarast"); cols.Append("=@UlgaInwNarast");
				if(this.dataRowView != null) this.dataRowView["UlgaInwNarast"] = p_UlgaInwNarast;
			}

			if(this.isDirty_UlgaInwRR)
			{
				object p_UlgaInwRR = this.UlgaInwRR;
				de.AddKnown("UlgaInwRR", p_UlgaInwRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UlgaInwRR"); cols.Append("=@UlgaInwRR");
				if(this.dataRowView != null) this.dataRowView["UlgaInwRR"] = p_UlgaInwRR;
			}

			if(this.isDirty_UlgaInwMM)
			{
				object p_UlgaInwMM = this.UlgaInwMM;
				de.AddKnown("UlgaInwMM", p_UlgaInwMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UlgaInwMM"); cols.Append("=@UlgaInwMM");
				if(this.dataRowView != null) this.dataRowView["UlgaInwMM"] = p_UlgaInwMM;
			}

			if(this.isDirty_UlgaInwRozCzRR)
			{
				object p_UlgaInwRozCzRR = this.UlgaInwRozCzRR;
				de.AddKnown("UlgaInwRozCzRR", p_UlgaInwRozCzRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UlgaInwRozCzRR"); cols.Append("=@UlgaInwRozCzRR");
				if(this.dataRowView != null) this.dataRowView["UlgaInwRozCzRR"] = p_UlgaInwRozCzRR;
			}

			if(this.isDirty_UlgaInwRozCzMM)
			{
				object p_UlgaInwRozCzMM = this.UlgaInwRozCzMM;
				de.AddKnown("UlgaInwRozCzMM", p_UlgaInwRozCzMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("UlgaInwRozCzMM"); cols.Append("=@UlgaInwRozCzMM");
				if(this.dataRowView != null) this.dataRowView["UlgaInwRozCzMM"] = p_UlgaInwRozCzMM;
			}

			// SyRoMaj, SyGrRoMaj, SyGoWy and SyRodzDz go back to the string conversion used for
			// DSP. A string-typed column keeps getting this form only as long as its block calls
			// StringToDbString.
			if(this.isDirty_SyRoMaj)
			{
				object p_SyRoMaj = Storage.StringToDbString(this.SyRoMaj);
				de.AddKnown("SyRoMaj", p_SyRoMaj);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyRoMaj"); cols.Append("=@SyRoMaj");
				if(this.dataRowView != null) this.dataRowView["SyRoMaj"] = p_SyRoMaj;
			}

			if(this.isDirty_SyGrRoMaj)
			{
				object p_SyGrRoMaj = Storage.StringToDbString(this.SyGrRoMaj);
				de.AddKnown("SyGrRoMaj", p_SyGrRoMaj);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyGrRoMaj"); cols.Append("=@SyGrRoMaj");
				if(this.dataRowView != null) this.dataRowView["SyGrRoMaj"] = p_SyGrRoMaj;
			}

			if(this.isDirty_SyGoWy)
			{
				object p_SyGoWy = Storage.StringToDbString(this.SyGoWy);
				de.AddKnown("SyGoWy", p_SyGoWy);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyGoWy"); cols.Append("=@SyGoWy");
				if(this.dataRowView != null) this.dataRowView["SyGoWy"] = p_SyGoWy;
			}

			if(this.isDirty_SyRodzDz)
			{
				object p_SyRodzDz = Storage.StringToDbString(this.SyRodzDz);
				de.AddKnown("SyRodzDz", p_SyRodzDz);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyRodzDz"); cols.Append("=@SyRodzDz");
				if(this.dataRowView != null) this.dataRowView["SyRodzDz"] = p_SyRodzDz;
			}

			// SumaIloCzSkl is sent through StringToDbString, as a string. IloCzSkl further down is
			// cast to Int32. The two use different conversions even though their column names
			// overlap.
			if(this.isDirty_SumaIloCzSkl)
			{
				object p_SumaIloCzSkl = Storage.StringToDbString(this.SumaIloCzSkl);
				de.AddKnown("SumaIloCzSkl", p_SumaIloCzSkl);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SumaIloCzSkl"); cols.Append("=@SumaIloCzSkl");
				if(this.dataRowView != null) this.dataRowView["SumaIloCzSkl"] = p_SumaIloCzSkl;
			}

			if(this.isDirty_SyGrWNP)
			{
				object p_SyGrWNP = Storage.StringToDbString(this.SyGrWNP);
				de.AddKnown("SyGrWNP", p_SyGrWNP);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyGrWNP"); cols.Append("=@SyGrWNP");
				if(this.dataRowView != null) this.dataRowView["SyGrWNP"] = p_SyGrWNP;
			}

			// SyDost sits among the string blocks but uses the integer cast. Its conversion cannot
			// be copied from the blocks next to it.
			if(this.isDirty_SyDost)
			{
				object p_SyDost = (Int32)(this.SyDost);
				de.AddKnown("SyDost", p_SyDost);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyDost"); cols.Append("=@SyDost");
				if(this.dataRowView != null) this.dataRowView["SyDost"] = p_SyDost;
			}

			if(this.isDirty_SyDotacji)
			{
				object p_SyDotacji = Storage.StringToDbString(this.SyDotacji);
				de.AddKnown("SyDotacji", p_SyDotacji);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyDotacji"); cols.Append("=@SyDotacji");
				if(this.dataRowView != null) this.dataRowView["SyDotacji"] = p_SyDotacji;
			}

			// From WskRozchCa to WskModOpis every flag column is sent in bit form. Each is still
			// tested on its own flag, so one dirty flag writes one bit column.
			if(this.isDirty_WskRozchCa)
			{
				object p_WskRozchCa = Storage.BooleanToDbBit(this.WskRozchCa);
				de.AddKnown("WskRozchCa", p_WskRozchCa);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskRozchCa"); cols.Append("=@WskRozchCa");
				if(this.dataRowView != null) this.dataRowView["WskRozchCa"] = p_WskRozchCa;
			}

			if(this.isDirty_WskPrzerzutu)
			{
				object p_WskPrzerzutu = Storage.BooleanToDbBit(this.WskPrzerzutu);
				de.AddKnown("WskPrzerzutu", p_WskPrzerzutu);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskPrzerzutu"); cols.Append("=@WskPrzerzutu");
				if(this.dataRowView != null) this.dataRowView["WskPrzerzutu"] = p_WskPrzerzutu;
			}

			if(this.isDirty_WskLaczenia)
			{
				object p_WskLaczenia = Storage.BooleanToDbBit(this.WskLaczenia);
				de.AddKnown("WskLaczenia", p_WskLaczenia);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskLaczenia"); cols.Append("=@WskLaczenia");
				if(this.dataRowView != null) this.dataRowView["WskLaczenia"] = p_WskLaczenia;
			}

			if(this.isDirty_WskPodzialu)
			{
				object p_WskPodzialu = Storage.BooleanToDbBit(this.WskPodzialu);
				de.AddKnown("WskPodzialu", p_WskPodzialu);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskPodzialu"); cols.Append("=@WskPodzialu");
				if(this.dataRowView != null) this.dataRowView["WskPodzialu"] = p_WskPodzialu;
			}

			// WspPrzeceny is converted with BooleanToDbBit. The WspPodw and WspSkup blocks pass
			// their values through unconverted, so this column receives a bit value, unlike them.
			if(this.isDirty_WspPrzeceny)
			{
				object p_WspPrzeceny = Storage.BooleanToDbBit(this.WspPrzeceny);
				de.AddKnown("WspPrzeceny", p_WspPrzeceny);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WspPrzeceny"); cols.Append("=@WspPrzeceny");
				if(this.dataRowView != null) this.dataRowView["WspPrzeceny"] = p_WspPrzeceny;
			}

			if(this.isDirty_WskZmianKRST)
			{
				object p_WskZmianKRST = Storage.BooleanToDbBit(this.WskZmianKRST);
				de.AddKnown("WskZmianKRST", p_WskZmianKRST);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskZmianKRST"); cols.Append("=@WskZmianKRST");
				if(this.dataRowView != null) this.dataRowView["WskZmianKRST"] = p_WskZmianKRST;
			}

			if(this.isDirty_WskModerniz)
			{
				object p_WskModerniz = Storage.BooleanToDbBit(this.WskModerniz);
				de.AddKnown("WskModerniz", p_WskModerniz);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskModerniz"); cols.Append("=@WskModerniz");
				if(this.dataRowView != null) this.dataRowView["WskModerniz"] = p_WskModerniz;
			}

			if(this.isDirty_WskDokOper)
			{
				object p_WskDokOper = Storage.BooleanToDbBit(this.WskDokOper);
				de.AddKnown("WskDokOper", p_WskDokOper);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskDokOper"); cols.Append("=@WskDokOper");
				if(this.dataRowView != null) this.dataRowView["WskDokOper"] = p_WskDokOper;
			}

			if(this.isDirty_WskWNP)
			{
				object p_WskWNP = Storage.BooleanToDbBit(this.WskWNP);
				de.AddKnown("WskWNP", p_WskWNP);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskWNP"); cols.Append("=@WskWNP");
				if(this.dataRowView != null) this.dataRowView["WskWNP"] = p_WskWNP;
			}

			if(this.isDirty_WskModOpis)
			{
				object p_WskModOpis = Storage.BooleanToDbBit(this.WskModOpis);
				de.AddKnown("WskModOpis", p_WskModOpis);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("WskModOpis"); cols.Append("=@WskModOpis");
				if(this.dataRowView != null) this.dataRowView["WskModOpis"] = p_WskModOpis;
			}

			if(this.isDirty_DzZakup)
			{
				// These date fields are stored as strings built with the "YYYY/MM/DD" pattern, so
				// the column and the bound row hold text rather than a date value. The same
				// pattern is used for DzZakup, DzPrzych, DzRozch and DzEkspl, and comparisons on
				// these columns depend on it.
				object p_DzZakup = Storage.DateToDbString(this.DzZakup, "YYYY/MM/DD");
				de.AddKnown("DzZakup", p_DzZakup);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DzZakup"); cols.Append("=@DzZakup");
				if(this.dataRowView != null) this.dataRowView["DzZakup"] = p_DzZakup;
			}

			// DzPrzych uses the same DateToDbString pattern string as DzZakup. The pattern is
			// written out in each block, so all four copies must be changed together.
			if(this.isDirty_DzPrzych)
			{
				object p_DzPrzych = Storage.DateToDbString(this.DzPrzych, "YYYY/MM/DD");
				de.AddKnown("DzPrzych", p_DzPrzych);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DzPrzych"); cols.Append("=@DzPrzych");
				if(this.dataRowView != null) this.dataRowView["DzPrzych"] = p_DzPrzych;
			}

			if(this.isDirty_DzRozch)
			{
				object p_DzRozch = Storage.DateToDbString(this.DzRozch, "YYYY/MM/DD");
				de.AddKnown("DzRozch", p_DzRozch);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DzRozch"); cols.Append("=@DzRozch");
				if(this.dataRowView != null) this.dataRowView["DzRozch"] = p_DzRozch;
			}

			if(this.isDirty_DzEkspl)
			{
				object p_DzEkspl = Storage.DateToDbString(this.DzEkspl, "YYYY/MM/DD");
				de.AddKnown("DzEkspl", p_DzEkspl);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DzEkspl"); cols.Append("=@DzEkspl");
				if(this.dataRowView != null) this.dataRowView["DzEkspl"] = p_DzEkspl;
			}

			// RokProd and MiesProd are cast to Int32 like Rok and Miesiac, but they are not key
			// columns. Changing them never affects which row the WHERE clause matches.
			if(this.isDirty_RokProd)
			{
				object p_RokProd = (Int32)(this.RokProd);
				de.AddKnown("RokProd", p_RokProd);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("RokProd"); cols.Append("=@RokProd");
				if(this.dataRowView != null) this.dataRowView["RokProd"] = p_RokProd;
			}

			if(this.isDirty_MiesProd)
			{
				object p_MiesProd = (Int32)(this.MiesProd);
				de.AddKnown("MiesProd", p_MiesProd);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("MiesProd"); cols.Append("=@MiesProd");
				if(this.dataRowView != null) this.dataRowView["MiesProd"] = p_MiesProd;
			}

			if(this.isDirty_NrFabr)
			{
				object p_NrFabr = Storage.StringToDbString(this.NrFabr);
				de.AddKnown("NrFabr", p_NrFabr);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("NrFabr"); cols.Append("=@NrFabr");
				if(this.dataRowView != null) this.dataRowView["NrFabr"] = p_NrFabr;
			}

			// IloCzSkl is cast to Int32, so its column and the row view receive an integer.
			if(this.isDirty_IloCzSkl)
			{
				object p_IloCzSkl = (Int32)(this.IloCzSkl);
				de.AddKnown("IloCzSkl", p_IloCzSkl);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("IloCzSkl"); cols.Append("=@IloCzSkl");
				if(this.dataRowView != null) this.dataRowView["IloCzSkl"] = p_IloCzSkl;
			}

			if(this.isDirty_SyTyp)
			{
				object p_SyTyp = Storage.StringToDbString(this.SyTyp);
				de.AddKnown("SyTyp", p_SyTyp);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("SyTyp"); cols.Append("=@SyTyp");
				if(this.dataRowView != null) this.dataRowView["SyTyp"] = p_SyTyp;
			}

			// IloKontMPK is cast to Int32 like IloCzSkl. Its block is independent of the string
			// block for SyTyp before it.
			if(this.isDirty_IloKontMPK)
			{
				object p_IloKontMPK = (Int32)(this.IloKontMPK);
				de.AddKnown("IloKontMPK", p_IloKontMPK);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("IloKontMPK"); cols.Append("=@IloKontMPK");
				if(this.dataRowView != null) this.dataRowView["IloKontMPK"] = p_IloKontMPK;
			}

			// Komentarz uses the string conversion. Its stored form, not the raw property text, is
			// what the parameter and the view receive.
			if(this.isDirty_Komentarz)
			{
				object p_Komentarz = Storage.StringToDbString(this.Komentarz);
				de.AddKnown("Komentarz", p_Komentarz);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Komentarz"); cols.Append("=@Komentarz");
				if(this.dataRowView != null) this.dataRowView["Komentarz"] = p_Komentarz;
			}

			// AmPodRozOgRR and AmPodRozOgMM sit apart from the other AmPod blocks, so their
			// assignments come near the end of the SET text. Their position changes only the text
			// order, not the values written.
			if(this.isDirty_AmPodRozOgRR)
			{
				object p_AmPodRozOgRR = this.AmPodRozOgRR;
				de.AddKnown("AmPodRozOgRR", p_AmPodRozOgRR);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodRozOgRR"); cols.Append("=@AmPodRozOgRR");
				if(this.dataRowView != null) this.dataRowView["AmPodRozOgRR"] = p_AmPodRozOgRR;
			}

			if(this.isDirty_AmPodRozOgMM)
			{
				object p_AmPodRozOgMM = this.AmPodRozOgMM;
				de.AddKnown("AmPodRozOgMM", p_AmPodRozOgMM);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("AmPodRozOgMM"); cols.Append("=@AmPodRozOgMM");
				if(this.dataRowView != null) this.dataRowView["AmPodRozOgMM"] = p_AmPodRozOgMM;
			}

			// NrProgNapr is assigned without conversion, so its parameter type follows the
			// property's declared type, as it does for the amount blocks.
			if(this.isDirty_NrProgNapr)
			{
				object p_NrProgNapr = this.NrProgNapr;
				de.AddKnown("NrProgNapr", p_NrProgNapr);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("NrProgNapr"); cols.Append("=@NrProgNapr");
				if(this.dataRowView != null) this.dataRowView["NrProgNapr"] = p_NrProgNapr;
			}

			// Puste111, Puste113 and Pusste114 use three different conversions: none, the bit form
			// and the string form. Their blocks cannot be swapped or copied from one another.
			if(this.isDirty_Puste111)
			{
				object p_Puste111 = this.Puste111;
				de.AddKnown("Puste111", p_Puste111);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Puste111"); cols.Append("=@Puste111");
				if(this.dataRowView != null) this.dataRowView["Puste111"] = p_Puste111;
			}

			// ZmianaZLpNa_D is sent in bit form, and the bit value is what the row view receives.
			if(this.isDirty_ZmianaZLpNa_D)
			{
				object p_ZmianaZLpNa_D = Storage.BooleanToDbBit(this.ZmianaZLpNa_D);
				de.AddKnown("ZmianaZLpNa_D", p_ZmianaZLpNa_D);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("ZmianaZLpNa_D"); cols.Append("=@ZmianaZLpNa_D");
				if(this.dataRowView != null) this.dataRowView["ZmianaZLpNa_D"] = p_ZmianaZLpNa_D;
			}

			if(this.isDirty_Puste113)
			{
				object p_Puste113 = Storage.BooleanToDbBit(this.Puste113);
				de.AddKnown("Puste113", p_Puste113);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Puste113"); cols.Append("=@Puste113");
				if(this.dataRowView != null) this.dataRowView["Puste113"] = p_Puste113;
			}

			if(this.isDirty_Pusste114)
			{
				object p_Pusste114 = Storage.StringToDbString(this.Pusste114);
				de.AddKnown("Pusste114", p_Pusste114);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Pusste114"); cols.Append("=@Pusste114");
				if(this.dataRowView != null) this.dataRowView["Pusste114"] = p_Pusste114;
			}

			// Oper uses the string conversion. Like every other column, it is written only when
			// isDirty_Oper is set. Nothing in this method sets that flag.
			if(this.isDirty_Oper)
			{
				object p_Oper = Storage.StringToDbString(this.Oper);
				de.AddKnown("Oper", p_Oper);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("Oper"); cols.Append("=@Oper");
				if(this.dataRowView != null) this.dataRowView["Oper"] = p_Oper;
			}

			if(this.isDirty_DataCzas)
			{
				// DataCzas goes through DateToDbDate instead of the string form used for the other
				// dates, so it is the only date field stored as a date value.
				object p_DataCzas = Storage.DateToDbDate(this.DataCzas);
				de.AddKnown("DataCzas", p_DataCzas);
				if(cols.Length > 0) { cols.Append(", "); }
				cols.Append("DataCzas"); cols.Append("=@DataCzas");
				if(this.dataRowView != null) this.dataRowView["DataCzas"] = p_DataCzas;
			}

			// With no dirty field the statement would read "SET  WHERE", which is not valid SQL,
			// so the key parameters, the SQL text and the call to execute all depend on at least
			// one column being listed.
			if (cols.Length > 0)
			{
				// The key parameters are named with a Key prefix so they cannot clash with the
				// @Rok, @Miesiac, @KRST and @NrInw parameters that the SET list may already have
				// added when a key column is dirty.
				de.AddKnown("KeyRok", (Int32)(this.identityRok));
				// These casts read the identity fields again rather than values captured at the
				// top. The null check at the start is what keeps each cast from failing here on a
				// missing value.
				de.AddKnown("KeyMiesiac", (Int32)(this.identityMiesiac));
				// With only Nazwa dirty, the final text is "UPDATE " plus SQLSafeSourceName plus "
				// SET Nazwa=@Nazwa WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND
				// NrInw=@KeyNrInw". The engine then holds five parameters.
				de.AddKnown("KeyKRST", (Int32)(this.identityKRST));
				// NrInw is part of the key and goes through the same string conversion as the
				// NrInw column value. This keeps the key parameter in the same stored form as the
				// column it is compared against.
				de.AddKnown("KeyNrInw", Storage.StringToDbString(this.identityNrInw));
				// The WHERE clause matches on the identity values, not the current Rok, Miesiac,
				// KRST and NrInw properties. This lets a key column be changed: the SET part
				// writes the new value while the WHERE part still finds the row under its old key.
				de.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + cols.ToString() + " " + "WHERE Rok=@KeyRok AND Miesiac=@KeyMiesiac AND KRST=@KeyKRST AND NrInw=@KeyNrInw");
							
				// Runs the UPDATE once for this record. Whether it affects any row is not checked,
				// so a key that no longer matches a row gives no error here.
				de.Execute();
				// UpdateIdentity runs only after Execute returns without throwing, and only when
				// an UPDATE was actually sent. A missing key, an empty SET list or a failing
				// Execute all skip it.
				UpdateIdentity();
			} // End if
		} // End of Update

		#endregion

    }
}
