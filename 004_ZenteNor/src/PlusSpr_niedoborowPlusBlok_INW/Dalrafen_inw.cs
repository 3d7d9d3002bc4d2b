/*
 * Runs a modal form that steps through the main table's rows for the parent program's year and
 * month and checks each row's object against three linked tables matched on year, month, KRST and
 * NrInw. Run wires the update handlers and hands InitializeForm and Terminate to a new
 * ExecutionControl before showing the dialog. InitializeForm opens the sources, then for each row
 * calls RowLoadData, RowInitialize, RowContent and RowFinalize and writes by mode. DataInitialize
 * fills the linked rows and the boolean flags that RowInitialize uses to raise numbered reports or
 * to stamp the object with the current user's name. Keys go through ProcessKeys, and Terminate
 * tears everything down once.
 */
namespace ZenteNor.PlusSpr_niedoborowPlusBlok_INW {
    #region Package Imports
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Collections;
    using System.Windows.Forms;
    using System.Data;
    using System.Drawing;
    using KMPRuntime.Flow;
    using KMPRuntime.Lang;
    using KMPRuntime.UI;
    using KMPRuntime.Database;
    using KMPRuntime.Attribute;
    
    using RalsaDex;
    
    using ZenteNor.Main_Program;
    #endregion
    
/// <summary>
/// Form whose per-row state lives in four table objects and four flag properties; only three
/// main-table columns are shown in editors, the rest are read and tested in code.
/// </summary>
public class Dalrafen_inw : Form {
    #region Controls

    /// <summary>
    /// Component container released by Dispose when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Editors for three main-table columns: BindControls copies the values into them, and their
    /// Validated handlers copy user edits back.
    /// </summary>
    public KMPRuntime.UI.TextEditor EdittableDalrafenInw_SyPoSpis_SySlownik;
    public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_NrDalrafen;
    public KMPRuntime.UI.NumberEditor EdittableDalrafenInw_LpDalrafen;
    /// <summary>
    /// Off-screen park control at tab index 0; ProcessKeys passes it to CanAcceptKeys and
    /// RowInitialize hides it.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordInitControl;
    /// <summary>
    /// Off-screen park control at tab index 48, after all editors; PerformGUI wraps focus back to
    /// the start when the flow reaches its tab index.
    /// </summary>
    public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
    #endregion Controls
    
    #region Instances

    /// <summary>
    /// Main table. Its current row's KRST and NrInw, together with the parent's year and month, are
    /// the lookup keys for the three linked tables below.
    /// </summary>
    public TableDalrafenInw tableDalrafenInw = new TableDalrafenInw();
    /// <summary>
    /// Linked registry row. It is loaded from row 0 of its source, and RowInitialize may write the
    /// user name into its Komentarz.
    /// </summary>
    public TableAMNKaSTra tableAMNKaSTraLink13 = new TableAMNKaSTra();
    /// <summary>
    /// Linked row whose presence sets v_dokoper and whose PrzeTran is tested for report 303.
    /// </summary>
    public TableAMDokOper tableAMDokOperLink23 = new TableAMDokOper();
    /// <summary>
    /// Linked row whose presence sets v_jest_infodok. Its PrzeTran, SyDok and NrDokumentu are
    /// nested objects, so the loaders reset them through their inner members.
    /// </summary>
    public TableINFODOK tableINFODOKLink36 = new TableINFODOK();
    #endregion
    
    #region Parameters
    /// <summary>
    /// Format strings handed to Language.Str and Language.ValBool by the matching *_String
    /// properties, so text and boolean forms of each flag convert the same way in both directions.
    /// </summary>
    private const string format_v_jest_K = "X";

    private const string format_v_dokoper = "X";

    private const string format_v_czy_rozch_ca = "X";

    private const string format_v_jest_infodok = "X";
    #endregion Parameters
    
    /// <summary>
    /// Created in Run and null before that, which is why BindControls checks for null before using
    /// it.
    /// </summary>
    public KMPRuntime.Flow.ExecutionControl executionControl;
    /// <summary>
    /// Field registry built in RegisterFields, exposing the flag properties by name with their
    /// getters, setters and dirty state.
    /// </summary>
    public FieldStack reflect; 
    
    /// <summary>
    /// Read-only access to the format used by v_jest_K_String.
    /// </summary>
    public virtual string Formatv_jest_K {
        get {
            return format_v_jest_K; 
        }
    }
    
    #region Properties

    /// <summary>
    /// Backing value and dirty mark for v_jest_K. Both are public, and the raw-setter delegate in
    /// RegisterFields writes the backing value without marking it dirty.
    /// </summary>
    public bool field_v_jest_K = false;
    public bool isDirty_v_jest_K = false;

    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]    
    public virtual System.Boolean v_jest_K {
        get {
            return field_v_jest_K; 
        }
        // Acts only on a real change. Setting true twice in a row marks the flag dirty and raises
        // eventUpdate_v_jest_K once, and the second assignment does nothing.
        set {
            if (field_v_jest_K != value) {
                field_v_jest_K = value;
                isDirty_v_jest_K = true;
                if (eventUpdate_v_jest_K != null) {
                    eventUpdate_v_jest_K (this, null);
                }
            }
        }
    }

    /// <summary>
    /// Raised by the setter and wired to BindControls while the update handlers are registered.
    /// </summary>
    public event EventHandler eventUpdate_v_jest_K;
    
    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual String v_jest_K_String {
        get { 
            return Language.Str(v_jest_K, format_v_jest_K); 
        }
        set { 
            v_jest_K = Language.ValBool(value, format_v_jest_K); 
        }
    }
    /// <summary>
    /// Format accessor for v_dokoper_String, same shape as Formatv_jest_K.
    /// </summary>
    public virtual string Formatv_dokoper {
        get {
            return format_v_dokoper; 
        }
    }
    
