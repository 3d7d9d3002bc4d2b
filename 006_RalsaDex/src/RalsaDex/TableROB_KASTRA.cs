/*
 * Holds one row of a table reached through ISqlTable. Most columns sit in typed holder objects
 * behind read-only properties. Seven values (four dates, an integer and two amounts) are kept in
 * plain fields with their own change tracking. Loading runs through DataRowView: ReadIdentity
 * stores the row and snapshots its nine key columns, and the other Read* methods each convert one
 * column with a Storage helper and write it into the matching holder. The identity values are
 * state shared by ReadIdentity, UpdateIdentity and ResetIdentity, and they stay as set until one
 * of those replaces them. Setters for the plain fields set a public dirty flag and raise a
 * per-field event only when the stored value actually changes.
 */
#pragma warning disable CS1591
namespace RalsaDex
{
	using KMPRuntime;
	using KMPRuntime.Database;
	using KMPRuntime.Lang;
	using System;
	using System.Data;

	public partial class TableROB_KASTRA : ISqlTable
	{
		/// <summary>
		/// Name used for SQL access. An entry in tempSourceName overrides origSourceName, and only
		/// the last entry counts; with an empty list the original name is used.
		/// </summary>
		private string SourceName
		{
			get
			{
				if (tempSourceName.Count > 0)
				{
					return tempSourceName[tempSourceName.Count - 1];
				}
				return origSourceName;
			}
		}

