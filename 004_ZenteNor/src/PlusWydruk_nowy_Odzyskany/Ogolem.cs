/*
 * Prints one summary line of a report for the parent Wydruk. A one-letter parameter and a
 * wide/narrow flag three parent levels up choose the line's layout. Run registers an execution
 * control and prepares three lookup tables. It then loads a row through RowLoadData and
 * DataInitialize, which fetch group, subgroup and KRST names keyed by the year and the parent's
 * current KRST code. RowInitialize formats the parent's totals together with these names and
 * appends them to the parent's output through IODrukarkaEkranPlik, and RowLoadData's row check
 * limits each Run to at most one line.
 */
using System;
using System.Data;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;
using KMPRuntime;
using KMPRuntime.Attribute;
namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
	/// <summary>
	/// Holds the selector letter and the lookup rows needed to name the printed total; the amounts,
	/// the year, the print width and the output sink all come from the parent chain.
	/// </summary>
	public class Ogolem
	{

		/// <summary>
		/// Group lookup: DataInitialize fills it for the group code derived from KRST, and the G
		/// layout prints its Nazwa.S_Opis.
		/// </summary>
		public TableSGrup tableSGrupLink2 = new TableSGrup();
		/// <summary>
		/// Subgroup lookup: DataInitialize fills it for the subgroup code derived from KRST, and
		/// the P layout prints its Nazwa.S_Opis.
		/// </summary>
		public TableSPodGr tableSPodGrLink8 = new TableSPodGr();
		/// <summary>
		/// KRST lookup keyed by the full KRST code; the K layout prints its Nazwa1.
		/// </summary>
		public TableAMSKRST tableAMSKRSTLink14 = new TableAMSKRST();

		/// <summary>
		/// Engines returned by GetSource in InitDatabase. DataInitialize skips any table whose
		/// engine is null, so that table keeps the state ResetIdentity left it in.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource2tableSGrup;
		private KMPRuntime.Database.DataEngine DataSource8tableSPodGr;
		private KMPRuntime.Database.DataEngine DataSource14tableAMSKRST;

		/// <summary>
		/// Format passed to Language.ZeroStr by the property setter and by Run(string). Both store
		/// the parameter normalised the same way, but the raw reflection setter does not.
		/// </summary>
		private const string format_PAR_Ogolem_co = "X";
		/// <summary>
		/// Backing value of the selector letter. RowInitialize compares it with Z, W, S, M, G, P
		/// and K, and any other value prints nothing.
		/// </summary>
		public string field_PAR_Ogolem_co = Language.ZeroStr("","X");
		/// <summary>
		/// Created anew by each Run call and kept on FormStack only while Run is active;
		/// RowLoadData relies on its CurrentDataRow and DisableKeys.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Built in RegisterFields; it exposes the parameter and the columns of the three lookup
		/// tables by name.
		/// </summary>
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Set by the property setter only when the normalised value changes, and cleared by
		/// ResetDirty after each row load. The raw reflection setter and Run(string) leave it
		/// untouched.
		/// </summary>
		public bool isDirty_PAR_Ogolem_co = false;

		// Program internal definitions
			private Report_Ogolem_zaklad_szeroki_3 textDataOgolem_zaklad_szeroki_3;
		/// <summary>
		/// These report objects are created at the start of Run with this instance as owner and set
		/// to null at its end; RowInitialize passes report types, not these instances, to Append.
		/// </summary>
		private Report_Ogolem_wydruk_szeroki_3 textDataOgolem_wydruk_szeroki_3;
		private Report_Ogolem_StanKt_szeroki_2 textDataOgolem_StanKt_szeroki_2;
		private Report_Ogolem_MatOdp_szeroki textDataOgolem_MatOdp_szeroki;
		private Report_Ogolem_Grupa_szeroki_3 textDataOgolem_Grupa_szeroki_3;
		private Report_Ogolem_PodGrp_szeroki_2 textDataOgolem_PodGrp_szeroki_2;
		private Report_Ogolem_KRST_szeroki_2 textDataOgolem_KRST_szeroki_2;
		private Report_Ogolem_zaklad_waski_3 textDataOgolem_zaklad_waski_3;
		private Report_Ogolem_wydruk_waski_3 textDataOgolem_wydruk_waski_3;
		private Report_Ogolem_StanKt_waski_3 textDataOgolem_StanKt_waski_3;
		private Report_Ogolem_MatOdp_waski textDataOgolem_MatOdp_waski;
		private Report_Ogolem_Grupa_waski_3 textDataOgolem_Grupa_waski_3;
		private Report_Ogolem_PodGrp_waski_3 textDataOgolem_PodGrp_waski_3;
		private Report_Ogolem_KRST_waski_3 textDataOgolem_KRST_waski_3;


		// Event handling internal parts
		private EventHandler handlerUpdate_PAR_Ogolem_co = null;

		/// <summary>
		/// Source of the amounts, the account rows and the KRST code. RowInitialize and
		/// DataInitialize reach through parent, parent.parent and parent.parent.parent, so it must
		/// be set before Run.
		/// </summary>
		[ParentProgram(false, true)]
		public Wydruk parent;

		/// <summary>
		/// Leaves parent null; an instance made here needs parent assigned before Run, because row
		/// formatting reads through it.
		/// </summary>
		public Ogolem()
		{
         RegisterFields();
		}

		/// <summary>
		/// Used by Provide; the FieldStack is built here, so reflection access works before Run.
		/// </summary>
		public Ogolem(Wydruk parentControl)
		{
			parent = parentControl;
         RegisterFields();
		}

		/// <summary>
		/// Exposes the fixed format that Run(string) uses to normalise its argument.
		/// </summary>
		public virtual string FormatPAR_Ogolem_co
		{
		   get
			{
				return format_PAR_Ogolem_co;
			}
		}

		public virtual string PAR_Ogolem_co
		{
		   get
			{
				return field_PAR_Ogolem_co;
			}
			// Compares the normalised incoming value, so assigning something that normalises to
			// the current value neither marks the field dirty nor raises the event. The handler
			// runs after the field and flag are updated and receives null event args, so it
			// already sees the new value.
			set
			{
				if (field_PAR_Ogolem_co != Language.ZeroStr(value, format_PAR_Ogolem_co))
				{
					field_PAR_Ogolem_co = Language.ZeroStr(value, format_PAR_Ogolem_co);
					this.isDirty_PAR_Ogolem_co = true;
					if (handlerUpdate_PAR_Ogolem_co != null)
						handlerUpdate_PAR_Ogolem_co(this, null);
				}
			}
		}

		/// <summary>
		/// Handlers are stored in handlerUpdate_PAR_Ogolem_co and run only from the property setter
		/// on a real change.
		/// </summary>
		public event EventHandler eventUpdate_PAR_Ogolem_co {
			add { handlerUpdate_PAR_Ogolem_co += value; }
			remove { handlerUpdate_PAR_Ogolem_co -= value; }
		}

		/// <summary>
		/// Registers four delegates for the parameter. The getter reads the property. The setter
		/// goes through the property, so it normalises, marks dirty and raises the event. The raw
		/// setter writes the field with a plain cast, skipping normalisation, the dirty flag and
		/// the event; a non-string value throws InvalidCastException. The last delegate reports the
		/// dirty flag.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			reflect.Register("PAR Ogółem co", null, typeof(string),
				delegate()
				{
					return this.PAR_Ogolem_co;
				},
				delegate(object val)
				{
					this.PAR_Ogolem_co = (string) val;
				},
				delegate(object val)
				{
					this.field_PAR_Ogolem_co = (string) val;
				},
				delegate()
				{
					return this.isDirty_PAR_Ogolem_co;
				}
			);

			// The columns registered here are the same ones InitDatabase selects with SetFields
			// and DataInitialize reads back.
			tableSGrupLink2.RegisterRok(reflect);
			tableSGrupLink2.RegisterSyGrupy(reflect);
			tableSGrupLink2.RegisterNazwa(reflect);
			tableSPodGrLink8.RegisterRok(reflect);
			tableSPodGrLink8.RegisterSyPodgr(reflect);
			tableSPodGrLink8.RegisterNazwa(reflect);
			tableAMSKRSTLink14.RegisterRok(reflect);
			tableAMSKRSTLink14.RegisterKRST(reflect);
			tableAMSKRSTLink14.RegisterNazwa1(reflect);
			tableAMSKRSTLink14.RegisterNazwa2(reflect);
		}

      /// <summary>
      /// RowLoadData calls this after every load, so values just read from the database are not
      /// reported as changes.
      /// </summary>
      private void ResetDirty()
      {
         this.isDirty_PAR_Ogolem_co = false;
			tableSGrupLink2.ResetDirty();
			tableSPodGrLink8.ResetDirty();
			tableAMSKRSTLink14.ResetDirty();
      }

		/// <summary>
		/// Static factory that always builds an instance bound to the given parent.
		/// </summary>
		public static Ogolem Provide(Wydruk parentControl)
		{
			return new Ogolem(parentControl);
		}

		/// <summary>
		/// Appends at most one line to the parent's output, chosen by the wide flag and the
		/// selector letter. Each letter is tested in its own if, so a letter outside Z, W, S, M, G,
		/// P and K appends nothing. All amounts pass through the same money format, and each
		/// layout's extra code and name columns come from the parent's account rows or from this
		/// class's lookup tables.
		/// </summary>
		private void RowInitialize()
		{

			// Wide layout sends the amounts in the order WPBrutto, UmNarast, OdpBilOkres,
			// AmPodNar, OdpPodOkres, AmNKUPRR, AmNKUPMM. The wide report types must expect that
			// order.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == true)
			{
				// Z prints the SyZak account and NaZak name before the seven amounts.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "Z") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_szeroki_3), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "###P0Z0"), Language.Str(parent.tableAMSZaklLink15.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Zak_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_AmNKUPMM.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				// W prints the v_Przed totals only, with no code or name column, so seven values
				// are passed.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "W") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_szeroki_3), new object[] { Language.Str(parent.v_Przed_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_AmNKUPMM.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				// S prints the SyStan account and NaStan name before the amounts.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "S") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_szeroki_2), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink21.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_StanK_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_AmNKUPMM.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				// M adds a tenth value, a rule of "=" repeated to the print width.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "M") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_MatOdp_szeroki), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink29.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_MatOd_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("=", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// If KRST is 0, both the code and name columns print WNP. Otherwise the code is
				// KRST with its last two digits dropped: 491 becomes 491 - 91 = 400, then 4. This
				// is the same key DataInitialize used to find the group name. The closing rule is
				// "-" repeated to the print width.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "G") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_szeroki_3), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.KRST.KRST == 0 ? "WNP" : Language.Str(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 100, 100), "#P Z "), "XXX"), Language.Str(parent.tableROB_Ubezpieczenia.KRST.KRST == 0 ? "WNP" : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Grp_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// The code is KRST with its last digit dropped: 491 becomes 490, then 49, the key
				// of the subgroup lookup. There is no WNP case here, so KRST 0 prints 0 and
				// whatever name the lookup found. The rule repeats "- " width/2 times, so width
				// 132 gives 66 repeats, or 132 characters.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "P") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_szeroki_2), new object[] { Language.Str(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 10, 10), "##"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_PodGr_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// Prints the full KRST and the lookup's Nazwa1. The rule repeats the
				// three-character "-  " width/3 times, so width 132 gives 44 repeats, or 132
				// characters; the int cast drops any fraction of the quotient.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "K") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_szeroki_2), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.KRST.KRST, "###Z0"), Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_KRST_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}
			// Narrow layout carries the same values but in the order WPBrutto, OdpBilOkres,
			// AmPodNar, AmNKUPRR, UmNarast, OdpPodOkres, AmNKUPMM. Reordering one branch without
			// its report type shifts the columns.
			if (parent.parent.parent.P_Szeroki.Tak_Nie_P == false)
			{
				if (Strings.StrEquals(this.PAR_Ogolem_co, "Z") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_zaklad_waski_3), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.SyZak.Konto_synt_, "###P0Z0"), Language.Str(parent.tableAMSZaklLink15.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Zak_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Zak_AmNKUPMM.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				if (Strings.StrEquals(this.PAR_Ogolem_co, "W") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_wydruk_waski_3), new object[] { Language.Str(parent.v_Przed_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Przed_AmNKUPMM.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				if (Strings.StrEquals(this.PAR_Ogolem_co, "S") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_StanKt_waski_3), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.SyStan.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMStanKoszLink21.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_StanK_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_StanK_AmNKUPMM.S_Kwota, "N#########.##C") }, new object[0], new object[0]);
				}
				if (Strings.StrEquals(this.PAR_Ogolem_co, "M") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_MatOdp_waski), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.SyMod.Konto_anal_, "#######P0Z0"), Language.Str(parent.tableAMSMOdLink29.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_MatOd_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_MatOd_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("=", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				// Uses the same WNP rule and group-code arithmetic as the wide G branch.
				if (Strings.StrEquals(this.PAR_Ogolem_co, "G") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_waski_3), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.KRST.KRST == 0 ? "WNP" : Language.Str(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 100, 100), "#P Z "), "XXX"), Language.Str(parent.tableROB_Ubezpieczenia.KRST.KRST == 0 ? "WNP" : tableSGrupLink2.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_Grp_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_Grp_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if (Strings.StrEquals(this.PAR_Ogolem_co, "P") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_PodGrp_waski_3), new object[] { Language.Str(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 10, 10), "##"), Language.Str(tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_PodGr_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_PodGr_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("- ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
				if (Strings.StrEquals(this.PAR_Ogolem_co, "K") == true)
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_waski_3), new object[] { Language.Str(parent.tableROB_Ubezpieczenia.KRST.KRST, "###Z0"), Language.Str(tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.v_KRST_WPBrutto.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_OdpBilOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_AmPodNar.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_AmNKUPRR.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_UmNarast.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_OdpPodOkres.S_Kwota, "N#########.##C"), Language.Str(parent.v_KRST_AmNKUPMM.S_Kwota, "N#########.##C"), Language.Str(Strings.Repeat("-  ", (int) Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3)), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") }, new object[0], new object[0]);
				}
			}
		}

		/// <summary>
		/// Must run before DataInitialize, because it creates the three engines that DataInitialize
		/// re-queries. Run calls it once, before the row loop. For each table it selects the
		/// columns, sets a year-and-key filter, orders by key 1 and keeps the engine.
		/// </summary>
		private void InitDatabase()
		{
			tableSGrupLink2.SetFields("Rok,SyGrupy,Nazwa");
			tableSGrupLink2.CreateTable();
			// The @ parameter names here must match the AddQuery names in DataInitialize, or the
			// filter gets no values.
			tableSGrupLink2.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
			tableSGrupLink2.SetOrder(tableSGrupLink2.GetKey(1, true));
			DataSource2tableSGrup = tableSGrupLink2.GetSource();
			tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
			tableSPodGrLink8.CreateTable();
			tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
			tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey(1, true));
			DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
			tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
			tableAMSKRSTLink14.CreateTable();
			tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
			tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey(1, true));
			DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
		}

		/// <summary>
		/// The execution control goes on FormStack for the whole load-print-update cycle. The row
		/// loop stops as soon as RowLoadData returns false, and cleanup runs after Terminate.
		/// </summary>
		public virtual void Run()
		{
			// A fresh control on every call means its CurrentDataRow starts from the constructor's
			// value rather than from an earlier run.
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			textDataOgolem_zaklad_szeroki_3 = new Report_Ogolem_zaklad_szeroki_3(this);
			textDataOgolem_wydruk_szeroki_3 = new Report_Ogolem_wydruk_szeroki_3(this);
			textDataOgolem_StanKt_szeroki_2 = new Report_Ogolem_StanKt_szeroki_2(this);
			textDataOgolem_MatOdp_szeroki = new Report_Ogolem_MatOdp_szeroki(this);
			textDataOgolem_Grupa_szeroki_3 = new Report_Ogolem_Grupa_szeroki_3(this);
			textDataOgolem_PodGrp_szeroki_2 = new Report_Ogolem_PodGrp_szeroki_2(this);
			textDataOgolem_KRST_szeroki_2 = new Report_Ogolem_KRST_szeroki_2(this);
			textDataOgolem_zaklad_waski_3 = new Report_Ogolem_zaklad_waski_3(this);
			textDataOgolem_wydruk_waski_3 = new Report_Ogolem_wydruk_waski_3(this);
			textDataOgolem_StanKt_waski_3 = new Report_Ogolem_StanKt_waski_3(this);
			textDataOgolem_MatOdp_waski = new Report_Ogolem_MatOdp_waski(this);
			textDataOgolem_Grupa_waski_3 = new Report_Ogolem_Grupa_waski_3(this);
			textDataOgolem_PodGrp_waski_3 = new Report_Ogolem_PodGrp_waski_3(this);
			textDataOgolem_KRST_waski_3 = new Report_Ogolem_KRST_waski_3(this);
			FormStack.Stack.Add(executionControl);

			// Engines must exist before the first RowLoadData, which reaches DataInitialize.
			InitDatabase();
			int RowNumber = 0;
			// The first successful load sets CurrentDataRow to 0, so the next RowLoadData call
			// returns false and the loop ends after one row.
			while (RowLoadData(RowNumber))
			{
				RowInitialize();
            // Each active mode calls Update on all three tables, so if several modes are on, the
            // tables are updated once per mode.
            if (executionControl.IsCreateMode)
				{
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
				}
            if (executionControl.IsUpdateMode)
				{
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
				}
            if (executionControl.IsDeleteMode)
				{
            tableSGrupLink2.Update();
            tableSPodGrLink8.Update();
            tableAMSKRSTLink14.Update();
				}
            // Runs after the row has been printed and updated, before moving to the next row
            // number.
            executionControl.ApplicationEvents();
				RowNumber++;
			}
			// Called before the control leaves FormStack, so overrides still run inside this
			// program's context.
			Terminate();

			FormStack.Stack.Remove(executionControl);

			// Drops the report objects so a later Run starts with new ones.
			textDataOgolem_zaklad_szeroki_3 = null;
			textDataOgolem_wydruk_szeroki_3 = null;
			textDataOgolem_StanKt_szeroki_2 = null;
			textDataOgolem_MatOdp_szeroki = null;
			textDataOgolem_Grupa_szeroki_3 = null;
			textDataOgolem_PodGrp_szeroki_2 = null;
			textDataOgolem_KRST_szeroki_2 = null;
			textDataOgolem_zaklad_waski_3 = null;
			textDataOgolem_wydruk_waski_3 = null;
			textDataOgolem_StanKt_waski_3 = null;
			textDataOgolem_MatOdp_waski = null;
			textDataOgolem_Grupa_waski_3 = null;
			textDataOgolem_PodGrp_waski_3 = null;
			textDataOgolem_KRST_waski_3 = null;
		}

		/// <summary>
		/// Writes the backing field directly, so passing a parameter neither marks it dirty nor
		/// raises eventUpdate_PAR_Ogolem_co.
		/// </summary>
		public virtual void Run(string ParamPAR_Ogolem_co)
		{
			this.field_PAR_Ogolem_co = Language.ZeroStr(ParamPAR_Ogolem_co, FormatPAR_Ogolem_co);
			Run();
		}

		/// <summary>
		/// Empty hook that Run calls once after the row loop.
		/// </summary>
		public virtual void Terminate()
		{
		}
		/// <summary>
		/// Empty hook that nothing in this class calls.
		/// </summary>
		public virtual void CloseForm()
		{
		}

		/// <summary>
		/// Loads the lookup rows for RowNumber and reports whether a row should be printed. Keys
		/// are disabled during the load and re-enabled on every return path.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			bool RowResult;
			executionControl.DisableKeys = true;

			// As soon as CurrentDataRow differs from -1, the method returns false without
			// querying. This is what limits Run to a single row.
			if (executionControl.CurrentDataRow != -1)
			if (true)
			{
				executionControl.DisableKeys = false;
				return false;
			}
			// CurrentDataRow is set whatever DataInitialize returns.
			RowResult = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			// Both branches clear dirty flags and re-enable keys, so only the return value
			// differs.
			if (RowResult)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		/// <summary>
		/// Queries each lookup table with the current year and a key derived from the parent's
		/// KRST, then copies the first matching row into the table fields. If nothing matches, the
		/// fields are blanked.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			// Clears row identities first, so a table with a null engine cannot keep a row from an
			// earlier load.
			tableSGrupLink2.ResetIdentity();
			tableSPodGrLink8.ResetIdentity();
			tableAMSKRSTLink14.ResetIdentity();

			if (DataSource2tableSGrup != null)
			{
				// Min and Max get the same year, so the filter matches a single year.
				DataSource2tableSGrup.AddQuery("RokMin", tableSGrupLink2.PrepareRok((decimal) parent.parent.parent.v0_rok.Rok));
				DataSource2tableSGrup.AddQuery("RokMax", tableSGrupLink2.PrepareRok((decimal) parent.parent.parent.v0_rok.Rok));
				// The group key is KRST without its last two digits, so 1234 becomes 1200, then
				// 12. It matches the code the G layout prints.
				DataSource2tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 100, 100)));
				DataSource2tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink2.PrepareSyGrupy(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 100, 100)));
				// Re-runs the query with the parameters just added, so it must follow all the
				// AddQuery calls.
				DataSource2tableSGrup.ReinitSource();
			}
			if (DataSource2tableSGrup != null)
			{
				// Only the first row is read, in the key order set in InitDatabase.
				if (DataSource2tableSGrup.HasRow(0))
				{
					DataRowView DataRow2tableSGrup = DataSource2tableSGrup.ReadRow(0);
					tableSGrupLink2.ReadIdentity(DataRow2tableSGrup);
					tableSGrupLink2.ReadRok(DataRow2tableSGrup);
					tableSGrupLink2.ReadSyGrupy(DataRow2tableSGrup);
					tableSGrupLink2.ReadNazwa(DataRow2tableSGrup);
				}
				else
				{
					// With no match, the year and key become 0 and the name becomes empty, so the
					// G layout prints a blank name.
					tableSGrupLink2.ResetIdentity();
					tableSGrupLink2.Rok.Rok = 0;
					tableSGrupLink2.SyGrupy.SyGrupy = 0;
					tableSGrupLink2.Nazwa.S_Opis = "";
				}
			}
			if (DataSource8tableSPodGr != null)
			{
				DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok((decimal) parent.parent.parent.v0_rok.Rok));
				DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok((decimal) parent.parent.parent.v0_rok.Rok));
				// The subgroup key is KRST without its last digit, so 1234 becomes 1230, then 123.
				DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 10, 10)));
				DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(Numbers.div(parent.tableROB_Ubezpieczenia.KRST.KRST - parent.tableROB_Ubezpieczenia.KRST.KRST % 10, 10)));
				DataSource8tableSPodGr.ReinitSource();
			}
			if (DataSource8tableSPodGr != null)
			{
				if (DataSource8tableSPodGr.HasRow(0))
				{
					DataRowView DataRow8tableSPodGr = DataSource8tableSPodGr.ReadRow(0);
					tableSPodGrLink8.ReadIdentity(DataRow8tableSPodGr);
					tableSPodGrLink8.ReadRok(DataRow8tableSPodGr);
					tableSPodGrLink8.ReadSyPodgr(DataRow8tableSPodGr);
					tableSPodGrLink8.ReadNazwa(DataRow8tableSPodGr);
				}
				else
				{
					tableSPodGrLink8.ResetIdentity();
					tableSPodGrLink8.Rok.Rok = 0;
					tableSPodGrLink8.SyPodgr.SyPodgr = 0;
					tableSPodGrLink8.Nazwa.S_Opis = "";
				}
			}
			if (DataSource14tableAMSKRST != null)
			{
				DataSource14tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink14.PrepareRok((decimal) parent.parent.parent.v0_rok.Rok));
				DataSource14tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink14.PrepareRok((decimal) parent.parent.parent.v0_rok.Rok));
				// The full KRST is the key here, so the K layout's name matches the printed code
				// exactly.
				DataSource14tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink14.PrepareKRST((decimal)parent.tableROB_Ubezpieczenia.KRST.KRST));
				DataSource14tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink14.PrepareKRST((decimal)parent.tableROB_Ubezpieczenia.KRST.KRST));
				DataSource14tableAMSKRST.ReinitSource();
			}
			if (DataSource14tableAMSKRST != null)
			{
				if (DataSource14tableAMSKRST.HasRow(0))
				{
					DataRowView DataRow14tableAMSKRST = DataSource14tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink14.ReadIdentity(DataRow14tableAMSKRST);
					tableAMSKRSTLink14.ReadRok(DataRow14tableAMSKRST);
					tableAMSKRSTLink14.ReadKRST(DataRow14tableAMSKRST);
					tableAMSKRSTLink14.ReadNazwa1(DataRow14tableAMSKRST);
					tableAMSKRSTLink14.ReadNazwa2(DataRow14tableAMSKRST);
				}
				else
				{
					// This table's fields are assigned directly rather than through sub-objects as
					// in the other two tables.
					tableAMSKRSTLink14.ResetIdentity();
					tableAMSKRSTLink14.Rok = 0;
					tableAMSKRSTLink14.KRST = 0;
					tableAMSKRSTLink14.Nazwa1 = "";
					tableAMSKRSTLink14.Nazwa2 = "";
				}
			}
			// Always returns true, so a missing lookup never prevents printing; only RowLoadData's
			// CurrentDataRow check stops the loop.
			return true;
		}

		/// <summary>
		/// Always returns false for either argument.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