    /// <summary>
    /// Backing value and dirty mark for v_dokoper, which the loaders set true when a tableAMDokOper
    /// row is found for the current key.
    /// </summary>
    public bool field_v_dokoper = false;
    public bool isDirty_v_dokoper = false;

    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]    
    public virtual System.Boolean v_dokoper {
        get {
            return field_v_dokoper; 
        }
        // Same change-only rule as v_jest_K: on a real change it marks the flag dirty and raises
        // the event.
        set {
            if (field_v_dokoper != value) {
                field_v_dokoper = value;
                isDirty_v_dokoper = true;
                if (eventUpdate_v_dokoper != null) {
                    eventUpdate_v_dokoper (this, null);
                }
            }
        }
    }

    public event EventHandler eventUpdate_v_dokoper;
    
    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual String v_dokoper_String {
        get { 
            return Language.Str(v_dokoper, format_v_dokoper); 
        }
        set { 
            v_dokoper = Language.ValBool(value, format_v_dokoper); 
        }
    }
    public virtual string Formatv_czy_rozch_ca {
        get {
            return format_v_czy_rozch_ca; 
        }
    }
    
    /// <summary>
    /// Backing value and dirty mark for v_czy_rozch_ca. None of the loaders in this class assign
    /// it; RowInitialize reads it right after the Czy_sa_rozch_ca task runs.
    /// </summary>
    public bool field_v_czy_rozch_ca = false;
    public bool isDirty_v_czy_rozch_ca = false;

    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]    
    public virtual System.Boolean v_czy_rozch_ca {
        get {
            return field_v_czy_rozch_ca; 
        }
        // Same change-only rule: on a real change it marks the flag dirty and raises
        // eventUpdate_v_czy_rozch_ca.
        set {
            if (field_v_czy_rozch_ca != value) {
                field_v_czy_rozch_ca = value;
                isDirty_v_czy_rozch_ca = true;
                if (eventUpdate_v_czy_rozch_ca != null) {
                    eventUpdate_v_czy_rozch_ca (this, null);
                }
            }
        }
    }

    public event EventHandler eventUpdate_v_czy_rozch_ca;
    
    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual String v_czy_rozch_ca_String {
        get { 
            return Language.Str(v_czy_rozch_ca, format_v_czy_rozch_ca); 
        }
        set { 
            v_czy_rozch_ca = Language.ValBool(value, format_v_czy_rozch_ca); 
        }
    }
    public virtual string Formatv_jest_infodok {
        get {
            return format_v_jest_infodok; 
        }
    }
    
    /// <summary>
    /// Backing value and dirty mark for v_jest_infodok, which the loaders set true when a
    /// tableINFODOK row is found for the current key.
    /// </summary>
    public bool field_v_jest_infodok = false;
    public bool isDirty_v_jest_infodok = false;

    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]    
    public virtual System.Boolean v_jest_infodok {
        get {
            return field_v_jest_infodok; 
        }
        // Same change-only rule: on a real change it marks the flag dirty and raises
        // eventUpdate_v_jest_infodok.
        set {
            if (field_v_jest_infodok != value) {
                field_v_jest_infodok = value;
                isDirty_v_jest_infodok = true;
                if (eventUpdate_v_jest_infodok != null) {
                    eventUpdate_v_jest_infodok (this, null);
                }
            }
        }
    }

    public event EventHandler eventUpdate_v_jest_infodok;
    
    [System.ComponentModel.DesignerSerializationVisibility (System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    public virtual String v_jest_infodok_String {
        get { 
            return Language.Str(v_jest_infodok, format_v_jest_infodok); 
        }
        set { 
            v_jest_infodok = Language.ValBool(value, format_v_jest_infodok); 
        }
    }
    #endregion

    /// <summary>
    /// Owning program. It supplies PAR_Rok and PAR_Mies for every query and receives PAR_Sa from
    /// RowInitialize, so it has to be set before Run.
    /// </summary>
    [KMPRuntime.Attribute.ParentProgram(false, true)]
    public PlusSpr_niedoborowPlusBlok_INW parent;

    #region Databases

    /// <summary>
    /// Source that InitializeForm walks row by row. The three linked sources below are re-queried
    /// for each main row with that row's key.
    /// </summary>
    public KMPRuntime.Database.DataEngine DataSourcetableDalrafenInw;
    private KMPRuntime.Database.DataEngine DataSource13tableAMNKaSTra;
    private KMPRuntime.Database.DataEngine DataSource23tableAMDokOper;
    private KMPRuntime.Database.DataEngine DataSource36tableINFODOK;
    #endregion
    
    #region Tasks

    /// <summary>
    /// Sub-tasks created on demand in RowInitialize. They stay null until then, so Terminate,
    /// CloseForm and ProcessKeys check them for null before use.
    /// </summary>
    public Czy_sa_rozch_ca TaskCzy_sa_rozch_ca;
    public LinkCreate_Raport TaskLinkCreate_Raport;
    #endregion
    
    #region Tabele
    #endregion
    
    #region Livelinks

    /// <summary>
    /// Live link: when the main row's KRST changes while handlers are registered, all three linked
    /// rows are fetched again for the new key and the form is rebound, so the flags follow the key.
    /// </summary>
    private void Update_KRSTTableDalrafenInw (object sender, System.EventArgs e) {
        LoadTableRow13tableAMNKaSTra();
        LoadTableRow23tableAMDokOper();
        LoadTableRow36tableINFODOK();
        BindControls();
    }

    /// <summary>
    /// Same live-link reload as for KRST, triggered by a change of the main row's NrInw.
    /// </summary>
    private void Update_NrInwTableDalrafenInw (object sender, System.EventArgs e) {
        LoadTableRow13tableAMNKaSTra();
        LoadTableRow23tableAMDokOper();
        LoadTableRow36tableINFODOK();
        BindControls();
    }

    /// <summary>
    /// Looks up the registry row for the current key. Each Min and Max pair gets the same value, so
    /// the filter set in InitDatabase matches one exact year, month, KRST and NrInw. Only row 0 is
    /// read, which is the first row in the key order chosen in InitDatabase. When the source is
    /// null, as before InitDatabase or after Terminate, nothing changes and v_jest_K keeps its
    /// previous value.
    /// </summary>
    private void LoadTableRow13tableAMNKaSTra () {
        if (DataSource13tableAMNKaSTra != null) {
            DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok (parent.PAR_Rok.Rok));
            DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok (parent.PAR_Rok.Rok));
            DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac (parent.PAR_Mies.Miesiac));
            DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac (parent.PAR_Mies.Miesiac));
            DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST (tableDalrafenInw.KRST.KRST));
            DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST (tableDalrafenInw.KRST.KRST));
            DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
            DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
            // Runs the query again with the parameters just added; the HasRow and ReadRow calls
            // below see only its result.
            DataSource13tableAMNKaSTra.ReinitSource();
        }
        if (DataSource13tableAMNKaSTra != null) {
            if (DataSource13tableAMNKaSTra.HasRow(0)) {
                System.Data.DataRowView row = DataSource13tableAMNKaSTra.ReadRow(0);
                tableAMNKaSTraLink13.ReadIdentity(row);
                tableAMNKaSTraLink13.ReadRok(row);
                tableAMNKaSTraLink13.ReadMiesiac(row);
                tableAMNKaSTraLink13.ReadKRST(row);
                tableAMNKaSTraLink13.ReadNrInw(row);
                tableAMNKaSTraLink13.ReadKomentarz(row);
                tableAMNKaSTraLink13.ReadWskRozchCa(row);
                // Through the property this raises eventUpdate_v_jest_K, which rebinds the form
                // when handlers are registered.
                v_jest_K = true;
            }
            else {
                // No matching row: the linked fields are put back to zero, empty or false so that
                // later tests, such as WskRozchCa and Komentarz in RowInitialize, do not see the
                // previous row's values.
                tableAMNKaSTraLink13.ResetIdentity();
                tableAMNKaSTraLink13.Rok = 0;
                tableAMNKaSTraLink13.Miesiac = 0;
                tableAMNKaSTraLink13.KRST = 0;
                tableAMNKaSTraLink13.NrInw = "";
                tableAMNKaSTraLink13.Komentarz = "";
                tableAMNKaSTraLink13.WskRozchCa = false;
                v_jest_K = false;
            }
        }
    }

    /// <summary>
    /// Same lookup pattern for tableAMDokOper. A found row sets v_dokoper; otherwise its fields are
    /// reset and v_dokoper is cleared.
    /// </summary>
    private void LoadTableRow23tableAMDokOper () {
        if (DataSource23tableAMDokOper != null) {
            DataSource23tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink23.PrepareRok (parent.PAR_Rok.Rok));
            DataSource23tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink23.PrepareRok (parent.PAR_Rok.Rok));
            DataSource23tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink23.PrepareMies (parent.PAR_Mies.Miesiac));
            DataSource23tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink23.PrepareMies (parent.PAR_Mies.Miesiac));
            DataSource23tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink23.PrepareKRST (tableDalrafenInw.KRST.KRST));
            DataSource23tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink23.PrepareKRST (tableDalrafenInw.KRST.KRST));
            DataSource23tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink23.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
            DataSource23tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink23.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
            DataSource23tableAMDokOper.ReinitSource();
        }
        if (DataSource23tableAMDokOper != null) {
            if (DataSource23tableAMDokOper.HasRow(0)) {
                System.Data.DataRowView row = DataSource23tableAMDokOper.ReadRow(0);
                tableAMDokOperLink23.ReadIdentity(row);
                tableAMDokOperLink23.ReadRok(row);
                tableAMDokOperLink23.ReadMies(row);
                tableAMDokOperLink23.ReadKRST(row);
                tableAMDokOperLink23.ReadNrInw(row);
                tableAMDokOperLink23.ReadPrzeTran(row);
                tableAMDokOperLink23.ReadSyDok(row);
                tableAMDokOperLink23.ReadNR_dokumentu(row);
                v_dokoper = true;
            }
            else {
                tableAMDokOperLink23.ResetIdentity();
                tableAMDokOperLink23.Rok = 0;
                tableAMDokOperLink23.Mies = 0;
                tableAMDokOperLink23.KRST = 0;
                tableAMDokOperLink23.NrInw = "";
                tableAMDokOperLink23.PrzeTran = false;
                tableAMDokOperLink23.SyDok = "";
                tableAMDokOperLink23.NR_dokumentu = 0;
                v_dokoper = false;
            }
        }
    }

    /// <summary>
    /// Same lookup pattern for tableINFODOK, setting v_jest_infodok. When no row is found,
    /// PrzeTran.Tak_Nie_P is reset to false, which RowInitialize's checks rely on.
    /// </summary>
    private void LoadTableRow36tableINFODOK () {
        if (DataSource36tableINFODOK != null) {
            DataSource36tableINFODOK.AddQuery("RokMin", tableINFODOKLink36.PrepareRok (parent.PAR_Rok.Rok));
            DataSource36tableINFODOK.AddQuery("RokMax", tableINFODOKLink36.PrepareRok (parent.PAR_Rok.Rok));
            DataSource36tableINFODOK.AddQuery("MiesMin", tableINFODOKLink36.PrepareMies (parent.PAR_Mies.Miesiac));
            DataSource36tableINFODOK.AddQuery("MiesMax", tableINFODOKLink36.PrepareMies (parent.PAR_Mies.Miesiac));
            DataSource36tableINFODOK.AddQuery("KRSTMin", tableINFODOKLink36.PrepareKRST (tableDalrafenInw.KRST.KRST));
            DataSource36tableINFODOK.AddQuery("KRSTMax", tableINFODOKLink36.PrepareKRST (tableDalrafenInw.KRST.KRST));
            DataSource36tableINFODOK.AddQuery("NrInwMin", tableINFODOKLink36.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
            DataSource36tableINFODOK.AddQuery("NrInwMax", tableINFODOKLink36.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
            DataSource36tableINFODOK.ReinitSource();
        }
        if (DataSource36tableINFODOK != null) {
            if (DataSource36tableINFODOK.HasRow(0)) {
                System.Data.DataRowView row = DataSource36tableINFODOK.ReadRow(0);
                tableINFODOKLink36.ReadIdentity(row);
                tableINFODOKLink36.ReadRok(row);
                tableINFODOKLink36.ReadMies(row);
                tableINFODOKLink36.ReadKRST(row);
                tableINFODOKLink36.ReadNrInw(row);
                tableINFODOKLink36.ReadPrzeTran(row);
                tableINFODOKLink36.ReadSyDok(row);
                tableINFODOKLink36.ReadNrDokumentu(row);
                v_jest_infodok = true;
            }
            else {
                tableINFODOKLink36.ResetIdentity();
                tableINFODOKLink36.Rok.Rok = 0;
                tableINFODOKLink36.Mies.Miesiac = 0;
                tableINFODOKLink36.KRST = 0;
                tableINFODOKLink36.NrInw = "";
                tableINFODOKLink36.PrzeTran.Tak_Nie_P = false;
                tableINFODOKLink36.SyDok.SY_dokumentu_Z = "";
                tableINFODOKLink36.NrDokumentu.NR_dokumentu = 0;
                v_jest_infodok = false;
            }
        }
    }
    #endregion
    
    #region Update event handlers

    /// <summary>
    /// Wires every field-change event to BindControls, except the main row's KRST and NrInw, which
    /// go to the live-link reloads. Each call must be balanced by UnregisterUpdateHandlers before
    /// the next one; otherwise the subscriptions stack and each change rebinds more than once. Run
    /// and the end of DataInitialize call it.
    /// </summary>
    private void RegisterUpdateHandlers () {
        tableDalrafenInw.Rok.eventUpdate_Rok += new EventHandler(BindControls);
        tableDalrafenInw.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
        tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_NrDalrafen += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_LpDalrafen += new EventHandler(BindControls);
        // The key fields go to handlers that fetch the linked rows again before rebinding, so the
        // linked data always matches the current key.
        tableDalrafenInw.KRST.eventUpdate_KRST += new EventHandler(Update_KRSTTableDalrafenInw);
        tableDalrafenInw.NrInw.eventUpdate_S_Indeks += new EventHandler(Update_NrInwTableDalrafenInw);
        tableDalrafenInw.eventUpdate_IloKs += new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloSp += new EventHandler(BindControls);
        tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
        this.eventUpdate_v_jest_K += new EventHandler(BindControls);

        tableAMNKaSTraLink13.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_Miesiac += new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_KRST += new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_NrInw += new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_Komentarz += new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_WskRozchCa += new EventHandler(BindControls);
        this.eventUpdate_v_dokoper += new EventHandler(BindControls);

        tableAMDokOperLink23.eventUpdate_Rok += new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_Mies += new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_KRST += new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_NrInw += new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_PrzeTran += new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_SyDok += new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
        this.eventUpdate_v_czy_rozch_ca += new EventHandler(BindControls);
        this.eventUpdate_v_jest_infodok += new EventHandler(BindControls);

        tableINFODOKLink36.Rok.eventUpdate_Rok += new EventHandler(BindControls);
        tableINFODOKLink36.Mies.eventUpdate_Miesiac += new EventHandler(BindControls);
        tableINFODOKLink36.eventUpdate_KRST += new EventHandler(BindControls);
        tableINFODOKLink36.eventUpdate_NrInw += new EventHandler(BindControls);
        tableINFODOKLink36.PrzeTran.eventUpdate_Tak_Nie_P += new EventHandler(BindControls);
        tableINFODOKLink36.SyDok.eventUpdate_SY_dokumentu_Z += new EventHandler(BindControls);
        tableINFODOKLink36.NrDokumentu.eventUpdate_NR_dokumentu += new EventHandler(BindControls);
    }
    
    /// <summary>
    /// Mirror of RegisterUpdateHandlers. Each -= with a freshly built delegate removes one earlier
    /// subscription, because delegates compare equal when their target and method match.
    /// </summary>
    private void UnregisterUpdateHandlers () {
        tableDalrafenInw.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
        tableDalrafenInw.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
        tableDalrafenInw.SyPoSpis.eventUpdate_SySlownik -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_NrDalrafen -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_LpDalrafen -= new EventHandler(BindControls);
        tableDalrafenInw.KRST.eventUpdate_KRST -= new EventHandler(Update_KRSTTableDalrafenInw);
        tableDalrafenInw.NrInw.eventUpdate_S_Indeks -= new EventHandler(Update_NrInwTableDalrafenInw);
        tableDalrafenInw.eventUpdate_IloKs -= new EventHandler(BindControls);
        tableDalrafenInw.eventUpdate_IloSp -= new EventHandler(BindControls);
        tableDalrafenInw.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
        this.eventUpdate_v_jest_K -= new EventHandler(BindControls);

        tableAMNKaSTraLink13.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_Miesiac -= new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_KRST -= new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_NrInw -= new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_Komentarz -= new EventHandler(BindControls);
        tableAMNKaSTraLink13.eventUpdate_WskRozchCa -= new EventHandler(BindControls);
        this.eventUpdate_v_dokoper -= new EventHandler(BindControls);

        tableAMDokOperLink23.eventUpdate_Rok -= new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_Mies -= new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_KRST -= new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_NrInw -= new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_PrzeTran -= new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_SyDok -= new EventHandler(BindControls);
        tableAMDokOperLink23.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
        this.eventUpdate_v_czy_rozch_ca -= new EventHandler(BindControls);
        this.eventUpdate_v_jest_infodok -= new EventHandler(BindControls);

        tableINFODOKLink36.Rok.eventUpdate_Rok -= new EventHandler(BindControls);
        tableINFODOKLink36.Mies.eventUpdate_Miesiac -= new EventHandler(BindControls);
        tableINFODOKLink36.eventUpdate_KRST -= new EventHandler(BindControls);
        tableINFODOKLink36.eventUpdate_NrInw -= new EventHandler(BindControls);
        tableINFODOKLink36.PrzeTran.eventUpdate_Tak_Nie_P -= new EventHandler(BindControls);
        tableINFODOKLink36.SyDok.eventUpdate_SY_dokumentu_Z -= new EventHandler(BindControls);
        tableINFODOKLink36.NrDokumentu.eventUpdate_NR_dokumentu -= new EventHandler(BindControls);
    }

    /// <summary>
    /// Builds the field registry over this form. The table fields register themselves, and each
    /// flag gets four delegates: a getter, a setter through the property (dirty mark and event), a
    /// raw setter that writes only the backing field, and a dirty-state reader. Both constructors
    /// call it after InitializeComponent.
    /// </summary>
    private void RegisterFields () {
        reflect = new FieldStack(this, false);
        tableDalrafenInw.RegisterRok(reflect);
        tableDalrafenInw.RegisterMies(reflect);
        tableDalrafenInw.RegisterSyPoSpis(reflect);
        tableDalrafenInw.RegisterNrDalrafen(reflect);
        tableDalrafenInw.RegisterLpDalrafen(reflect);
        tableDalrafenInw.RegisterKRST(reflect);
        tableDalrafenInw.RegisterNrInw(reflect);
        tableDalrafenInw.RegisterIloKs(reflect);
        tableDalrafenInw.RegisterIloSp(reflect);
        tableDalrafenInw.RegisterPrzeTran(reflect);
        // Registered under a hyphenated display name, not the property name; lookups through
        // reflect have to use this string.
        reflect.Register("v-jest K", null, typeof(bool),
            delegate () {
                return v_jest_K;
            },
            delegate (System.Object val) {
                v_jest_K = (bool) val;
            },
            delegate (System.Object val) {
                field_v_jest_K = (bool) val;
            },
            delegate () {
                return isDirty_v_jest_K;
            });
        tableAMNKaSTraLink13.RegisterRok(reflect);
        tableAMNKaSTraLink13.RegisterMiesiac(reflect);
        tableAMNKaSTraLink13.RegisterKRST(reflect);
        tableAMNKaSTraLink13.RegisterNrInw(reflect);
        tableAMNKaSTraLink13.RegisterKomentarz(reflect);
        tableAMNKaSTraLink13.RegisterWskRozchCa(reflect);
        reflect.Register("v-dokoper", null, typeof(bool),
            delegate () {
                return v_dokoper;
            },
            delegate (System.Object val) {
                v_dokoper = (bool) val;
            },
            delegate (System.Object val) {
                field_v_dokoper = (bool) val;
            },
            delegate () {
                return isDirty_v_dokoper;
            });
        tableAMDokOperLink23.RegisterRok(reflect);
        tableAMDokOperLink23.RegisterMies(reflect);
        tableAMDokOperLink23.RegisterKRST(reflect);
        tableAMDokOperLink23.RegisterNrInw(reflect);
        tableAMDokOperLink23.RegisterPrzeTran(reflect);
        tableAMDokOperLink23.RegisterSyDok(reflect);
        tableAMDokOperLink23.RegisterNR_dokumentu(reflect);
        reflect.Register("v-czy rozch ca", null, typeof(bool),
            delegate () {
                return v_czy_rozch_ca;
            },
            delegate (System.Object val) {
                v_czy_rozch_ca = (bool) val;
            },
            delegate (System.Object val) {
                field_v_czy_rozch_ca = (bool) val;
            },
            delegate () {
                return isDirty_v_czy_rozch_ca;
            });
        reflect.Register("v-jest infodok", null, typeof(bool),
            delegate () {
                return v_jest_infodok;
            },
            delegate (System.Object val) {
                v_jest_infodok = (bool) val;
            },
            delegate (System.Object val) {
                field_v_jest_infodok = (bool) val;
            },
            delegate () {
                return isDirty_v_jest_infodok;
            });
        tableINFODOKLink36.RegisterRok(reflect);
        tableINFODOKLink36.RegisterMies(reflect);
        tableINFODOKLink36.RegisterKRST(reflect);
        tableINFODOKLink36.RegisterNrInw(reflect);
        tableINFODOKLink36.RegisterPrzeTran(reflect);
        tableINFODOKLink36.RegisterSyDok(reflect);
        tableINFODOKLink36.RegisterNrDokumentu(reflect);
    }
    
    /// <summary>
    /// Clears dirty marks on the four flags and all four tables. RowLoadData calls it right after a
    /// load, so values just read from the database do not count as user changes.
    /// </summary>
    private void ResetDirty () {
        isDirty_v_jest_K = false;
        isDirty_v_dokoper = false;
        isDirty_v_czy_rozch_ca = false;
        isDirty_v_jest_infodok = false;
        tableDalrafenInw.ResetDirty();
        tableAMNKaSTraLink13.ResetDirty();
        tableAMDokOperLink23.ResetDirty();
        tableINFODOKLink36.ResetDirty();
    }
    #endregion Update event handlers
    
    /// <summary>
    /// Leaves parent null. InitDatabase and the loaders read parent.PAR_Rok and parent.PAR_Mies, so
    /// parent must be set before Run is called on a form built this way.
    /// </summary>
    public Dalrafen_inw() {
        InitializeComponent();
        RegisterFields();
    }
    
    /// <summary>
    /// Normal constructor: builds the controls, stores the owning program, then builds the field
    /// registry.
    /// </summary>
    public Dalrafen_inw(PlusSpr_niedoborowPlusBlok_INW parentControl) {
        InitializeComponent();
        parent = parentControl;
        RegisterFields();
    }
    
    #region Object methods

    /// <summary>
    /// Factory used by callers in place of the constructor; it returns a new form bound to the
    /// given parent.
    /// </summary>
    public static Dalrafen_inw Provide (PlusSpr_niedoborowPlusBlok_INW parentControl) {
        return new Dalrafen_inw(parentControl);
    }
    #endregion
    
    #region Internal Methods

    /// <summary>
    /// Can be called more than once: after the first call IsActive is false and later calls return
    /// at once.
    /// </summary>
    public virtual void TaskFinalize () {
        if (!executionControl.IsActive) {
            return;
        }
        
        executionControl.IsActive = false;
    }
    
    #region Internal Handles

    /// <summary>
    /// Per-row checks. Each failed condition starts a LinkCreate_Raport task with a numbered
    /// message from 301 to 306 and drains keys. Independent of those reports, a final nested test
    /// decides whether the object gets locked for the current user. The method depends on the flags
    /// and linked rows filled by DataInitialize for the same row.
    /// </summary>
    public virtual void RowInitialize () {
        // Clears the per-row finalize guard so that RowFinalize runs exactly once for this row.
        executionControl.FinalizeRecord = false;
        // Report 301 when the key has no registry row.
        if (!(v_jest_K)) {
            TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
            TaskLinkCreate_Raport.Run(301, "Obiekt nie występuje w kartotece");
            ProcessKeys(true);
        }
        // Report 302 when the registry row exists and its WskRozchCa is set.
        if ((v_jest_K) && (tableAMNKaSTraLink13.WskRozchCa)) {
            TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
            TaskLinkCreate_Raport.Run(302, "Obiekt jest rozchodowany");
            ProcessKeys(true);
        }
        // Report 303 when the object is in the registry, WskRozchCa is not set, and a
        // tableAMDokOper row exists whose PrzeTran is false.
        if ((v_jest_K) && (!(tableAMNKaSTraLink13.WskRozchCa)) && (v_dokoper) && (!(tableAMDokOperLink23.PrzeTran))) {
            TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
            TaskLinkCreate_Raport.Run(303, "Występują inne nieprzek.dokumenty na ten obiekt");
            ProcessKeys(true);
        }
        // Runs the Czy_sa_rozch_ca task with this form; v_czy_rozch_ca is read right after it.
        TaskCzy_sa_rozch_ca = Czy_sa_rozch_ca.Provide(this);
        TaskCzy_sa_rozch_ca.Run();
        ProcessKeys(true);
        if (v_czy_rozch_ca) {
            TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
            TaskLinkCreate_Raport.Run(304, "Występuje dokument dot.rozchodu całkowitego");
            ProcessKeys(true);
        }
        // Report 305 when a tableINFODOK row exists and its PrzeTran.Tak_Nie_P is false.
        if ((v_jest_infodok) && (!(tableINFODOKLink36.PrzeTran.Tak_Nie_P))) {
            TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
            TaskLinkCreate_Raport.Run(305, "Występują dok.dot.zmiany odpisów nie przekazane na kart.");
            ProcessKeys(true);
        }
        // Report 306 when Komentarz is non-blank and, after trimming and upper-casing, differs
        // from the upper-cased name of user 0. For example " abc " against user "Abc" compares
        // "ABC" with "ABC" and raises nothing.
        if ((!(Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink13.Komentarz).ToUpper(), ""))) && (!(Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink13.Komentarz).ToUpper(), KMPRuntime.Auth.Users.User(0).ToUpper())))) {
            TaskLinkCreate_Raport = LinkCreate_Raport.Provide(this);
            TaskLinkCreate_Raport.Run(306, "Obiekt zablokowany przez " + Strings.STrim(tableAMNKaSTraLink13.Komentarz));
            ProcessKeys(true);
        }
        // Hides the record-start park control once the checks are done.
        recordInitControl.Visible = false;
        // The lock step runs only when no blocking condition holds: the object is in the registry
        // and not flagged, Komentarz is blank or already this user's, any tableAMDokOper row is
        // transferred, v_czy_rozch_ca is false, and any tableINFODOK row is transferred.
        if ((v_jest_K) && (!(tableAMNKaSTraLink13.WskRozchCa))) {
            if ((Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink13.Komentarz), "")) || (Strings.StrEquals(Strings.STrim(tableAMNKaSTraLink13.Komentarz).ToUpper(), KMPRuntime.Auth.Users.User(0).ToUpper()))) {
                if ((!(v_dokoper)) || (tableAMDokOperLink23.PrzeTran)) {
                    if (!(v_czy_rozch_ca)) {
                        if ((!(v_jest_infodok)) || (tableINFODOKLink36.PrzeTran.Tak_Nie_P)) {
                            // IloKs 5 against IloSp 3 differs and sets the parent's PAR_Sa flag,
                            // while 4 against 4 leaves it alone. Inside this branch the PrzeTran
                            // test passes only when no tableINFODOK row was found, because the
                            // loader then resets PrzeTran to false.
                            if ((tableDalrafenInw.IloKs != tableDalrafenInw.IloSp) && (!(tableINFODOKLink36.PrzeTran.Tak_Nie_P))) {
                                parent.PAR_Sa.Tak_Nie_P = true;
                            }
                            if ((tableDalrafenInw.IloKs != tableDalrafenInw.IloSp) && (!(tableINFODOKLink36.PrzeTran.Tak_Nie_P))) {
                                // Same condition again: it stamps the registry row's Komentarz
                                // with the upper-cased user name. InitializeForm's Update on
                                // tableAMNKaSTraLink13 then writes it, and later rows for another
                                // user hit report 306.
                                tableAMNKaSTraLink13.Komentarz = KMPRuntime.Auth.Users.User(0).ToUpper();
                            }
                        }
                    }
                }
            }
        }
        // Drains any keys queued by the reports before the row moves on.
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Does no work on the row beyond draining pending keys.
    /// </summary>
    public virtual void RowContent () {
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Guarded by FinalizeRecord so that the explicit call in InitializeForm and the one from
    /// Terminate do not both run; RowInitialize clears the guard for each new row.
    /// </summary>
    public virtual void RowFinalize () {
        if (executionControl.FinalizeRecord) {
            return;
        }
        executionControl.FinalizeRecord = true;
        ProcessKeys(true);
    }
    
    /// <summary>
    /// Opens the row sources. The main table is filtered on the parent's year and month, using a
    /// custom sort when the execution control has one and otherwise key 1. The linked tables get
    /// only their fields, filter and order here; their parameters are added per row by the loaders.
    /// Cancel and ViewRefresh call this again, which rebuilds every source.
    /// </summary>
    private void InitDatabase () {
        executionControl.RestoreCurrentMode();
        tableDalrafenInw.SetFields("Rok,Mies,SyPoSpis,NrDalrafen,LpDalrafen,KRST,NrInw,IloKs,IloSp,PrzeTran,SyZak,SyStan,SyMod");
        tableDalrafenInw.CreateTable();
        // Only the Min parameters appear in the filter; the Max values added below are passed
        // along but do not restrict this query.
        tableDalrafenInw.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin)");
        tableDalrafenInw.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableDalrafenInw.GetKey(1, true));
        DataSourcetableDalrafenInw = tableDalrafenInw.GetSource();
        if (DataSourcetableDalrafenInw != null) {
            DataSourcetableDalrafenInw.AddQuery("RokMin", tableDalrafenInw.PrepareRok (parent.PAR_Rok.Rok));
            DataSourcetableDalrafenInw.AddQuery("RokMax", tableDalrafenInw.PrepareRok (parent.PAR_Rok.Rok));
            DataSourcetableDalrafenInw.AddQuery("MiesMin", tableDalrafenInw.PrepareMies (parent.PAR_Mies.Miesiac));
            DataSourcetableDalrafenInw.AddQuery("MiesMax", tableDalrafenInw.PrepareMies (parent.PAR_Mies.Miesiac));
            // The main source is opened once with InitSource, while the linked sources are re-run
            // for each row with ReinitSource.
            DataSourcetableDalrafenInw.InitSource();
        }
        tableAMNKaSTraLink13.SetFields("Rok,Miesiac,KRST,NrInw,Komentarz,WskRozchCa");
        tableAMNKaSTraLink13.CreateTable();
        tableAMNKaSTraLink13.SetWhereFilter("(Rok = @RokMin) AND (Miesiac = @MiesiacMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableAMNKaSTraLink13.SetOrder(tableAMNKaSTraLink13.GetKey(1, true));
        DataSource13tableAMNKaSTra = tableAMNKaSTraLink13.GetSource();
        tableAMDokOperLink23.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,SyDok,NR_dokumentu");
        tableAMDokOperLink23.CreateTable();
        tableAMDokOperLink23.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableAMDokOperLink23.SetOrder(tableAMDokOperLink23.GetKey(1, true));
        DataSource23tableAMDokOper = tableAMDokOperLink23.GetSource();
        tableINFODOKLink36.SetFields("Rok,Mies,KRST,NrInw,PrzeTran,SyDok,NrDokumentu");
        tableINFODOKLink36.CreateTable();
        tableINFODOKLink36.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
        tableINFODOKLink36.SetOrder(tableINFODOKLink36.GetKey(1, true));
        DataSource36tableINFODOK = tableINFODOKLink36.GetSource();
    }
    #endregion

    #region External Methods

    /// <summary>
    /// Entry point. It builds the execution control and registers its flow, form-init and terminate
    /// callbacks. It registers update handlers before the modal dialog opens, so changes made
    /// during the first row load are handled by the balanced unregister and register pair in
    /// DataInitialize.
    /// </summary>
    public virtual void Run () {
        executionControl = new ExecutionControl('M', true, true, true, true);
        executionControl.Flow = new GUIFlowControl(PerformGUI);
        executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
        executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
        RegisterUpdateHandlers();
        // Blocks until the dialog closes; row processing runs from the form-init callback while
        // the dialog is shown.
        executionControl.ShowDialog(this);
    }
    
    /// <summary>
    /// Runs once: IsTerminating is set first, so the nested calls through CloseForm, Close and
    /// OnClosed return here at once.
    /// </summary>
    public virtual void Terminate () {
        if (executionControl.IsTerminating) {
            return;
        }
        executionControl.IsTerminating = true;
        // Order: finish the current row, end the task, stop sub-tasks, then unhook events before
        // the form closes.
        RowFinalize();
        TaskFinalize();
        if (TaskCzy_sa_rozch_ca != null) {
            TaskCzy_sa_rozch_ca.Terminate();
        }
        if (TaskLinkCreate_Raport != null) {
            TaskLinkCreate_Raport.Terminate();
        }
        executionControl.IsActive = false;
        // Unhooked before teardown so that no binding or live-link handler runs while the form
        // closes and its state is reset.
        UnregisterUpdateHandlers();
        CloseForm();
        // With the sources nulled, the loaders do nothing and DataInitialize returns false, so no
        // query can run after teardown.
        DataSourcetableDalrafenInw = null;
        tableDalrafenInw.ResetIdentity();;
        DataSource13tableAMNKaSTra = null;
        tableAMNKaSTraLink13.ResetIdentity();;
        DataSource23tableAMDokOper = null;
        tableAMDokOperLink23.ResetIdentity();;
        DataSource36tableINFODOK = null;
        tableINFODOKLink36.ResetIdentity();;
    }
    #endregion
    
    /// <summary>
    /// Sets IsOnClosed before calling Terminate, so CloseForm does not call Close again from inside
    /// the close event; focus then goes back to the parent.
    /// </summary>
    protected override void OnClosed (System.EventArgs e) {
        executionControl.IsOnClosed = true;
        Terminate();
        Runtime.FocusParent(this);
        base.OnClosed(e);
    }
    
    #region Project Procedures

    /// <summary>
    /// Closes sub-task forms first, then this form, but only when it is visible and not already
    /// closing.
    /// </summary>
    public virtual void CloseForm () {
        if (TaskCzy_sa_rozch_ca != null) {
            TaskCzy_sa_rozch_ca.CloseForm();
        }
        if (TaskLinkCreate_Raport != null) {
            TaskLinkCreate_Raport.CloseForm();
        }
        if ((Visible) && (!(executionControl.IsOnClosed))) {
            Close();
        }
    }
    #endregion

    #region Internal Procedures
    #endregion
    
    /// <summary>
    /// A click on the form's background sends focus back to the control the execution control
    /// treats as current, while the form is active.
    /// </summary>
    private void Dalrafen_inw_Click (object sender, System.EventArgs e) {
        if (executionControl.IsActive) {
            executionControl.FocusCurrent();
        }
    }
    #endregion

    #region Row methods

    /// <summary>
    /// Loads one main row with key handling and binding turned off. CurrentDataRow is set even when
    /// the load fails. On success it binds, clears dirty marks, re-enables keys and binds again. It
    /// returns false once RowNumber is past the last row, which ends the loop in InitializeForm.
    /// </summary>
    public virtual Boolean RowLoadData (int RowNumber) {
        executionControl.DisableKeys = true;
        executionControl.BindControls = false;
        bool RowLoaded = DataInitialize (RowNumber);
        executionControl.CurrentDataRow = RowNumber;
        // Held false here, so success depends only on whether DataInitialize loaded the row.
        Boolean WhenNotFound = false;
        executionControl.BindControls = true;
        if ((RowLoaded) && (!(WhenNotFound))) {
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            BindControls();
            return true;
        }
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
    }
    #endregion

    #region Data Initialization

    /// <summary>
    /// Unhooks update handlers first so that reading KRST and NrInw does not start live-link
    /// reloads in the middle of a row; the linked rows are then queried explicitly, once, with the
    /// finished key. Every return path registers the handlers again. Outside create mode it returns
    /// false when there is no source or no row at RowNumber.
    /// </summary>
    private Boolean DataInitialize (int RowNumber) {
        UnregisterUpdateHandlers();
        if (!executionControl.IsCreateMode) {
            // Identities are cleared before reading, so a failed read does not leave the previous
            // row's identity behind.
            tableDalrafenInw.ResetIdentity();
            tableAMNKaSTraLink13.ResetIdentity();
            tableAMDokOperLink23.ResetIdentity();
            tableINFODOKLink36.ResetIdentity();
            if (DataSourcetableDalrafenInw == null) {
                RegisterUpdateHandlers();
                return false;
            }
            if (!DataSourcetableDalrafenInw.HasRow(RowNumber)) {
                RegisterUpdateHandlers();
                return false;
            }
            // Reads every main-table column that this class uses. The linked lookups below depend
            // on KRST and NrInw being read first.
            System.Data.DataRowView tableDalrafenInwDataSourceRow = DataSourcetableDalrafenInw.ReadRow(RowNumber);
            tableDalrafenInw.ReadIdentity(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadRok(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadMies(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadSyPoSpis(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadNrDalrafen(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadLpDalrafen(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadKRST(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadNrInw(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadIloKs(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadIloSp(tableDalrafenInwDataSourceRow);
            tableDalrafenInw.ReadPrzeTran(tableDalrafenInwDataSourceRow);
            // Same exact-match registry lookup as LoadTableRow13tableAMNKaSTra, built from the row
            // just read.
            if (DataSource13tableAMNKaSTra != null) {
                DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok (parent.PAR_Rok.Rok));
                DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok (parent.PAR_Rok.Rok));
                DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac (parent.PAR_Mies.Miesiac));
                DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac (parent.PAR_Mies.Miesiac));
                DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource13tableAMNKaSTra.ReinitSource();
            }
            if (DataSource13tableAMNKaSTra != null) {
                if (DataSource13tableAMNKaSTra.HasRow(0)) {
                    System.Data.DataRowView tableAMNKaSTraLink13DataSourceRow = DataSource13tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink13.ReadIdentity(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadRok(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadMiesiac(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadKRST(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadNrInw(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadKomentarz(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadWskRozchCa(tableAMNKaSTraLink13DataSourceRow);
                    v_jest_K = true;
                }
                else {
                    tableAMNKaSTraLink13.ResetIdentity();
                    tableAMNKaSTraLink13.Rok = 0;
                    tableAMNKaSTraLink13.Miesiac = 0;
                    tableAMNKaSTraLink13.KRST = 0;
                    tableAMNKaSTraLink13.NrInw = "";
                    tableAMNKaSTraLink13.Komentarz = "";
                    tableAMNKaSTraLink13.WskRozchCa = false;
                    v_jest_K = false;
                }
            }
            // Same lookup as LoadTableRow23tableAMDokOper for the new row.
            if (DataSource23tableAMDokOper != null) {
                DataSource23tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink23.PrepareRok (parent.PAR_Rok.Rok));
                DataSource23tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink23.PrepareRok (parent.PAR_Rok.Rok));
                DataSource23tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink23.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource23tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink23.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource23tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink23.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource23tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink23.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource23tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink23.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource23tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink23.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource23tableAMDokOper.ReinitSource();
            }
            if (DataSource23tableAMDokOper != null) {
                if (DataSource23tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView tableAMDokOperLink23DataSourceRow = DataSource23tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink23.ReadIdentity(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadRok(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadMies(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadKRST(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadNrInw(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadPrzeTran(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadSyDok(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadNR_dokumentu(tableAMDokOperLink23DataSourceRow);
                    v_dokoper = true;
                }
                else {
                    tableAMDokOperLink23.ResetIdentity();
                    tableAMDokOperLink23.Rok = 0;
                    tableAMDokOperLink23.Mies = 0;
                    tableAMDokOperLink23.KRST = 0;
                    tableAMDokOperLink23.NrInw = "";
                    tableAMDokOperLink23.PrzeTran = false;
                    tableAMDokOperLink23.SyDok = "";
                    tableAMDokOperLink23.NR_dokumentu = 0;
                    v_dokoper = false;
                }
            }
            // Same lookup as LoadTableRow36tableINFODOK for the new row.
            if (DataSource36tableINFODOK != null) {
                DataSource36tableINFODOK.AddQuery("RokMin", tableINFODOKLink36.PrepareRok (parent.PAR_Rok.Rok));
                DataSource36tableINFODOK.AddQuery("RokMax", tableINFODOKLink36.PrepareRok (parent.PAR_Rok.Rok));
                DataSource36tableINFODOK.AddQuery("MiesMin", tableINFODOKLink36.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource36tableINFODOK.AddQuery("MiesMax", tableINFODOKLink36.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource36tableINFODOK.AddQuery("KRSTMin", tableINFODOKLink36.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource36tableINFODOK.AddQuery("KRSTMax", tableINFODOKLink36.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource36tableINFODOK.AddQuery("NrInwMin", tableINFODOKLink36.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource36tableINFODOK.AddQuery("NrInwMax", tableINFODOKLink36.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource36tableINFODOK.ReinitSource();
            }
            if (DataSource36tableINFODOK != null) {
                if (DataSource36tableINFODOK.HasRow(0)) {
                    System.Data.DataRowView tableINFODOKLink36DataSourceRow = DataSource36tableINFODOK.ReadRow(0);
                    tableINFODOKLink36.ReadIdentity(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadRok(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadMies(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadKRST(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadNrInw(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadPrzeTran(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadSyDok(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadNrDokumentu(tableINFODOKLink36DataSourceRow);
                    v_jest_infodok = true;
                }
                else {
                    tableINFODOKLink36.ResetIdentity();
                    tableINFODOKLink36.Rok.Rok = 0;
                    tableINFODOKLink36.Mies.Miesiac = 0;
                    tableINFODOKLink36.KRST = 0;
                    tableINFODOKLink36.NrInw = "";
                    tableINFODOKLink36.PrzeTran.Tak_Nie_P = false;
                    tableINFODOKLink36.SyDok.SY_dokumentu_Z = "";
                    tableINFODOKLink36.NrDokumentu.NR_dokumentu = 0;
                    v_jest_infodok = false;
                }
            }
        }
        else {
            // Create mode: no row is read. The main fields start at zero or empty, and the linked
            // tables are still queried with KRST 0 and an empty NrInw, so the flags reflect
            // whatever matches that blank key.
            tableDalrafenInw.ResetIdentity();
            tableAMNKaSTraLink13.ResetIdentity();
            tableAMDokOperLink23.ResetIdentity();
            tableINFODOKLink36.ResetIdentity();
            tableDalrafenInw.Rok.Rok = 0;
            tableDalrafenInw.Mies.Miesiac = 0;
            tableDalrafenInw.SyPoSpis.SySlownik = "";
            tableDalrafenInw.NrDalrafen = 0;
            tableDalrafenInw.LpDalrafen = 0;
            tableDalrafenInw.KRST.KRST = 0;
            tableDalrafenInw.NrInw.S_Indeks = "";
            tableDalrafenInw.IloKs = 0;
            tableDalrafenInw.IloSp = 0;
            tableDalrafenInw.PrzeTran.Tak_Nie_P = false;
            if (DataSource13tableAMNKaSTra != null) {
                DataSource13tableAMNKaSTra.AddQuery("RokMin", tableAMNKaSTraLink13.PrepareRok (parent.PAR_Rok.Rok));
                DataSource13tableAMNKaSTra.AddQuery("RokMax", tableAMNKaSTraLink13.PrepareRok (parent.PAR_Rok.Rok));
                DataSource13tableAMNKaSTra.AddQuery("MiesiacMin", tableAMNKaSTraLink13.PrepareMiesiac (parent.PAR_Mies.Miesiac));
                DataSource13tableAMNKaSTra.AddQuery("MiesiacMax", tableAMNKaSTraLink13.PrepareMiesiac (parent.PAR_Mies.Miesiac));
                DataSource13tableAMNKaSTra.AddQuery("KRSTMin", tableAMNKaSTraLink13.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource13tableAMNKaSTra.AddQuery("KRSTMax", tableAMNKaSTraLink13.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource13tableAMNKaSTra.AddQuery("NrInwMin", tableAMNKaSTraLink13.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource13tableAMNKaSTra.AddQuery("NrInwMax", tableAMNKaSTraLink13.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource13tableAMNKaSTra.ReinitSource();
            }
            if (DataSource13tableAMNKaSTra != null) {
                if (DataSource13tableAMNKaSTra.HasRow(0)) {
                    System.Data.DataRowView tableAMNKaSTraLink13DataSourceRow = DataSource13tableAMNKaSTra.ReadRow(0);
                    tableAMNKaSTraLink13.ReadIdentity(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadRok(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadMiesiac(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadKRST(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadNrInw(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadKomentarz(tableAMNKaSTraLink13DataSourceRow);
                    tableAMNKaSTraLink13.ReadWskRozchCa(tableAMNKaSTraLink13DataSourceRow);
                    v_jest_K = true;
                }
                else {
                    tableAMNKaSTraLink13.ResetIdentity();
                    tableAMNKaSTraLink13.Rok = 0;
                    tableAMNKaSTraLink13.Miesiac = 0;
                    tableAMNKaSTraLink13.KRST = 0;
                    tableAMNKaSTraLink13.NrInw = "";
                    tableAMNKaSTraLink13.Komentarz = "";
                    tableAMNKaSTraLink13.WskRozchCa = false;
                    v_jest_K = false;
                }
            }
            if (DataSource23tableAMDokOper != null) {
                DataSource23tableAMDokOper.AddQuery("RokMin", tableAMDokOperLink23.PrepareRok (parent.PAR_Rok.Rok));
                DataSource23tableAMDokOper.AddQuery("RokMax", tableAMDokOperLink23.PrepareRok (parent.PAR_Rok.Rok));
                DataSource23tableAMDokOper.AddQuery("MiesMin", tableAMDokOperLink23.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource23tableAMDokOper.AddQuery("MiesMax", tableAMDokOperLink23.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource23tableAMDokOper.AddQuery("KRSTMin", tableAMDokOperLink23.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource23tableAMDokOper.AddQuery("KRSTMax", tableAMDokOperLink23.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource23tableAMDokOper.AddQuery("NrInwMin", tableAMDokOperLink23.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource23tableAMDokOper.AddQuery("NrInwMax", tableAMDokOperLink23.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource23tableAMDokOper.ReinitSource();
            }
            if (DataSource23tableAMDokOper != null) {
                if (DataSource23tableAMDokOper.HasRow(0)) {
                    System.Data.DataRowView tableAMDokOperLink23DataSourceRow = DataSource23tableAMDokOper.ReadRow(0);
                    tableAMDokOperLink23.ReadIdentity(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadRok(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadMies(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadKRST(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadNrInw(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadPrzeTran(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadSyDok(tableAMDokOperLink23DataSourceRow);
                    tableAMDokOperLink23.ReadNR_dokumentu(tableAMDokOperLink23DataSourceRow);
                    v_dokoper = true;
                }
                else {
                    tableAMDokOperLink23.ResetIdentity();
                    tableAMDokOperLink23.Rok = 0;
                    tableAMDokOperLink23.Mies = 0;
                    tableAMDokOperLink23.KRST = 0;
                    tableAMDokOperLink23.NrInw = "";
                    tableAMDokOperLink23.PrzeTran = false;
                    tableAMDokOperLink23.SyDok = "";
                    tableAMDokOperLink23.NR_dokumentu = 0;
                    v_dokoper = false;
                }
            }
            if (DataSource36tableINFODOK != null) {
                DataSource36tableINFODOK.AddQuery("RokMin", tableINFODOKLink36.PrepareRok (parent.PAR_Rok.Rok));
                DataSource36tableINFODOK.AddQuery("RokMax", tableINFODOKLink36.PrepareRok (parent.PAR_Rok.Rok));
                DataSource36tableINFODOK.AddQuery("MiesMin", tableINFODOKLink36.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource36tableINFODOK.AddQuery("MiesMax", tableINFODOKLink36.PrepareMies (parent.PAR_Mies.Miesiac));
                DataSource36tableINFODOK.AddQuery("KRSTMin", tableINFODOKLink36.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource36tableINFODOK.AddQuery("KRSTMax", tableINFODOKLink36.PrepareKRST (tableDalrafenInw.KRST.KRST));
                DataSource36tableINFODOK.AddQuery("NrInwMin", tableINFODOKLink36.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource36tableINFODOK.AddQuery("NrInwMax", tableINFODOKLink36.PrepareNrInw (tableDalrafenInw.NrInw.S_Indeks));
                DataSource36tableINFODOK.ReinitSource();
            }
            if (DataSource36tableINFODOK != null) {
                if (DataSource36tableINFODOK.HasRow(0)) {
                    System.Data.DataRowView tableINFODOKLink36DataSourceRow = DataSource36tableINFODOK.ReadRow(0);
                    tableINFODOKLink36.ReadIdentity(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadRok(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadMies(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadKRST(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadNrInw(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadPrzeTran(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadSyDok(tableINFODOKLink36DataSourceRow);
                    tableINFODOKLink36.ReadNrDokumentu(tableINFODOKLink36DataSourceRow);
                    v_jest_infodok = true;
                }
                else {
                    tableINFODOKLink36.ResetIdentity();
                    tableINFODOKLink36.Rok.Rok = 0;
                    tableINFODOKLink36.Mies.Miesiac = 0;
                    tableINFODOKLink36.KRST = 0;
                    tableINFODOKLink36.NrInw = "";
                    tableINFODOKLink36.PrzeTran.Tak_Nie_P = false;
                    tableINFODOKLink36.SyDok.SY_dokumentu_Z = "";
                    tableINFODOKLink36.NrDokumentu.NR_dokumentu = 0;
                    v_jest_infodok = false;
                }
            }
        }
        // Handlers are registered again before returning true, so the load itself fired no
        // BindControls or live-link reloads.
        RegisterUpdateHandlers();
        return true;
    }
    #endregion

    /// <summary>
    /// Pumps the shared key buffer. Sub-tasks get first turn; then, if this form may accept keys,
    /// one event is taken and matched against close, cancel, exit, refresh and field navigation.
    /// Each match sets Event to null so later checks skip it. Anything left goes to the global
    /// handler and, when sendKeyBack is true, back to the keyboard. It returns true only when
    /// NextField moved focus and sendKeyBack is false, which lets ProcessCmdKey mark the key as
    /// handled.
    /// </summary>
    public virtual bool ProcessKeys (bool sendKeyBack) {
        try {
            if (TaskCzy_sa_rozch_ca != null) {
                TaskCzy_sa_rozch_ca.ProcessKeys(sendKeyBack);
            }
            if (TaskLinkCreate_Raport != null) {
                TaskLinkCreate_Raport.ProcessKeys(sendKeyBack);
            }
            // When the execution control refuses keys for this form, the pending buffer is dropped
            // instead of being kept for later.
            if (!(executionControl.CanAcceptKeys(this, recordInitControl))) {
                Keyboard.KeyClear();
                return false;
            }
            // Keys are disabled while one event is handled; the finally block turns them back on
            // even if a handler throws.
            executionControl.DisableKeys = true;
            // Peeks first so that an empty buffer returns without taking anything; only then is
            // the event removed.
            string Event = Keyboard.PeekKeyBuffer();
            if (String.IsNullOrEmpty(Event)) {
                return false;
            }
            Event = Keyboard.PoolKeyBuffer();
            // The main program sees the key first, and when it reports the key as handled, the
            // form ignores it.
            if (Main_Program.This.ProcessKeys (Event, this)) { Event = null; }
            if (Keyboard.IsEventKey(Event, EventDefs.EventClose)) {
                Terminate();
                Event = null;
            }
            // Cancel rebuilds the sources and reloads from row 0. If row 0 no longer exists, the
            // form terminates.
            if (Keyboard.IsEventKey(Event, EventDefs.EventCancel)) {
                InitDatabase();
                if (RowLoadData(0)) {
                    BindControls();
                }
                else {
                    Terminate();
                }
                Event = null;
            }
            if (Keyboard.IsEventKey(Event, EventDefs.EventExit)) {
                Terminate();
                Event = null;
            }
            // Refresh follows the same path as Cancel: it reopens the sources and reloads row 0,
            // or terminates when the view is empty.
            if (Keyboard.IsEventKey(Event, EventDefs.EventViewRefresh)) {
                InitDatabase();
                if (RowLoadData(0)) {
                    BindControls();
                }
                else {
                    Terminate();
                }
                Event = null;
            }
            // Moves back one field only when the focused control does not use the key itself.
            if (Keyboard.IsEventKey(Event, EventDefs.EventPreviousField)) {
                if (!(Keyboard.AcceptsKey(Event, ActiveControl))) {
                    Keyboard.SendShiftTabKey();
                }
                Event = null;
            }
            if (Keyboard.IsEventKey(Event, EventDefs.EventNextField)) {
                if (!(Keyboard.AcceptsKey(Event, ActiveControl))) {
                    // SelectNextControl with wrap on; the early true return happens only for keys
                    // that came from ProcessCmdKey or KeyDown, where sendKeyBack is false.
                    if (SelectNextControl(ActiveControl, true, true, true, true)) {
                        if (!(sendKeyBack)) {
                            return true;
                        }
                    }
                }
                Event = null;
            }
            // The global handler may consume the event or hand it back, and only an event it
            // returns is sent on.
            Event = GlobalEventHandler.HandleGlobalEvents(Event);
            if ((sendKeyBack) && (Event != null)) {
                Keyboard.SendKeys(Event);
            }
        }
        finally {
            executionControl.DisableKeys = false;
        }
        // Calls itself to take the next buffered key. Each pass removes one key, and the recursion
        // stops at the first return inside the try: an empty buffer, refused keys or a NextField
        // move. The result of the recursive call is dropped, so callers see false on this path.
        ProcessKeys(sendKeyBack);
        return false;
    }

    /// <summary>
    /// Form-init callback. It pushes the execution control on the form stack, opens the sources and
    /// walks rows from 0 until RowLoadData fails. Each row is checked and then written according to
    /// the mode. Finally the form terminates, leaves the stack and closes if still visible.
    /// </summary>
    private void InitializeForm () {
        FormStack.Stack.Add(executionControl);
        InitDatabase();
        // The loop condition loads the row, so the body always works on a freshly loaded row and
        // stops on the first index that has none.
        for (int index = 0; RowLoadData(index); index++) {
            RowInitialize();
            RowContent();
            RowFinalize();
            // The main row is inserted, updated or deleted depending on the mode. The three linked
            // rows are updated in every mode, which is how a Komentarz stamped in RowInitialize is
            // saved.
            if (executionControl.IsCreateMode) {
                tableDalrafenInw.Insert();
                tableAMNKaSTraLink13.Update();
                tableAMDokOperLink23.Update();
                tableINFODOKLink36.Update();
            }
            if (executionControl.IsUpdateMode) {
                tableDalrafenInw.Update();
                tableAMNKaSTraLink13.Update();
                tableAMDokOperLink23.Update();
                tableINFODOKLink36.Update();
            }
            if (executionControl.IsDeleteMode) {
                tableDalrafenInw.Delete();
                tableAMNKaSTraLink13.Update();
                tableAMDokOperLink23.Update();
                tableINFODOKLink36.Update();
            }
            // Lets pending UI events run between rows, so the modal form stays responsive during
            // the loop.
            executionControl.ApplicationEvents();
        }
        Terminate();
        FormStack.Stack.Remove(executionControl);
        executionControl.IsActive = false;
        if (this.Visible) {
            Close();
        }
    }

    private void Dalrafen_inw_Shown (object sender, EventArgs e) {
    }

    /// <summary>
    /// Flow callback. When the flow reaches the end park control's tab index (48), focus wraps to
    /// the first tab stop; the nested call with index 0 matches nothing and returns. It returns
    /// true in every case.
    /// </summary>
    public virtual Boolean PerformGUI (int tabIndex, Boolean direction, Boolean keyboard) {
        if (tabIndex == recordFinalizeControl.TabIndex) {
            PerformGUI(0, true, true);
            SelectNextControl(this, true, true, true, true);
        }
        return true;
    }

    /// <summary>
    /// Key-down events reach the form first because KeyPreview is on; the key is queued and pumped
    /// with sendKeyBack false.
    /// </summary>
    private void Dalrafen_inw_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e) {
        Keyboard.KeyPut(e.KeyData);
        ProcessKeys(false);
    }
    #region Environment methods

    /// <summary>
    /// EventHandler-shaped wrapper so the field-change events can subscribe to BindControls.
    /// </summary>
    public virtual void BindControls (object sender, EventArgs e) {
        BindControls();
    }
    
    /// <summary>
    /// Pushes table values into the editors. It does nothing before Run creates the execution
    /// control, and nothing while RowLoadData has binding switched off. Editors become read-only in
    /// select mode. The set-if-different calls leave an editor alone when its content already
    /// matches.
    /// </summary>
    private void BindControls () {
        if (executionControl == null) { return; }
        if (!(executionControl.BindControls)) { return; }
        ControlBox = false;
        EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly = executionControl.IsSelectMode;
        string EdittableDalrafenInw_SyPoSpis_SySlownik_value = tableDalrafenInw.SyPoSpis.SySlownik;
        EdittableDalrafenInw_SyPoSpis_SySlownik.SetTextIfDifferent(EdittableDalrafenInw_SyPoSpis_SySlownik_value);
        EdittableDalrafenInw_NrDalrafen.ReadOnly = executionControl.IsSelectMode;
        decimal EdittableDalrafenInw_NrDalrafen_value = tableDalrafenInw.NrDalrafen;
        EdittableDalrafenInw_NrDalrafen.SetValueIfDifferent(EdittableDalrafenInw_NrDalrafen_value);
        EdittableDalrafenInw_LpDalrafen.ReadOnly = executionControl.IsSelectMode;
        decimal EdittableDalrafenInw_LpDalrafen_value = tableDalrafenInw.LpDalrafen;
        EdittableDalrafenInw_LpDalrafen.SetValueIfDifferent(EdittableDalrafenInw_LpDalrafen_value);
        // Lets the runtime refresh whichever control currently has focus after the values change.
        Runtime.UpdateActiveControl(this);
    }
        
    /// <summary>
    /// Records the entered editor as current and clears the status line only when focus actually
    /// moved to a different control.
    /// </summary>
    private void EdittableDalrafenInw_SyPoSpis_SySlownik_Enter (object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }
        
    /// <summary>
    /// Writes the text back only when binding is on, the editor is enabled and writable, and the
    /// user changed it; then it advances the execution flow from this editor to the control that
    /// now has focus.
    /// </summary>
    private void EdittableDalrafenInw_SyPoSpis_SySlownik_Validated (object sender, EventArgs e) {
        if ((executionControl.BindControls) && (EdittableDalrafenInw_SyPoSpis_SySlownik.Enabled) && (! EdittableDalrafenInw_SyPoSpis_SySlownik.ReadOnly)) {
            if (EdittableDalrafenInw_SyPoSpis_SySlownik.IsUserModified) {
                tableDalrafenInw.SyPoSpis.SySlownik = EdittableDalrafenInw_SyPoSpis_SySlownik.Text;
            }
        }
        executionControl.PreviousControl = EdittableDalrafenInw_SyPoSpis_SySlownik;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
        
    private void EdittableDalrafenInw_NrDalrafen_Enter (object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }
        
    /// <summary>
    /// Same write-back rule. The decimal value is cast to int, which fits because the editor's
    /// range is 0 to 999.
    /// </summary>
    private void EdittableDalrafenInw_NrDalrafen_Validated (object sender, EventArgs e) {
        if ((executionControl.BindControls) && (EdittableDalrafenInw_NrDalrafen.Enabled) && (! EdittableDalrafenInw_NrDalrafen.ReadOnly)) {
            if (EdittableDalrafenInw_NrDalrafen.IsUserModified) {
                tableDalrafenInw.NrDalrafen = (int)EdittableDalrafenInw_NrDalrafen.Value;
            }
        }
        executionControl.PreviousControl = EdittableDalrafenInw_NrDalrafen;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
        
    private void EdittableDalrafenInw_LpDalrafen_Enter (object sender, EventArgs e) {
        executionControl.CurrentControl = (Control)sender;
        if (executionControl.HasControlChanged()) {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
        }
    }
        
    /// <summary>
    /// Same write-back rule for LpDalrafen, whose editor range is 0 to 99999.
    /// </summary>
    private void EdittableDalrafenInw_LpDalrafen_Validated (object sender, EventArgs e) {
        if ((executionControl.BindControls) && (EdittableDalrafenInw_LpDalrafen.Enabled) && (! EdittableDalrafenInw_LpDalrafen.ReadOnly)) {
            if (EdittableDalrafenInw_LpDalrafen.IsUserModified) {
                tableDalrafenInw.LpDalrafen = (int)EdittableDalrafenInw_LpDalrafen.Value;
            }
        }
        executionControl.PreviousControl = EdittableDalrafenInw_LpDalrafen;
        executionControl.CurrentControl = ActiveControl;
        executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
    }
        
    /// <summary>
    /// Runs the flow only when focus leaves the start park control for the first time, so leaving
    /// it again with it still recorded as previous control does nothing.
    /// </summary>
    private void recordInitControl_Validated (object sender, EventArgs e) {
        if (executionControl.PreviousControl != sender) {
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
        }
    }
        
    private void recordFinalizeControl_Enter (object sender, EventArgs e) {
    }
    #endregion

    /// <summary>
    /// Keys the runtime marks to skip go straight to the base class. Other keys are recorded and
    /// pumped, and a true result from ProcessKeys swallows the key.
    /// </summary>
    protected override bool ProcessCmdKey (ref Message msg, Keys keyData) {
        if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData)) {
            return base.ProcessCmdKey(ref msg, keyData);
        }
        KMPRuntime.Lang.Keyboard.KeyPress(keyData);
        if (ProcessKeys(false)) {
            return true;
        }
        return base.ProcessCmdKey(ref msg, keyData);
    }
    
    /// <summary>
    /// Standard dispose: the component container is released only on an explicit dispose, then the
    /// base form cleans up.
    /// </summary>
    protected override void Dispose( bool disposing ) {
        if (disposing) {
            if (components != null) {
                components.Dispose();
            }
        }
        base.Dispose( disposing );
    }
    
    /// <summary>
    /// Builds the three editors and two park controls and sets the form's fixed, non-minimisable
    /// dialog layout. Event wiring for Enter, Validated, Click and Shown is also done here.
    /// </summary>
    private void InitializeComponent () {
        this.EdittableDalrafenInw_SyPoSpis_SySlownik = new KMPRuntime.UI.TextEditor();
        this.EdittableDalrafenInw_NrDalrafen = new KMPRuntime.UI.NumberEditor();
        this.EdittableDalrafenInw_LpDalrafen = new KMPRuntime.UI.NumberEditor();
        this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
        this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
        this.SuspendLayout();
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Location = new System.Drawing.Point(30, 13);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Mask = "UUUUUU";
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Name = "EdittableDalrafenInw_SyPoSpis_SySlownik";
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Size = new System.Drawing.Size(30, 13);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabIndex = 4;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.TabStop = true;
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Enter += new System.EventHandler(this.EdittableDalrafenInw_SyPoSpis_SySlownik_Enter);
        this.EdittableDalrafenInw_SyPoSpis_SySlownik.Validated += new System.EventHandler(this.EdittableDalrafenInw_SyPoSpis_SySlownik_Validated);
        this.EdittableDalrafenInw_NrDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_NrDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableDalrafenInw_NrDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDalrafenInw_NrDalrafen.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.EdittableDalrafenInw_NrDalrafen.Location = new System.Drawing.Point(75, 13);
        // The decimal(int[]) constructor takes low, middle and high 32-bit words plus a flags
        // word. With only element 0 set to 999 the maximum is 999, and the all-zero array below
        // gives a minimum of 0.
        int[] num1 = new int[4];
        num1[0] = 999;
        this.EdittableDalrafenInw_NrDalrafen.Maximum = new decimal(num1);
        int[] num2 = new int[4];
        this.EdittableDalrafenInw_NrDalrafen.Minimum = new decimal(num2);
        this.EdittableDalrafenInw_NrDalrafen.Name = "EdittableDalrafenInw_NrDalrafen";
        this.EdittableDalrafenInw_NrDalrafen.Size = new System.Drawing.Size(15, 13);
        this.EdittableDalrafenInw_NrDalrafen.TabIndex = 5;
        this.EdittableDalrafenInw_NrDalrafen.TabStop = true;
        this.EdittableDalrafenInw_NrDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_NrDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Enter);
        this.EdittableDalrafenInw_NrDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_NrDalrafen_Validated);
        this.EdittableDalrafenInw_LpDalrafen.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.EdittableDalrafenInw_LpDalrafen.Border3DStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
        this.EdittableDalrafenInw_LpDalrafen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
        this.EdittableDalrafenInw_LpDalrafen.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(255)));
        this.EdittableDalrafenInw_LpDalrafen.Location = new System.Drawing.Point(105, 13);
        // Same construction: the LpDalrafen editor ranges from 0 to 99999.
        int[] num3 = new int[4];
        num3[0] = 99999;
        this.EdittableDalrafenInw_LpDalrafen.Maximum = new decimal(num3);
        int[] num4 = new int[4];
        this.EdittableDalrafenInw_LpDalrafen.Minimum = new decimal(num4);
        this.EdittableDalrafenInw_LpDalrafen.Name = "EdittableDalrafenInw_LpDalrafen";
        this.EdittableDalrafenInw_LpDalrafen.Size = new System.Drawing.Size(25, 13);
        this.EdittableDalrafenInw_LpDalrafen.TabIndex = 6;
        this.EdittableDalrafenInw_LpDalrafen.TabStop = true;
        this.EdittableDalrafenInw_LpDalrafen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.EdittableDalrafenInw_LpDalrafen.Enter += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Enter);
        this.EdittableDalrafenInw_LpDalrafen.Validated += new System.EventHandler(this.EdittableDalrafenInw_LpDalrafen_Validated);
        // Both park controls sit at (-500, -500), outside the visible area. Tab indexes 0 and 48
        // place them before and after the editors at 4, 5 and 6.
        this.recordFinalizeControl.Location = new System.Drawing.Point((-500), (-500));
        this.recordFinalizeControl.Name = "recordFinalizeControl";
        this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
        this.recordFinalizeControl.TabIndex = 48;
        this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
        this.recordInitControl.Location = new System.Drawing.Point((-500), (-500));
        this.recordInitControl.Name = "recordInitControl";
        this.recordInitControl.Size = new System.Drawing.Size(10, 20);
        this.recordInitControl.TabIndex = 0;
        this.AutoScroll = true;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(138, 37);
        this.Controls.Add(this.EdittableDalrafenInw_LpDalrafen);
        this.Controls.Add(this.EdittableDalrafenInw_NrDalrafen);
        this.Controls.Add(this.EdittableDalrafenInw_SyPoSpis_SySlownik);
        this.Controls.Add(this.recordFinalizeControl);
        this.Controls.Add(this.recordInitControl);
        this.ForeColor = System.Drawing.SystemColors.WindowText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
        // Makes the form receive key events before its child controls, which feeds
        // Dalrafen_inw_KeyDown.
        this.KeyPreview = true;
        this.Location = new System.Drawing.Point(358, 167);
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(1, 1);
        this.Name = "Dalrafen_inw";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = "Dalrafen.inw";
        this.Click += new System.EventHandler(this.Dalrafen_inw_Click);
        this.Shown += new System.EventHandler(this.Dalrafen_inw_Shown);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
