/*
 * Builds one summary line of a columned printout for the grouping level named by PAR_OnChange,
 * then appends it to the parent's output. Run reads the column-definition rows of tableDefPrzegl
 * one at a time. For each row, DataInitialize loads the matching running total from
 * ROB_Sumy_wydruku and names from four lookup tables, keyed by year and the parent's current KRST
 * record. RowInitialize then extends parent.v_podsumowanie by that column, using vi as the write
 * position and vs_pierwszy_raz so the level label is written only once. After the last row,
 * TaskFinalize sends the finished line, with separator or frame lines, to
 * parent.parent.IODrukarkaEkranPlik.
 */
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using RalsaDex;
using ZenteNor;
using ZenteNor.PlusKaOpis_WYDR;
using System;
using System.Runtime.CompilerServices;

namespace ZenteNor.PlusKaOpis_WYDR
{
    /// <summary>
    /// Keeps its state in public fields and properties that are also registered in a FieldStack. It
    /// reaches the rest of the program only through the parent chain: parent holds the summary text
    /// and the current KRST record, parent.parent the output, and parent.parent.parent the year,
    /// print width and selection parameters.
    /// </summary>
    public class Ogolem
    {
        private const string format_PAR_OnChange = "X";
        private const string format_vs_pierwszy_raz = "X";
        /// <summary>
        /// Format applied to every text handed to the report objects in TaskFinalize.
        /// </summary>
        private const string format_wiersz = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
        /// <summary>
        /// Created anew by each Run call and kept on FormStack.Stack while the rows are processed.
        /// Its mode flags choose which table writes happen for each row, and CurrentDataRow records
        /// the last row index that was requested.
        /// </summary>
        public KMPRuntime.Flow.ExecutionControl executionControl;
        public KMPRuntime.Lang.FieldStack reflect;
        /// <summary>
        /// Set by the PAR_OnChange setter only on a real change, and cleared by ResetDirty after
        /// each row load, so it reports only changes made since the current row was read.
        /// </summary>
        public bool isDirty_PAR_OnChange;
        /// <summary>
        /// True from TaskInitialize until the end of the first RowInitialize. While it is true,
        /// RowInitialize writes the level label and resets the column cursor vi.
        /// </summary>
        public bool field_vs_pierwszy_raz;
        public bool isDirty_vs_pierwszy_raz;
        [ParentProgram(false, true)]
        public ZenteNor.PlusKaOpis_WYDR.Wydruk parent;
        /// <summary>
        /// Row source for the column definitions. Outside create mode, DataInitialize ends the row
        /// loop when this is null or has no row at the requested index.
        /// </summary>
        public KMPRuntime.Database.DataEngine DataSourcetableDefPrzegl;
        /// <summary>
        /// Queried again for each column with that column's number and the PAR_OnChange code. Row 0
        /// of the result supplies the total shown in that column.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource10tableROB_Sumy_wydruku;
        /// <summary>
        /// This source and the next three are queried again for each row, using the year from
        /// parent.parent.parent.v0_rok and a code taken from parent.tableAMNKaSTra. Only row 0 of
        /// each result is read.
        /// </summary>
        private KMPRuntime.Database.DataEngine DataSource16tableAMSKRST;
        private KMPRuntime.Database.DataEngine DataSource22tableAMRodzWNP;
        private KMPRuntime.Database.DataEngine DataSource28tableSPodGr;
        private KMPRuntime.Database.DataEngine DataSource34tableSGrup;
        /// <summary>
        /// These five report objects are created at the start of Run and set back to null at its
        /// end.
        /// </summary>
        private Report_Ogolem_KRST_1 textDataOgolem_KRST_1;
        private Report_Ogolem_Podgrupa_1 textDataOgolem_Podgrupa_1;
        private Report_Ogolem_Grupa_1 textDataOgolem_Grupa_1;
        private Report_Ogolem_Stanowisko_1 textDataOgolem_Stanowisko_1;
        private Report_Ogolem_Zaklad_5 textDataOgolem_Zaklad_5;
        /// <summary>
        /// Backing delegate for eventUpdate_PAR_OnChange. RegisterUpdateHandlers adds
        /// Update_PAR_OnChange to it directly, so a change of the level code re-reads the totals
        /// row.
        /// </summary>
        private System.EventHandler eventHolderUpdate_PAR_OnChange;
        private System.EventHandler eventHolderUpdate_vs_pierwszy_raz;
        /// <summary>
        /// Current column definition: its number, width, the picture used to format totals, whether
        /// the column shows a name (PoleZBazy 1) and whether it shows a total (Podsumowywac).
        /// </summary>
        public RalsaDex.TableDefPrzegl tableDefPrzegl = new RalsaDex.TableDefPrzegl();
        /// <summary>
        /// Holds the total for the current column and level. It is zeroed whenever no matching row
        /// exists.
        /// </summary>
        public RalsaDex.TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink10 = new RalsaDex.TableROB_Sumy_wydruku();
        public RalsaDex.TableAMSKRST tableAMSKRSTLink16 = new RalsaDex.TableAMSKRST();
        public RalsaDex.TableAMRodzWNP tableAMRodzWNPLink22 = new RalsaDex.TableAMRodzWNP();
        public RalsaDex.TableSPodGr tableSPodGrLink28 = new RalsaDex.TableSPodGr();
        public RalsaDex.TableSGrup tableSGrupLink34 = new RalsaDex.TableSGrup();
        /// <summary>
        /// Initialised through ZeroStr, like every value the setter and Run(string) store, so the
        /// setter's comparison always sees values in the same ZeroStr form.
        /// </summary>
        public string field_PAR_OnChange = Language.ZeroStr("", format_PAR_OnChange);
        public virtual string FormatPAR_OnChange
        {
            get
            {
                return format_PAR_OnChange;
            }
        }
        public virtual string PAR_OnChange
        {
            get
            {
                return field_PAR_OnChange;
            }
            set
            {
                // The incoming value passes through ZeroStr before the comparison. A value that
                // ZeroStr maps to the stored one therefore marks nothing dirty and raises no
                // event.
                if (field_PAR_OnChange != Language.ZeroStr(value, format_PAR_OnChange))
                {
                    field_PAR_OnChange = Language.ZeroStr(value, format_PAR_OnChange);
                    isDirty_PAR_OnChange = true;
                    // Raised after the field and its dirty flag are updated, so handlers such as
                    // Update_PAR_OnChange already see the new code.
                    if (eventHolderUpdate_PAR_OnChange != null) eventHolderUpdate_PAR_OnChange(this, null);
                }
            }
        }
        public event EventHandler eventUpdate_PAR_OnChange
        {
            // Synchronized makes add and remove lock on the instance, so two concurrent
            // subscriptions can't lose a Combine or a Remove.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                eventHolderUpdate_PAR_OnChange = (System.EventHandler)System.Delegate.Combine(eventHolderUpdate_PAR_OnChange, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                eventHolderUpdate_PAR_OnChange = (System.EventHandler)System.Delegate.Remove(eventHolderUpdate_PAR_OnChange, value);
            }
        }
        public virtual string Formatvs_pierwszy_raz
        {
            get
            {
                return format_vs_pierwszy_raz;
            }
        }
        public virtual bool vs_pierwszy_raz
        {
            get
            {
                return field_vs_pierwszy_raz;
            }
            set
            {
                // Only a real change of the value sets the dirty flag and raises
                // eventUpdate_vs_pierwszy_raz; writing the same value does neither.
                if (field_vs_pierwszy_raz != value)
                {
                    field_vs_pierwszy_raz = value;
                    isDirty_vs_pierwszy_raz = true;
                    if (eventHolderUpdate_vs_pierwszy_raz != null) eventHolderUpdate_vs_pierwszy_raz(this, null);
                }
            }
        }
        /// <summary>
        /// String view of vs_pierwszy_raz. Writes go through ValBool and then the bool setter, so
        /// they mark the flag dirty and raise the event only on a real change.
        /// </summary>
        public virtual string vs_pierwszy_raz_String
        {
            get
            {
                return Language.Str(vs_pierwszy_raz, format_vs_pierwszy_raz);
            }
            set
            {
                vs_pierwszy_raz = Language.ValBool(value, format_vs_pierwszy_raz, null, false);
            }
        }
        public event EventHandler eventUpdate_vs_pierwszy_raz
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                eventHolderUpdate_vs_pierwszy_raz = (System.EventHandler)System.Delegate.Combine(eventHolderUpdate_vs_pierwszy_raz, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                eventHolderUpdate_vs_pierwszy_raz = (System.EventHandler)System.Delegate.Remove(eventHolderUpdate_vs_pierwszy_raz, value);
            }
        }
        /// <summary>
        /// Column cursor for the summary line. RowInitialize cuts v_podsumowanie back to this many
        /// characters before appending a column, then advances the cursor by the column width plus
        /// one.
        /// </summary>
        private RalsaDex.DataNr_kolejny data_vi = new DataNr_kolejny();
        public virtual RalsaDex.DataNr_kolejny vi
        {
            get
            {
                return data_vi;
            }
        }
        /// <summary>
        /// The public parent field stays null here. InitDatabase, DataInitialize, RowInitialize and
        /// TaskFinalize all read through parent, so it has to be set before Run.
        /// </summary>
        public Ogolem()
        {
            RegisterFields();
        }
        /// <summary>
        /// Links this task to the calling Wydruk before registering fields. The parent chain
        /// supplies the summary text, the output and the selection parameters.
        /// </summary>
        public Ogolem(ZenteNor.PlusKaOpis_WYDR.Wydruk parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        /// <summary>
        /// Keeps the loaded total in step with the level code, because a new PAR_OnChange selects
        /// different ROB_Sumy_wydruku rows.
        /// </summary>
        private void Update_PAR_OnChange(object sender, EventArgs e)
        {
            LoadTableRow10tableROB_Sumy_wydruku();
        }
        /// <summary>
        /// Performs the same reload when the current definition's column number changes, since the
        /// total is keyed on that number.
        /// </summary>
        private void Update_NrKolumnyTableDefPrzegl(object sender, EventArgs e)
        {
            LoadTableRow10tableROB_Sumy_wydruku();
        }
        /// <summary>
        /// Sets the Min and Max query values to the same key. The filter from InitDatabase names
        /// only the Min values, so it matches rows with exactly this column number and level code.
        /// ReinitSource then reruns the query before row 0 is read.
        /// </summary>
        private void LoadTableRow10tableROB_Sumy_wydruku()
        {
            if (DataSource10tableROB_Sumy_wydruku != null)
            {
                DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
                DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
                DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
                DataSource10tableROB_Sumy_wydruku.ReinitSource();
            }
            if (DataSource10tableROB_Sumy_wydruku != null)
            {
                if (DataSource10tableROB_Sumy_wydruku.HasRow(0))
                {
                    System.Data.DataRowView sourceRow = DataSource10tableROB_Sumy_wydruku.ReadRow(0);
                    tableROB_Sumy_wydrukuLink10.ReadIdentity(sourceRow);
                    tableROB_Sumy_wydrukuLink10.ReadNrSumy(sourceRow);
                    tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(sourceRow);
                    tableROB_Sumy_wydrukuLink10.ReadWartosc(sourceRow);
                }
                else
                {
                    // No matching total: the identity and values are cleared, so a previous
                    // column's total can't appear in this one.
                    tableROB_Sumy_wydrukuLink10.ResetIdentity();
                    tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny = 0;
                    tableROB_Sumy_wydrukuLink10.ZnakOnChange = string.Empty;
                    tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota = 0;
                }
            }
        }
        /// <summary>
        /// Must stay paired with UnregisterUpdateHandlers. Combining the same handler twice makes
        /// it run twice, so a second call without a removal in between would reload twice per
        /// change.
        /// </summary>
        private void RegisterUpdateHandlers()
        {
            eventHolderUpdate_PAR_OnChange += new System.EventHandler(Update_PAR_OnChange);
            tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += new System.EventHandler(Update_NrKolumnyTableDefPrzegl);
        }
        private void UnregisterUpdateHandlers()
        {
            // Removal builds new delegates. These compare equal to the registered ones by target
            // and method, so the earlier subscriptions are found and removed.
            eventHolderUpdate_PAR_OnChange -= new System.EventHandler(Update_PAR_OnChange);
            tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= new System.EventHandler(Update_NrKolumnyTableDefPrzegl);
        }
        /// <summary>
        /// Each Register call supplies four parts: a getter, a setter that goes through the
        /// property (dirty flag and event), a raw setter that writes only the backing field, and a
        /// dirty-flag reader. The table objects and vi add their own fields to the same FieldStack.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            reflect.Register("PAR OnChange", null, typeof(string), () =>
            {
                return PAR_OnChange;
            }, (object val) =>
            {
                PAR_OnChange = (string)val;
                return ;
            }, (object val) =>
            {
                field_PAR_OnChange = (string)val;
                return ;
            }, () =>
            {
                return isDirty_PAR_OnChange;
            });
            tableDefPrzegl.RegisterBAZA(reflect);
            tableDefPrzegl.RegisterSymbol(reflect);
            tableDefPrzegl.RegisterNrKolumny(reflect);
            tableDefPrzegl.RegisterPoleZBazy(reflect);
            tableDefPrzegl.RegisterPicturea(reflect);
            tableDefPrzegl.RegisterSzerKolumny(reflect);
            tableDefPrzegl.RegisterPodsumowywac(reflect);
            tableROB_Sumy_wydrukuLink10.RegisterNrSumy(reflect);
            tableROB_Sumy_wydrukuLink10.RegisterZnakOnChange(reflect);
            tableROB_Sumy_wydrukuLink10.RegisterWartosc(reflect);
            tableAMSKRSTLink16.RegisterRok(reflect);
            tableAMSKRSTLink16.RegisterKRST(reflect);
            tableAMSKRSTLink16.RegisterNazwa1(reflect);
            tableAMRodzWNPLink22.RegisterRok(reflect);
            tableAMRodzWNPLink22.RegisterSyRodzWNP(reflect);
            tableAMRodzWNPLink22.RegisterNaRodzWNP(reflect);
            tableSPodGrLink28.RegisterRok(reflect);
            tableSPodGrLink28.RegisterSyPodgr(reflect);
            tableSPodGrLink28.RegisterNazwa(reflect);
            tableSGrupLink34.RegisterRok(reflect);
            tableSGrupLink34.RegisterSyGrupy(reflect);
            tableSGrupLink34.RegisterNazwa(reflect);
            reflect.Register("vs-pierwszy raz", null, typeof(bool), () =>
            {
                return vs_pierwszy_raz;
            }, (object val) =>
            {
                vs_pierwszy_raz = (bool)val;
                return ;
            }, (object val) =>
            {
                field_vs_pierwszy_raz = (bool)val;
                return ;
            }, () =>
            {
                return isDirty_vs_pierwszy_raz;
            });
            data_vi.Register(reflect, "vi");
        }
        /// <summary>
        /// Called after every row load, whether or not a row was found, so later dirty flags
        /// reflect only changes made while processing that row.
        /// </summary>
        private void ResetDirty()
        {
            isDirty_PAR_OnChange = false;
            isDirty_vs_pierwszy_raz = false;
            this.vi.isDirty_Nr_kolejny = false;
            tableDefPrzegl.ResetDirty();
            tableROB_Sumy_wydrukuLink10.ResetDirty();
            tableAMSKRSTLink16.ResetDirty();
            tableAMRodzWNPLink22.ResetDirty();
            tableSPodGrLink28.ResetDirty();
            tableSGrupLink34.ResetDirty();
        }
        /// <summary>
        /// Static factory. It has the same effect as calling the parent-taking constructor.
        /// </summary>
        public static Ogolem Provide(ZenteNor.PlusKaOpis_WYDR.Wydruk parentControl)
        {
            return new Ogolem(parentControl);
        }
        
	/// <summary>
	/// Runs before InitDatabase and before the first row. It arms the one-time label write and
	/// cursor reset in RowInitialize.
	/// </summary>
	private void TaskInitialize() {
	vs_pierwszy_raz=true;
	}
	private void TaskFinalize() {
	// Each code is tested on its own, and the codes differ, so at most one branch runs; an unknown
	// code appends nothing. Line widths come from parent.parent.parent.P_szerokosc_wydruku.
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"K")){
	
			// Separator built from the three-character pattern "-  " repeated width div 3 times.
			// For a width of 132 that is 44 copies, which makes 132 characters.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_KRST_1),new object[] {Language.Str(parent.v_podsumowanie,format_wiersz),Language.Str(KMPRuntime.Lang.Strings.Repeat("-  ",(int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku,3)),format_wiersz)},new object[0],new object[0]);
		
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"P")){
	
			// Separator built from "- " repeated width div 2 times. For a width of 132 that is 66
			// copies, which makes 132 characters.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Podgrupa_1),new object[] {Language.Str(parent.v_podsumowanie,format_wiersz),Language.Str(KMPRuntime.Lang.Strings.Repeat("- ",(int)KMPRuntime.Lang.Numbers.div(parent.parent.parent.P_szerokosc_wydruku,2)),format_wiersz)},new object[0],new object[0]);
		
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"G")){
	
			// Separator of plain dashes, one per character of print width.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Grupa_1),new object[] {Language.Str(parent.v_podsumowanie,format_wiersz),Language.Str(KMPRuntime.Lang.Strings.Repeat("-",parent.parent.parent.P_szerokosc_wydruku),format_wiersz)},new object[0],new object[0]);
		
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"S")){
		// Cuts the line to width minus 1 characters through SSubstring and appends "|". This
		// closes the frame opened by the leading "|" of the S, Z and O labels. The line is then
		// printed between the parent's top and bottom frame lines.
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,(parent.parent.parent.P_szerokosc_wydruku-1))+"|";
	
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Stanowisko_1),new object[] {Language.Str(parent.v_linia_TOP_Ramka,format_wiersz),Language.Str(parent.v_podsumowanie,format_wiersz),Language.Str(parent.v_linia_BOTTOM_Ramka,format_wiersz)},new object[0],new object[0]);
		
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"Z")){
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,(parent.parent.parent.P_szerokosc_wydruku-1))+"|";
	
			// Z and O both print through Report_Ogolem_Zaklad_5, framed by lines built here from
			// one dash, width minus 2 dashes and one more dash. A width of 132 gives 1 + 130 + 1 =
			// 132 characters.
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_5),new object[] {Language.Str("-"+KMPRuntime.Lang.Strings.Repeat("-",(parent.parent.parent.P_szerokosc_wydruku-2))+"-",format_wiersz),Language.Str(parent.v_podsumowanie,format_wiersz),Language.Str("-"+KMPRuntime.Lang.Strings.Repeat("-",(parent.parent.parent.P_szerokosc_wydruku-2))+"-",format_wiersz)},new object[0],new object[0]);
		
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"O")){
		// Same output as the Z branch; only the label written in RowInitialize differs.
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,(parent.parent.parent.P_szerokosc_wydruku-1))+"|";
	
			parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Ogolem_Zaklad_5),new object[] {Language.Str("-"+KMPRuntime.Lang.Strings.Repeat("-",(parent.parent.parent.P_szerokosc_wydruku-2))+"-",format_wiersz),Language.Str(parent.v_podsumowanie,format_wiersz),Language.Str("-"+KMPRuntime.Lang.Strings.Repeat("-",(parent.parent.parent.P_szerokosc_wydruku-2))+"-",format_wiersz)},new object[0],new object[0]);
		
	}
	}
	/// <summary>
	/// Called once per column definition, after DataInitialize has loaded its data. Each level
	/// branch writes its label on the first row. It then cuts the line to vi characters and appends
	/// the column text plus one space. The column text is the name when PoleZBazy is 1, otherwise
	/// the total formatted with the trimmed Picturea when Podsumowywac is set, otherwise
	/// SzerKolumny spaces.
	/// </summary>
	private void RowInitialize() {
	if(vs_pierwszy_raz){
		// The cursor starts at 27, so the first column is appended after the first 27 characters
		// of the label. With column widths 10 and 12, the columns start after 27 and 38
		// characters, and vi ends at 51.
		vi.Nr_kolejny=27;
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"K")){
		if(vs_pierwszy_raz){
			// Uses the WNP type symbol when the record has WskWNP set. Otherwise it uses the KRST
			// formatted with "#3P0Z0", with one space before and two after.
			parent.v_podsumowanie="Ogółem rodzaj  "+(parent.tableAMNKaSTra.WskWNP?parent.tableAMNKaSTra.SyRodzWNP:" "+Language.Str(parent.tableAMNKaSTra.KRST,"#3P0Z0")+"  ")+" ";
		}
		// When WskWNP is set, the name comes from the WNP-type lookup; otherwise it comes from the
		// KRST lookup. Either name is cut to the column width.
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,vi.Nr_kolejny)+(tableDefPrzegl.PoleZBazy.Nr_kolejny==1?KMPRuntime.Lang.Strings.SSubstring(parent.tableAMNKaSTra.WskWNP?tableAMRodzWNPLink22.NaRodzWNP:tableAMSKRSTLink16.Nazwa1,1,tableDefPrzegl.SzerKolumny.Nr_kolejny):tableDefPrzegl.Podsumowywac.Tak_Nie_P?Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota,KMPRuntime.Lang.Strings.STrim(tableDefPrzegl.Picturea.Tresc)):KMPRuntime.Lang.Strings.Repeat(" ",tableDefPrzegl.SzerKolumny.Nr_kolejny))+" ";
		// The cursor advances by the configured width plus one for the separating space, whatever
		// length the appended text actually had.
		vi.Nr_kolejny=vi.Nr_kolejny+tableDefPrzegl.SzerKolumny.Nr_kolejny+1;
	
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"P")){
		if(vs_pierwszy_raz){
			// The label code is KRST minus its last digit, passed to div with 10. KRST 491 gives
			// 490 and 10, the same key DataInitialize uses for the subgroup lookup.
			parent.v_podsumowanie="Ogółem podgrupa "+Language.Str(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%10),10),"#2P0Z0");
		}
		// The name shown is the subgroup description from tableSPodGrLink28, loaded with that same
		// derived key.
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,vi.Nr_kolejny)+(tableDefPrzegl.PoleZBazy.Nr_kolejny==1?KMPRuntime.Lang.Strings.SSubstring(tableSPodGrLink28.Nazwa.S_Opis,1,tableDefPrzegl.SzerKolumny.Nr_kolejny):tableDefPrzegl.Podsumowywac.Tak_Nie_P?Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota,KMPRuntime.Lang.Strings.STrim(tableDefPrzegl.Picturea.Tresc)):KMPRuntime.Lang.Strings.Repeat(" ",tableDefPrzegl.SzerKolumny.Nr_kolejny))+" ";
		vi.Nr_kolejny=vi.Nr_kolejny+tableDefPrzegl.SzerKolumny.Nr_kolejny+1;
	
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"G")){
		if(vs_pierwszy_raz){
			// WNP records get a fixed label. Other records get KRST minus KRST%100, passed to div
			// with 100: for example, 491 gives 400 and 100, matching the group lookup key.
			parent.v_podsumowanie=parent.tableAMNKaSTra.WskWNP?"Ogółem WNP":"Ogółem grupa    "+Language.Str(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%100),100),"#1P0Z0");
		}
		// For WNP records the name option is skipped, so the column falls through to the total or
		// to spaces.
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,vi.Nr_kolejny)+(tableDefPrzegl.PoleZBazy.Nr_kolejny==1&&!(parent.tableAMNKaSTra.WskWNP)?KMPRuntime.Lang.Strings.SSubstring(tableSGrupLink34.Nazwa.S_Opis,1,tableDefPrzegl.SzerKolumny.Nr_kolejny):tableDefPrzegl.Podsumowywac.Tak_Nie_P?Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota,KMPRuntime.Lang.Strings.STrim(tableDefPrzegl.Picturea.Tresc)):KMPRuntime.Lang.Strings.Repeat(" ",tableDefPrzegl.SzerKolumny.Nr_kolejny))+" ";
		vi.Nr_kolejny=vi.Nr_kolejny+tableDefPrzegl.SzerKolumny.Nr_kolejny+1;
	
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"S")){
		if(vs_pierwszy_raz){
			// The S and Z labels and names come from the parent's own tables (tableAMNKaSTra,
			// tableAMStanKoszLink149, tableAMSZaklLink143), not from lookups loaded in this class.
			parent.v_podsumowanie="|Ogółem stan.kosztów "+Language.Str(parent.tableAMNKaSTra.SyStan,"#7P0Z0");
		}
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,vi.Nr_kolejny)+(tableDefPrzegl.PoleZBazy.Nr_kolejny==1?KMPRuntime.Lang.Strings.SSubstring(parent.tableAMStanKoszLink149.NaStan,1,tableDefPrzegl.SzerKolumny.Nr_kolejny):tableDefPrzegl.Podsumowywac.Tak_Nie_P?Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota,KMPRuntime.Lang.Strings.STrim(tableDefPrzegl.Picturea.Tresc)):KMPRuntime.Lang.Strings.Repeat(" ",tableDefPrzegl.SzerKolumny.Nr_kolejny))+" ";
		vi.Nr_kolejny=vi.Nr_kolejny+tableDefPrzegl.SzerKolumny.Nr_kolejny+1;
	
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"Z")){
		if(vs_pierwszy_raz){
			parent.v_podsumowanie="|Ogółem zakład "+Language.Str(parent.tableAMNKaSTra.SyZak,"#3P0Z0");
		}
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,vi.Nr_kolejny)+(tableDefPrzegl.PoleZBazy.Nr_kolejny==1?KMPRuntime.Lang.Strings.SSubstring(parent.tableAMSZaklLink143.NaZak,1,tableDefPrzegl.SzerKolumny.Nr_kolejny):tableDefPrzegl.Podsumowywac.Tak_Nie_P?Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota,KMPRuntime.Lang.Strings.STrim(tableDefPrzegl.Picturea.Tresc)):KMPRuntime.Lang.Strings.Repeat(" ",tableDefPrzegl.SzerKolumny.Nr_kolejny))+" ";
		vi.Nr_kolejny=vi.Nr_kolejny+tableDefPrzegl.SzerKolumny.Nr_kolejny+1;
	
	}
	if(KMPRuntime.Lang.Strings.StrEquals(PAR_OnChange,"O")){
		if(vs_pierwszy_raz){
			// The O level has no name option: each column shows either the total or blanks.
			parent.v_podsumowanie="|Ogółem wydruk ";
		}
		parent.v_podsumowanie=KMPRuntime.Lang.Strings.SSubstring(parent.v_podsumowanie,1,vi.Nr_kolejny)+(tableDefPrzegl.Podsumowywac.Tak_Nie_P?Language.Str(tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota,KMPRuntime.Lang.Strings.STrim(tableDefPrzegl.Picturea.Tresc)):KMPRuntime.Lang.Strings.Repeat(" ",tableDefPrzegl.SzerKolumny.Nr_kolejny))+" ";
		vi.Nr_kolejny=vi.Nr_kolejny+tableDefPrzegl.SzerKolumny.Nr_kolejny+1;
	
	}
	// Cleared after every row, so later rows only append columns to the existing line.
	vs_pierwszy_raz=false;
	}
	/// <summary>
	/// Restores the execution mode, then sets each table's fields, filter and key order and obtains
	/// its source. Only the definition source is queried here; the other sources get their key
	/// values per row in DataInitialize.
	/// </summary>
	private void InitDatabase() {
	executionControl.RestoreCurrentMode();
	tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,PoleZBazy,Picturea,SzerKolumny,Podsumowywac");
	tableDefPrzegl.CreateTable();
	// The BAZA and Symbol tests each pass when their Option parameter equals 1; otherwise they
	// require an exact match on the Min value. NrKolumnyMin is set to 1 below, so definitions with
	// a column number below 1 are excluded.
	tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin)))"+" AND "+"((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin)))"+" AND (NrKolumny >= @NrKolumnyMin)");
	// A custom sort from executionControl overrides key 1. The resulting order decides the
	// sequence in which columns are appended to the line.
	tableDefPrzegl.SetOrder(executionControl.IsCustomSort?executionControl.CustomSort:tableDefPrzegl.GetKey(1,true));
	DataSourcetableDefPrzegl=tableDefPrzegl.GetSource();
	if(DataSourcetableDefPrzegl!=null){
		// Selection values come from the top-level program's dictionary and operator parameters.
		// Max values are set alongside Min, although the filter names only the Min values.
		DataSourcetableDefPrzegl.AddOption("BAZAMin",tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
		DataSourcetableDefPrzegl.AddOption("BAZAMax",tableDefPrzegl.PrepareBAZA(parent.parent.parent.PAR_Baza.SySlownik));
		DataSourcetableDefPrzegl.AddOption("SymbolMin",tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
		DataSourcetableDefPrzegl.AddOption("SymbolMax",tableDefPrzegl.PrepareSymbol(parent.parent.parent.PAR_Ident_.Operator));
		DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin",tableDefPrzegl.PrepareNrKolumny(1));
		DataSourcetableDefPrzegl.InitSource();
	}
	tableROB_Sumy_wydrukuLink10.SetFields("NrSumy,ZnakOnChange,Wartosc");
	tableROB_Sumy_wydrukuLink10.CreateTable();
	// Totals are matched on column number and level code. The key values are supplied per row in
	// DataInitialize.
	tableROB_Sumy_wydrukuLink10.SetWhereFilter("(NrSumy = @NrSumyMin)"+" AND "+"(ZnakOnChange = @ZnakOnChangeMin)");
	tableROB_Sumy_wydrukuLink10.SetOrder(tableROB_Sumy_wydrukuLink10.GetKey(1,true));
	DataSource10tableROB_Sumy_wydruku=tableROB_Sumy_wydrukuLink10.GetSource();
	tableAMSKRSTLink16.SetFields("Rok,KRST,Nazwa1");
	tableAMSKRSTLink16.CreateTable();
	// Each lookup table is matched on year plus one code, and only its first row is ever read.
	tableAMSKRSTLink16.SetWhereFilter("(Rok = @RokMin)"+" AND "+"(KRST = @KRSTMin)");
	tableAMSKRSTLink16.SetOrder(tableAMSKRSTLink16.GetKey(1,true));
	DataSource16tableAMSKRST=tableAMSKRSTLink16.GetSource();
	tableAMRodzWNPLink22.SetFields("Rok,SyRodzWNP,NaRodzWNP");
	tableAMRodzWNPLink22.CreateTable();
	tableAMRodzWNPLink22.SetWhereFilter("(Rok = @RokMin)"+" AND "+"(SyRodzWNP = @SyRodzWNPMin)");
	tableAMRodzWNPLink22.SetOrder(tableAMRodzWNPLink22.GetKey(1,true));
	DataSource22tableAMRodzWNP=tableAMRodzWNPLink22.GetSource();
	tableSPodGrLink28.SetFields("Rok,SyPodgr,Nazwa");
	tableSPodGrLink28.CreateTable();
	tableSPodGrLink28.SetWhereFilter("(Rok = @RokMin)"+" AND "+"(SyPodgr = @SyPodgrMin)");
	tableSPodGrLink28.SetOrder(tableSPodGrLink28.GetKey(1,true));
	DataSource28tableSPodGr=tableSPodGrLink28.GetSource();
	tableSGrupLink34.SetFields("Rok,SyGrupy,Nazwa");
	tableSGrupLink34.CreateTable();
	tableSGrupLink34.SetWhereFilter("(Rok = @RokMin)"+" AND "+"(SyGrupy = @SyGrupyMin)");
	tableSGrupLink34.SetOrder(tableSGrupLink34.GetKey(1,true));
	DataSource34tableSGrup=tableSGrupLink34.GetSource();
	}
	/// <summary>
	/// Order matters here. Handlers are registered before the loop, TaskInitialize must precede the
	/// first RowInitialize, and InitDatabase must create the sources before RowLoadData reads them.
	/// The loop stops at the first row index that RowLoadData reports as not loaded.
	/// </summary>
	public virtual void Run() {
		executionControl=new ExecutionControl('M',true,true,true,true);
		RegisterUpdateHandlers();
		textDataOgolem_KRST_1=new Report_Ogolem_KRST_1(this);
		textDataOgolem_Podgrupa_1=new Report_Ogolem_Podgrupa_1(this);
		textDataOgolem_Grupa_1=new Report_Ogolem_Grupa_1(this);
		textDataOgolem_Stanowisko_1=new Report_Ogolem_Stanowisko_1(this);
		textDataOgolem_Zaklad_5=new Report_Ogolem_Zaklad_5(this);
		// Pushed before the loop and removed only after Terminate, so it stays on the stack for
		// the whole row processing.
		FormStack.Stack.Add(executionControl);
		TaskInitialize();
		InitDatabase();
		int RowCounter;
		for(RowCounter=0; RowLoadData(RowCounter); RowCounter++) {
			RowInitialize();
			// Each mode writes differently: create mode inserts the definition row, update mode
			// updates it and delete mode deletes it. The other tables are updated in every mode.
			if(executionControl.IsCreateMode) {
				tableDefPrzegl.Insert();
				tableROB_Sumy_wydrukuLink10.Update();
				tableAMSKRSTLink16.Update();
				tableAMRodzWNPLink22.Update();
				tableSPodGrLink28.Update();
				tableSGrupLink34.Update();
			}
			if(executionControl.IsUpdateMode) {
				tableDefPrzegl.Update();
				tableROB_Sumy_wydrukuLink10.Update();
				tableAMSKRSTLink16.Update();
				tableAMRodzWNPLink22.Update();
				tableSPodGrLink28.Update();
				tableSGrupLink34.Update();
			}
			if(executionControl.IsDeleteMode) {
				tableDefPrzegl.Delete();
				tableROB_Sumy_wydrukuLink10.Update();
				tableAMSKRSTLink16.Update();
				tableAMRodzWNPLink22.Update();
				tableSPodGrLink28.Update();
				tableSGrupLink34.Update();
			}
			// Hands control to the runtime's event processing between rows.
			executionControl.ApplicationEvents();
		}
		TaskFinalize();
		// Terminate removes the update handlers before the control leaves the stack.
		Terminate();
		FormStack.Stack.Remove(executionControl);
		textDataOgolem_KRST_1=null;
		textDataOgolem_Podgrupa_1=null;
		textDataOgolem_Grupa_1=null;
		textDataOgolem_Stanowisko_1=null;
		textDataOgolem_Zaklad_5=null;
	}
	public virtual void Run(string ParamPAR_OnChange) {
		// Stores the code straight into the field, so no dirty flag is set and no handler runs.
		// The totals query reads the code during each row load.
		field_PAR_OnChange=Language.ZeroStr(ParamPAR_OnChange,FormatPAR_OnChange);
		Run();
	}
	public virtual void Terminate() {
		UnregisterUpdateHandlers();
	}
	public virtual void CloseForm() {
	}
	/// <summary>
	/// Keys are disabled while loading and re-enabled on each exit. CurrentDataRow is set to the
	/// requested index even when the load fails, and dirty flags are cleared in both cases.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber) {
		executionControl.DisableKeys=true;
		bool LoadSuccessful;
		bool skipSource=false;
		if(executionControl.CurrentDataRow!=-1) {
			if(skipSource) {
				executionControl.DisableKeys=false;
				return false;
			}
		}
		LoadSuccessful=DataInitialize(RowNumber);
		executionControl.CurrentDataRow=RowNumber;
		if(LoadSuccessful) {
			ResetDirty();
			executionControl.DisableKeys=false;
			return true;
		}
		else {
			ResetDirty();
		}
		executionControl.DisableKeys=false;
		return false;
	}
	/// <summary>
	/// Handlers are removed first, so reads into PAR_OnChange or NrKolumny can't start the reload
	/// handler partway through loading. Every return path registers them again.
	/// </summary>
	private  bool DataInitialize(int RowNumber)
	{
		/* Set update handlers to temporarily ignore events */
		UnregisterUpdateHandlers();
		/* Initialize variables or try to read from database if not in create mode */
		if(!executionControl.IsCreateMode) {
			// Outside create mode, identities are cleared and then row RowNumber of the
			// definitions is read. A null source or a missing row ends the row loop.
			tableDefPrzegl.ResetIdentity();
			tableROB_Sumy_wydrukuLink10.ResetIdentity();
			tableAMSKRSTLink16.ResetIdentity();
			tableAMRodzWNPLink22.ResetIdentity();
			tableSPodGrLink28.ResetIdentity();
			tableSGrupLink34.ResetIdentity();
		if(DataSourcetableDefPrzegl==null) {
			RegisterUpdateHandlers();
			return false;
		}
		if(!DataSourcetableDefPrzegl.HasRow(RowNumber)) {
			RegisterUpdateHandlers();
			return false;
		}
		System.Data.DataRowView sourceRow=DataSourcetableDefPrzegl.ReadRow(RowNumber);
		tableDefPrzegl.ReadIdentity(sourceRow);
		tableDefPrzegl.ReadBAZA(sourceRow);
		tableDefPrzegl.ReadSymbol(sourceRow);
		tableDefPrzegl.ReadNrKolumny(sourceRow);
		tableDefPrzegl.ReadPoleZBazy(sourceRow);
		tableDefPrzegl.ReadPicturea(sourceRow);
		tableDefPrzegl.ReadSzerKolumny(sourceRow);
		tableDefPrzegl.ReadPodsumowywac(sourceRow);
		if(DataSource10tableROB_Sumy_wydruku!=null) {
			// Total for this column, keyed on the NrKolumny just read and on PAR_OnChange. This is
			// the same query that LoadTableRow10tableROB_Sumy_wydruku runs.
			DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
			DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
			DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
			DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
			DataSource10tableROB_Sumy_wydruku.ReinitSource();
		}
		if(DataSource10tableROB_Sumy_wydruku!=null) {
			if(DataSource10tableROB_Sumy_wydruku.HasRow(0)) {
				System.Data.DataRowView sourceRow0=DataSource10tableROB_Sumy_wydruku.ReadRow(0);
				tableROB_Sumy_wydrukuLink10.ReadIdentity(sourceRow0);
				tableROB_Sumy_wydrukuLink10.ReadNrSumy(sourceRow0);
				tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(sourceRow0);
				tableROB_Sumy_wydrukuLink10.ReadWartosc(sourceRow0);
			}
			else {
				tableROB_Sumy_wydrukuLink10.ResetIdentity();
				tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny=0;
				tableROB_Sumy_wydrukuLink10.ZnakOnChange=string.Empty;
				tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota=0;
			}
		}
		if(DataSource16tableAMSKRST!=null) {
			DataSource16tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			DataSource16tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			// The KRST lookup uses the parent's current KRST unchanged, together with the year
			// from parent.parent.parent.v0_rok.
			DataSource16tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
			DataSource16tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
			DataSource16tableAMSKRST.ReinitSource();
		}
		if(DataSource16tableAMSKRST!=null) {
			if(DataSource16tableAMSKRST.HasRow(0)) {
				System.Data.DataRowView sourceRow1=DataSource16tableAMSKRST.ReadRow(0);
				tableAMSKRSTLink16.ReadIdentity(sourceRow1);
				tableAMSKRSTLink16.ReadRok(sourceRow1);
				tableAMSKRSTLink16.ReadKRST(sourceRow1);
				tableAMSKRSTLink16.ReadNazwa1(sourceRow1);
			}
			else {
				// No match: the fields are zeroed, so RowInitialize can't show a name left over
				// from a previous row.
				tableAMSKRSTLink16.ResetIdentity();
				tableAMSKRSTLink16.Rok=0;
				tableAMSKRSTLink16.KRST=0;
				tableAMSKRSTLink16.Nazwa1=string.Empty;
			}
		}
		if(DataSource22tableAMRodzWNP!=null) {
			DataSource22tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			DataSource22tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
			DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
			DataSource22tableAMRodzWNP.ReinitSource();
		}
		if(DataSource22tableAMRodzWNP!=null) {
			if(DataSource22tableAMRodzWNP.HasRow(0)) {
				System.Data.DataRowView sourceRow2=DataSource22tableAMRodzWNP.ReadRow(0);
				tableAMRodzWNPLink22.ReadIdentity(sourceRow2);
				tableAMRodzWNPLink22.ReadRok(sourceRow2);
				tableAMRodzWNPLink22.ReadSyRodzWNP(sourceRow2);
				tableAMRodzWNPLink22.ReadNaRodzWNP(sourceRow2);
			}
			else {
				tableAMRodzWNPLink22.ResetIdentity();
				tableAMRodzWNPLink22.Rok=0;
				tableAMRodzWNPLink22.SyRodzWNP=string.Empty;
				tableAMRodzWNPLink22.NaRodzWNP=string.Empty;
			}
		}
		if(DataSource28tableSPodGr!=null) {
			DataSource28tableSPodGr.AddQuery("RokMin", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			DataSource28tableSPodGr.AddQuery("RokMax", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			// Subgroup key is KRST without its last digit; KRST 491 passes 490 and 10 to div.
			DataSource28tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink28.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%10),10)));
			DataSource28tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink28.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%10),10)));
			DataSource28tableSPodGr.ReinitSource();
		}
		if(DataSource28tableSPodGr!=null) {
			if(DataSource28tableSPodGr.HasRow(0)) {
				System.Data.DataRowView sourceRow3=DataSource28tableSPodGr.ReadRow(0);
				tableSPodGrLink28.ReadIdentity(sourceRow3);
				tableSPodGrLink28.ReadRok(sourceRow3);
				tableSPodGrLink28.ReadSyPodgr(sourceRow3);
				tableSPodGrLink28.ReadNazwa(sourceRow3);
			}
			else {
				tableSPodGrLink28.ResetIdentity();
				tableSPodGrLink28.Rok.Rok=0;
				tableSPodGrLink28.SyPodgr.SyPodgr=0;
				tableSPodGrLink28.Nazwa.S_Opis=string.Empty;
			}
		}
		if(DataSource34tableSGrup!=null) {
			DataSource34tableSGrup.AddQuery("RokMin", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			DataSource34tableSGrup.AddQuery("RokMax", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
			// Group key is KRST without its last two digits; KRST 491 passes 400 and 100 to div.
			DataSource34tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink34.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%100),100)));
			DataSource34tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink34.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%100),100)));
			DataSource34tableSGrup.ReinitSource();
		}
		if(DataSource34tableSGrup!=null) {
			if(DataSource34tableSGrup.HasRow(0)) {
				System.Data.DataRowView sourceRow4=DataSource34tableSGrup.ReadRow(0);
				tableSGrupLink34.ReadIdentity(sourceRow4);
				tableSGrupLink34.ReadRok(sourceRow4);
				tableSGrupLink34.ReadSyGrupy(sourceRow4);
				tableSGrupLink34.ReadNazwa(sourceRow4);
			}
			else {
				tableSGrupLink34.ResetIdentity();
				tableSGrupLink34.Rok.Rok=0;
				tableSGrupLink34.SyGrupy.SyGrupy=0;
				tableSGrupLink34.Nazwa.S_Opis=string.Empty;
			}
		}
		}
		else {
			/* Clear out the identity since we're running in create mode */
			tableDefPrzegl.ResetIdentity();
			tableROB_Sumy_wydrukuLink10.ResetIdentity();
			tableAMSKRSTLink16.ResetIdentity();
			tableAMRodzWNPLink22.ResetIdentity();
			tableSPodGrLink28.ResetIdentity();
			tableSGrupLink34.ResetIdentity();
			/* Empty the fields with a visible input control */
			tableDefPrzegl.BAZA.SySlownik=string.Empty;
			tableDefPrzegl.Symbol.Operator=string.Empty;
			tableDefPrzegl.NrKolumny.Nr_kolejny=0;
			tableDefPrzegl.PoleZBazy.Nr_kolejny=0;
			tableDefPrzegl.Picturea.Tresc=string.Empty;
			tableDefPrzegl.SzerKolumny.Nr_kolejny=0;
			tableDefPrzegl.Podsumowywac.Tak_Nie_P=false;
			if(DataSource10tableROB_Sumy_wydruku!=null) {
				DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMin", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource10tableROB_Sumy_wydruku.AddQuery("NrSumyMax", tableROB_Sumy_wydrukuLink10.PrepareNrSumy((decimal)tableDefPrzegl.NrKolumny.Nr_kolejny));
				DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
				DataSource10tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", tableROB_Sumy_wydrukuLink10.PrepareZnakOnChange(PAR_OnChange));
				DataSource10tableROB_Sumy_wydruku.ReinitSource();
			}
			if(DataSource10tableROB_Sumy_wydruku!=null) {
				if(DataSource10tableROB_Sumy_wydruku.HasRow(0)) {
					System.Data.DataRowView sourceRow5=DataSource10tableROB_Sumy_wydruku.ReadRow(0);
					tableROB_Sumy_wydrukuLink10.ReadIdentity(sourceRow5);
					tableROB_Sumy_wydrukuLink10.ReadNrSumy(sourceRow5);
					tableROB_Sumy_wydrukuLink10.ReadZnakOnChange(sourceRow5);
					tableROB_Sumy_wydrukuLink10.ReadWartosc(sourceRow5);
				}
				else {
					tableROB_Sumy_wydrukuLink10.ResetIdentity();
					tableROB_Sumy_wydrukuLink10.NrSumy.Nr_kolejny=0;
					tableROB_Sumy_wydrukuLink10.ZnakOnChange=string.Empty;
					tableROB_Sumy_wydrukuLink10.Wartosc.S_Kwota=0;
				}
			}
			// The lookups run the same way as on the read path, keyed on the parent's current
			// record.
			if(DataSource16tableAMSKRST!=null) {
				DataSource16tableAMSKRST.AddQuery("RokMin", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource16tableAMSKRST.AddQuery("RokMax", tableAMSKRSTLink16.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource16tableAMSKRST.AddQuery("KRSTMin", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
				DataSource16tableAMSKRST.AddQuery("KRSTMax", tableAMSKRSTLink16.PrepareKRST((decimal)parent.tableAMNKaSTra.KRST));
				DataSource16tableAMSKRST.ReinitSource();
			}
			if(DataSource16tableAMSKRST!=null) {
				if(DataSource16tableAMSKRST.HasRow(0)) {
					System.Data.DataRowView sourceRow6=DataSource16tableAMSKRST.ReadRow(0);
					tableAMSKRSTLink16.ReadIdentity(sourceRow6);
					tableAMSKRSTLink16.ReadRok(sourceRow6);
					tableAMSKRSTLink16.ReadKRST(sourceRow6);
					tableAMSKRSTLink16.ReadNazwa1(sourceRow6);
				}
				else {
					tableAMSKRSTLink16.ResetIdentity();
					tableAMSKRSTLink16.Rok=0;
					tableAMSKRSTLink16.KRST=0;
					tableAMSKRSTLink16.Nazwa1=string.Empty;
				}
			}
			if(DataSource22tableAMRodzWNP!=null) {
				DataSource22tableAMRodzWNP.AddQuery("RokMin", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource22tableAMRodzWNP.AddQuery("RokMax", tableAMRodzWNPLink22.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMin", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
				DataSource22tableAMRodzWNP.AddQuery("SyRodzWNPMax", tableAMRodzWNPLink22.PrepareSyRodzWNP(parent.tableAMNKaSTra.SyRodzWNP));
				DataSource22tableAMRodzWNP.ReinitSource();
			}
			if(DataSource22tableAMRodzWNP!=null) {
				if(DataSource22tableAMRodzWNP.HasRow(0)) {
					System.Data.DataRowView sourceRow7=DataSource22tableAMRodzWNP.ReadRow(0);
					tableAMRodzWNPLink22.ReadIdentity(sourceRow7);
					tableAMRodzWNPLink22.ReadRok(sourceRow7);
					tableAMRodzWNPLink22.ReadSyRodzWNP(sourceRow7);
					tableAMRodzWNPLink22.ReadNaRodzWNP(sourceRow7);
				}
				else {
					tableAMRodzWNPLink22.ResetIdentity();
					tableAMRodzWNPLink22.Rok=0;
					tableAMRodzWNPLink22.SyRodzWNP=string.Empty;
					tableAMRodzWNPLink22.NaRodzWNP=string.Empty;
				}
			}
			if(DataSource28tableSPodGr!=null) {
				DataSource28tableSPodGr.AddQuery("RokMin", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource28tableSPodGr.AddQuery("RokMax", tableSPodGrLink28.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource28tableSPodGr.AddQuery("SyPodgrMin", tableSPodGrLink28.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%10),10)));
				DataSource28tableSPodGr.AddQuery("SyPodgrMax", tableSPodGrLink28.PrepareSyPodgr(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%10),10)));
				DataSource28tableSPodGr.ReinitSource();
			}
			if(DataSource28tableSPodGr!=null) {
				if(DataSource28tableSPodGr.HasRow(0)) {
					System.Data.DataRowView sourceRow8=DataSource28tableSPodGr.ReadRow(0);
					tableSPodGrLink28.ReadIdentity(sourceRow8);
					tableSPodGrLink28.ReadRok(sourceRow8);
					tableSPodGrLink28.ReadSyPodgr(sourceRow8);
					tableSPodGrLink28.ReadNazwa(sourceRow8);
				}
				else {
					tableSPodGrLink28.ResetIdentity();
					tableSPodGrLink28.Rok.Rok=0;
					tableSPodGrLink28.SyPodgr.SyPodgr=0;
					tableSPodGrLink28.Nazwa.S_Opis=string.Empty;
				}
			}
			if(DataSource34tableSGrup!=null) {
				DataSource34tableSGrup.AddQuery("RokMin", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource34tableSGrup.AddQuery("RokMax", tableSGrupLink34.PrepareRok((decimal)parent.parent.parent.v0_rok.Rok));
				DataSource34tableSGrup.AddQuery("SyGrupyMin", tableSGrupLink34.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%100),100)));
				DataSource34tableSGrup.AddQuery("SyGrupyMax", tableSGrupLink34.PrepareSyGrupy(KMPRuntime.Lang.Numbers.div((parent.tableAMNKaSTra.KRST-parent.tableAMNKaSTra.KRST%100),100)));
				DataSource34tableSGrup.ReinitSource();
			}
			if(DataSource34tableSGrup!=null) {
				if(DataSource34tableSGrup.HasRow(0)) {
					System.Data.DataRowView sourceRow9=DataSource34tableSGrup.ReadRow(0);
					tableSGrupLink34.ReadIdentity(sourceRow9);
					tableSGrupLink34.ReadRok(sourceRow9);
					tableSGrupLink34.ReadSyGrupy(sourceRow9);
					tableSGrupLink34.ReadNazwa(sourceRow9);
				}
				else {
					tableSGrupLink34.ResetIdentity();
					tableSGrupLink34.Rok.Rok=0;
					tableSGrupLink34.SyGrupy.SyGrupy=0;
					tableSGrupLink34.Nazwa.S_Opis=string.Empty;
				}
			}
		}
		/* Update information from input fields to update handlers */
		RegisterUpdateHandlers();
		// In create mode this returns true whatever the sources hold; only the read path returns
		// false.
		return true;
	}
	/// <summary>
	/// Handles no keys and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack) {
		return false;
	}
    }
}
