/*
 * Prints a report that lists each row of the Konw2018 table with its old and new KRST and NrInw
 * values, plus Nazwa fields looked up in the AMSKRST and AMNKaSTra tables, and sends every section
 * to a GUI report engine. Run drives the whole flow. It registers change handlers, appends an
 * opening section, prepares one main data source and three parameterised lookup sources, then
 * loops row by row: it reads the row and its lookups, appends a line section, and asks whether to
 * stop after Esc. The loop ends when rows run out or the parent's Esc flag turns true. A closing
 * or interruption section is then appended, state is released and the report is generated. The
 * parent Drukuj supplies the title, symbol, operator, month parameter and the shared Esc flag.
 */
#pragma warning disable 162
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
namespace ZenteNor.Drukuj
{
/// <summary>
/// Report task run once per Run call; it reads many parent fields, so parent must be assigned
/// before Run is called.
/// </summary>
public class Wydruk
{
    /// <summary>
    /// Mask used both to format and to parse the per-page value in v_ile_w_na_strone_String, so
    /// changing it affects both directions.
    /// </summary>
    private const string format_v_ile_w_na_strone = "##";
    /// <summary>
    /// Created anew by each Run and pushed on the FormStack for the loop's duration; its mode flags
    /// choose the write calls made per row, and RowLoadData sets its DisableKeys and
    /// CurrentDataRow.
    /// </summary>
    public ExecutionControl executionControl;
    
    /// <summary>
    /// Field registry built in RegisterFields that exposes every registered table field and the
    /// local per-page value by name through accessor delegates.
    /// </summary>
    public FieldStack reflect;
    
    /// <summary>
    /// Created in Run before any section is appended, receives every Append call, and is generated
    /// and then set to null at the end of Run.
    /// </summary>
    public KMPRuntime.Report.GUIOutputEngine IOWydruk;
    
    /// <summary>
    /// Backing value; the raw-setter delegate registered in RegisterFields writes it directly,
    /// skipping the dirty flag and the change event.
    /// </summary>
    public int field_v_ile_w_na_strone;
    /// <summary>
    /// Set by the property setter on a real change and cleared by ResetDirty each time RowLoadData
    /// loads a row.
    /// </summary>
    public bool isDirty_v_ile_w_na_strone;
    /// <summary>
    /// Supplies the title, symbol, operator, month parameter, print-line text and the Esc flag that
    /// the loop, RowFinalize and TaskFinalize all read or write.
    /// </summary>
    [ParentProgram(false, true)]
    public Drukuj parent;
    
    /// <summary>
    /// Main row source; stays null until InitDatabase, and when null DataInitialize reports no data
    /// outside create mode.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableKonw2018;
    
    /// <summary>
    /// Holds the current main row; its KRSTOld, NrInwOld and KRSTNew change events trigger the
    /// matching lookups.
    /// </summary>
    public RalsaDex.TableKonw2018 tableKonw2018 = new RalsaDex.TableKonw2018();
    
    /// <summary>
    /// Lookup source filled into tableAMSKRSTLink7, matched on the fixed Rok 2017 and the row's
    /// KRSTOld.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource7tableAMSKRST;
    
    public RalsaDex.TableAMSKRST tableAMSKRSTLink7 = new RalsaDex.TableAMSKRST();
    
    /// <summary>
    /// Second source over the same table, filled into tableAMSKRSTLink14 and matched on the fixed
    /// Rok 2018 and the row's KRSTNew.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource14tableAMSKRST;
    
    public RalsaDex.TableAMSKRST tableAMSKRSTLink14 = new RalsaDex.TableAMSKRST();
    
    /// <summary>
    /// Lookup source filled into tableAMNKaSTraLink21, matched on Rok 2017, the parent's month,
    /// KRSTOld and NrInwOld.
    /// </summary>
    private KMPRuntime.Database.DataEngine DataSource21tableAMNKaSTra;
    
    public RalsaDex.TableAMNKaSTra tableAMNKaSTraLink21 = new RalsaDex.TableAMNKaSTra();
    
    /// <summary>
    /// Obtained only in RowFinalize after Esc, so it stays null until then; Terminate, CloseForm
    /// and ProcessKeys null-check it for that reason.
    /// </summary>
    public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
    
    /// <summary>
    /// Leaves parent null; a caller using this constructor must set parent before Run.
    /// </summary>
    public Wydruk()
    {
        this.RegisterFields();
    }
    
    public Wydruk(Drukuj parentControl)
    {
        this.parent = parentControl;
        this.RegisterFields();
    }
    
    /// <summary>
    /// Exposes the same mask that the string property uses for formatting and parsing.
    /// </summary>
    public virtual String Formatv_ile_w_na_strone
    {
        get
        {
            return format_v_ile_w_na_strone;
        }
    }
    
