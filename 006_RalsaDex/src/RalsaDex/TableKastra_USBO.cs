/*
 * Maps one row of a table onto typed value holders and tracks the name of the source it reads
 * from. SourceName resolves to the last pushed temporary name, or to origSourceName when none is
 * pushed, and SQLSafeSourceName derives from it. ReadIdentity takes the row id from column 0 and
 * keeps the row view, and ResetIdentity clears both. Each Read method looks up one named column,
 * converts it through a Storage helper and writes the value into the holder returned by the
 * matching virtual property. IloKontMPK is the exception: it stores a plain int with its own dirty
 * flag, change event and string form.
 */
using System;
using System.Data;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{
	public partial class TableKastra_USBO : ISqlTable
	{
		

		/*
		 * Source name management
		 */
		private string SourceName
		{
			get
			{
				// The last entry of tempSourceName takes precedence over origSourceName, so a
				// pushed name redirects every later use of SourceName until it is removed. Only
				// the last entry is read. The entry is cast to string, so a non-string entry throws
				// InvalidCastException on read rather than falling back to origSourceName.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				else
					return origSourceName;
			}
		}

		/// <summary>
		/// Recomputed from SourceName on every read, so it follows pushes and pops of temporary
		/// names automatically. A caller that keeps the returned string will still hold the old
		/// name after the source name changes.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/*
		 * Identity
		 */

		private string whereFilter;
		private string fields;
		private string order;
		/// <summary>
		/// Points at the row view last passed to ReadIdentity, not at a copy, and is null after
		/// ResetIdentity, so code that reads it after a reset must handle null.
		/// </summary>
		private DataRowView dataRowView;
		/// <summary>
		/// Holds 0 both after ResetIdentity and before any ReadIdentity call, because that is also
		/// the int default. A row whose first column holds 0 therefore cannot be told apart from
		/// "no identity read".
		/// </summary>
		private int identity;

		/// <summary>
		/// Clears the row view and the id together so a stale view is never left paired with a zero
		/// id. None of the value holders is touched, so they keep whatever the last Read calls
		/// stored in them.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}

		/// <summary>
		/// The parameter shadows the field, which is why the assignment needs this. The field then
		/// refers to the caller's DataRowView object itself, so later changes to that view are
		/// visible through it.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			// The row id is taken by position, not by name, so the query must put the id first.
			// The (int) cast unboxes and needs a boxed int exactly: a DBNull or a boxed long in
			// column 0 throws InvalidCastException. Because the field was assigned on the previous
			// line, a failed cast leaves dataRowView pointing at the new row while identity still
			// holds the previous id.
			identity = (int) dataRowView[0];
		}

		/*
		 * Fields management
		 */
		
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}
		
		/// <summary>
		/// Unlike ReadIdentity, this reads the column by name, so column order in the query does
		/// not matter, but a view without a "Rok" column makes the indexer throw. The value is
		/// written through the virtual Rok property rather than straight into data_Rok, so a
		/// subclass that overrides Rok decides which holder receives it.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}
		
		public virtual DataMiesiac Miesiac
		{
			get
			{
				return data_Miesiac;
			}
		}
		
		/// <summary>
		/// Every Read method is independent of the others: each can be called alone or in any order
		/// and refreshes only its own holder. To load a whole row, the caller has to invoke each
		/// Read method it needs.
		/// </summary>
		public virtual void ReadMiesiac(DataRowView dataRowView)
		{
			Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
		}
		
		public virtual DataKRST KRST
		{
			get
			{
				return data_KRST;
			}
		}
		
		/// <summary>
		/// Integer columns go through DbIntegerToInt. The helper has to match the holder's value
		/// type, so changing the kind of a column means changing both the helper call and the
		/// holder type together.
		/// </summary>
		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}
		
		public virtual DataDSP DSP
		{
			get
			{
				return data_DSP;
			}
		}
		
		/// <summary>
		/// String columns go through DbStringToString. The column name literal and the property
		/// name are kept identical here, and renaming one without the other breaks the lookup or
		/// the assignment.
		/// </summary>
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}
		
		public virtual DataSySlownik SyRodzWNP
		{
			get
			{
				return data_SyRodzWNP;
			}
		}
		
		/// <summary>
		/// DataSySlownik is the holder type for several properties (SyRodzWNP, SyRoMaj, SyGrRoMaj,
		/// SyGoWy, SyRodzDz, SumaIloCzSkl, SyGrWNP, SyDotacji, SyTyp), each with its own backing
		/// field. Only SyRodzWNP is filled from the row in this method.
		/// </summary>
		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
			SyRodzWNP.SySlownik = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}
		
		public virtual DataS_Indeks NrInw
		{
			get
			{
				return data_NrInw;
			}
		}
		
		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			// NrInw holds a string value through DataS_Indeks, read from the "NrInw" column.
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}
		
		public virtual DataNZ_asortymentu Nazwa
		{
			get
			{
				return data_Nazwa;
			}
		}
		
		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
		}
		
		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return data_SyZak;
			}
		}
		
		/// <summary>
		/// SyZak is read as an integer even though its holder type differs from the other integer
		/// holders; the holder's SY_zakladu_Z member receives the converted int.
		/// </summary>
		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}
		
		public virtual DataKonto_anal_ SyStan
		{
			get
			{
				return data_SyStan;
			}
		}
		
		/// <summary>
		/// SyStan and SyMod share the DataKonto_anal_ holder type but read different columns into
		/// different backing fields. A copy of this line for a new field must change both the
		/// column name and the property it writes through.
		/// </summary>
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}
		
		public virtual DataKonto_anal_ SyMod
		{
			get
			{
				return data_SyMod;
			}
		}
		
		/// <summary>
		/// Same pattern as ReadSyStan, but it reads "SyMod" into the SyMod holder; SyDost further
		/// down uses the same holder type.
		/// </summary>
		public virtual void ReadSyMod(DataRowView dataRowView)
		{
			SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}
		
		public virtual DataS_Wsk_nalicz_amort_ LiczUmAm
		{
			get
			{
				return data_LiczUmAm;
			}
		}
		
		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
			// LiczUmAm and RachBilPod are string-valued holders of their own types, filled from
			// the columns of the same names.
			LiczUmAm.S_Wsk_nalicz_amort_ = Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}
		
		public virtual DataS_Amort_podat_bilan_ RachBilPod
		{
			get
			{
				return data_RachBilPod;
			}
		}
		
		public virtual void ReadRachBilPod(DataRowView dataRowView)
		{
			RachBilPod.S_Amort_podat_bilan_ = Storage.DbStringToString(dataRowView["RachBilPod"]);
		}
		
		public virtual DataS_Metoda_amortyzacji MetodaBil
		{
			get
			{
				return data_MetodaBil;
			}
		}
		
		/// <summary>
		/// MetodaBil and MetodaPod share the DataS_Metoda_amortyzacji type, and their column names
		/// differ only in the Bil/Pod suffix. That suffix pairing repeats across many fields below,
		/// so mixing up a pair compiles cleanly and silently swaps values.
		/// </summary>
		public virtual void ReadMetodaBil(DataRowView dataRowView)
		{
			MetodaBil.S_Metoda_amortyzacji = Storage.DbStringToString(dataRowView["MetodaBil"]);
		}
		
		public virtual DataS_Metoda_amortyzacji MetodaPod
		{
			get
			{
				return data_MetodaPod;
			}
		}
		
		/// <summary>
		/// Reads the "MetodaPod" column into the MetodaPod holder, the Pod half of the pair with
		/// ReadMetodaBil.
		/// </summary>
		public virtual void ReadMetodaPod(DataRowView dataRowView)
		{
			MetodaPod.S_Metoda_amortyzacji = Storage.DbStringToString(dataRowView["MetodaPod"]);
		}
		
		public virtual DataTak_Nie_P StopaUstBil
		{
			get
			{
				return data_StopaUstBil;
			}
		}
		
		public virtual void ReadStopaUstBil(DataRowView dataRowView)
		{
			// Boolean columns go through DbBoolToBoolean into the Tak_Nie_P member of a
			// DataTak_Nie_P holder. The same holder type is used for BlokadaBil, BlokadaPod, Sezon
			// and the Wsk... flags further down.
			StopaUstBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}
		
		public virtual DataTak_Nie_P StopaUstPod
		{
			get
			{
				return data_StopaUstPod;
			}
		}
		
		public virtual void ReadStopaUstPod(DataRowView dataRowView)
		{
			StopaUstPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}
		
		public virtual DataS_Procent StopaBil
		{
			get
			{
				return data_StopaBil;
			}
		}
		
		public virtual void ReadStopaBil(DataRowView dataRowView)
		{
			// Numeric columns go through DbNumberToDecimal. StopaBil, StopaPod and WspSkupNskup
			// all use the DataS_Procent holder type while reading different columns.
			StopaBil.S_Procent = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}
		
		public virtual DataS_Procent StopaPod
		{
			get
			{
				return data_StopaPod;
			}
		}
		
		public virtual void ReadStopaPod(DataRowView dataRowView)
		{
			StopaPod.S_Procent = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}
		
		public virtual DataS_Wspolczynnik_podw_ WspPodwBil
		{
			get
			{
				return data_WspPodwBil;
			}
		}
		
		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
			// The two WspPodw... holders take decimal values the same way as the rate fields
			// above, each from its own suffixed column.
			WspPodwBil.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}
		
		public virtual DataS_Wspolczynnik_podw_ WspPodwPod
		{
			get
			{
				return data_WspPodwPod;
			}
		}
		
		public virtual void ReadWspPodwPod(DataRowView dataRowView)
		{
			WspPodwPod.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}
		
		public virtual DataS_Procent WspSkupNskup
		{
			get
			{
				return data_WspSkupNskup;
			}
		}
		
		public virtual void ReadWspSkupNskup(DataRowView dataRowView)
		{
			WspSkupNskup.S_Procent = Storage.DbNumberToDecimal(dataRowView["WspSkupNskup"]);
		}
		
		public virtual DataTak_Nie_P BlokadaBil
		{
			get
			{
				return data_BlokadaBil;
			}
		}
		
		public virtual void ReadBlokadaBil(DataRowView dataRowView)
		{
			// BlokadaBil and BlokadaPod follow the Bil/Pod pairing with boolean values.
			BlokadaBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}
		
		public virtual DataTak_Nie_P BlokadaPod
		{
			get
			{
				return data_BlokadaPod;
			}
		}
		
		public virtual void ReadBlokadaPod(DataRowView dataRowView)
		{
			BlokadaPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}
		
		public virtual DataTak_Nie_P Sezon
		{
			get
			{
				return data_Sezon;
			}
		}
		
		public virtual void ReadSezon(DataRowView dataRowView)
		{
			Sezon.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}
		
		public virtual DataS_Kwota OdpisBil
		{
			get
			{
				return data_OdpisBil;
			}
		}
		
		public virtual void ReadOdpisBil(DataRowView dataRowView)
		{
			// From here on, the amount fields are all DataS_Kwota holders filled through
			// DbNumberToDecimal. They differ only in column name and property, and most come in
			// RR/MM suffix pairs, so each new or edited line must keep the column literal and the
			// property name in step.
			OdpisBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
		}
		
		public virtual DataS_Kwota OdpisPod
		{
			get
			{
				return data_OdpisPod;
			}
		}
		
		public virtual void ReadOdpisPod(DataRowView dataRowView)
		{
			OdpisPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
		}
		
		public virtual DataS_Kwota WPBORR
		{
			get
			{
				return data_WPBORR;
			}
		}
		
		public virtual void ReadWPBORR(DataRowView dataRowView)
		{
			WPBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBORR"]);
		}
		
		public virtual DataS_Kwota WPPrzychRR
		{
			get
			{
				return data_WPPrzychRR;
			}
		}
		
		public virtual void ReadWPPrzychRR(DataRowView dataRowView)
		{
			WPPrzychRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzychRR"]);
		}
		
		public virtual DataS_Kwota WPRozOgRR
		{
			get
			{
				return data_WPRozOgRR;
			}
		}
		
		public virtual void ReadWPRozOgRR(DataRowView dataRowView)
		{
			WPRozOgRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozOgRR"]);
		}
		
		public virtual DataS_Kwota WPRozCzRR
		{
			get
			{
				return data_WPRozCzRR;
			}
		}
		
		public virtual void ReadWPRozCzRR(DataRowView dataRowView)
		{
			WPRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozCzRR"]);
		}
		
		public virtual DataS_Kwota WPBrutto
		{
			get
			{
				return data_WPBrutto;
			}
		}
		
		public virtual void ReadWPBrutto(DataRowView dataRowView)
		{
			WPBrutto.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
		}
		
		public virtual DataS_Kwota UmBORR
		{
			get
			{
				return data_UmBORR;
			}
		}
		
		public virtual void ReadUmBORR(DataRowView dataRowView)
		{
			// The Um... amount reads mirror the WP... group above, with the same RR/MM suffix
			// pattern.
			UmBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBORR"]);
		}
		
		public virtual DataS_Kwota UmPrzychRR
		{
			get
			{
				return data_UmPrzychRR;
			}
		}
		
		public virtual void ReadUmPrzychRR(DataRowView dataRowView)
		{
			UmPrzychRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzychRR"]);
		}
		
		public virtual DataS_Kwota UmRozOgRR
		{
			get
			{
				return data_UmRozOgRR;
			}
		}
		
		public virtual void ReadUmRozOgRR(DataRowView dataRowView)
		{
			UmRozOgRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozOgRR"]);
		}
		
		public virtual DataS_Kwota UmRozCzRR
		{
			get
			{
				return data_UmRozCzRR;
			}
		}
		
		public virtual void ReadUmRozCzRR(DataRowView dataRowView)
		{
			UmRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozCzRR"]);
		}
		
		public virtual DataS_Kwota UmBiezRR
		{
			get
			{
				return data_UmBiezRR;
			}
		}
		
		public virtual void ReadUmBiezRR(DataRowView dataRowView)
		{
			UmBiezRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezRR"]);
		}
		
		public virtual DataS_Kwota UmKorRR
		{
			get
			{
				return data_UmKorRR;
			}
		}
		
		public virtual void ReadUmKorRR(DataRowView dataRowView)
		{
			UmKorRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmKorRR"]);
		}
		
		public virtual DataS_Kwota UmNarast
		{
			get
			{
				return data_UmNarast;
			}
		}
		
		public virtual void ReadUmNarast(DataRowView dataRowView)
		{
			UmNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmNarast"]);
		}
		
		public virtual DataS_Kwota WPBOMM
		{
			get
			{
				return data_WPBOMM;
			}
		}
		
		public virtual void ReadWPBOMM(DataRowView dataRowView)
		{
			WPBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBOMM"]);
		}
		
		public virtual DataS_Kwota WPPrzychMM
		{
			get
			{
				return data_WPPrzychMM;
			}
		}
		
		public virtual void ReadWPPrzychMM(DataRowView dataRowView)
		{
			WPPrzychMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzychMM"]);
		}
		
		public virtual DataS_Kwota WPRozOgMM
		{
			get
			{
				return data_WPRozOgMM;
			}
		}
		
		public virtual void ReadWPRozOgMM(DataRowView dataRowView)
		{
			WPRozOgMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozOgMM"]);
		}
		
		public virtual DataS_Kwota WPRozCzMM
		{
			get
			{
				return data_WPRozCzMM;
			}
		}
		
		public virtual void ReadWPRozCzMM(DataRowView dataRowView)
		{
			WPRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozCzMM"]);
		}
		
		public virtual DataS_Kwota UmBOMM
		{
			get
			{
				return data_UmBOMM;
			}
		}
		
		public virtual void ReadUmBOMM(DataRowView dataRowView)
		{
			UmBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBOMM"]);
		}
		
		public virtual DataS_Kwota UmPrzychMM
		{
			get
			{
				return data_UmPrzychMM;
			}
		}
		
		public virtual void ReadUmPrzychMM(DataRowView dataRowView)
		{
			UmPrzychMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzychMM"]);
		}
		
		public virtual DataS_Kwota UmRozOgMM
		{
			get
			{
				return data_UmRozOgMM;
			}
		}
		
		public virtual void ReadUmRozOgMM(DataRowView dataRowView)
		{
			UmRozOgMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozOgMM"]);
		}
		
		public virtual DataS_Kwota UmRozCzMM
		{
			get
			{
				return data_UmRozCzMM;
			}
		}
		
		public virtual void ReadUmRozCzMM(DataRowView dataRowView)
		{
			UmRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozCzMM"]);
		}
		
		public virtual DataS_Kwota UmBiezMM
		{
			get
			{
				return data_UmBiezMM;
			}
		}
		
		public virtual void ReadUmBiezMM(DataRowView dataRowView)
		{
			UmBiezMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBiezMM"]);
		}
		
		public virtual DataS_Kwota UmKorMM
		{
			get
			{
				return data_UmKorMM;
			}
		}
		
		public virtual void ReadUmKorMM(DataRowView dataRowView)
		{
			UmKorMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmKorMM"]);
		}
		
		public virtual DataS_Kwota AmBilBORR
		{
			get
			{
				return data_AmBilBORR;
			}
		}
		
		public virtual void ReadAmBilBORR(DataRowView dataRowView)
		{
			// The Am... amounts add a Bil/Pod split on top of the RR/MM split, giving four related
			// columns per kind, for example AmBilBORR, AmPodBORR, AmBilBOMM and AmPodBOMM.
			AmBilBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBORR"]);
		}
		
		public virtual DataS_Kwota AmBilBiezRR
		{
			get
			{
				return data_AmBilBiezRR;
			}
		}
		
		public virtual void ReadAmBilBiezRR(DataRowView dataRowView)
		{
			AmBilBiezRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBiezRR"]);
		}
		
		public virtual DataS_Kwota AmBilKorRR
		{
			get
			{
				return data_AmBilKorRR;
			}
		}
		
		public virtual void ReadAmBilKorRR(DataRowView dataRowView)
		{
			AmBilKorRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilKorRR"]);
		}
		
		public virtual DataS_Kwota AmBilRozCzRR
		{
			get
			{
				return data_AmBilRozCzRR;
			}
		}
		
		public virtual void ReadAmBilRozCzRR(DataRowView dataRowView)
		{
			AmBilRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzRR"]);
		}
		
		public virtual DataS_Kwota AmPodBORR
		{
			get
			{
				return data_AmPodBORR;
			}
		}
		
		public virtual void ReadAmPodBORR(DataRowView dataRowView)
		{
			AmPodBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBORR"]);
		}
		
		public virtual DataS_Kwota AmPodBiezRR
		{
			get
			{
				return data_AmPodBiezRR;
			}
		}
		
		public virtual void ReadAmPodBiezRR(DataRowView dataRowView)
		{
			AmPodBiezRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBiezRR"]);
		}
		
		public virtual DataS_Kwota AmPodKorRR
		{
			get
			{
				return data_AmPodKorRR;
			}
		}
		
		public virtual void ReadAmPodKorRR(DataRowView dataRowView)
		{
			AmPodKorRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodKorRR"]);
		}
		
		public virtual DataS_Kwota AmPodRozCzRR
		{
			get
			{
				return data_AmPodRozCzRR;
			}
		}
		
		public virtual void ReadAmPodRozCzRR(DataRowView dataRowView)
		{
			AmPodRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzRR"]);
		}
		
		public virtual DataS_Kwota AmBilBOMM
		{
			get
			{
				return data_AmBilBOMM;
			}
		}
		
		public virtual void ReadAmBilBOMM(DataRowView dataRowView)
		{
			AmBilBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBOMM"]);
		}
		
		public virtual DataS_Kwota AmBilBiezMM
		{
			get
			{
				return data_AmBilBiezMM;
			}
		}
		
		public virtual void ReadAmBilBiezMM(DataRowView dataRowView)
		{
			AmBilBiezMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilBiezMM"]);
		}
		
		public virtual DataS_Kwota AmBilKorMM
		{
			get
			{
				return data_AmBilKorMM;
			}
		}
		
		public virtual void ReadAmBilKorMM(DataRowView dataRowView)
		{
			AmBilKorMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilKorMM"]);
		}
		
		public virtual DataS_Kwota AmBilRozCzMM
		{
			get
			{
				return data_AmBilRozCzMM;
			}
		}
		
		public virtual void ReadAmBilRozCzMM(DataRowView dataRowView)
		{
			AmBilRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilRozCzMM"]);
		}
		
		public virtual DataS_Kwota AmPodBOMM
		{
			get
			{
				return data_AmPodBOMM;
			}
		}
		
		public virtual void ReadAmPodBOMM(DataRowView dataRowView)
		{
			AmPodBOMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBOMM"]);
		}
		
		public virtual DataS_Kwota AmPodBiezMM
		{
			get
			{
				return data_AmPodBiezMM;
			}
		}
		
		public virtual void ReadAmPodBiezMM(DataRowView dataRowView)
		{
			AmPodBiezMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodBiezMM"]);
		}
		
		public virtual DataS_Kwota AmPodKorMM
		{
			get
			{
				return data_AmPodKorMM;
			}
		}
		
		public virtual void ReadAmPodKorMM(DataRowView dataRowView)
		{
			AmPodKorMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodKorMM"]);
		}
		
		public virtual DataS_Kwota AmPodRozCzMM
		{
			get
			{
				return data_AmPodRozCzMM;
			}
		}
		
		public virtual void ReadAmPodRozCzMM(DataRowView dataRowView)
		{
			AmPodRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodRozCzMM"]);
		}
		
		public virtual DataS_Kwota AmNKUPRR
		{
			get
			{
				return data_AmNKUPRR;
			}
		}
		
		public virtual void ReadAmNKUPRR(DataRowView dataRowView)
		{
			// AmNKUPRR and AmNKUPMM have no Bil/Pod split, only the RR/MM pair.
			AmNKUPRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUPRR"]);
		}
		
		public virtual DataS_Kwota AmNKUPMM
		{
			get
			{
				return data_AmNKUPMM;
			}
		}
		
		public virtual void ReadAmNKUPMM(DataRowView dataRowView)
		{
			AmNKUPMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmNKUPMM"]);
		}
		
		public virtual DataS_Kwota AmBilNarast
		{
			get
			{
				return data_AmBilNarast;
			}
		}
		
		public virtual void ReadAmBilNarast(DataRowView dataRowView)
		{
			AmBilNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmBilNarast"]);
		}
		
		public virtual DataS_Kwota AmPodNarast
		{
			get
			{
				return data_AmPodNarast;
			}
		}
		
		public virtual void ReadAmPodNarast(DataRowView dataRowView)
		{
			AmPodNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["AmPodNarast"]);
		}
		
		public virtual DataS_Kwota DotacNKUPNarast
		{
			get
			{
				return data_DotacNKUPNarast;
			}
		}
		
		public virtual void ReadDotacNKUPNarast(DataRowView dataRowView)
		{
			// The Dotac... group mixes a Narast column with RR/MM pairs; each column is read
			// independently of the others.
			DotacNKUPNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNKUPNarast"]);
		}
		
		public virtual DataS_Kwota DotacNKUPRR
		{
			get
			{
				return data_DotacNKUPRR;
			}
		}
		
		public virtual void ReadDotacNKUPRR(DataRowView dataRowView)
		{
			DotacNKUPRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNKUPRR"]);
		}
		
		public virtual DataS_Kwota DotacNKUPMM
		{
			get
			{
				return data_DotacNKUPMM;
			}
		}
		
		public virtual void ReadDotacNKUPMM(DataRowView dataRowView)
		{
			DotacNKUPMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNKUPMM"]);
		}
		
		public virtual DataS_Kwota DotacNRozCzRR
		{
			get
			{
				return data_DotacNRozCzRR;
			}
		}
		
		public virtual void ReadDotacNRozCzRR(DataRowView dataRowView)
		{
			DotacNRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzRR"]);
		}
		
		public virtual DataS_Kwota DotacNRozCzMM
		{
			get
			{
				return data_DotacNRozCzMM;
			}
		}
		
		public virtual void ReadDotacNRozCzMM(DataRowView dataRowView)
		{
			DotacNRozCzMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["DotacNRozCzMM"]);
		}
		
		public virtual DataS_Kwota UlgaInwNarast
		{
			get
			{
				return data_UlgaInwNarast;
			}
		}
		
		public virtual void ReadUlgaInwNarast(DataRowView dataRowView)
		{
			UlgaInwNarast.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwNarast"]);
		}
		
		public virtual DataS_Kwota UlgaInwRR
		{
			get
			{
				return data_UlgaInwRR;
			}
		}
		
		public virtual void ReadUlgaInwRR(DataRowView dataRowView)
		{
			UlgaInwRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwRR"]);
		}
		
		public virtual DataS_Kwota UlgaInwMM
		{
			get
			{
				return data_UlgaInwMM;
			}
		}
		
		public virtual void ReadUlgaInwMM(DataRowView dataRowView)
		{
			UlgaInwMM.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwMM"]);
		}
		
		public virtual DataS_Kwota UlgaInwRozCzRR
		{
			get
			{
				return data_UlgaInwRozCzRR;
			}
		}
		
		public virtual void ReadUlgaInwRozCzRR(DataRowView dataRowView)
		{
			// ReadUlgaInwRozCzRR is the last Read method in this group. Each property from
			// UlgaInwRozCzMM onward only returns its backing holder.
			UlgaInwRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UlgaInwRozCzRR"]);
		}
		
		public virtual DataS_Kwota UlgaInwRozCzMM
		{
			get
			{
				return data_UlgaInwRozCzMM;
			}
		}
		
		public virtual DataSySlownik SyRoMaj
		{
			get
			{
				return data_SyRoMaj;
			}
		}
		
		public virtual DataSySlownik SyGrRoMaj
		{
			get
			{
				return data_SyGrRoMaj;
			}
		}
		
		public virtual DataSySlownik SyGoWy
		{
			get
			{
				return data_SyGoWy;
			}
		}
		
		public virtual DataSySlownik SyRodzDz
		{
			get
			{
				return data_SyRodzDz;
			}
		}
		
		public virtual DataSySlownik SumaIloCzSkl
		{
			get
			{
				return data_SumaIloCzSkl;
			}
		}
		
		public virtual DataSySlownik SyGrWNP
		{
			get
			{
				return data_SyGrWNP;
			}
		}
		
		/// <summary>
		/// SyDost uses the same DataKonto_anal_ holder type as SyStan and SyMod, with its own
		/// backing field.
		/// </summary>
		public virtual DataKonto_anal_ SyDost
		{
			get
			{
				return data_SyDost;
			}
		}
		
		public virtual DataSySlownik SyDotacji
		{
			get
			{
				return data_SyDotacji;
			}
		}
		
		public virtual DataTak_Nie_P WskRozchCa
		{
			get
			{
				return data_WskRozchCa;
			}
		}
		
		public virtual DataTak_Nie_P WskPrzerzutu
		{
			get
			{
				return data_WskPrzerzutu;
			}
		}
		
		public virtual DataTak_Nie_P WskLaczenia
		{
			get
			{
				return data_WskLaczenia;
			}
		}
		
		public virtual DataTak_Nie_P WskPodzialu
		{
			get
			{
				return data_WskPodzialu;
			}
		}
		
		public virtual DataTak_Nie_P WspPrzeceny
		{
			get
			{
				return data_WspPrzeceny;
			}
		}
		
		public virtual DataTak_Nie_P WskZmianKRST
		{
			get
			{
				return data_WskZmianKRST;
			}
		}
		
		public virtual DataTak_Nie_P WskModerniz
		{
			get
			{
				return data_WskModerniz;
			}
		}
		
		public virtual DataTak_Nie_P WskDokOper
		{
			get
			{
				return data_WskDokOper;
			}
		}
		
		public virtual DataTak_Nie_P WskWNP
		{
			get
			{
				return data_WskWNP;
			}
		}
		
		public virtual DataTak_Nie_P WskModOpis
		{
			get
			{
				return data_WskModOpis;
			}
		}
		
		/// <summary>
		/// The four Dz... date holders share the DataData type, and each returns its own backing
		/// field.
		/// </summary>
		public virtual DataData DzZakup
		{
			get
			{
				return data_DzZakup;
			}
		}
		
		public virtual DataData DzPrzych
		{
			get
			{
				return data_DzPrzych;
			}
		}
		
		public virtual DataData DzRozch
		{
			get
			{
				return data_DzRozch;
			}
		}
		
		public virtual DataData DzEkspl
		{
			get
			{
				return data_DzEkspl;
			}
		}
		
		/// <summary>
		/// RokProd and MiesProd reuse the DataRok and DataMiesiac types of Rok and Miesiac, but
		/// through separate fields, so reading Rok does not change RokProd.
		/// </summary>
		public virtual DataRok RokProd
		{
			get
			{
				return data_RokProd;
			}
		}
		
		public virtual DataMiesiac MiesProd
		{
			get
			{
				return data_MiesProd;
			}
		}
		
		public virtual DataNrFabr NrFabr
		{
			get
			{
				return data_NrFabr;
			}
		}
		
		public virtual DataNrCzSkl IloCzSkl
		{
			get
			{
				return data_IloCzSkl;
			}
		}
		
		public virtual DataSySlownik SyTyp
		{
			get
			{
				return data_SyTyp;
			}
		}
		
		/// <summary>
		/// The format string is shared by both directions of IloKontMPK_String, so changing it
		/// affects formatting and parsing at once.
		/// </summary>
		private const string format_IloKontMPK = "##";
		/// <summary>
		/// Public, so code can assign it directly; doing that skips the change check, the dirty
		/// flag and the update event.
		/// </summary>
		public int field_IloKontMPK;
		/// <summary>
		/// The setter below only ever sets this to true, never back to false. Once a change has
		/// been made, the flag stays true until other code clears it.
		/// </summary>
		public bool isDirty_IloKontMPK;
		
		/// <summary>
		/// Although virtual, this property is not what IloKontMPK_String reads, because that
		/// property uses the constant directly. Overriding FormatIloKontMPK therefore does not
		/// change how the value is formatted or parsed there.
		/// </summary>
		public virtual string FormatIloKontMPK
		{
			get { return format_IloKontMPK; }
		}
		
		/// <summary>
		/// Raised with null event arguments, so a handler must not dereference its EventArgs
		/// parameter.
		/// </summary>
		public event System.EventHandler eventUpdate_IloKontMPK;
		public virtual int IloKontMPK
		{
			get
			{
				return field_IloKontMPK;
			}
			set
			{
				// The equality guard makes repeated assignments harmless. Assigning 5 when the
				// field already holds 5 changes nothing and raises no event, while 5 then 7 stores
				// 7, sets the flag and raises the event once.
				if (field_IloKontMPK != value)
				{
					// The field and the flag are both updated before the event fires, so a handler
					// that reads IloKontMPK sees the new value and a set dirty flag.
					field_IloKontMPK = value;
					isDirty_IloKontMPK = true;
					if (eventUpdate_IloKontMPK != null) eventUpdate_IloKontMPK(this, null);
				}
			}
		}
		
		/// <summary>
		/// A text view of IloKontMPK: the getter formats the current int with the shared format,
		/// and the setter parses through Language.ValInt with the same format. The four arguments
		/// are passed to ValInt exactly as written.
		/// </summary>
		public virtual string IloKontMPK_String
		{
			get
			{
				return Language.Str( IloKontMPK, format_IloKontMPK );
			}
			set
			{
				// The parsed number goes through the IloKontMPK setter rather than into the field.
				// Text that yields the current value therefore leaves the dirty flag and the event
				// untouched, just as a direct assignment would.
				IloKontMPK = Language.ValInt( value, format_IloKontMPK, null, 0 );
			}
		}
		
		/// <summary>
		/// Komentarz only returns its DataKomentarz backing holder, like the other properties after
		/// UlgaInwRozCzMM.
		/// </summary>
		public virtual DataKomentarz Komentarz
		{
			get
			{
				return data_Komentarz;
			}
		}
		
	}
	
	
}