		/// <summary>
		/// Same name as SourceName, passed through DataEngine.MakeSafeName for use inside SQL text;
		/// it is recomputed on every read, so a push onto tempSourceName takes effect at once.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{
				return DataEngine.MakeSafeName(SourceName);
			}
		}

		/// <summary>
		/// Format strings for the seven plainly stored fields. The Format* properties and the
		/// *_String accessors below write the same literals directly rather than reading these
		/// constants, so a change here must be repeated there to take effect.
		/// </summary>
		private const string format_DzZakup = "YYYY/MM/DDZ";

		private const string format_DzPrzych = "YYYY/MM/DDZ";

		private const string format_DzRozch = "YYYY/MM/DDZ";

		private const string format_DzEkspl = "YYYY/MM/DDZ";

		private const string format_IloKontMPK = "##";

		private const string format_AmPodRozOgRR = "N#########.##C";

		private const string format_AmPodRozOgMM = "N#########.##C";

		private string whereFilter;

		private string fields;

		private string order;

		/// <summary>
		/// Row last passed to ReadIdentity; ResetIdentity sets it back to null.
		/// </summary>
		private DataRowView dataRowView;

		/// <summary>
		/// Key values as last loaded or synced; they are nullable so that null marks an unknown key
		/// after ResetIdentity. ReadIdentity fills them from the row and UpdateIdentity from the
		/// current holder objects, so edits to Rok, KRST and the other key holders do not reach
		/// these until UpdateIdentity runs.
		/// </summary>
		private int? identityRok;

		private int? identityMiesiac;

		private int? identitySyMod;

		private int? identitySyZak;

		private int? identitySyStan;

		private int? identityKRST;

		/// <summary>
		/// The three string parts of the key; like the integers above they are null after
		/// ResetIdentity.
		/// </summary>
		private string identityNrInw;

		private string identitySyRodzWNP;

		private string identitySyGrWNP;

		/// <summary>
		/// Public change flags: each becomes true inside the matching setter when the new value
		/// differs. This class's setters only ever set them to true, so clearing them is up to the
		/// caller.
		/// </summary>
		public bool isDirty_DzZakup;

		public bool isDirty_DzPrzych;

		public bool isDirty_DzRozch;

		public bool isDirty_DzEkspl;

		/// <summary>
		/// Public backing field: writing it directly skips the change check, the dirty flag and the
		/// event that the IloKontMPK setter applies.
		/// </summary>
		public int field_IloKontMPK;

		public bool isDirty_IloKontMPK;

		/// <summary>
		/// Rounded to two places only when written through AmPodRozOgRR; a direct write keeps any
		/// scale and sets no flag.
		/// </summary>
		public decimal field_AmPodRozOgRR;

		public bool isDirty_AmPodRozOgRR;

		/// <summary>
		/// Same as field_AmPodRozOgRR: rounding, flag and event apply only through the AmPodRozOgMM
		/// property.
		/// </summary>
		public decimal field_AmPodRozOgMM;

		public bool isDirty_AmPodRozOgMM;

		/// <summary>
		/// Read-only accessors for the holder objects. The reference cannot be replaced through
		/// them, so values change through the holder's own members, as the Read* methods do with
		/// Rok.Rok and the like.
		/// </summary>
		public virtual DataRok Rok
		{
			get
			{
				return data_Rok;
			}
		}

		public virtual DataMiesiac Miesiac
		{
			get
			{
				return data_Miesiac;
			}
		}

		public virtual DataKRST KRST
		{
			get
			{
				return data_KRST;
			}
		}

		public virtual DataDSP DSP
		{
			get
			{
				return data_DSP;
			}
		}

		public virtual DataSySlownik SyRodzWNP
		{
			get
			{
				return data_SyRodzWNP;
			}
		}

		public virtual DataS_Indeks NrInw
		{
			get
			{
				return data_NrInw;
			}
		}

		public virtual DataNZ_asortymentu Nazwa
		{
			get
			{
				return data_Nazwa;
			}
		}

		public virtual DataSY_zakladu_Z SyZak
		{
			get
			{
				return data_SyZak;
			}
		}

		public virtual DataKonto_anal_ SyStan
		{
			get
			{
				return data_SyStan;
			}
		}

		public virtual DataKonto_anal_ SyMod
		{
			get
			{
				return data_SyMod;
			}
		}

		public virtual DataS_Wsk_nalicz_amort_ LiczUmAm
		{
			get
			{
				return data_LiczUmAm;
			}
		}

		public virtual DataS_Amort_podat_bilan_ RachBilPod
		{
			get
			{
				return data_RachBilPod;
			}
		}

		public virtual DataS_Metoda_amortyzacji MetodaBil
		{
			get
			{
				return data_MetodaBil;
			}
		}

		public virtual DataS_Metoda_amortyzacji MetodaPod
		{
			get
			{
				return data_MetodaPod;
			}
		}

		public virtual DataTak_Nie_P StopaUstBil
		{
			get
			{
				return data_StopaUstBil;
			}
		}

		public virtual DataTak_Nie_P StopaUstPod
		{
			get
			{
				return data_StopaUstPod;
			}
		}

		public virtual DataS_Procent StopaBil
		{
			get
			{
				return data_StopaBil;
			}
		}

		public virtual DataS_Procent StopaPod
		{
			get
			{
				return data_StopaPod;
			}
		}

		public virtual DataS_Wspolczynnik_podw_ WspPodwBil
		{
			get
			{
				return data_WspPodwBil;
			}
		}

		public virtual DataS_Wspolczynnik_podw_ WspPodwPod
		{
			get
			{
				return data_WspPodwPod;
			}
		}

		public virtual DataS_Procent WspSkupNskup
		{
			get
			{
				return data_WspSkupNskup;
			}
		}

		public virtual DataTak_Nie_P BlokadaBil
		{
			get
			{
				return data_BlokadaBil;
			}
		}

		public virtual DataTak_Nie_P BlokadaPod
		{
			get
			{
				return data_BlokadaPod;
			}
		}

		public virtual DataTak_Nie_P Sezon
		{
			get
			{
				return data_Sezon;
			}
		}

		public virtual DataS_Kwota OdpisBil
		{
			get
			{
				return data_OdpisBil;
			}
		}

		public virtual DataS_Kwota OdpisPod
		{
			get
			{
				return data_OdpisPod;
			}
		}

		public virtual DataS_Kwota WPBORR
		{
			get
			{
				return data_WPBORR;
			}
		}

		public virtual DataS_Kwota WPPrzychRR
		{
			get
			{
				return data_WPPrzychRR;
			}
		}

		public virtual DataS_Kwota WPRozOgRR
		{
			get
			{
				return data_WPRozOgRR;
			}
		}

		public virtual DataS_Kwota WPRozCzRR
		{
			get
			{
				return data_WPRozCzRR;
			}
		}

		public virtual DataS_Kwota WPBrutto
		{
			get
			{
				return data_WPBrutto;
			}
		}

		public virtual DataS_Kwota UmBORR
		{
			get
			{
				return data_UmBORR;
			}
		}

		public virtual DataS_Kwota UmPrzychRR
		{
			get
			{
				return data_UmPrzychRR;
			}
		}

		public virtual DataS_Kwota UmRozOgRR
		{
			get
			{
				return data_UmRozOgRR;
			}
		}

		public virtual DataS_Kwota UmRozCzRR
		{
			get
			{
				return data_UmRozCzRR;
			}
		}

		public virtual DataS_Kwota UmBiezRR
		{
			get
			{
				return data_UmBiezRR;
			}
		}

		public virtual DataS_Kwota UmKorRR
		{
			get
			{
				return data_UmKorRR;
			}
		}

		public virtual DataS_Kwota UmNarast
		{
			get
			{
				return data_UmNarast;
			}
		}

		public virtual DataS_Kwota WPBOMM
		{
			get
			{
				return data_WPBOMM;
			}
		}

		public virtual DataS_Kwota WPPrzychMM
		{
			get
			{
				return data_WPPrzychMM;
			}
		}

		public virtual DataS_Kwota WPRozOgMM
		{
			get
			{
				return data_WPRozOgMM;
			}
		}

		public virtual DataS_Kwota WPRozCzMM
		{
			get
			{
				return data_WPRozCzMM;
			}
		}

		public virtual DataS_Kwota UmBOMM
		{
			get
			{
				return data_UmBOMM;
			}
		}

		public virtual DataS_Kwota UmPrzychMM
		{
			get
			{
				return data_UmPrzychMM;
			}
		}

		public virtual DataS_Kwota UmRozOgMM
		{
			get
			{
				return data_UmRozOgMM;
			}
		}

		public virtual DataS_Kwota UmRozCzMM
		{
			get
			{
				return data_UmRozCzMM;
			}
		}

		public virtual DataS_Kwota UmBiezMM
		{
			get
			{
				return data_UmBiezMM;
			}
		}

		public virtual DataS_Kwota UmKorMM
		{
			get
			{
				return data_UmKorMM;
			}
		}

		public virtual DataS_Kwota AmBilBORR
		{
			get
			{
				return data_AmBilBORR;
			}
		}

		public virtual DataS_Kwota AmBilBiezRR
		{
			get
			{
				return data_AmBilBiezRR;
			}
		}

		public virtual DataS_Kwota AmBilKorRR
		{
			get
			{
				return data_AmBilKorRR;
			}
		}

		public virtual DataS_Kwota AmBilRozCzRR
		{
			get
			{
				return data_AmBilRozCzRR;
			}
		}

		public virtual DataS_Kwota AmPodBORR
		{
			get
			{
				return data_AmPodBORR;
			}
		}

		public virtual DataS_Kwota AmPodBiezRR
		{
			get
			{
				return data_AmPodBiezRR;
			}
		}

		public virtual DataS_Kwota AmPodKorRR
		{
			get
			{
				return data_AmPodKorRR;
			}
		}

		public virtual DataS_Kwota AmPodRozCzRR
		{
			get
			{
				return data_AmPodRozCzRR;
			}
		}

		public virtual DataS_Kwota AmBilBOMM
		{
			get
			{
				return data_AmBilBOMM;
			}
		}

		public virtual DataS_Kwota AmBilBiezMM
		{
			get
			{
				return data_AmBilBiezMM;
			}
		}

		public virtual DataS_Kwota AmBilKorMM
		{
			get
			{
				return data_AmBilKorMM;
			}
		}

		public virtual DataS_Kwota AmBilRozCzMM
		{
			get
			{
				return data_AmBilRozCzMM;
			}
		}

		public virtual DataS_Kwota AmPodBOMM
		{
			get
			{
				return data_AmPodBOMM;
			}
		}

		public virtual DataS_Kwota AmPodBiezMM
		{
			get
			{
				return data_AmPodBiezMM;
			}
		}

		public virtual DataS_Kwota AmPodKorMM
		{
			get
			{
				return data_AmPodKorMM;
			}
		}

		public virtual DataS_Kwota AmPodRozCzMM
		{
			get
			{
				return data_AmPodRozCzMM;
			}
		}

		public virtual DataS_Kwota AmNKUPRR
		{
			get
			{
				return data_AmNKUPRR;
			}
		}

		public virtual DataS_Kwota AmNKUPMM
		{
			get
			{
				return data_AmNKUPMM;
			}
		}

		public virtual DataS_Kwota AmBilNarast
		{
			get
			{
				return data_AmBilNarast;
			}
		}

		public virtual DataS_Kwota AmPodNarast
		{
			get
			{
				return data_AmPodNarast;
			}
		}

		public virtual DataS_Kwota DotacNKUPNarast
		{
			get
			{
				return data_DotacNKUPNarast;
			}
		}

		public virtual DataS_Kwota DotacNKUPRR
		{
			get
			{
				return data_DotacNKUPRR;
			}
		}

		public virtual DataS_Kwota DotacNKUPMM
		{
			get
			{
				return data_DotacNKUPMM;
			}
		}

		public virtual DataS_Kwota DotacNRozCzRR
		{
			get
			{
				return data_DotacNRozCzRR;
			}
		}

		public virtual DataS_Kwota DotacNRozCzMM
		{
			get
			{
				return data_DotacNRozCzMM;
			}
		}

		public virtual DataS_Kwota UlgaInwNarast
		{
			get
			{
				return data_UlgaInwNarast;
			}
		}

		public virtual DataS_Kwota UlgaInwRR
		{
			get
			{
				return data_UlgaInwRR;
			}
		}

		public virtual DataS_Kwota UlgaInwMM
		{
			get
			{
				return data_UlgaInwMM;
			}
		}

		public virtual DataS_Kwota UlgaInwRozCzRR
		{
			get
			{
				return data_UlgaInwRozCzRR;
			}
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

		public virtual DataSySlownik SyRodzWNP1
		{
			get
			{
				return data_SyRodzWNP1;
			}
		}

		public virtual DataSySlownik SyGrWNP
		{
			get
			{
				return data_SyGrWNP;
			}
		}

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
		/// Returns the literal rather than format_DzZakup; the two must stay equal.
		/// </summary>
		public virtual string FormatDzZakup
		{
			get
			{
				return "YYYY/MM/DDZ";
			}
		}

		public virtual DateTime DzZakup
		{
			get
			{
				return field_DzZakup;
			}
			// An equal value returns with no flag and no event, so re-assigning a loaded date is
			// not seen as an edit. The field and flag are updated before the event, so a handler
			// reading DzZakup sees the new value; it gets this as sender and null as EventArgs.
			set
			{
				if (field_DzZakup != value)
				{
					field_DzZakup = value;
					isDirty_DzZakup = true;
					if (this.eventUpdate_DzZakup != null)
					{
						this.eventUpdate_DzZakup(this, null);
					}
				}
			}
		}

		/// <summary>
		/// Text form of DzZakup through Language.Str with the same format string as FormatDzZakup.
		/// </summary>
		public virtual string DzZakup_String
		{
			get
			{
				return Language.Str(DzZakup, "YYYY/MM/DDZ");
			}
			// Parses with Language.DVal and goes through the DzZakup setter, so text that yields
			// the stored date sets no flag.
			set
			{
				DzZakup = Language.DVal(value, "YYYY/MM/DDZ");
			}
		}

		public virtual string FormatDzPrzych
		{
			get
			{
				return "YYYY/MM/DDZ";
			}
		}

		public virtual DateTime DzPrzych
		{
			get
			{
				return field_DzPrzych;
			}
			// Same change rule as DzZakup: an equal value raises no eventUpdate_DzPrzych and
			// leaves isDirty_DzPrzych as it was.
			set
			{
				if (field_DzPrzych != value)
				{
					field_DzPrzych = value;
					isDirty_DzPrzych = true;
					if (this.eventUpdate_DzPrzych != null)
					{
						this.eventUpdate_DzPrzych(this, null);
					}
				}
			}
		}

		public virtual string DzPrzych_String
		{
			get
			{
				return Language.Str(DzPrzych, "YYYY/MM/DDZ");
			}
			set
			{
				DzPrzych = Language.DVal(value, "YYYY/MM/DDZ");
			}
		}

		public virtual string FormatDzRozch
		{
			get
			{
				return "YYYY/MM/DDZ";
			}
		}

		public virtual DateTime DzRozch
		{
			get
			{
				return field_DzRozch;
			}
			// Same change rule as DzZakup, with isDirty_DzRozch and eventUpdate_DzRozch.
			set
			{
				if (field_DzRozch != value)
				{
					field_DzRozch = value;
					isDirty_DzRozch = true;
					if (this.eventUpdate_DzRozch != null)
					{
						this.eventUpdate_DzRozch(this, null);
					}
				}
			}
		}

		public virtual string DzRozch_String
		{
			get
			{
				return Language.Str(DzRozch, "YYYY/MM/DDZ");
			}
			set
			{
				DzRozch = Language.DVal(value, "YYYY/MM/DDZ");
			}
		}

		public virtual string FormatDzEkspl
		{
			get
			{
				return "YYYY/MM/DDZ";
			}
		}

		public virtual DateTime DzEkspl
		{
			get
			{
				return field_DzEkspl;
			}
			// Same change rule as DzZakup, with isDirty_DzEkspl and eventUpdate_DzEkspl.
			set
			{
				if (field_DzEkspl != value)
				{
					field_DzEkspl = value;
					isDirty_DzEkspl = true;
					if (this.eventUpdate_DzEkspl != null)
					{
						this.eventUpdate_DzEkspl(this, null);
					}
				}
			}
		}

		public virtual string DzEkspl_String
		{
			get
			{
				return Language.Str(DzEkspl, "YYYY/MM/DDZ");
			}
			set
			{
				DzEkspl = Language.DVal(value, "YYYY/MM/DDZ");
			}
		}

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

		public virtual string FormatIloKontMPK
		{
			get
			{
				return "##";
			}
		}

		public virtual int IloKontMPK
		{
			get
			{
				return field_IloKontMPK;
			}
			// Integer compare, then flag and event as for the date fields; no range check is made
			// here.
			set
			{
				if (field_IloKontMPK != value)
				{
					field_IloKontMPK = value;
					isDirty_IloKontMPK = true;
					if (this.eventUpdate_IloKontMPK != null)
					{
						this.eventUpdate_IloKontMPK(this, null);
					}
				}
			}
		}

		public virtual string IloKontMPK_String
		{
			get
			{
				return Language.Str(IloKontMPK, "##");
			}
			// Parsed with Language.ValInt using the "##" format and the null and 0 arguments as
			// written, then routed through the setter so the change rule applies.
			set
			{
				IloKontMPK = Language.ValInt(value, "##", (string[])null, 0);
			}
		}

		public virtual DataKomentarz Komentarz
		{
			get
			{
				return data_Komentarz;
			}
		}

		public virtual string FormatAmPodRozOgRR
		{
			get
			{
				return "N#########.##C";
			}
		}

		public virtual decimal AmPodRozOgRR
		{
			get
			{
				return field_AmPodRozOgRR;
			}
			// The incoming value goes through Numbers.Round(value, 2) both for the comparison and
			// for storage, so the rounded value is the one kept. A value that rounds to the one
			// already stored counts as no change and leaves the flag and the event untouched.
			set
			{
				if (field_AmPodRozOgRR != Numbers.Round(value, 2))
				{
					field_AmPodRozOgRR = Numbers.Round(value, 2);
					isDirty_AmPodRozOgRR = true;
					if (this.eventUpdate_AmPodRozOgRR != null)
					{
						this.eventUpdate_AmPodRozOgRR(this, null);
					}
				}
			}
		}

		public virtual string AmPodRozOgRR_String
		{
			get
			{
				return Language.Str(AmPodRozOgRR, "N#########.##C");
			}
			set
			{
				// Parsed with Language.ValDec, passing default(decimal), which is 0, as the last
				// argument; the setter then rounds the result.
				AmPodRozOgRR = Language.ValDec(value, "N#########.##C", default(decimal));
			}
		}

		public virtual string FormatAmPodRozOgMM
		{
			get
			{
				return "N#########.##C";
			}
		}

		public virtual decimal AmPodRozOgMM
		{
			get
			{
				return field_AmPodRozOgMM;
			}
			// Same rounding and change rule as AmPodRozOgRR, with the MM flag and event.
			set
			{
				if (field_AmPodRozOgMM != Numbers.Round(value, 2))
				{
					field_AmPodRozOgMM = Numbers.Round(value, 2);
					isDirty_AmPodRozOgMM = true;
					if (this.eventUpdate_AmPodRozOgMM != null)
					{
						this.eventUpdate_AmPodRozOgMM(this, null);
					}
				}
			}
		}

		public virtual string AmPodRozOgMM_String
		{
			get
			{
				return Language.Str(AmPodRozOgMM, "N#########.##C");
			}
			set
			{
				// Parsed like AmPodRozOgRR_String and rounded by the AmPodRozOgMM setter.
				AmPodRozOgMM = Language.ValDec(value, "N#########.##C", default(decimal));
			}
		}

		public virtual Datawartosc Kol20
		{
			get
			{
				return data_Kol20;
			}
		}

		public virtual Datawartosc Kol21
		{
			get
			{
				return data_Kol21;
			}
		}

		/// <summary>
		/// Raised only by the matching setter after a real change. The Read* methods write holder
		/// objects, not these fields, so loading a row raises none of these events.
		/// </summary>
		public event EventHandler eventUpdate_DzZakup;

		public event EventHandler eventUpdate_DzPrzych;

		public event EventHandler eventUpdate_DzRozch;

		public event EventHandler eventUpdate_DzEkspl;

		public event EventHandler eventUpdate_IloKontMPK;

		public event EventHandler eventUpdate_AmPodRozOgRR;

		public event EventHandler eventUpdate_AmPodRozOgMM;

		/// <summary>
		/// Forgets the loaded row and every key value, leaving the nine identity fields null;
		/// holder objects and the plain fields keep their values.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identityRok = null;
			identityMiesiac = null;
			identitySyMod = null;
			identitySyZak = null;
			identitySyStan = null;
			identityKRST = null;
			identityNrInw = null;
			identitySyRodzWNP = null;
			identitySyGrWNP = null;
		}

		/// <summary>
		/// Keeps the row and snapshots the nine key columns without touching the holder objects, so
		/// the matching Read* methods must still be called to load the visible values. The
		/// parameter hides the field of the same name, which is why the first line needs
		/// this.dataRowView.
		/// </summary>
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			this.dataRowView = dataRowView;
			identityRok = Storage.DbIntegerToInt(dataRowView["Rok"]);
			identityMiesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
			identitySyMod = Storage.DbIntegerToInt(dataRowView["SyMod"]);
			identitySyZak = Storage.DbIntegerToInt(dataRowView["SyZak"]);
			identitySyStan = Storage.DbIntegerToInt(dataRowView["SyStan"]);
			identityKRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
			// NrInw, SyRodzWNP and SyGrWNP are read as strings, the other six keys as integers.
			identityNrInw = Storage.DbStringToString(dataRowView["NrInw"]);
			identitySyRodzWNP = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
			identitySyGrWNP = Storage.DbStringToString(dataRowView["SyGrWNP"]);
		}

		/// <summary>
		/// Resyncs the identity with the current holder values by reading their field_* members
		/// directly; for example, after Rok.Rok has been changed, identityRok takes the new year.
		/// Every holder used here must be non-null, or a NullReferenceException follows.
		/// </summary>
		private void UpdateIdentity()
		{
			identityRok = Rok.field_Rok;
			identityMiesiac = Miesiac.field_Miesiac;
			identitySyMod = SyMod.field_Konto_anal_;
			identitySyZak = SyZak.field_SY_zakladu_Z;
			identitySyStan = SyStan.field_Konto_anal_;
			identityKRST = KRST.field_KRST;
			identityNrInw = NrInw.field_S_Indeks;
			identitySyRodzWNP = SyRodzWNP.field_SySlownik;
			identitySyGrWNP = SyGrWNP.field_SySlownik;
		}

		/// <summary>
		/// Converts the Rok column and assigns it to the holder's Rok property. It leaves
		/// identityRok alone, so the loaded key and the current value can differ until
		/// UpdateIdentity.
		/// </summary>
		public virtual void ReadRok(DataRowView dataRowView)
		{
			Rok.Rok = Storage.DbIntegerToInt(dataRowView["Rok"]);
		}

		public virtual void ReadMiesiac(DataRowView dataRowView)
		{
			Miesiac.Miesiac = Storage.DbIntegerToInt(dataRowView["Miesiac"]);
		}

		public virtual void ReadKRST(DataRowView dataRowView)
		{
			KRST.KRST = Storage.DbIntegerToInt(dataRowView["KRST"]);
		}

		/// <summary>
		/// DSP is read as a string into its holder and is not part of the identity.
		/// </summary>
		public virtual void ReadDSP(DataRowView dataRowView)
		{
			DSP.DSP = Storage.DbStringToString(dataRowView["DSP"]);
		}

		public virtual void ReadSyRodzWNP(DataRowView dataRowView)
		{
			SyRodzWNP.SySlownik = Storage.DbStringToString(dataRowView["SyRodzWNP"]);
		}

		public virtual void ReadNrInw(DataRowView dataRowView)
		{
			NrInw.S_Indeks = Storage.DbStringToString(dataRowView["NrInw"]);
		}

		public virtual void ReadNazwa(DataRowView dataRowView)
		{
			Nazwa.NZ_asortymentu = Storage.DbStringToString(dataRowView["Nazwa"]);
		}

		public virtual void ReadSyZak(DataRowView dataRowView)
		{
			SyZak.SY_zakladu_Z = Storage.DbIntegerToInt(dataRowView["SyZak"]);
		}

		/// <summary>
		/// SyStan and SyMod share the Konto_anal_ holder type but read different columns into
		/// separate holders.
		/// </summary>
		public virtual void ReadSyStan(DataRowView dataRowView)
		{
			SyStan.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyStan"]);
		}

		public virtual void ReadSyMod(DataRowView dataRowView)
		{
			SyMod.Konto_anal_ = Storage.DbIntegerToInt(dataRowView["SyMod"]);
		}

		public virtual void ReadLiczUmAm(DataRowView dataRowView)
		{
			LiczUmAm.S_Wsk_nalicz_amort_ = Storage.DbStringToString(dataRowView["LiczUmAm"]);
		}

		public virtual void ReadRachBilPod(DataRowView dataRowView)
		{
			RachBilPod.S_Amort_podat_bilan_ = Storage.DbStringToString(dataRowView["RachBilPod"]);
		}

		public virtual void ReadMetodaBil(DataRowView dataRowView)
		{
			MetodaBil.S_Metoda_amortyzacji = Storage.DbStringToString(dataRowView["MetodaBil"]);
		}

		public virtual void ReadMetodaPod(DataRowView dataRowView)
		{
			MetodaPod.S_Metoda_amortyzacji = Storage.DbStringToString(dataRowView["MetodaPod"]);
		}

		/// <summary>
		/// Boolean columns go through Storage.DbBoolToBoolean into the holder's Tak_Nie_P value.
		/// </summary>
		public virtual void ReadStopaUstBil(DataRowView dataRowView)
		{
			StopaUstBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstBil"]);
		}

		public virtual void ReadStopaUstPod(DataRowView dataRowView)
		{
			StopaUstPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["StopaUstPod"]);
		}

		/// <summary>
		/// Numeric columns are read with Storage.DbNumberToDecimal; unlike the AmPodRozOg* setters,
		/// no rounding is applied here.
		/// </summary>
		public virtual void ReadStopaBil(DataRowView dataRowView)
		{
			StopaBil.S_Procent = Storage.DbNumberToDecimal(dataRowView["StopaBil"]);
		}

		public virtual void ReadStopaPod(DataRowView dataRowView)
		{
			StopaPod.S_Procent = Storage.DbNumberToDecimal(dataRowView["StopaPod"]);
		}

		public virtual void ReadWspPodwBil(DataRowView dataRowView)
		{
			WspPodwBil.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["WspPodwBil"]);
		}

		public virtual void ReadWspPodwPod(DataRowView dataRowView)
		{
			WspPodwPod.S_Wspolczynnik_podw_ = Storage.DbNumberToDecimal(dataRowView["WspPodwPod"]);
		}

		public virtual void ReadWspSkupNskup(DataRowView dataRowView)
		{
			WspSkupNskup.S_Procent = Storage.DbNumberToDecimal(dataRowView["WspSkupNskup"]);
		}

		public virtual void ReadBlokadaBil(DataRowView dataRowView)
		{
			BlokadaBil.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaBil"]);
		}

		public virtual void ReadBlokadaPod(DataRowView dataRowView)
		{
			BlokadaPod.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["BlokadaPod"]);
		}

		public virtual void ReadSezon(DataRowView dataRowView)
		{
			Sezon.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezon"]);
		}

		/// <summary>
		/// Amount columns share the S_Kwota holder type and the same decimal conversion.
		/// </summary>
		public virtual void ReadOdpisBil(DataRowView dataRowView)
		{
			OdpisBil.S_Kwota = Storage.DbNumberToDecimal(dataRowView["OdpisBil"]);
		}

		public virtual void ReadOdpisPod(DataRowView dataRowView)
		{
			OdpisPod.S_Kwota = Storage.DbNumberToDecimal(dataRowView["OdpisPod"]);
		}

		/// <summary>
		/// RR and MM columns are read separately into their own holders; nothing here adds them up
		/// or checks one against the other.
		/// </summary>
		public virtual void ReadWPBORR(DataRowView dataRowView)
		{
			WPBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBORR"]);
		}

		public virtual void ReadWPPrzychRR(DataRowView dataRowView)
		{
			WPPrzychRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPPrzychRR"]);
		}

		public virtual void ReadWPRozOgRR(DataRowView dataRowView)
		{
			WPRozOgRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozOgRR"]);
		}

		public virtual void ReadWPRozCzRR(DataRowView dataRowView)
		{
			WPRozCzRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPRozCzRR"]);
		}

		public virtual void ReadWPBrutto(DataRowView dataRowView)
		{
			WPBrutto.S_Kwota = Storage.DbNumberToDecimal(dataRowView["WPBrutto"]);
		}

		public virtual void ReadUmBORR(DataRowView dataRowView)
		{
			UmBORR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmBORR"]);
		}

		public virtual void ReadUmPrzychRR(DataRowView dataRowView)
		{
			UmPrzychRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmPrzychRR"]);
		}

		/// <summary>
		/// Each Read* method indexes the row by column name, so the row's view must contain that
		/// column.
		/// </summary>
		public virtual void ReadUmRozOgRR(DataRowView dataRowView)
		{
			UmRozOgRR.S_Kwota = Storage.DbNumberToDecimal(dataRowView["UmRozOgRR"]);
		}
	}
}