    /// <summary>
    /// The setter acts only on a real change: for example, setting 50 when the value is 40 stores
    /// 50, marks it dirty and raises eventUpdate_v_ile_w_na_strone, while setting 40 again does
    /// nothing.
    /// </summary>
    public virtual int v_ile_w_na_strone
    {
        get
        {
            return field_v_ile_w_na_strone;
        }
        set
        {
            if (( field_v_ile_w_na_strone != value ))
            {
                field_v_ile_w_na_strone = value;
                isDirty_v_ile_w_na_strone = true;
                if (( eventUpdate_v_ile_w_na_strone != null ))
                {
                    eventUpdate_v_ile_w_na_strone(this, null);
                }
            }
        }
    }
    
    /// <summary>
    /// Text view of the per-page value; the setter parses through Language.ValInt and then goes
    /// through the int property, so dirty marking and the event still apply.
    /// </summary>
    public virtual string v_ile_w_na_strone_String
    {
        get
        {
            return Language.Str(v_ile_w_na_strone, format_v_ile_w_na_strone);
        }
        set
        {
            v_ile_w_na_strone = Language.ValInt(value, format_v_ile_w_na_strone, null, 0);
        }
    }
    
    /// <summary>
    /// Raised with a null EventArgs after the per-page value changes through the property or the
    /// registered setter delegate.
    /// </summary>
    public event EventHandler eventUpdate_v_ile_w_na_strone;
    
    /// <summary>
    /// KRSTOld feeds both the Link7 lookup and the Link21 lookup, so both are reloaded when it
    /// changes.
    /// </summary>
    private void Update_KRSTOldTableKonw2018(object sender, EventArgs e)
    {
        this.LoadTableRow7tableAMSKRST();
        this.LoadTableRow21tableAMNKaSTra();
    }
    
    /// <summary>
    /// NrInwOld is used only by the Link21 lookup. NrInwNew has no handler because none of the
    /// three lookups uses it.
    /// </summary>
    private void Update_NrInwOldTableKonw2018(object sender, EventArgs e)
    {
        this.LoadTableRow21tableAMNKaSTra();
    }
    
    /// <summary>
    /// KRSTNew is used only by the Link14 lookup.
    /// </summary>
    private void Update_KRSTNewTableKonw2018(object sender, EventArgs e)
    {
        this.LoadTableRow14tableAMSKRST();
    }
    
