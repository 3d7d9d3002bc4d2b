/*
 * Prints one summary line of a report for a code held in PAR_Co ("K", "P", "G", "S", "Z" or "O"),
 * followed by a divider line. Run pushes an execution control and opens three lookup sources. It
 * then loads at most one row: DataInitialize fetches lookup names by year and by keys derived from
 * the parent's current KRST, and RowInitialize appends the line for the code. Each code has two
 * layouts, chosen by the parent chain's P_Szeroki flag. Amounts come from totals kept on the
 * parent, and RowInitialize also builds the divider that TaskFinalize prints. The lookup link
 * containers, PAR_Co and v_Linia_kreska are the state these steps share.
 */
namespace ZenteNor
{
	namespace PlusDziennik_skrocony_W
	{
		public class Ogolem_KPGSZO
		{
			/// <summary>
			/// Created fresh by each Run and kept on FormStack only until Run ends; RowLoadData
			/// reads and writes its CurrentDataRow and DisableKeys.
			/// </summary>
			public KMPRuntime.Flow.ExecutionControl executionControl = null;
	
			/// <summary>
			/// Built in RegisterFields, which both constructors call, so it is never null after
			/// construction.
			/// </summary>
			public KMPRuntime.Lang.FieldStack reflect = null;
			/// <summary>
			/// Set only by the PAR_Co setter when the normalized value really changes; cleared by
			/// ResetDirty, and left alone by Run(string).
			/// </summary>
			public bool isDirty_PAR_Co = false;
	
	
			/// <summary>
			/// Every lookup and every print goes through parent and its parent chain, so parent
			/// must be set before Run; with the parameterless constructor it stays null and
			/// DataInitialize throws NullReferenceException.
			/// </summary>
			[KMPRuntime.Attribute.ParentProgram(false, true)]
			public Wydruk parent = null; // Access to parent program.
	
	
			// Data Sources Iterators instances
			private KMPRuntime.Database.DataEngine DataSource2tableAMSKRST = null;
			/// <summary>
			/// These three sources are assigned only by InitDatabase; while one is null,
			/// DataInitialize skips its lookup and the link container keeps its earlier values.
			/// </summary>
			private KMPRuntime.Database.DataEngine DataSource8tableSPodGr = null;
			private KMPRuntime.Database.DataEngine DataSource14tableSGrup = null;
			/// <summary>
			/// These report objects exist only for the span of Run; output is appended by report
			/// type, so nothing here reads them.
			/// </summary>
			private Report_Ogolem_KPGSZO_KRST_Sz textDataOgolem_KPGSZO_KRST_Sz = null;
			private Report_Ogolem_KPGSZO_KRST_W textDataOgolem_KPGSZO_KRST_W = null;
			private Report_Ogolem_KPGSZO_PGrp_Sz textDataOgolem_KPGSZO_PGrp_Sz = null;
			private Report_Ogolem_KPGSZO_PGrp_W textDataOgolem_KPGSZO_PGrp_W = null;
			private Report_Ogolem_KPGSZO_Grp_Sz textDataOgolem_KPGSZO_Grp_Sz = null;
			private Report_Ogolem_KPGSZO_Grp_W textDataOgolem_KPGSZO_Grp_W = null;
			private Report_Ogolem_KPGSZO_StK_Sz textDataOgolem_KPGSZO_StK_Sz = null;
			private Report_Ogolem_KPGSZO_StK_W textDataOgolem_KPGSZO_StK_W = null;
			private Report_Ogolem_KPGSZO_Zak_Sz textDataOgolem_KPGSZO_Zak_Sz = null;
			private Report_Ogolem_KPGSZO_Zak_W textDataOgolem_KPGSZO_Zak_W = null;
			private Report_Ogolem_KPGSZO_Og_Sz textDataOgolem_KPGSZO_Og_Sz = null;
			private Report_Ogolem_KPGSZO_Og_W textDataOgolem_KPGSZO_Og_W = null;
			private Report_Ogolem_KPGSZO_Linia textDataOgolem_KPGSZO_Linia = null;
	