    /// <summary>
    /// Sets both Rok parameters to 2017 and both KRST parameters to the row's KRSTOld, re-runs the
    /// source, then copies its first row. For example, KRSTOld 3 looks for the row with Rok 2017
    /// and KRST 3.
    /// </summary>
    private void LoadTableRow7tableAMSKRST()
    {
        if (( this.DataSource7tableAMSKRST != null ))
        {
            this.DataSource7tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink7.PrepareRok(2017));
            this.DataSource7tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink7.PrepareRok(2017));
            this.DataSource7tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink7.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
            this.DataSource7tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink7.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
            this.DataSource7tableAMSKRST.ReinitSource();
        }
        if (( this.DataSource7tableAMSKRST != null ))
        {
            if (this.DataSource7tableAMSKRST.HasRow(0))
            {
                var row = this.DataSource7tableAMSKRST.ReadRow(0);
                this.tableAMSKRSTLink7.ReadIdentity(row);
                this.tableAMSKRSTLink7.ReadRok(row);
                this.tableAMSKRSTLink7.ReadKRST(row);
                this.tableAMSKRSTLink7.ReadNazwa1(row);
                this.tableAMSKRSTLink7.ReadNazwa2(row);
            }
            else
            {
                // With no match, the link fields are blanked so names from a previous row are not
                // printed beside this row.
                this.tableAMSKRSTLink7.ResetIdentity();
                this.tableAMSKRSTLink7.Rok = 0;
                this.tableAMSKRSTLink7.KRST = 0;
                this.tableAMSKRSTLink7.Nazwa1 = "";
                this.tableAMSKRSTLink7.Nazwa2 = "";
            }
        }
    }
    
    /// <summary>
    /// Same pattern as the Link7 lookup, with four keys: Rok 2017, the parent's
    /// tableAMParAmorLink17.MIES as the month, and the row's KRSTOld and NrInwOld.
    /// </summary>
    private void LoadTableRow21tableAMNKaSTra()
    {
        if (( this.DataSource21tableAMNKaSTra != null ))
        {
            this.DataSource21tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink21.PrepareRok(2017));
            this.DataSource21tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink21.PrepareRok(2017));
            this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink21.PrepareMiesiac(((decimal)(parent.tableAMParAmorLink17.MIES))));
            this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink21.PrepareMiesiac(((decimal)(parent.tableAMParAmorLink17.MIES))));
            this.DataSource21tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink21.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
            this.DataSource21tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink21.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
            this.DataSource21tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink21.PrepareNrInw(tableKonw2018.NrInwOld));
            this.DataSource21tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink21.PrepareNrInw(tableKonw2018.NrInwOld));
            this.DataSource21tableAMNKaSTra.ReinitSource();
        }
        if (( this.DataSource21tableAMNKaSTra != null ))
        {
            if (this.DataSource21tableAMNKaSTra.HasRow(0))
            {
                var row = this.DataSource21tableAMNKaSTra.ReadRow(0);
                this.tableAMNKaSTraLink21.ReadIdentity(row);
                this.tableAMNKaSTraLink21.ReadRok(row);
                this.tableAMNKaSTraLink21.ReadMiesiac(row);
                this.tableAMNKaSTraLink21.ReadKRST(row);
                this.tableAMNKaSTraLink21.ReadNrInw(row);
                this.tableAMNKaSTraLink21.ReadNazwa(row);
            }
            else
            {
                // With no match, every link field is blanked so this row's line shows an empty
                // Nazwa rather than a stale one.
                this.tableAMNKaSTraLink21.ResetIdentity();
                this.tableAMNKaSTraLink21.Rok = 0;
                this.tableAMNKaSTraLink21.Miesiac = 0;
                this.tableAMNKaSTraLink21.KRST = 0;
                this.tableAMNKaSTraLink21.NrInw = "";
                this.tableAMNKaSTraLink21.Nazwa = "";
            }
        }
    }
    
    /// <summary>
    /// Same pattern as the Link7 lookup, but with Rok fixed at 2018 and KRST taken from the row's
    /// KRSTNew.
    /// </summary>
    private void LoadTableRow14tableAMSKRST()
    {
        if (( this.DataSource14tableAMSKRST != null ))
        {
            this.DataSource14tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink14.PrepareRok(2018));
            this.DataSource14tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink14.PrepareRok(2018));
            this.DataSource14tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink14.PrepareKRST(((decimal)(tableKonw2018.KRSTNew))));
            this.DataSource14tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink14.PrepareKRST(((decimal)(tableKonw2018.KRSTNew))));
            this.DataSource14tableAMSKRST.ReinitSource();
        }
        if (( this.DataSource14tableAMSKRST != null ))
        {
            if (this.DataSource14tableAMSKRST.HasRow(0))
            {
                var row = this.DataSource14tableAMSKRST.ReadRow(0);
                this.tableAMSKRSTLink14.ReadIdentity(row);
                this.tableAMSKRSTLink14.ReadRok(row);
                this.tableAMSKRSTLink14.ReadKRST(row);
                this.tableAMSKRSTLink14.ReadNazwa1(row);
                this.tableAMSKRSTLink14.ReadNazwa2(row);
            }
            else
            {
                this.tableAMSKRSTLink14.ResetIdentity();
                this.tableAMSKRSTLink14.Rok = 0;
                this.tableAMSKRSTLink14.KRST = 0;
                this.tableAMSKRSTLink14.Nazwa1 = "";
                this.tableAMSKRSTLink14.Nazwa2 = "";
            }
        }
    }
    
    /// <summary>
    /// Must stay paired with UnregisterUpdateHandlers. DataInitialize detaches the handlers while
    /// it reads a row and reattaches them afterwards, so reading fields does not fire repeated
    /// lookups.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
        tableKonw2018.eventUpdate_KRSTOld += new EventHandler(this.Update_KRSTOldTableKonw2018) ;
        tableKonw2018.eventUpdate_NrInwOld += new EventHandler(this.Update_NrInwOldTableKonw2018) ;
        tableKonw2018.eventUpdate_KRSTNew += new EventHandler(this.Update_KRSTNewTableKonw2018) ;
    }
    
    /// <summary>
    /// Removal with fresh delegate instances works because delegates compare equal when they share
    /// the same target and method.
    /// </summary>
    private void UnregisterUpdateHandlers()
    {
        tableKonw2018.eventUpdate_KRSTOld -= new EventHandler(this.Update_KRSTOldTableKonw2018) ;
        tableKonw2018.eventUpdate_NrInwOld -= new EventHandler(this.Update_NrInwOldTableKonw2018) ;
        tableKonw2018.eventUpdate_KRSTNew -= new EventHandler(this.Update_KRSTNewTableKonw2018) ;
    }
    
    /// <summary>
    /// Called from both constructors, so every instance has a registry before Run.
    /// </summary>
    private void RegisterFields()
    {
        reflect = new FieldStack(this, false);
        tableKonw2018.RegisterKRSTOld(reflect);
        tableKonw2018.RegisterNrInwOld(reflect);
        tableKonw2018.RegisterKRSTNew(reflect);
        tableKonw2018.RegisterNrInwNew(reflect);
        // Registers the per-page value under its display name with four delegates: a getter, a
        // setter through the property, a raw setter that bypasses dirty tracking and the event,
        // and a dirty-flag reader.
        reflect.Register(
                    "v-ile w.na strone",
                    null,
                    typeof(int), 
                    delegate() {
                        return v_ile_w_na_strone;
                    }, 
                    delegate(object val) {
                        v_ile_w_na_strone = ((int)(val));
                    }, 
                    delegate(object val) {
                        field_v_ile_w_na_strone = ((int)(val));
                    }, 
                    delegate() {
                        return isDirty_v_ile_w_na_strone;
                    }
                );
        // Registers fields of all three lookup tables, so their values are reachable through the
        // registry alongside the main table's fields.
        tableAMSKRSTLink7.RegisterRok(reflect);
        tableAMSKRSTLink7.RegisterKRST(reflect);
        tableAMSKRSTLink7.RegisterNazwa1(reflect);
        tableAMSKRSTLink7.RegisterNazwa2(reflect);
        tableAMSKRSTLink14.RegisterRok(reflect);
        tableAMSKRSTLink14.RegisterKRST(reflect);
        tableAMSKRSTLink14.RegisterNazwa1(reflect);
        tableAMSKRSTLink14.RegisterNazwa2(reflect);
        tableAMNKaSTraLink21.RegisterRok(reflect);
        tableAMNKaSTraLink21.RegisterMiesiac(reflect);
        tableAMNKaSTraLink21.RegisterKRST(reflect);
        tableAMNKaSTraLink21.RegisterNrInw(reflect);
        tableAMNKaSTraLink21.RegisterNazwa(reflect);
    }
    
    /// <summary>
    /// Clears dirty flags on the local value and all four tables; RowLoadData calls it on every
    /// outcome, so each row starts clean.
    /// </summary>
    private void ResetDirty()
    {
        isDirty_v_ile_w_na_strone = false;
        tableKonw2018.ResetDirty();
        tableAMSKRSTLink7.ResetDirty();
        tableAMSKRSTLink14.ResetDirty();
        tableAMNKaSTraLink21.ResetDirty();
    }
    
    /// <summary>
    /// Factory that binds the new instance to its parent, giving the same result as the
    /// one-argument constructor.
    /// </summary>
    public static Wydruk Provide(Drukuj parentControl)
    {
        return new Wydruk(parentControl);
    }
    
    /// <summary>
    /// Appends the opening section. The first array holds the section values (parent title, symbol,
    /// operator and the logged user's date). The second holds the page-level values that every
    /// Append in this class repeats: a page label built from "Str." plus Language.ReportPage(0, 1),
    /// the date and the title.
    /// </summary>
    private void TaskInitialize()
    {
        IOWydruk.Append("AMor.Drukuj", "Report_Wydruk_Pocz_str_1_18", new object[] {
                    Language.Str(this.parent.v_tytul, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(this.parent.v_Symbol_wydr_, "XXXXXXXXXX"), 
                    Language.Str(this.parent.v_operator, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(Users.LoggedUserDate, "DD/MM/YYYY")}, new object[] {
                    Language.Str(("Str." + Language.Str(Language.ReportPage(0, 1), "####")), "XXXXXXXXXX"), 
                    Language.Str(Users.LoggedUserDate, "##/##/####"), 
                    Language.Str(this.parent.v_tytul, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}
                );
    }
    
    /// <summary>
    /// Both conditions test the same flag and nothing changes it between them, so exactly one of
    /// the closing and interruption sections is appended.
    /// </summary>
    private void TaskFinalize()
    {
        if (true == !this.parent.VS_Nacisnieto_ESC)
        {
            IOWydruk.Append("AMor.Drukuj", "Report_Wydruk_Koniec_wydruku_16", new object[] {
                        Language.Str(Strings.SSubstring(this.parent.v_N6.Linia_wydruku, 1, 30), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {
                        Language.Str(("Str." + Language.Str(Language.ReportPage(0, 1), "####")), "XXXXXXXXXX"), 
                        Language.Str(Users.LoggedUserDate, "##/##/####"), 
                        Language.Str(this.parent.v_tytul, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}
                    );
        }
        if (true == this.parent.VS_Nacisnieto_ESC)
        {
            IOWydruk.Append("AMor.Drukuj", "Report_Wydruk_Przerawanie_wydruku_16", new object[] {
                    }, new object[] {
                        Language.Str(("Str." + Language.Str(Language.ReportPage(0, 1), "####")), "XXXXXXXXXX"), 
                        Language.Str(Users.LoggedUserDate, "##/##/####"), 
                        Language.Str(this.parent.v_tytul, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}
                    );
        }
    }
    
    /// <summary>
    /// Appends one line section per row. It pairs KRSTOld and KRSTNew with the Nazwa1 and Nazwa2
    /// values from the Link7 and Link14 lookups, and the NrInw values with the Link21 Nazwa.
    /// </summary>
    private void RowInitialize()
    {
        IOWydruk.Append("AMor.Drukuj", "Report_Wydruk_Linia_29", new object[] {
                    Language.Str(this.tableKonw2018.KRSTOld, "###"), 
                    Language.Str(this.tableAMSKRSTLink7.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(this.tableKonw2018.KRSTNew, "###"), 
                    Language.Str(this.tableAMSKRSTLink14.Nazwa1, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(this.tableKonw2018.NrInwOld, "XXXXXXXXXX"), 
                    Language.Str(this.tableAMNKaSTraLink21.Nazwa, "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU"), 
                    Language.Str(this.tableAMSKRSTLink7.Nazwa2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(this.tableAMSKRSTLink14.Nazwa2, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
                    Language.Str(this.tableKonw2018.NrInwNew, "XXXXXXXXXX")}, new object[] {
                    Language.Str(("Str." + Language.Str(Language.ReportPage(0, 1), "####")), "XXXXXXXXXX"), 
                    Language.Str(Users.LoggedUserDate, "##/##/####"), 
                    Language.Str(this.parent.v_tytul, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}
                );
    }
    
    /// <summary>
    /// Acts only when the last key was Esc. It asks the yes/no question, passing the current flag,
    /// and stores the answer in the parent's flag. RowLoadData reads that flag before the next row,
    /// so a true answer stops the loop after the current line has been printed.
    /// </summary>
    private void RowFinalize()
    {
        if (true == Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
        {
            ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
            ProgiTN_decyzja.Run("Czy przerwać drukowanie ?", parent.VS_Nacisnieto_ESC, false, true);
            parent.VS_Nacisnieto_ESC = ProgiTN_decyzja.Odpowiedz;
        }
    }
    
    /// <summary>
    /// Configures each table's field list, filter and order, then takes its data source. Only the
    /// main source is initialised here; the lookup sources are re-run per row after their
    /// parameters are set.
    /// </summary>
    private void InitDatabase()
    {
        this.executionControl.RestoreCurrentMode();
        tableKonw2018.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
        tableKonw2018.CreateTable();
        tableKonw2018.SetWhereFilter("");
        // A custom sort from the execution control takes precedence; otherwise the order comes
        // from the table's key GetKey(1, true).
        tableKonw2018.SetOrder((this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableKonw2018.GetKey(1, true)));
        this.DataSourcetableKonw2018 = tableKonw2018.GetSource();
        if (( this.DataSourcetableKonw2018 != null ))
        {
            this.DataSourcetableKonw2018.InitSource();
        }
        tableAMSKRSTLink7.SetFields("Rok,KRST,Nazwa1,Nazwa2");
        tableAMSKRSTLink7.CreateTable();
        // The filter refers only to the Min parameters; the Max parameters are still added with
        // the same values by every loader.
        tableAMSKRSTLink7.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
        tableAMSKRSTLink7.SetOrder(tableAMSKRSTLink7.GetKey(1, true));
        this.DataSource7tableAMSKRST = tableAMSKRSTLink7.GetSource();
        tableAMSKRSTLink14.SetFields("Rok,KRST,Nazwa1,Nazwa2");
        tableAMSKRSTLink14.CreateTable();
        tableAMSKRSTLink14.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin)");
        tableAMSKRSTLink14.SetOrder(tableAMSKRSTLink14.GetKey(1, true));
        this.DataSource14tableAMSKRST = tableAMSKRSTLink14.GetSource();
        tableAMNKaSTraLink21.SetFields("Rok,Miesiac,KRST,NrInw,Nazwa");
        tableAMNKaSTraLink21.CreateTable();
        tableAMNKaSTraLink21.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableAMNKaSTraLink21.SetOrder(tableAMNKaSTraLink21.GetKey(1, true));
        this.DataSource21tableAMNKaSTra = tableAMNKaSTraLink21.GetSource();
    }
    
    /// <summary>
    /// Entry point. The order of steps matters: the output engine must exist before TaskInitialize
    /// appends to it, and every section must be appended before Generate.
    /// </summary>
    public virtual void Run()
    {
        this.executionControl = new ExecutionControl('M', true, true, true, true);
        this.RegisterUpdateHandlers();
        // The engine is created with this instance as its owner and a header section name, before
        // the opening section is appended.
        this.IOWydruk = new KMPRuntime.Report.GUIOutputEngine((object)(this), "AMor.Drukuj", "Report_Wydruk_Pocz_str_2__16Header", null);
        // Pushed here and removed after Terminate, so the control stays on the stack for the whole
        // row loop.
        KMPRuntime.Flow.FormStack.Stack.Add(executionControl);
        this.TaskInitialize();
        this.InitDatabase();
        // RowLoadData returns false when no main row exists at RowNumber or the parent's Esc flag
        // is set. In create mode DataInitialize returns true without reading, so only the Esc flag
        // ends the loop.
        for (int RowNumber = 0; (RowLoadData(RowNumber) == true); ++RowNumber)
        {
            this.RowInitialize();
            this.RowFinalize();
            // Each mode flag that is set triggers its own write of the main table (Insert, Update
            // or Delete), and every branch also calls Update on the three lookup tables.
            if (( this.executionControl.IsCreateMode ))
            {
                tableKonw2018.Insert();
                tableAMSKRSTLink7.Update();
                tableAMSKRSTLink14.Update();
                tableAMNKaSTraLink21.Update();
            }
            if (( this.executionControl.IsUpdateMode ))
            {
                tableKonw2018.Update();
                tableAMSKRSTLink7.Update();
                tableAMSKRSTLink14.Update();
                tableAMNKaSTraLink21.Update();
            }
            if (( this.executionControl.IsDeleteMode ))
            {
                tableKonw2018.Delete();
                tableAMSKRSTLink7.Update();
                tableAMSKRSTLink14.Update();
                tableAMNKaSTraLink21.Update();
            }
            // Runs once per row after any writes.
            this.executionControl.ApplicationEvents();
        }
        // The closing section is appended before Terminate and Generate, so it is included in the
        // generated output.
        this.TaskFinalize();
        this.Terminate();
        KMPRuntime.Flow.FormStack.Stack.Remove(executionControl);
        // Generation happens after the control has been removed from the stack; the engine
        // reference is then dropped.
        if (( IOWydruk != null ))
        {
            IOWydruk.Generate();
        }
        IOWydruk = null;
    }
    
    /// <summary>
    /// Ends any open dialog, detaches change handlers, then drops every data source and resets each
    /// table's identity, so a later Run starts from InitDatabase with no leftover sources.
    /// </summary>
    public virtual void Terminate()
    {
        if (( this.ProgiTN_decyzja != null ))
        {
            this.ProgiTN_decyzja.Terminate();
        }
        this.UnregisterUpdateHandlers();
        this.CloseForm();
        this.DataSourcetableKonw2018 = null;
        this.tableKonw2018.ResetIdentity();
        this.DataSource7tableAMSKRST = null;
        this.tableAMSKRSTLink7.ResetIdentity();
        this.DataSource14tableAMSKRST = null;
        this.tableAMSKRSTLink14.ResetIdentity();
        this.DataSource21tableAMNKaSTra = null;
        this.tableAMNKaSTraLink21.ResetIdentity();
    }
    
    /// <summary>
    /// Only forwards to the question dialog, if one was ever obtained.
    /// </summary>
    public virtual void CloseForm()
    {
        if (( this.ProgiTN_decyzja != null ))
        {
            this.ProgiTN_decyzja.CloseForm();
        }
    }
    
    /// <summary>
    /// Loads one row and decides whether the loop continues. Keys are disabled during the load and
    /// re-enabled on both paths, and dirty flags are cleared on both paths.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
        this.executionControl.DisableKeys = true;
        bool has_data = this.DataInitialize(RowNumber);
        // The row number is recorded even when no row was found.
        this.executionControl.CurrentDataRow = RowNumber;
        // The flag is read after the load, so an answer given during the previous row's
        // RowFinalize stops the loop before a new line is printed.
        bool stop = this.parent.VS_Nacisnieto_ESC;
        if ((true == (has_data && !stop)))
        {
            this.ResetDirty();
            this.executionControl.DisableKeys = false;
            return true;
        }
        this.ResetDirty();
        this.executionControl.DisableKeys = false;
        return false;
    }
    
    /// <summary>
    /// Outside create mode it reads the main row at RowNumber and runs the same three lookups as
    /// the LoadTableRow methods. In create mode it blanks the main fields and runs the lookups with
    /// those blank keys instead.
    /// </summary>
    private bool DataInitialize(int RowNumber)
    {
        // Handlers are detached so the Read calls below do not each fire a lookup; the lookups are
        // run once, explicitly, after all four fields are read.
        this.UnregisterUpdateHandlers();
        if (!this.executionControl.IsCreateMode)
        {
            tableKonw2018.ResetIdentity();
            this.tableAMSKRSTLink7.ResetIdentity();
            this.tableAMSKRSTLink14.ResetIdentity();
            this.tableAMNKaSTraLink21.ResetIdentity();
            // Both early returns reattach the handlers first, keeping registration balanced for
            // later reads and for Terminate's unregister.
            if (( this.DataSourcetableKonw2018 == null ))
            {
                this.RegisterUpdateHandlers();
                return false;
            }
            if (!this.DataSourcetableKonw2018.HasRow(RowNumber))
            {
                this.RegisterUpdateHandlers();
                return false;
            }
            // ReadRow is used only after HasRow has confirmed the index.
            var Source = this.DataSourcetableKonw2018.ReadRow(RowNumber);
            tableKonw2018.ReadIdentity(Source);
            tableKonw2018.ReadKRSTOld(Source);
            tableKonw2018.ReadNrInwOld(Source);
            tableKonw2018.ReadKRSTNew(Source);
            tableKonw2018.ReadNrInwNew(Source);
            // Same steps as LoadTableRow7tableAMSKRST, run inline with the freshly read KRSTOld.
            if (( this.DataSource7tableAMSKRST != null ))
            {
                this.DataSource7tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink7.PrepareRok(2017));
                this.DataSource7tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink7.PrepareRok(2017));
                this.DataSource7tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink7.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource7tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink7.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource7tableAMSKRST.ReinitSource();
            }
            if (( this.DataSource7tableAMSKRST != null ))
            {
                if (this.DataSource7tableAMSKRST.HasRow(0))
                {
                    var row = this.DataSource7tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink7.ReadIdentity(row);
                    this.tableAMSKRSTLink7.ReadRok(row);
                    this.tableAMSKRSTLink7.ReadKRST(row);
                    this.tableAMSKRSTLink7.ReadNazwa1(row);
                    this.tableAMSKRSTLink7.ReadNazwa2(row);
                }
                else
                {
                    this.tableAMSKRSTLink7.ResetIdentity();
                    this.tableAMSKRSTLink7.Rok = 0;
                    this.tableAMSKRSTLink7.KRST = 0;
                    this.tableAMSKRSTLink7.Nazwa1 = "";
                    this.tableAMSKRSTLink7.Nazwa2 = "";
                }
            }
            // Same steps as LoadTableRow14tableAMSKRST, using the freshly read KRSTNew.
            if (( this.DataSource14tableAMSKRST != null ))
            {
                this.DataSource14tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink14.PrepareRok(2018));
                this.DataSource14tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink14.PrepareRok(2018));
                this.DataSource14tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink14.PrepareKRST(((decimal)(tableKonw2018.KRSTNew))));
                this.DataSource14tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink14.PrepareKRST(((decimal)(tableKonw2018.KRSTNew))));
                this.DataSource14tableAMSKRST.ReinitSource();
            }
            if (( this.DataSource14tableAMSKRST != null ))
            {
                if (this.DataSource14tableAMSKRST.HasRow(0))
                {
                    var row = this.DataSource14tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink14.ReadIdentity(row);
                    this.tableAMSKRSTLink14.ReadRok(row);
                    this.tableAMSKRSTLink14.ReadKRST(row);
                    this.tableAMSKRSTLink14.ReadNazwa1(row);
                    this.tableAMSKRSTLink14.ReadNazwa2(row);
                }
                else
                {
                    this.tableAMSKRSTLink14.ResetIdentity();
                    this.tableAMSKRSTLink14.Rok = 0;
                    this.tableAMSKRSTLink14.KRST = 0;
                    this.tableAMSKRSTLink14.Nazwa1 = "";
                    this.tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            // Same steps as LoadTableRow21tableAMNKaSTra, using the freshly read KRSTOld and
            // NrInwOld.
            if (( this.DataSource21tableAMNKaSTra != null ))
            {
                this.DataSource21tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink21.PrepareRok(2017));
                this.DataSource21tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink21.PrepareRok(2017));
                this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink21.PrepareMiesiac(((decimal)(parent.tableAMParAmorLink17.MIES))));
                this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink21.PrepareMiesiac(((decimal)(parent.tableAMParAmorLink17.MIES))));
                this.DataSource21tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink21.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource21tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink21.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource21tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink21.PrepareNrInw(tableKonw2018.NrInwOld));
                this.DataSource21tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink21.PrepareNrInw(tableKonw2018.NrInwOld));
                this.DataSource21tableAMNKaSTra.ReinitSource();
            }
            if (( this.DataSource21tableAMNKaSTra != null ))
            {
                if (this.DataSource21tableAMNKaSTra.HasRow(0))
                {
                    var row = this.DataSource21tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink21.ReadIdentity(row);
                    this.tableAMNKaSTraLink21.ReadRok(row);
                    this.tableAMNKaSTraLink21.ReadMiesiac(row);
                    this.tableAMNKaSTraLink21.ReadKRST(row);
                    this.tableAMNKaSTraLink21.ReadNrInw(row);
                    this.tableAMNKaSTraLink21.ReadNazwa(row);
                }
                else
                {
                    this.tableAMNKaSTraLink21.ResetIdentity();
                    this.tableAMNKaSTraLink21.Rok = 0;
                    this.tableAMNKaSTraLink21.Miesiac = 0;
                    this.tableAMNKaSTraLink21.KRST = 0;
                    this.tableAMNKaSTraLink21.NrInw = "";
                    this.tableAMNKaSTraLink21.Nazwa = "";
                }
            }
        }
        else
        {
            // Create mode: no row is read. The main fields are reset to 0 and empty strings, so
            // the lookups below search with KRST 0 and an empty NrInw.
            tableKonw2018.ResetIdentity();
            this.tableAMSKRSTLink7.ResetIdentity();
            this.tableAMSKRSTLink14.ResetIdentity();
            this.tableAMNKaSTraLink21.ResetIdentity();
            tableKonw2018.KRSTOld = 0;
            tableKonw2018.NrInwOld = "";
            tableKonw2018.KRSTNew = 0;
            tableKonw2018.NrInwNew = "";
            if (( this.DataSource7tableAMSKRST != null ))
            {
                this.DataSource7tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink7.PrepareRok(2017));
                this.DataSource7tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink7.PrepareRok(2017));
                this.DataSource7tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink7.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource7tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink7.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource7tableAMSKRST.ReinitSource();
            }
            if (( this.DataSource7tableAMSKRST != null ))
            {
                if (this.DataSource7tableAMSKRST.HasRow(0))
                {
                    var row = this.DataSource7tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink7.ReadIdentity(row);
                    this.tableAMSKRSTLink7.ReadRok(row);
                    this.tableAMSKRSTLink7.ReadKRST(row);
                    this.tableAMSKRSTLink7.ReadNazwa1(row);
                    this.tableAMSKRSTLink7.ReadNazwa2(row);
                }
                else
                {
                    this.tableAMSKRSTLink7.ResetIdentity();
                    this.tableAMSKRSTLink7.Rok = 0;
                    this.tableAMSKRSTLink7.KRST = 0;
                    this.tableAMSKRSTLink7.Nazwa1 = "";
                    this.tableAMSKRSTLink7.Nazwa2 = "";
                }
            }
            if (( this.DataSource14tableAMSKRST != null ))
            {
                this.DataSource14tableAMSKRST.AddQuery("RokMin", this.tableAMSKRSTLink14.PrepareRok(2018));
                this.DataSource14tableAMSKRST.AddQuery("RokMax", this.tableAMSKRSTLink14.PrepareRok(2018));
                this.DataSource14tableAMSKRST.AddQuery("KRSTMin", this.tableAMSKRSTLink14.PrepareKRST(((decimal)(tableKonw2018.KRSTNew))));
                this.DataSource14tableAMSKRST.AddQuery("KRSTMax", this.tableAMSKRSTLink14.PrepareKRST(((decimal)(tableKonw2018.KRSTNew))));
                this.DataSource14tableAMSKRST.ReinitSource();
            }
            if (( this.DataSource14tableAMSKRST != null ))
            {
                if (this.DataSource14tableAMSKRST.HasRow(0))
                {
                    var row = this.DataSource14tableAMSKRST.ReadRow(0);
                    this.tableAMSKRSTLink14.ReadIdentity(row);
                    this.tableAMSKRSTLink14.ReadRok(row);
                    this.tableAMSKRSTLink14.ReadKRST(row);
                    this.tableAMSKRSTLink14.ReadNazwa1(row);
                    this.tableAMSKRSTLink14.ReadNazwa2(row);
                }
                else
                {
                    this.tableAMSKRSTLink14.ResetIdentity();
                    this.tableAMSKRSTLink14.Rok = 0;
                    this.tableAMSKRSTLink14.KRST = 0;
                    this.tableAMSKRSTLink14.Nazwa1 = "";
                    this.tableAMSKRSTLink14.Nazwa2 = "";
                }
            }
            if (( this.DataSource21tableAMNKaSTra != null ))
            {
                this.DataSource21tableAMNKaSTra.AddQuery("RokMin", this.tableAMNKaSTraLink21.PrepareRok(2017));
                this.DataSource21tableAMNKaSTra.AddQuery("RokMax", this.tableAMNKaSTraLink21.PrepareRok(2017));
                this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMin", this.tableAMNKaSTraLink21.PrepareMiesiac(((decimal)(parent.tableAMParAmorLink17.MIES))));
                this.DataSource21tableAMNKaSTra.AddQuery("MiesiacMax", this.tableAMNKaSTraLink21.PrepareMiesiac(((decimal)(parent.tableAMParAmorLink17.MIES))));
                this.DataSource21tableAMNKaSTra.AddQuery("KRSTMin", this.tableAMNKaSTraLink21.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource21tableAMNKaSTra.AddQuery("KRSTMax", this.tableAMNKaSTraLink21.PrepareKRST(((decimal)(tableKonw2018.KRSTOld))));
                this.DataSource21tableAMNKaSTra.AddQuery("NrInwMin", this.tableAMNKaSTraLink21.PrepareNrInw(tableKonw2018.NrInwOld));
                this.DataSource21tableAMNKaSTra.AddQuery("NrInwMax", this.tableAMNKaSTraLink21.PrepareNrInw(tableKonw2018.NrInwOld));
                this.DataSource21tableAMNKaSTra.ReinitSource();
            }
            if (( this.DataSource21tableAMNKaSTra != null ))
            {
                if (this.DataSource21tableAMNKaSTra.HasRow(0))
                {
                    var row = this.DataSource21tableAMNKaSTra.ReadRow(0);
                    this.tableAMNKaSTraLink21.ReadIdentity(row);
                    this.tableAMNKaSTraLink21.ReadRok(row);
                    this.tableAMNKaSTraLink21.ReadMiesiac(row);
                    this.tableAMNKaSTraLink21.ReadKRST(row);
                    this.tableAMNKaSTraLink21.ReadNrInw(row);
                    this.tableAMNKaSTraLink21.ReadNazwa(row);
                }
                else
                {
                    this.tableAMNKaSTraLink21.ResetIdentity();
                    this.tableAMNKaSTraLink21.Rok = 0;
                    this.tableAMNKaSTraLink21.Miesiac = 0;
                    this.tableAMNKaSTraLink21.KRST = 0;
                    this.tableAMNKaSTraLink21.NrInw = "";
                    this.tableAMNKaSTraLink21.Nazwa = "";
                }
            }
        }
        // Reached on every path that did not return early, so this method returns true in create
        // mode and whenever a main row was read.
        this.RegisterUpdateHandlers();
        return true;
    }
    
    /// <summary>
    /// Forwards keys to the question dialog when one exists and always returns false.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
        if (( this.ProgiTN_decyzja != null ))
        {
            this.ProgiTN_decyzja.ProcessKeys(sendKeyBack);
        }
        return false;
    }
}}