			// Update Tables Data Link Containers
			public RalsaDex.TableAMSKRST tableAMSKRSTLink2 = new RalsaDex.TableAMSKRST();
			/// <summary>
			/// Each container holds the single lookup row for the current KRST; DataInitialize
			/// fills it and RowInitialize reads its name.
			/// </summary>
			public RalsaDex.TableSPodGr tableSPodGrLink8 = new RalsaDex.TableSPodGr();
			public RalsaDex.TableSGrup tableSGrupLink14 = new RalsaDex.TableSGrup();
	
			// Variables and fields accessible from other modules and programs.
			private const string format_PAR_Co = "X";
			/// <summary>
			/// Starts as the empty string normalized with the same mask the setter uses, so later
			/// comparisons in the setter are like-for-like.
			/// </summary>
			public string field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr("", "X");
	
			// Data Link Containers accessible from other modules and programs.
			private RalsaDex.DataLinia_wydruku data_v_Linia_kreska = new RalsaDex.DataLinia_wydruku();
	
			/// <summary>
			/// Leaves parent null; the caller must assign it before Run.
			/// </summary>
			public Ogolem_KPGSZO()
			{
				RegisterFields();
			}
	
			/// <summary>
			/// Provide uses this constructor, so instances built that way are ready for Run.
			/// </summary>
			public Ogolem_KPGSZO(Wydruk parentControl)
			{
				this.parent = parentControl;
				RegisterFields();
			}
	
			/// <summary>
			/// Run(string) normalizes through this virtual property, while the setter uses the
			/// constant directly, so an override changes only the Run(string) path.
			/// </summary>
			public virtual string FormatPAR_Co
			{
				get
				{
					return format_PAR_Co;
				}
			}
	
			// Field PAR_Co instance definition.
			public virtual string PAR_Co
			{
				get
				{
					return field_PAR_Co;
				}
				set
				{
					// Compares against the normalized form, so assigning a value that normalizes
					// to the current one changes nothing: no dirty flag and no event.
					if (field_PAR_Co != KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Co))
					{
						field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr(value, format_PAR_Co);
						isDirty_PAR_Co = true;
						if (updated_PAR_Co != null)
						{
							// Raised after the field and dirty flag are updated, with null event
							// args, so handlers already see the new value.
							updated_PAR_Co(this, null);
						}
					}
				}
			}
	
	
			/// <summary>
			/// The reference never changes; RowInitialize rewrites its Linia_wydruku and
			/// TaskFinalize prints it.
			/// </summary>
			public virtual RalsaDex.DataLinia_wydruku v_Linia_kreska
			{
				get
				{
					return data_v_Linia_kreska;
				}
			}
			
	
			private event System.EventHandler updated_PAR_Co = null;
			/// <summary>
			/// Outside code can subscribe here, but only the PAR_Co setter raises the private
			/// event.
			/// </summary>
			public event System.EventHandler eventUpdate_PAR_Co {
				add {
					updated_PAR_Co += value;
				}
				remove {
					updated_PAR_Co -= value;
				}
			}
	
			// Register database fields with reflection controller.
			private void RegisterFields()
			{
				// The field stack is bound to this instance and gets every field registered below.
				reflect = new KMPRuntime.Lang.FieldStack(this, false);
				// Registers a getter, a setter through the property (dirty flag and event), a raw
				// write straight to the field, and a dirty probe.
				reflect.Register("PAR Co", null, typeof(string), delegate() { return PAR_Co; }, delegate(object val) { PAR_Co = (string) val; }, delegate(object val) { field_PAR_Co = (string) val; }, delegate() { return isDirty_PAR_Co; });
				// Registers the lookup columns under the same names that InitDatabase selects with
				// SetFields.
				tableAMSKRSTLink2.RegisterRok(reflect);
				tableAMSKRSTLink2.RegisterKRST(reflect);
				tableAMSKRSTLink2.RegisterNazwa1(reflect);
				tableSPodGrLink8.RegisterRok(reflect);
				tableSPodGrLink8.RegisterSyPodgr(reflect);
				tableSPodGrLink8.RegisterNazwa(reflect);
				tableSGrupLink14.RegisterRok(reflect);
				tableSGrupLink14.RegisterSyGrupy(reflect);
				tableSGrupLink14.RegisterNazwa(reflect);
				// The divider line is registered under its own label, so the field stack can reach
				// it like the other fields.
				data_v_Linia_kreska.Register(reflect, "v-Linia-kreska");
			}
	
			// Reset dirty flags to default (false).
			private void ResetDirty()
			{
				// Clears every dirty flag this task owns, including the divider line and the three
				// lookups.
				this.isDirty_PAR_Co = false;
				this.v_Linia_kreska.isDirty_Linia_wydruku = false;
				tableAMSKRSTLink2.ResetDirty();
				tableSPodGrLink8.ResetDirty();
				tableSGrupLink14.ResetDirty();
			}
	
			/// <summary>
			/// Provide an instance of the Ogolem_KPGSZO class.
			/// </summary>
			public static Ogolem_KPGSZO Provide(Wydruk parentControl)
			{
				return new Ogolem_KPGSZO(parentControl);
			}
	
			// Method is called at the end of the task flow.
			private void TaskFinalize()
			{
				// Runs once after the loop and prints the divider that the last RowInitialize
				// built; if PAR_Co matched no code, the divider keeps whatever value it had
				// before.
				KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
				System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Linia);
				object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(v_Linia_kreska.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")};
				textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
			}
	
			// Method is called for every data row in the definition order.
			private void RowInitialize()
			{
				// StrEquals picks at most one of six codes; any other value prints nothing and
				// leaves the divider unchanged.
				if (KMPRuntime.Lang.Strings.StrEquals(PAR_Co, "K"))
				{
					// Each code has this test and its negation, so exactly one of its two layouts
					// is appended per row.
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_KRST_Sz);
						// A KRST of 0 prints "WNP" in place of the name; otherwise the name comes
						// from the AMSKRST lookup that DataInitialize keyed on the same KRST.
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"), KMPRuntime.Lang.Language.Str((decimal)parent.tableROB_DokOper_Dzienik.KRST.KRST == 0 ? "WNP" : tableAMSKRSTLink2.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_KRST_W);
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.KRST.KRST, "###Z0"), KMPRuntime.Lang.Language.Str((decimal)parent.tableROB_DokOper_Dzienik.KRST.KRST == 0 ? "WNP" : tableAMSKRSTLink2.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_KRST_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					// The three-character pattern is repeated width/3 times, with the cast to int
					// dropping any fraction: width 132 gives 44 copies, or 132 characters; width
					// 80 gives 26 copies, or 78 characters.
					v_Linia_kreska.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("-  ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 3));
				}
				if (KMPRuntime.Lang.Strings.StrEquals(PAR_Co, "P"))
				{
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_PGrp_Sz);
						// Subtracting the remainder makes the division exact: KRST 1234 gives 1234
						// - 4 = 1230, then 1230 / 10 = 123. DataInitialize uses the same
						// expression as the SyPodgr key, so the printed number matches the name
						// looked up.
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 10, 10), "##P0Z0"), KMPRuntime.Lang.Language.Str((decimal)parent.tableROB_DokOper_Dzienik.KRST.KRST == 0 ? "" : tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_PGrp_W);
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 10, 10), "##P0Z0"), KMPRuntime.Lang.Language.Str((decimal)parent.tableROB_DokOper_Dzienik.KRST.KRST == 0 ? "" : tableSPodGrLink8.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_PGrp_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					// The two-character pattern is repeated width/2 times: width 132 gives 66
					// copies, or 132 characters; width 81 gives 40 copies, or 80 characters.
					v_Linia_kreska.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("- ", (int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku, 2));
				}
				if (KMPRuntime.Lang.Strings.StrEquals(PAR_Co, "G"))
				{
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Grp_Sz);
						// The group key drops the last two digits: KRST 1234 gives 1234 - 34 =
						// 1200, then 1200 / 100 = 12, matching the SyGrupy lookup key. For this
						// code the amount mask in this layout differs from the other layout's by a
						// trailing "Z".
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#"), KMPRuntime.Lang.Language.Str((decimal)parent.tableROB_DokOper_Dzienik.KRST.KRST == 0 ? "" : tableSGrupLink14.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Wart_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Umrz_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Wart_R.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Umrz_R.S_Kwota, "N#########.##CZ")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Grp_W);
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 100, 100), "#"), KMPRuntime.Lang.Language.Str((decimal)parent.tableROB_DokOper_Dzienik.KRST.KRST == 0 ? "" : tableSGrupLink14.Nazwa.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Grp_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					// The remaining codes use a solid line exactly as long as the configured
					// width.
					v_Linia_kreska.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku);
				}
				if (KMPRuntime.Lang.Strings.StrEquals(PAR_Co, "S"))
				{
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_StK_Sz);
						// The key and name come from the parent's own journal row and its
						// AMStanKosz link, not from a lookup in this class.
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMStanKoszLink46.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Wart_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Umrz_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Wart_R.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Umrz_R.S_Kwota, "N#########.##CZ")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_StK_W);
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyStan.Konto_anal_, "#######P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMStanKoszLink46.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_StK_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					v_Linia_kreska.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku);
				}
				if (KMPRuntime.Lang.Strings.StrEquals(PAR_Co, "Z"))
				{
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Zak_Sz);
						// The department key and name are read from the parent and its AMSZakl
						// link; this class does no lookup for them.
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink40.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Wart_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Umrz_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Wart_R.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Umrz_R.S_Kwota, "N#########.##CZ")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Zak_W);
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.tableROB_DokOper_Dzienik.SyZak.SY_zakladu_Z, "###P0Z0"), KMPRuntime.Lang.Language.Str(parent.tableAMSZaklLink40.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Zak_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					v_Linia_kreska.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku);
				}
				if (KMPRuntime.Lang.Strings.StrEquals(PAR_Co, "O"))
				{
					if (parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Og_Sz);
						// The overall line carries only the four totals, with no key and no name.
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.v_S_Og_Wart_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Og_Umrz_Przych.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Og_Wart_R.S_Kwota, "N#########.##CZ"), KMPRuntime.Lang.Language.Str(parent.v_S_Og_Umrz_R.S_Kwota, "N#########.##CZ")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					if (!parent.parent.parent.P_Szeroki.Tak_Nie_P)
					{
						KMPRuntime.Report.TextOutputEngine textOutput1 = parent.parent.IODrukarkaEkranPlik;
						System.Type reportType1 = typeof(Report_Ogolem_KPGSZO_Og_W);
						object[] reportOutputType1 = new object[] {KMPRuntime.Lang.Language.Str(parent.v_S_Og_Wart_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Og_Umrz_Przych.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Og_Wart_R.S_Kwota, "N#########.##C"), KMPRuntime.Lang.Language.Str(parent.v_S_Og_Umrz_R.S_Kwota, "N#########.##C")};
						textOutput1.Append(reportType1, reportOutputType1, new object[] {}, new object[] {});
					}
					v_Linia_kreska.Linia_wydruku = KMPRuntime.Lang.Strings.Repeat("-", parent.parent.parent.P_szerokosc_wydruku);
				}
			}
	
	
			// Initialize database connectivity and set up the Data Sources.
			private void InitDatabase()
			{
				// For each table: choose columns, create the table, set a filter on named
				// parameters, order by key 1 and keep the source. DataInitialize supplies the
				// parameter values later, so this must run before the first RowLoadData.
				tableAMSKRSTLink2.SetFields("Rok,KRST,Nazwa1");
				tableAMSKRSTLink2.CreateTable();
				tableAMSKRSTLink2.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
				tableAMSKRSTLink2.SetOrder(tableAMSKRSTLink2.GetKey(1, true));
				DataSource2tableAMSKRST = tableAMSKRSTLink2.GetSource();
				tableSPodGrLink8.SetFields("Rok,SyPodgr,Nazwa");
				tableSPodGrLink8.CreateTable();
				tableSPodGrLink8.SetWhereFilter("(Rok = @RokMin) AND (SyPodgr = @SyPodgrMin)");
				tableSPodGrLink8.SetOrder(tableSPodGrLink8.GetKey(1, true));
				DataSource8tableSPodGr = tableSPodGrLink8.GetSource();
				tableSGrupLink14.SetFields("Rok,SyGrupy,Nazwa");
				tableSGrupLink14.CreateTable();
				tableSGrupLink14.SetWhereFilter("(Rok = @RokMin) AND (SyGrupy = @SyGrupyMin)");
				tableSGrupLink14.SetOrder(tableSGrupLink14.GetKey(1, true));
				DataSource14tableSGrup = tableSGrupLink14.GetSource();
			}
	
			// Task default entry point.
			public virtual void Run()
			{
				// Order matters here: the control is created and pushed, the sources are opened,
				// rows are loaded and printed, then the divider is printed, Terminate runs and the
				// control is removed.
				executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
				textDataOgolem_KPGSZO_KRST_Sz = new Report_Ogolem_KPGSZO_KRST_Sz(this);
				textDataOgolem_KPGSZO_KRST_W = new Report_Ogolem_KPGSZO_KRST_W(this);
				textDataOgolem_KPGSZO_PGrp_Sz = new Report_Ogolem_KPGSZO_PGrp_Sz(this);
				textDataOgolem_KPGSZO_PGrp_W = new Report_Ogolem_KPGSZO_PGrp_W(this);
				textDataOgolem_KPGSZO_Grp_Sz = new Report_Ogolem_KPGSZO_Grp_Sz(this);
				textDataOgolem_KPGSZO_Grp_W = new Report_Ogolem_KPGSZO_Grp_W(this);
				textDataOgolem_KPGSZO_StK_Sz = new Report_Ogolem_KPGSZO_StK_Sz(this);
				textDataOgolem_KPGSZO_StK_W = new Report_Ogolem_KPGSZO_StK_W(this);
				textDataOgolem_KPGSZO_Zak_Sz = new Report_Ogolem_KPGSZO_Zak_Sz(this);
				textDataOgolem_KPGSZO_Zak_W = new Report_Ogolem_KPGSZO_Zak_W(this);
				textDataOgolem_KPGSZO_Og_Sz = new Report_Ogolem_KPGSZO_Og_Sz(this);
				textDataOgolem_KPGSZO_Og_W = new Report_Ogolem_KPGSZO_Og_W(this);
				textDataOgolem_KPGSZO_Linia = new Report_Ogolem_KPGSZO_Linia(this);
				// Pushed here and removed after Terminate, so the control is on the stack for
				// every row.
				KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
				// Must come before the loop; otherwise every source is null and DataInitialize
				// fetches no names.
				InitDatabase();
				// If CurrentDataRow is -1 on entry, the first call loads row 0 and sets
				// CurrentDataRow to 0; the second call then sees a value other than -1 and returns
				// false, so the body runs at most once.
				for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
				{
					RowInitialize();
					// The three mode flags are tested independently, and each one that is true
					// triggers its own Update of all three lookups.
					if (executionControl.IsCreateMode == true)
					{
						tableAMSKRSTLink2.Update();
						tableSPodGrLink8.Update();
						tableSGrupLink14.Update();
					}
					if (executionControl.IsUpdateMode == true)
					{
						tableAMSKRSTLink2.Update();
						tableSPodGrLink8.Update();
						tableSGrupLink14.Update();
					}
					if (executionControl.IsDeleteMode == true)
					{
						tableAMSKRSTLink2.Update();
						tableSPodGrLink8.Update();
						tableSGrupLink14.Update();
					}
					// Gives the runtime a chance to handle application events after each row.
					executionControl.ApplicationEvents();
				}
				// The divider is printed before Terminate and before the control leaves the stack.
				TaskFinalize();
				Terminate();
				KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
				// Releases the report objects; the next Run creates new ones.
				textDataOgolem_KPGSZO_KRST_Sz = null;
				textDataOgolem_KPGSZO_KRST_W = null;
				textDataOgolem_KPGSZO_PGrp_Sz = null;
				textDataOgolem_KPGSZO_PGrp_W = null;
				textDataOgolem_KPGSZO_Grp_Sz = null;
				textDataOgolem_KPGSZO_Grp_W = null;
				textDataOgolem_KPGSZO_StK_Sz = null;
				textDataOgolem_KPGSZO_StK_W = null;
				textDataOgolem_KPGSZO_Zak_Sz = null;
				textDataOgolem_KPGSZO_Zak_W = null;
				textDataOgolem_KPGSZO_Og_Sz = null;
				textDataOgolem_KPGSZO_Og_W = null;
				textDataOgolem_KPGSZO_Linia = null;
				}
			// Task external entry point with parameters.
			public virtual void Run(string ParamPAR_Co)
			{
				// Writes the field directly, bypassing the setter, so no event fires and
				// isDirty_PAR_Co does not change; the value is still normalized first.
				this.field_PAR_Co = KMPRuntime.Lang.Language.ZeroStr(ParamPAR_Co, FormatPAR_Co);
				Run();
			} 
	
			// Terminate task actions.
			public virtual void Terminate()
			{
			}
	
			// Close task Form() Window.
			public virtual void CloseForm()
			{
			}
	
			// This method call DataInitialize. To change initialization override it and call DataInitialize after your preparation.
			public virtual bool RowLoadData(int RowNumber)
			{
				// Keys stay disabled while data loads, and every return path below sets
				// DisableKeys back to false.
				executionControl.DisableKeys = true;
	
				bool result1 = false;
				bool initialized1 = true;
				// Since initialized1 is always true, any CurrentDataRow other than -1 ends the
				// iteration.
				if (executionControl.CurrentDataRow != -1)
				{
					if (initialized1) 
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
	
				// DataInitialize always returns true, so after this the true branch is taken;
				// CurrentDataRow records the loaded row either way.
				result1 = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				if (result1)
				{
					// Dirty flags are cleared after loading, so the row starts processing with all
					// of them false.
					ResetDirty();
					executionControl.DisableKeys = false;
					return true;
				}
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
	
			// Initialize fields and variables before the iteration.
			private bool DataInitialize(int RowNumber)
			{
				// Identities are cleared first, so a skipped or empty lookup cannot keep the
				// previous row's identity.
				tableAMSKRSTLink2.ResetIdentity();
				tableSPodGrLink8.ResetIdentity();
				tableSGrupLink14.ResetIdentity();
	
				if (DataSource2tableAMSKRST != null)
				{
					// The year comes from the grandparent chain's v0_rok and the key from the
					// parent's current journal KRST; the Min and Max parameters get the same
					// value.
					DataSource2tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource2tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink2.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource2tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink2.PrepareKRST(parent.tableROB_DokOper_Dzienik.KRST.KRST));
					DataSource2tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink2.PrepareKRST(parent.tableROB_DokOper_Dzienik.KRST.KRST));
					// Re-queries with the parameters just added, so it must follow the AddQuery
					// calls.
					DataSource2tableAMSKRST.ReinitSource();
				}
				if (DataSource2tableAMSKRST != null)
				{
					// Only the first row in key-1 order is read; any further matches are ignored.
					if (DataSource2tableAMSKRST.HasRow(0))
					{
						System.Data.DataRowView DataRow1 = DataSource2tableAMSKRST.ReadRow(0);
						tableAMSKRSTLink2.ReadIdentity(DataRow1);
						tableAMSKRSTLink2.ReadRok(DataRow1);
						tableAMSKRSTLink2.ReadKRST(DataRow1);
						tableAMSKRSTLink2.ReadNazwa1(DataRow1);
					}
					else 
					{
						// With no match, the fields are zeroed and the name becomes empty, so
						// RowInitialize prints a blank name unless KRST is 0.
						tableAMSKRSTLink2.ResetIdentity();
						tableAMSKRSTLink2.Rok = 0;
						tableAMSKRSTLink2.KRST = 0;
						tableAMSKRSTLink2.Nazwa1 = "";
					}
				}
				if (DataSource8tableSPodGr != null)
				{
					DataSource8tableSPodGr.AddQuery("RokMin", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource8tableSPodGr.AddQuery("RokMax", tableSPodGrLink8.PrepareRok(parent.parent.parent.v0_rok.Rok));
					// Same key as the subgroup line: KRST 1234 becomes 123.
					DataSource8tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink8.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 10, 10)));
					DataSource8tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink8.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 10, 10)));
					DataSource8tableSPodGr.ReinitSource();
				}
				if (DataSource8tableSPodGr != null)
				{
					if (DataSource8tableSPodGr.HasRow(0))
					{
						System.Data.DataRowView DataRow1 = DataSource8tableSPodGr.ReadRow(0);
						tableSPodGrLink8.ReadIdentity(DataRow1);
						tableSPodGrLink8.ReadRok(DataRow1);
						tableSPodGrLink8.ReadSyPodgr(DataRow1);
						tableSPodGrLink8.ReadNazwa(DataRow1);
					}
					else 
					{
						tableSPodGrLink8.ResetIdentity();
						tableSPodGrLink8.Rok.Rok = 0;
						tableSPodGrLink8.SyPodgr.SyPodgr = 0;
						tableSPodGrLink8.Nazwa.S_Opis = "";
					}
				}
				if (DataSource14tableSGrup != null)
				{
					DataSource14tableSGrup.AddQuery("RokMin", tableSGrupLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
					DataSource14tableSGrup.AddQuery("RokMax", tableSGrupLink14.PrepareRok(parent.parent.parent.v0_rok.Rok));
					// Same key as the group line: KRST 1234 becomes 12.
					DataSource14tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink14.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 100, 100)));
					DataSource14tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink14.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div(parent.tableROB_DokOper_Dzienik.KRST.KRST - parent.tableROB_DokOper_Dzienik.KRST.KRST % 100, 100)));
					DataSource14tableSGrup.ReinitSource();
				}
				if (DataSource14tableSGrup != null)
				{
					if (DataSource14tableSGrup.HasRow(0))
					{
						System.Data.DataRowView DataRow1 = DataSource14tableSGrup.ReadRow(0);
						tableSGrupLink14.ReadIdentity(DataRow1);
						tableSGrupLink14.ReadRok(DataRow1);
						tableSGrupLink14.ReadSyGrupy(DataRow1);
						tableSGrupLink14.ReadNazwa(DataRow1);
					}
					else 
					{
						tableSGrupLink14.ResetIdentity();
						tableSGrupLink14.Rok.Rok = 0;
						tableSGrupLink14.SyGrupy.SyGrupy = 0;
						tableSGrupLink14.Nazwa.S_Opis = "";
					}
				}
				// Always reports success, so RowLoadData alone limits the loop.
				return true;
			}
	
			/// <summary>
			/// Always returns false, whatever sendKeyBack is.
			/// </summary>
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				return false;
			}
	
		}
	}
}
