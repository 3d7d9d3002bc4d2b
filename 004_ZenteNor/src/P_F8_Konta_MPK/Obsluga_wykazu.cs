/*
 * Shows the tableDefKontMPK rows picked by the parent program's keys. For the current row it also
 * fetches one matching record from each of two tableDefZdarzMPK lookups and two tableSMPK lookups,
 * into the Link13, Link27, Link39 and Link44 buffers. Run creates the ExecutionControl and
 * registers the change handlers before the dialog opens. InitializeForm then sets the captions,
 * builds the queries in InitDatabase and fills the table, and row loads pass through RowLoadData,
 * DataInitialize and BindControls. ProcessKeys turns keys and button clicks into the Usun, Drukuj
 * and Edycja child tasks, permission messages, table navigation, refresh and exit. Terminate tears
 * everything down once, guarded by IsTerminating.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.Main_Program;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using RalsaDex;
using Repository = KMPRuntime.Flow.ClassRepository.Repository;
using FieldStack = KMPRuntime.Lang.FieldStack;

namespace ZenteNor.P_F8_Konta_MPK
{
   /// <summary>
   /// Form task owned by a P_F8_Konta_MPK parent. Each of its own presentation values follows one
   /// pattern: a format picture, a backing field, a dirty flag, a property whose setter normalises
   /// the value and raises an event, and an entry in the FieldStack. V_Sa_rekordy differs: it is a
   /// DataTak_Nie_P object that carries its own flag and event. The four lookup buffers depend on
   /// key fields of tableDefKontMPK, and the Update_* handlers below keep them in step with it.
   /// </summary>
   public class Obsluga_wykazu : System.Windows.Forms.Form
   {
      // Local formats of DataObject members.
      private const String format__DOKUMENT_ = "X";
      /// <summary>
      /// Pictures passed to Language.ZeroStr, Language.Str and Language.ValInt. Each string setter
      /// normalises the assigned value through its picture before comparing it with the stored
      /// text. Changing a picture therefore changes both what is stored and what counts as a
      /// change, and so when the dirty flag and the update event fire.
      /// </summary>
      private const String format__KRSTPlusNrInw_ = "X";
      private const String format_KL_usun = "XXXXXXX";
      private const String format_KL_modyfikuj = "XXXXXXX";
      private const String format_KL_drukuj = "XXXXXXX";
      private const String format_KL_TAB = "XXXXXXXXXXXXXXXXXXXXXX";
      /// <summary>
      /// Besides formatting v_kolor, this two-digit picture also prints the month in the date
      /// strings built by the F3 and F5 month checks. Altering it alters those date comparisons as
      /// well.
      /// </summary>
      private const String format_v_kolor = "##";
      private const String format_v_KL_Powrot = "XXXXXXX";

      /// <summary>
      /// Created in Run and null until then. BindControls tests it for null, but most other members
      /// dereference it directly, so they may only be used once Run has started the task.
      /// </summary>
      public ExecutionControl executionControl;

      /// <summary>
      /// Field registry built by RegisterFields from both constructors. Every table field and every
      /// presentation value of the form is entered here with a getter, a property setter, a raw
      /// field setter and a dirty test.
      /// </summary>
      public FieldStack reflect;

      // Declaration of data.
      public bool isDirty__DOKUMENT_;
      /// <summary>
      /// Each flag is set by its property setter when the normalised value really changes.
      /// ResetDirty clears them after a row load, and IsDirty ORs them together so RowLoadData and
      /// Terminate can decide whether RowFinalize must store the row.
      /// </summary>
      public bool isDirty__KRSTPlusNrInw_;
      public bool isDirty_KL_usun;
      public bool isDirty_KL_modyfikuj;
      public bool isDirty_KL_drukuj;
      public bool isDirty_KL_TAB;
      /// <summary>
      /// Backing store of v_kolor. In this file it receives the result of the MPKSKUP/MPKNSKUP
      /// emptiness test, either in its 48/2 form or, in RowFinalize, its 48/89 form.
      /// </summary>
      public int field_v_kolor;
      public bool isDirty_v_kolor;
      public bool isDirty_v_KL_Powrot;

      /// <summary>
      /// Supplies the filter keys, the PAR_MilaroCalk switch, the tableAMParAmorLink20 month, year
      /// and dates, and the header values. Only the parameterized constructor assigns it.
      /// RegisterUpdateHandlers, InitDatabase and BindControls dereference it, so a form built with
      /// the parameterless constructor needs parent set before Run.
      /// </summary>
      [ParentProgram(false, true)]
      public P_F8_Konta_MPK parent;

      // Declaration of table control(s).
      public TableDefKontMPK tableDefKontMPK = new TableDefKontMPK();

      /// <summary>
      /// Row source for the listed records. InitDatabase builds it, rebuilds it on refresh and
      /// cancel, and Terminate drops it. DataInitialize returns false while it is null.
      /// </summary>
      public DataEngine DataSourcetableDefKontMPK;

      /// <summary>
      /// Buffer for the lookup matched on the current row's RokS year, GrNum, NrDok, Rok, Mies and
      /// NrKol. LoadTableRow13tableDefZdarzMPK and DataInitialize refill it.
      /// </summary>
      public TableDefZdarzMPK tableDefZdarzMPKLink13 = new TableDefZdarzMPK();

      /// <summary>
      /// Source behind tableDefZdarzMPKLink13. It stays null until InitDatabase runs, and each
      /// lookup step tests it before use.
      /// </summary>
      private DataEngine DataSource13tableDefZdarzMPK;

      /// <summary>
      /// Second buffer of the same table type, matched on Rok, Mies, KRST, NrInw and NrKol instead.
      /// The two lookups are resolved independently from different key fields of the same row.
      /// </summary>
      public TableDefZdarzMPK tableDefZdarzMPKLink27 = new TableDefZdarzMPK();

      private DataEngine DataSource27tableDefZdarzMPK;

      /// <summary>
      /// Lookup of the tableSMPK row whose KontoMPK equals the current row's MPKSKUP. Its Rok
      /// parameter is taken from RokS, not Rok.
      /// </summary>
      public TableSMPK tableSMPKLink39 = new TableSMPK();

      private DataEngine DataSource39tableSMPK;

      /// <summary>
      /// Same table as Link39, but keyed by MPKNSKUP; both take their year from RokS.
      /// </summary>
      public TableSMPK tableSMPKLink44 = new TableSMPK();

      private DataEngine DataSource44tableSMPK;

      // Declaration of presentation data.
      public String field__DOKUMENT_ = Language.ZeroStr("", format__DOKUMENT_);

      public String field__KRSTPlusNrInw_ = Language.ZeroStr("", format__KRSTPlusNrInw_);

      public String field_KL_usun = Language.ZeroStr("", format_KL_usun);

      public String field_KL_modyfikuj = Language.ZeroStr("", format_KL_modyfikuj);

      public String field_KL_drukuj = Language.ZeroStr("", format_KL_drukuj);

      public String field_KL_TAB = Language.ZeroStr("", format_KL_TAB);

      /// <summary>
      /// Tak_Nie_P flag that RowInitialize sets to true once a row has loaded. TaskFinalize opens
      /// Edycja while it is still false. No code in this file sets it back to false.
      /// </summary>
      private DataTak_Nie_P data_V_Sa_rekordy = new DataTak_Nie_P();

      public String field_v_KL_Powrot = Language.ZeroStr("", format_v_KL_Powrot);

      /// <summary>
      /// Child task references. Each is replaced when its action runs again, and each is closed and
      /// terminated together with this form. ProcessKeys offers keys to TaskUsun and TaskDrukuj,
      /// but not to TaskEdycja.
      /// </summary>
      public Edycja TaskEdycja;

      public Usun TaskUsun;

      public Drukuj TaskDrukuj;

      /// <summary>
      /// Message program fetched from the Repository each time a permission or closed-month message
      /// is needed. The latest instance is kept, so ProcessKeys can forward keys to it and
      /// CloseForm and Terminate can shut it.
      /// </summary>
      public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;

      #region Constructors

      /// <summary>
      /// Leaves parent null; see the note on parent before calling Run on a form built this way.
      /// </summary>
      public Obsluga_wykazu()
      {
         InitializeComponent();
         RegisterFields();
         // The table control reaches this form through parentTask, so the link is made in the
         // constructor, before any row can be loaded.
         TableObsluga_wykazu.parentTask = this;
      }

      /// <summary>
      /// Used by Provide. It is the only place in this file where parent is assigned.
      /// </summary>
      public Obsluga_wykazu(P_F8_Konta_MPK parentControl)
      {
         InitializeComponent();
         this.parent = parentControl;
         RegisterFields();
         TableObsluga_wykazu.parentTask = this;
      }

      #endregion Constructors

      #region Property: _DOKUMENT_

      public virtual String Format_DOKUMENT_
      {
         get
         {
            return format__DOKUMENT_;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String _DOKUMENT_
      {
         get
         {
            return field__DOKUMENT_;
         }
         set
         {
            // The comparison uses the normalised value, so an assignment that ZeroStr maps to the
            // current text leaves the dirty flag and the event untouched. Every string setter
            // below follows the same order: compare, store, flag, notify.
            if (field__DOKUMENT_ != Language.ZeroStr(value, format__DOKUMENT_))
            {
               field__DOKUMENT_ = Language.ZeroStr(value, format__DOKUMENT_);
               this.isDirty__DOKUMENT_ = true;
               // Raised only after the field and the flag are updated, so subscribers such as
               // BindControls already read the new value.
               if (this.eventUpdate__DOKUMENT_ != null) this.eventUpdate__DOKUMENT_(this, null);
            }
         }
      }

      #endregion // Property: _DOKUMENT_

      #region Property: _KRSTPlusNrInw_

      public virtual String Format_KRSTPlusNrInw_
      {
         get
         {
            return format__KRSTPlusNrInw_;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String _KRSTPlusNrInw_
      {
         get
         {
            return field__KRSTPlusNrInw_;
         }
         set
         {
            if (field__KRSTPlusNrInw_ != Language.ZeroStr(value, format__KRSTPlusNrInw_))
            {
               field__KRSTPlusNrInw_ = Language.ZeroStr(value, format__KRSTPlusNrInw_);
               this.isDirty__KRSTPlusNrInw_ = true;
               if (this.eventUpdate__KRSTPlusNrInw_ != null) this.eventUpdate__KRSTPlusNrInw_(this, null);
            }
         }
      }

      #endregion // Property: _KRSTPlusNrInw_

      #region Property: KL_usun

      public virtual String FormatKL_usun
      {
         get
         {
            return format_KL_usun;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String KL_usun
      {
         get
         {
            return field_KL_usun;
         }
         set
         {
            if (field_KL_usun != Language.ZeroStr(value, format_KL_usun))
            {
               field_KL_usun = Language.ZeroStr(value, format_KL_usun);
               this.isDirty_KL_usun = true;
               if (this.eventUpdate_KL_usun != null) this.eventUpdate_KL_usun(this, null);
            }
         }
      }

      #endregion // Property: KL_usun

      #region Property: KL_modyfikuj

      public virtual String FormatKL_modyfikuj
      {
         get
         {
            return format_KL_modyfikuj;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String KL_modyfikuj
      {
         get
         {
            return field_KL_modyfikuj;
         }
         set
         {
            if (field_KL_modyfikuj != Language.ZeroStr(value, format_KL_modyfikuj))
            {
               field_KL_modyfikuj = Language.ZeroStr(value, format_KL_modyfikuj);
               this.isDirty_KL_modyfikuj = true;
               if (this.eventUpdate_KL_modyfikuj != null) this.eventUpdate_KL_modyfikuj(this, null);
            }
         }
      }

      #endregion // Property: KL_modyfikuj

      #region Property: KL_drukuj

      public virtual String FormatKL_drukuj
      {
         get
         {
            return format_KL_drukuj;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String KL_drukuj
      {
         get
         {
            return field_KL_drukuj;
         }
         set
         {
            if (field_KL_drukuj != Language.ZeroStr(value, format_KL_drukuj))
            {
               field_KL_drukuj = Language.ZeroStr(value, format_KL_drukuj);
               this.isDirty_KL_drukuj = true;
               if (this.eventUpdate_KL_drukuj != null) this.eventUpdate_KL_drukuj(this, null);
            }
         }
      }

      #endregion // Property: KL_drukuj

      #region Property: KL_TAB

      public virtual String FormatKL_TAB
      {
         get
         {
            return format_KL_TAB;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String KL_TAB
      {
         get
         {
            return field_KL_TAB;
         }
         set
         {
            if (field_KL_TAB != Language.ZeroStr(value, format_KL_TAB))
            {
               field_KL_TAB = Language.ZeroStr(value, format_KL_TAB);
               this.isDirty_KL_TAB = true;
               if (this.eventUpdate_KL_TAB != null) this.eventUpdate_KL_TAB(this, null);
            }
         }
      }

      #endregion // Property: KL_TAB

      #region Property: V_Sa_rekordy

      /// <summary>
      /// Exposes the object itself rather than a value. Callers change its Tak_Nie_P member, and
      /// the object's own event and dirty flag are handled by RegisterUpdateHandlers, ResetDirty
      /// and IsDirty.
      /// </summary>
      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual DataTak_Nie_P V_Sa_rekordy
      {
         get
         {
            return data_V_Sa_rekordy;
         }
      }

      #endregion // Property: V_Sa_rekordy

      #region Property: v_kolor

      public virtual String Formatv_kolor
      {
         get
         {
            return format_v_kolor;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual int v_kolor
      {
         get
         {
            return field_v_kolor;
         }
         set
         {
            // Plain integer comparison with no picture applied; the ## picture matters only for
            // v_kolor_String.
            if (field_v_kolor != value)
            {
               field_v_kolor = value;
               this.isDirty_v_kolor = true;
               if (this.eventUpdate_v_kolor != null) this.eventUpdate_v_kolor(this, null);
            }
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String v_kolor_String
      {
         get
         {
            // Text view of v_kolor through the ## picture. The setter parses with ValInt and
            // assigns through v_kolor, so the dirty flag and the event still fire.
            return Language.Str(v_kolor, format_v_kolor);
         }
         set
         {
            v_kolor = Language.ValInt(value, format_v_kolor, null, 0);
         }
      }

      #endregion // Property: v_kolor

      #region Property: v_KL_Powrot

      public virtual String Formatv_KL_Powrot
      {
         get
         {
            return format_v_KL_Powrot;
         }
      }

      [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual String v_KL_Powrot
      {
         get
         {
            return field_v_KL_Powrot;
         }
         set
         {
            if (field_v_KL_Powrot != Language.ZeroStr(value, format_v_KL_Powrot))
            {
               field_v_KL_Powrot = Language.ZeroStr(value, format_v_KL_Powrot);
               this.isDirty_v_KL_Powrot = true;
               if (this.eventUpdate_v_KL_Powrot != null) this.eventUpdate_v_KL_Powrot(this, null);
            }
         }
      }

      #endregion // Property: v_KL_Powrot

      #region Events

      /// <summary>
      /// Change notifications for the presentation values. RegisterUpdateHandlers subscribes
      /// BindControls to each of them.
      /// </summary>
      public event EventHandler eventUpdate__DOKUMENT_;

      public event EventHandler eventUpdate__KRSTPlusNrInw_;

      public event EventHandler eventUpdate_KL_usun;

      public event EventHandler eventUpdate_KL_modyfikuj;

      public event EventHandler eventUpdate_KL_drukuj;

      public event EventHandler eventUpdate_KL_TAB;

      public event EventHandler eventUpdate_v_kolor;

      public event EventHandler eventUpdate_v_KL_Powrot;

      #endregion // Events

      #region Binding management

      /// <summary>
      /// Rok is a key of both tableDefZdarzMPK lookups, so both are rerun before the controls are
      /// redrawn.
      /// </summary>
      private void Update_RokTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.Rok.
         LoadTableRow13tableDefZdarzMPK();
         LoadTableRow27tableDefZdarzMPK();
         BindControls();
      }

      /// <summary>
      /// The RokS year is the RokS key of Link13 and the Rok of both tableSMPK lookups, so all
      /// three are reloaded. Link27 does not use RokS.
      /// </summary>
      private void Update_RokSTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.RokS.
         LoadTableRow13tableDefZdarzMPK();
         LoadTableRow39tableSMPK();
         LoadTableRow44tableSMPK();
         BindControls();
      }

      /// <summary>
      /// GrNum, like NrDok below, appears only in the Link13 filter.
      /// </summary>
      private void Update_GrNumTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.GrNum.
         LoadTableRow13tableDefZdarzMPK();
         BindControls();
      }

      private void Update_NrDokTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.NrDok.
         LoadTableRow13tableDefZdarzMPK();
         BindControls();
      }

      /// <summary>
      /// Mies is a key of both tableDefZdarzMPK lookups, like Rok.
      /// </summary>
      private void Update_MiesTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.Mies.
         LoadTableRow13tableDefZdarzMPK();
         LoadTableRow27tableDefZdarzMPK();
         BindControls();
      }

      /// <summary>
      /// KRST, like NrInw below, appears only in the Link27 filter.
      /// </summary>
      private void Update_KRSTTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.KRST.
         LoadTableRow27tableDefZdarzMPK();
         BindControls();
      }

      private void Update_NrInwTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.NrInw.
         LoadTableRow27tableDefZdarzMPK();
         BindControls();
      }

      /// <summary>
      /// NrKol is a key of both tableDefZdarzMPK lookups.
      /// </summary>
      private void Update_NrKolTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.NrKol.
         LoadTableRow13tableDefZdarzMPK();
         LoadTableRow27tableDefZdarzMPK();
         BindControls();
      }

      /// <summary>
      /// Reloads the Link39 record for the new MPKSKUP, then recomputes v_kolor from both MPK
      /// fields. Example: if both fields hold only spaces, the trimmed and joined text has length 0
      /// and v_kolor becomes 48. If MPKSKUP holds K1, the length is nonzero and v_kolor becomes 2.
      /// </summary>
      private void Update_MPKSKUPTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.MPKSKUP.
         LoadTableRow39tableSMPK();
         v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
         BindControls();
      }

      /// <summary>
      /// Mirror of the MPKSKUP handler for Link44. v_kolor depends on both MPK fields, so a change
      /// to either one recomputes it.
      /// </summary>
      private void Update_MPKNSKUPTableDefKontMPK(object sender, EventArgs e)
      {
         // Binding update for TableDefKontMPK.MPKNSKUP.
         LoadTableRow44tableSMPK();
         v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
         BindControls();
      }

      /// <summary>
      /// Rebuilds the Link13 query from the current tableDefKontMPK row and reads the first match.
      /// Each key is sent as both Min and Max, and the filter set in InitDatabase compares by
      /// equality. Example: RokS 2023, GrNum A, NrDok 15, Rok 2024, Mies 3 and NrKol 2 fetch the
      /// record with exactly those keys. With no match, every buffered field is reset to zero or
      /// empty.
      /// </summary>
      private void LoadTableRow13tableDefZdarzMPK()
      {
         if (DataSource13tableDefZdarzMPK != null)
         {
            DataSource13tableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
            DataSource13tableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
            DataSource13tableDefZdarzMPK.AddQuery("GrpNumMin", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
            DataSource13tableDefZdarzMPK.AddQuery("GrpNumMax", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
            DataSource13tableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
            DataSource13tableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
            DataSource13tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
            DataSource13tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
            DataSource13tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
            DataSource13tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
            DataSource13tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
            DataSource13tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
            DataSource13tableDefZdarzMPK.ReinitSource();
         }

         // A separate test from the query step. When the source is null, neither step runs and the
         // buffer keeps its previous contents.
         if (DataSource13tableDefZdarzMPK != null)
         {
            if (DataSource13tableDefZdarzMPK.HasRow(0))
            {
               DataRowView row = DataSource13tableDefZdarzMPK.ReadRow(0);
               tableDefZdarzMPKLink13.ReadIdentity(row);
               tableDefZdarzMPKLink13.ReadRokS(row);
               tableDefZdarzMPKLink13.ReadGrpNum(row);
               tableDefZdarzMPKLink13.ReadNrDok(row);
               tableDefZdarzMPKLink13.ReadRok(row);
               tableDefZdarzMPKLink13.ReadMies(row);
               tableDefZdarzMPKLink13.ReadNrKol(row);
               tableDefZdarzMPKLink13.ReadGrZSKUP(row);
               tableDefZdarzMPKLink13.ReadSyZdarzSKUP(row);
               tableDefZdarzMPKLink13.ReadGrZNKUP(row);
               tableDefZdarzMPKLink13.ReadSyZdarzNKUP(row);
            }
            else
            {
               // No match: the identity and every read field are cleared, so the controls do not
               // keep showing the previous row's lookup.
               tableDefZdarzMPKLink13.ResetIdentity();
               tableDefZdarzMPKLink13.RokS.Rok = 0;
               tableDefZdarzMPKLink13.GrpNum = "";
               tableDefZdarzMPKLink13.NrDok.NR_dokumentu = 0;
               tableDefZdarzMPKLink13.Rok.Rok = 0;
               tableDefZdarzMPKLink13.Mies.Miesiac = 0;
               tableDefZdarzMPKLink13.NrKol.Numer = 0;
               tableDefZdarzMPKLink13.GrZSKUP.Symb_GRZ = "";
               tableDefZdarzMPKLink13.SyZdarzSKUP.SYMB_Zdarzenia = "";
               tableDefZdarzMPKLink13.GrZNKUP.Symb_GRZ = "";
               tableDefZdarzMPKLink13.SyZdarzNKUP.SYMB_Zdarzenia = "";
            }
         }
      }

      /// <summary>
      /// Link27 query built from Rok, Mies, KRST, NrInw and NrKol of the current row. It uses the
      /// same first-match-or-reset scheme as LoadTableRow13tableDefZdarzMPK.
      /// </summary>
      private void LoadTableRow27tableDefZdarzMPK()
      {
         if (DataSource27tableDefZdarzMPK != null)
         {
            DataSource27tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
            DataSource27tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
            DataSource27tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
            DataSource27tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
            DataSource27tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
            DataSource27tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
            DataSource27tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
            DataSource27tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
            DataSource27tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
            DataSource27tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
            DataSource27tableDefZdarzMPK.ReinitSource();
         }

         if (DataSource27tableDefZdarzMPK != null)
         {
            if (DataSource27tableDefZdarzMPK.HasRow(0))
            {
               DataRowView row = DataSource27tableDefZdarzMPK.ReadRow(0);
               tableDefZdarzMPKLink27.ReadIdentity(row);
               tableDefZdarzMPKLink27.ReadRok(row);
               tableDefZdarzMPKLink27.ReadMies(row);
               tableDefZdarzMPKLink27.ReadKRST(row);
               tableDefZdarzMPKLink27.ReadNrInw(row);
               tableDefZdarzMPKLink27.ReadNrKol(row);
               tableDefZdarzMPKLink27.ReadGrZSKUP(row);
               tableDefZdarzMPKLink27.ReadSyZdarzSKUP(row);
               tableDefZdarzMPKLink27.ReadGrZNKUP(row);
               tableDefZdarzMPKLink27.ReadSyZdarzNKUP(row);
            }
            else
            {
               tableDefZdarzMPKLink27.ResetIdentity();
               tableDefZdarzMPKLink27.Rok.Rok = 0;
               tableDefZdarzMPKLink27.Mies.Miesiac = 0;
               tableDefZdarzMPKLink27.KRST.KRST = 0;
               tableDefZdarzMPKLink27.NrInw.S_Indeks = "";
               tableDefZdarzMPKLink27.NrKol.Numer = 0;
               tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ = "";
               tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia = "";
               tableDefZdarzMPKLink27.GrZNKUP.Symb_GRZ = "";
               tableDefZdarzMPKLink27.SyZdarzNKUP.SYMB_Zdarzenia = "";
            }
         }
      }

      /// <summary>
      /// Lookup for MPKSKUP. The year comes from RokS.Rok, so a row with RokS 2023 and Rok 2024
      /// gets the tableSMPK record of 2023.
      /// </summary>
      private void LoadTableRow39tableSMPK()
      {
         if (DataSource39tableSMPK != null)
         {
            DataSource39tableSMPK.AddQuery("RokMin", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
            DataSource39tableSMPK.AddQuery("RokMax", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
            DataSource39tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
            DataSource39tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
            DataSource39tableSMPK.ReinitSource();
         }

         if (DataSource39tableSMPK != null)
         {
            if (DataSource39tableSMPK.HasRow(0))
            {
               DataRowView row = DataSource39tableSMPK.ReadRow(0);
               tableSMPKLink39.ReadIdentity(row);
               tableSMPKLink39.ReadRok(row);
               tableSMPKLink39.ReadKontoMPK(row);
               tableSMPKLink39.ReadNaMPK(row);
            }
            else
            {
               tableSMPKLink39.ResetIdentity();
               tableSMPKLink39.Rok.Rok = 0;
               tableSMPKLink39.KontoMPK = "";
               tableSMPKLink39.NaMPK.nazwa_1 = "";
            }
         }
      }

      /// <summary>
      /// Same as LoadTableRow39tableSMPK, but keyed by MPKNSKUP into Link44.
      /// </summary>
      private void LoadTableRow44tableSMPK()
      {
         if (DataSource44tableSMPK != null)
         {
            DataSource44tableSMPK.AddQuery("RokMin", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
            DataSource44tableSMPK.AddQuery("RokMax", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
            DataSource44tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
            DataSource44tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
            DataSource44tableSMPK.ReinitSource();
         }

         if (DataSource44tableSMPK != null)
         {
            if (DataSource44tableSMPK.HasRow(0))
            {
               DataRowView row = DataSource44tableSMPK.ReadRow(0);
               tableSMPKLink44.ReadIdentity(row);
               tableSMPKLink44.ReadRok(row);
               tableSMPKLink44.ReadKontoMPK(row);
               tableSMPKLink44.ReadNaMPK(row);
            }
            else
            {
               tableSMPKLink44.ResetIdentity();
               tableSMPKLink44.Rok.Rok = 0;
               tableSMPKLink44.KontoMPK = "";
               tableSMPKLink44.NaMPK.nazwa_1 = "";
            }
         }
      }

      /// <summary>
      /// Wires field changes to reactions. Key fields of tableDefKontMPK go to the Update_*
      /// handlers, which rerun lookups; every other displayed value goes straight to BindControls.
      /// Each call adds another subscription, so calls must stay paired with
      /// UnregisterUpdateHandlers. Run adds the first set, DataInitialize removes and re-adds them
      /// on each exit path, and Terminate removes the last set.
      /// </summary>
      private void RegisterUpdateHandlers()
      {
         // Binding update handler for tableDefKontMPK.Rok.
         tableDefKontMPK.Rok.eventUpdate_Rok += Update_RokTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.RokS.
         tableDefKontMPK.RokS.eventUpdate_Rok += Update_RokSTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.GrNum.
         tableDefKontMPK.eventUpdate_GrNum += Update_GrNumTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.NrDok.
         tableDefKontMPK.NrDok.eventUpdate_NR_dokumentu += Update_NrDokTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.Mies.
         tableDefKontMPK.Mies.eventUpdate_Miesiac += Update_MiesTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.KRST.
         tableDefKontMPK.KRST.eventUpdate_KRST += Update_KRSTTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.NrInw.
         tableDefKontMPK.NrInw.eventUpdate_S_Indeks += Update_NrInwTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.NrKol.
         tableDefKontMPK.NrKol.eventUpdate_Numer += Update_NrKolTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.MPKSKUP.
         tableDefKontMPK.eventUpdate_MPKSKUP += Update_MPKSKUPTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.MPKNSKUP.
         tableDefKontMPK.eventUpdate_MPKNSKUP += Update_MPKNSKUPTableDefKontMPK;

         // Binding update handler for tableDefKontMPK.UdzialProcent.
         tableDefKontMPK.eventUpdate_UdzialProcent += BindControls;

         // Binding update handler for _DOKUMENT_.
         eventUpdate__DOKUMENT_ += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.RokS.
         tableDefZdarzMPKLink13.RokS.eventUpdate_Rok += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.GrpNum.
         tableDefZdarzMPKLink13.eventUpdate_GrpNum += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.NrDok.
         tableDefZdarzMPKLink13.NrDok.eventUpdate_NR_dokumentu += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.Rok.
         tableDefZdarzMPKLink13.Rok.eventUpdate_Rok += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.Mies.
         tableDefZdarzMPKLink13.Mies.eventUpdate_Miesiac += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.NrKol.
         tableDefZdarzMPKLink13.NrKol.eventUpdate_Numer += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.GrZSKUP.
         tableDefZdarzMPKLink13.GrZSKUP.eventUpdate_Symb_GRZ += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.SyZdarzSKUP.
         tableDefZdarzMPKLink13.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.GrZNKUP.
         tableDefZdarzMPKLink13.GrZNKUP.eventUpdate_Symb_GRZ += BindControls;

         // Binding update handler for tableDefZdarzMPKLink13.SyZdarzNKUP.
         tableDefZdarzMPKLink13.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia += BindControls;

         // Binding update handler for _KRSTPlusNrInw_.
         eventUpdate__KRSTPlusNrInw_ += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.Rok.
         tableDefZdarzMPKLink27.Rok.eventUpdate_Rok += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.Mies.
         tableDefZdarzMPKLink27.Mies.eventUpdate_Miesiac += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.KRST.
         tableDefZdarzMPKLink27.KRST.eventUpdate_KRST += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.NrInw.
         tableDefZdarzMPKLink27.NrInw.eventUpdate_S_Indeks += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.NrKol.
         tableDefZdarzMPKLink27.NrKol.eventUpdate_Numer += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.GrZSKUP.
         tableDefZdarzMPKLink27.GrZSKUP.eventUpdate_Symb_GRZ += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.SyZdarzSKUP.
         tableDefZdarzMPKLink27.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.GrZNKUP.
         tableDefZdarzMPKLink27.GrZNKUP.eventUpdate_Symb_GRZ += BindControls;

         // Binding update handler for tableDefZdarzMPKLink27.SyZdarzNKUP.
         tableDefZdarzMPKLink27.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia += BindControls;

         // Binding update handler for tableSMPKLink39.Rok.
         tableSMPKLink39.Rok.eventUpdate_Rok += BindControls;

         // Binding update handler for tableSMPKLink39.KontoMPK.
         tableSMPKLink39.eventUpdate_KontoMPK += BindControls;

         // Binding update handler for tableSMPKLink39.NaMPK.
         tableSMPKLink39.NaMPK.eventUpdate_nazwa_1 += BindControls;

         // Binding update handler for tableSMPKLink44.Rok.
         tableSMPKLink44.Rok.eventUpdate_Rok += BindControls;

         // Binding update handler for tableSMPKLink44.KontoMPK.
         tableSMPKLink44.eventUpdate_KontoMPK += BindControls;

         // Binding update handler for tableSMPKLink44.NaMPK.
         tableSMPKLink44.NaMPK.eventUpdate_nazwa_1 += BindControls;

         // Binding update handler for _KL_usun.
         eventUpdate_KL_usun += BindControls;

         // Binding update handler for _KL_modyfikuj.
         eventUpdate_KL_modyfikuj += BindControls;

         // Binding update handler for _KL_drukuj.
         eventUpdate_KL_drukuj += BindControls;

         // Binding update handler for _KL_TAB.
         eventUpdate_KL_TAB += BindControls;

         // Binding update handler for V_Sa_rekordy.
         V_Sa_rekordy.eventUpdate_Tak_Nie_P += BindControls;

         // Binding update handler for _v_kolor.
         eventUpdate_v_kolor += BindControls;

         // Binding update handler for _v_KL_Powrot.
         eventUpdate_v_KL_Powrot += BindControls;

         // Binding update handler for parent.PAR_KRST.
         parent.eventUpdate_PAR_KRST += BindControls;

         // Binding update handler for parent.PAR_NrInw.
         parent.PAR_NrInw.eventUpdate_S_Indeks += BindControls;

         // Binding update handler for parent.PAR_Nazwa.
         parent.PAR_Nazwa.eventUpdate_NZ_asortymentu += BindControls;
      }

      /// <summary>
      /// Exact inverse of RegisterUpdateHandlers. Removing a handler that was never added has no
      /// effect. A missing call, however, leaves this form subscribed to the parent's events after
      /// it closes.
      /// </summary>
      private void UnregisterUpdateHandlers()
      {
         // Unregister binding update handler for tableDefKontMPK.Rok.
         tableDefKontMPK.Rok.eventUpdate_Rok -= Update_RokTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.RokS.
         tableDefKontMPK.RokS.eventUpdate_Rok -= Update_RokSTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.GrNum.
         tableDefKontMPK.eventUpdate_GrNum -= Update_GrNumTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.NrDok.
         tableDefKontMPK.NrDok.eventUpdate_NR_dokumentu -= Update_NrDokTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.Mies.
         tableDefKontMPK.Mies.eventUpdate_Miesiac -= Update_MiesTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.KRST.
         tableDefKontMPK.KRST.eventUpdate_KRST -= Update_KRSTTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.NrInw.
         tableDefKontMPK.NrInw.eventUpdate_S_Indeks -= Update_NrInwTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.NrKol.
         tableDefKontMPK.NrKol.eventUpdate_Numer -= Update_NrKolTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.MPKSKUP.
         tableDefKontMPK.eventUpdate_MPKSKUP -= Update_MPKSKUPTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.MPKNSKUP.
         tableDefKontMPK.eventUpdate_MPKNSKUP -= Update_MPKNSKUPTableDefKontMPK;

         // Unregister binding update handler for tableDefKontMPK.UdzialProcent.
         tableDefKontMPK.eventUpdate_UdzialProcent -= BindControls;

         // Unregister binding update handler for _DOKUMENT_.
         eventUpdate__DOKUMENT_ -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.RokS.
         tableDefZdarzMPKLink13.RokS.eventUpdate_Rok -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.GrpNum.
         tableDefZdarzMPKLink13.eventUpdate_GrpNum -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.NrDok.
         tableDefZdarzMPKLink13.NrDok.eventUpdate_NR_dokumentu -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.Rok.
         tableDefZdarzMPKLink13.Rok.eventUpdate_Rok -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.Mies.
         tableDefZdarzMPKLink13.Mies.eventUpdate_Miesiac -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.NrKol.
         tableDefZdarzMPKLink13.NrKol.eventUpdate_Numer -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.GrZSKUP.
         tableDefZdarzMPKLink13.GrZSKUP.eventUpdate_Symb_GRZ -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.SyZdarzSKUP.
         tableDefZdarzMPKLink13.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.GrZNKUP.
         tableDefZdarzMPKLink13.GrZNKUP.eventUpdate_Symb_GRZ -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink13.SyZdarzNKUP.
         tableDefZdarzMPKLink13.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;

         // Unregister binding update handler for _KRSTPlusNrInw_.
         eventUpdate__KRSTPlusNrInw_ -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.Rok.
         tableDefZdarzMPKLink27.Rok.eventUpdate_Rok -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.Mies.
         tableDefZdarzMPKLink27.Mies.eventUpdate_Miesiac -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.KRST.
         tableDefZdarzMPKLink27.KRST.eventUpdate_KRST -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.NrInw.
         tableDefZdarzMPKLink27.NrInw.eventUpdate_S_Indeks -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.NrKol.
         tableDefZdarzMPKLink27.NrKol.eventUpdate_Numer -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.GrZSKUP.
         tableDefZdarzMPKLink27.GrZSKUP.eventUpdate_Symb_GRZ -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.SyZdarzSKUP.
         tableDefZdarzMPKLink27.SyZdarzSKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.GrZNKUP.
         tableDefZdarzMPKLink27.GrZNKUP.eventUpdate_Symb_GRZ -= BindControls;

         // Unregister binding update handler for tableDefZdarzMPKLink27.SyZdarzNKUP.
         tableDefZdarzMPKLink27.SyZdarzNKUP.eventUpdate_SYMB_Zdarzenia -= BindControls;

         // Unregister binding update handler for tableSMPKLink39.Rok.
         tableSMPKLink39.Rok.eventUpdate_Rok -= BindControls;

         // Unregister binding update handler for tableSMPKLink39.KontoMPK.
         tableSMPKLink39.eventUpdate_KontoMPK -= BindControls;

         // Unregister binding update handler for tableSMPKLink39.NaMPK.
         tableSMPKLink39.NaMPK.eventUpdate_nazwa_1 -= BindControls;

         // Unregister binding update handler for tableSMPKLink44.Rok.
         tableSMPKLink44.Rok.eventUpdate_Rok -= BindControls;

         // Unregister binding update handler for tableSMPKLink44.KontoMPK.
         tableSMPKLink44.eventUpdate_KontoMPK -= BindControls;

         // Unregister binding update handler for tableSMPKLink44.NaMPK.
         tableSMPKLink44.NaMPK.eventUpdate_nazwa_1 -= BindControls;

         // Unregister binding update handler for _KL_usun.
         eventUpdate_KL_usun -= BindControls;

         // Unregister binding update handler for _KL_modyfikuj.
         eventUpdate_KL_modyfikuj -= BindControls;

         // Unregister binding update handler for _KL_drukuj.
         eventUpdate_KL_drukuj -= BindControls;

         // Unregister binding update handler for _KL_TAB.
         eventUpdate_KL_TAB -= BindControls;

         // Unregister binding update handler for V_Sa_rekordy.
         V_Sa_rekordy.eventUpdate_Tak_Nie_P -= BindControls;

         // Unregister binding update handler for _v_kolor.
         eventUpdate_v_kolor -= BindControls;

         // Unregister binding update handler for _v_KL_Powrot.
         eventUpdate_v_KL_Powrot -= BindControls;

         // Unregister binding update handler for parent.PAR_KRST.
         parent.eventUpdate_PAR_KRST -= BindControls;

         // Unregister binding update handler for parent.PAR_NrInw.
         parent.PAR_NrInw.eventUpdate_S_Indeks -= BindControls;

         // Unregister binding update handler for parent.PAR_Nazwa.
         parent.PAR_Nazwa.eventUpdate_NZ_asortymentu -= BindControls;
      }

      #endregion // Binding management

      #region Reflection management

      /// <summary>
      /// Fills reflect in display order. First come the tableDefKontMPK fields, then the _DOKUMENT_
      /// entry, the Link13 fields, the _KRSTPlusNrInw_ entry, and the Link27 and tableSMPK fields.
      /// The form's own values come last.
      /// </summary>
      private void RegisterFields()
      {
         this.reflect = new FieldStack(this, false);
         tableDefKontMPK.RegisterRok(this.reflect);
         tableDefKontMPK.RegisterRokS(this.reflect);
         tableDefKontMPK.RegisterGrNum(this.reflect);
         tableDefKontMPK.RegisterNrDok(this.reflect);
         tableDefKontMPK.RegisterMies(this.reflect);
         tableDefKontMPK.RegisterKRST(this.reflect);
         tableDefKontMPK.RegisterNrInw(this.reflect);
         tableDefKontMPK.RegisterNrKol(this.reflect);
         tableDefKontMPK.RegisterMPKSKUP(this.reflect);
         tableDefKontMPK.RegisterMPKNSKUP(this.reflect);
         tableDefKontMPK.RegisterUdzialProcent(this.reflect);
         // The third delegate writes the field directly, bypassing the property. A value restored
         // through it neither marks the field dirty nor raises eventUpdate__DOKUMENT_; the other
         // self-registered values work the same way.
         this.reflect.Register("-----DOKUMENT-------", null, typeof(String), delegate { return _DOKUMENT_; }, delegate (object val) { _DOKUMENT_ = (String)val; }, delegate (object val) { field__DOKUMENT_ = (String)val; }, delegate { return isDirty__DOKUMENT_; });
         tableDefZdarzMPKLink13.RegisterRokS(this.reflect);
         tableDefZdarzMPKLink13.RegisterGrpNum(this.reflect);
         tableDefZdarzMPKLink13.RegisterNrDok(this.reflect);
         tableDefZdarzMPKLink13.RegisterRok(this.reflect);
         tableDefZdarzMPKLink13.RegisterMies(this.reflect);
         tableDefZdarzMPKLink13.RegisterNrKol(this.reflect);
         tableDefZdarzMPKLink13.RegisterGrZSKUP(this.reflect);
         tableDefZdarzMPKLink13.RegisterSyZdarzSKUP(this.reflect);
         tableDefZdarzMPKLink13.RegisterGrZNKUP(this.reflect);
         tableDefZdarzMPKLink13.RegisterSyZdarzNKUP(this.reflect);
         this.reflect.Register("-----KRST+NrInw-----", null, typeof(String), delegate { return _KRSTPlusNrInw_; }, delegate (object val) { _KRSTPlusNrInw_ = (String)val; }, delegate (object val) { field__KRSTPlusNrInw_ = (String)val; }, delegate { return isDirty__KRSTPlusNrInw_; });
         tableDefZdarzMPKLink27.RegisterRok(this.reflect);
         tableDefZdarzMPKLink27.RegisterMies(this.reflect);
         tableDefZdarzMPKLink27.RegisterKRST(this.reflect);
         tableDefZdarzMPKLink27.RegisterNrInw(this.reflect);
         tableDefZdarzMPKLink27.RegisterNrKol(this.reflect);
         tableDefZdarzMPKLink27.RegisterGrZSKUP(this.reflect);
         tableDefZdarzMPKLink27.RegisterSyZdarzSKUP(this.reflect);
         tableDefZdarzMPKLink27.RegisterGrZNKUP(this.reflect);
         tableDefZdarzMPKLink27.RegisterSyZdarzNKUP(this.reflect);
         tableSMPKLink39.RegisterRok(this.reflect);
         tableSMPKLink39.RegisterKontoMPK(this.reflect);
         tableSMPKLink39.RegisterNaMPK(this.reflect);
         tableSMPKLink44.RegisterRok(this.reflect);
         tableSMPKLink44.RegisterKontoMPK(this.reflect);
         tableSMPKLink44.RegisterNaMPK(this.reflect);
         this.reflect.Register("KL-usuń", null, typeof(String), delegate { return  KL_usun; }, delegate (object val) { KL_usun = (String)val; }, delegate (object val) { field_KL_usun = (String)val; }, delegate { return isDirty_KL_usun; });
         this.reflect.Register("KL-modyfikuj", null, typeof(String), delegate { return  KL_modyfikuj; }, delegate (object val) { KL_modyfikuj = (String)val; }, delegate (object val) { field_KL_modyfikuj = (String)val; }, delegate { return isDirty_KL_modyfikuj; });
         this.reflect.Register("KL-drukuj", null, typeof(String), delegate { return  KL_drukuj; }, delegate (object val) { KL_drukuj = (String)val; }, delegate (object val) { field_KL_drukuj = (String)val; }, delegate { return isDirty_KL_drukuj; });
         this.reflect.Register("KL-TAB", null, typeof(String), delegate { return  KL_TAB; }, delegate (object val) { KL_TAB = (String)val; }, delegate (object val) { field_KL_TAB = (String)val; }, delegate { return isDirty_KL_TAB; });
         // The DataTak_Nie_P object registers its own member under this label.
         data_V_Sa_rekordy.Register(this.reflect, "V Są rekordy");
         this.reflect.Register("v-kolor", null, typeof(int), delegate { return v_kolor; }, delegate (object val) { v_kolor = (int)val; }, delegate (object val) { field_v_kolor = (int)val; }, delegate { return isDirty_v_kolor; });
         this.reflect.Register("v-KL Powrot", null, typeof(String), delegate { return  v_KL_Powrot; }, delegate (object val) { v_KL_Powrot = (String)val; }, delegate (object val) { field_v_KL_Powrot = (String)val; }, delegate { return isDirty_v_KL_Powrot; });
      }

      #endregion Reflection management

      #region Data set handling

      /// <summary>
      /// Called after a row load, so values read from the source do not count as user edits. It
      /// clears the form's flags, the flag inside V_Sa_rekordy and the flags of each table buffer.
      /// </summary>
      private void ResetDirty()
      {
         isDirty__DOKUMENT_ = false;
         isDirty__KRSTPlusNrInw_ = false;
         isDirty_KL_usun = false;
         isDirty_KL_modyfikuj = false;
         isDirty_KL_drukuj = false;
         isDirty_KL_TAB = false;
         V_Sa_rekordy.isDirty_Tak_Nie_P = false;
         isDirty_v_kolor = false;
         isDirty_v_KL_Powrot = false;
         tableDefKontMPK.ResetDirty();
         tableDefZdarzMPKLink13.ResetDirty();
         tableDefZdarzMPKLink27.ResetDirty();
         tableSMPKLink39.ResetDirty();
         tableSMPKLink44.ResetDirty();
      }

      /// <summary>
      /// Returns true when any presentation flag or any table buffer reports a change. Because ||
      /// short-circuits, the table IsDirty methods are no longer called once an earlier term is
      /// true.
      /// </summary>
      private bool IsDirty()
      {
         bool isDirty = false;
         isDirty = isDirty || isDirty__DOKUMENT_;
         isDirty = isDirty || isDirty__KRSTPlusNrInw_;
         isDirty = isDirty || isDirty_KL_usun;
         isDirty = isDirty || isDirty_KL_modyfikuj;
         isDirty = isDirty || isDirty_KL_drukuj;
         isDirty = isDirty || isDirty_KL_TAB;
         isDirty = isDirty || V_Sa_rekordy.isDirty_Tak_Nie_P;
         isDirty = isDirty || isDirty_v_kolor;
         isDirty = isDirty || isDirty_v_KL_Powrot;
         isDirty = isDirty || tableDefKontMPK.IsDirty();
         isDirty = isDirty || tableDefZdarzMPKLink13.IsDirty();
         isDirty = isDirty || tableDefZdarzMPKLink27.IsDirty();
         isDirty = isDirty || tableSMPKLink39.IsDirty();
         isDirty = isDirty || tableSMPKLink44.IsDirty();
         return isDirty;
      }

      #endregion

      /// <summary>
      /// Factory that always supplies the parent, unlike the parameterless constructor.
      /// </summary>
      public static Obsluga_wykazu Provide(P_F8_Konta_MPK parentControl)
      {
         return new Obsluga_wykazu(parentControl);
      }

      /// <summary>
      /// Runs first in InitializeForm. Run has already registered the handlers, so each caption
      /// setter raises its event. With BindControls off, BindControls returns at once, and
      /// InitializeForm redraws everything in one pass later.
      /// </summary>
      private void TaskInitialize()
      {
         // Suppress updates of data in presentation fields.
         executionControl.BindControls = false;
         KL_usun = "F3 Usuń";
         KL_modyfikuj = "F5 Mod.";
         KL_drukuj = "F6 Druk";
         KL_TAB = "TAB Poprzednia makieta";
         v_KL_Powrot = "&Powrót";
         executionControl.BindControls = true;
      }

      /// <summary>
      /// The IsActive test and the reset at the end make any second call return immediately.
      /// </summary>
      public virtual void TaskFinalize()
      {
         if (!this.executionControl.IsActive)
         {
            return;
         }

         // In this file V_Sa_rekordy is set to true only by RowInitialize, after a row loads. If
         // no row ever loaded, finalizing opens Edycja through its argument-less Run, after
         // terminating any Edycja still open.
         if (!V_Sa_rekordy.Tak_Nie_P)
         {
            if (TaskEdycja != null) TaskEdycja.Terminate();
            TaskEdycja = Edycja.Provide(this);
            TaskEdycja.Run();
            ProcessKeys(true);
         }

         this.executionControl.IsActive = false;
      }

      /// <summary>
      /// Runs after each successful row load. Clearing FinalizeRecord re-arms RowFinalize for the
      /// new row. recordInitControl stays hidden until PerformGUI shows it again when focus reaches
      /// recordFinalizeControl.
      /// </summary>
      public virtual void RowInitialize()
      {
         // Always finalize record.
         executionControl.FinalizeRecord = false;
         V_Sa_rekordy.Tak_Nie_P = true;
         this.recordInitControl.Visible = false;
         // Same emptiness test as the MPK handlers: both MPK fields blank gives 48, otherwise 2.
         v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
         ProcessKeys(true);
      }

      /// <summary>
      /// Stores the current row at most once per row, because FinalizeRecord stays true until
      /// RowInitialize clears it for the next row. RowLoadData and Terminate call it only when
      /// IsEditing and IsDirty both hold.
      /// </summary>
      public virtual void RowFinalize()
      {
         // Check whether FinalizeRecord has been called already.
         if (executionControl.FinalizeRecord) return;

         // Set the flag to prevent multiple calls to FinalizeRecord.
         executionControl.FinalizeRecord = true;
         // Here the nonblank case yields 89, where row loads and MPK changes use 2.
         v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 89;
         ProcessKeys(true);
         // In update mode every buffer is written back. In create mode the listed row is inserted,
         // while the four lookup buffers are still updated in place. If neither mode is set,
         // nothing is stored.
         if (executionControl.IsUpdateMode)
         {
            // Update the current row with new data.
            tableDefKontMPK.Update();
            tableDefZdarzMPKLink13.Update();
            tableDefZdarzMPKLink27.Update();
            tableSMPKLink39.Update();
            tableSMPKLink44.Update();
         }

         if (executionControl.IsCreateMode)
         {
            // Add a new row in the current data set.
            tableDefKontMPK.Insert();
            tableDefZdarzMPKLink13.Update();
            tableDefZdarzMPKLink27.Update();
            tableSMPKLink39.Update();
            tableSMPKLink44.Update();
         }
      }

      /// <summary>
      /// F6 path: a new Drukuj task is created with this form as parent and run, then keys queued
      /// meanwhile are processed. BindControls hides the F6 button, but the F6 key still reaches
      /// this method.
      /// </summary>
      public virtual void EventCustomKeyF6()
      {
         TaskDrukuj = Drukuj.Provide(this);
         TaskDrukuj.Run();
         ProcessKeys(true);
         ProcessKeys(true);
      }

      /// <summary>
      /// Same as the F6 key. It is reached through EventUserAction6, which ButtonF6_drukuj_Click
      /// posts.
      /// </summary>
      public virtual void EventCustomActivationUser_Action_6()
      {
         TaskDrukuj = Drukuj.Provide(this);
         TaskDrukuj.Run();
         ProcessKeys(true);
         ProcessKeys(true);
      }

      /// <summary>
      /// Returns true when it has handled the key, which makes the dispatcher stop passing the key
      /// on. The branch needs either PAR_MilaroCalk or a row month not earlier than the month in
      /// tableAMParAmorLink20, together with the ST_MODKONT right.
      /// </summary>
      public virtual bool EventCustomKeyF3_39()
      {
         // Both sides are built as day 01 of a month and parsed with the DD.MM.YYYY picture, so
         // only year and month count. For example, a row for month 3 against a parameter month of
         // 5 in the same year puts the earlier day on the left, so without PAR_MilaroCalk the test
         // fails.
         if ((parent.PAR_MilaroCalk || (!parent.PAR_MilaroCalk && Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, format_v_kolor) + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink20.MIES, format_v_kolor) + "." + Language.Str(parent.tableAMParAmorLink20.ROK, "####"), "DD.MM.YYYY"))))
         {
            if (Users.HasRight(AccessRights.ST_MODKONT))
            {
               ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
               ProgPlusiKomunikat_Plus_zabezp_.Run("Wybrany miesiąc jest zamknięty.&Nie można modyfikować stawek za zamknięty&miesiąc dla istniejącego ST/WNP");
               ProcessKeys(true);
               ProcessKeys(true);
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Button counterpart of EventCustomKeyF3_39, matched on EventUserAction3, with the same
      /// month and ST_MODKONT conditions and the same message.
      /// </summary>
      public virtual bool EventCustomActivationUser_Action_3_39()
      {
         if ((parent.PAR_MilaroCalk || (!parent.PAR_MilaroCalk && Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, format_v_kolor) + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink20.MIES, format_v_kolor) + "." + Language.Str(parent.tableAMParAmorLink20.ROK, "####"), "DD.MM.YYYY"))))
         {
            if (Users.HasRight(AccessRights.ST_MODKONT))
            {
               ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
               ProgPlusiKomunikat_Plus_zabezp_.Run("Wybrany miesiąc jest zamknięty.&Nie można modyfikować stawek za zamknięty&miesiąc dla istniejącego ST/WNP");
               ProcessKeys(true);
               ProcessKeys(true);
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Starts a new Usun task for the current row each time F3 arrives. ProcessKeys calls it
      /// before the other F3 test.
      /// </summary>
      public virtual void EventCustomKeyF3()
      {
         TaskUsun = Usun.Provide(this);
         TaskUsun.Run();
         ProcessKeys(true);
         ProcessKeys(true);
      }

      /// <summary>
      /// Button path of the F3 key, posted as EventUserAction3 by ButtonF3_usun_Click.
      /// </summary>
      public virtual void EventCustomActivationUser_Action_3()
      {
         TaskUsun = Usun.Provide(this);
         TaskUsun.Run();
         ProcessKeys(true);
         ProcessKeys(true);
      }

      /// <summary>
      /// ProcessKeys tests it after EventCustomKeyF5_39, so it sees F5 only when that method
      /// declined the key. It claims the key only when ST_MODKONT is missing, after showing the
      /// no-rights message.
      /// </summary>
      public virtual bool EventCustomKeyF5_41()
      {
         if (!Users.HasRight(AccessRights.ST_MODKONT))
         {
            ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji&Kont MPK");
            ProcessKeys(true);
            ProcessKeys(true);
            return true;
         }

         return false;
      }

      /// <summary>
      /// Button counterpart of EventCustomKeyF5_41, matched on EventUserAction5.
      /// </summary>
      public virtual bool EventCustomActivationUser_Action_5_41()
      {
         if (!Users.HasRight(AccessRights.ST_MODKONT))
         {
            ProgPlusiKomunikat_Plus_zabezp_ = Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
            ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji&Kont MPK");
            ProcessKeys(true);
            ProcessKeys(true);
            return true;
         }

         return false;
      }

      /// <summary>
      /// Opens Edycja with Run(true), unlike the argument-less Run in TaskFinalize, and first
      /// terminates any Edycja already open. It claims F5 only when PAR_MilaroCalk is set or the row's
      /// month is not earlier than the parameter month, and the user holds ST_MODKONT. When the
      /// month test fails but the right is held, neither this method nor EventCustomKeyF5_41 claims
      /// F5, and the key goes on to the general handling.
      /// </summary>
      public virtual bool EventCustomKeyF5_39()
      {
         // Example: with PAR_MilaroCalk false, a row for month 7 of 2024 against a parameter month
         // of 6 in 2024 compares 01.07.2024 with 01.06.2024. The test passes, so a user holding
         // ST_MODKONT gets the edit. A row for month 5 fails the test.
         if ((parent.PAR_MilaroCalk || (!parent.PAR_MilaroCalk && Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, format_v_kolor) + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink20.MIES, format_v_kolor) + "." + Language.Str(parent.tableAMParAmorLink20.ROK, "####"), "DD.MM.YYYY"))))
         {
            if (Users.HasRight(AccessRights.ST_MODKONT))
            {
               if (TaskEdycja != null) TaskEdycja.Terminate();
               TaskEdycja = Edycja.Provide(this);
               TaskEdycja.Run(true);
               ProcessKeys(true);
               ProcessKeys(true);
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Button counterpart of EventCustomKeyF5_39; the F5 button posts EventUserAction5.
      /// </summary>
      public virtual bool EventCustomActivationUser_Action_5_39()
      {
         if ((parent.PAR_MilaroCalk || (!parent.PAR_MilaroCalk && Language.DVal("01." + Language.Str(tableDefKontMPK.Mies.Miesiac, format_v_kolor) + "." + Language.Str(tableDefKontMPK.Rok.Rok, "####"), "DD.MM.YYYY") >= Language.DVal("01." + Language.Str(parent.tableAMParAmorLink20.MIES, format_v_kolor) + "." + Language.Str(parent.tableAMParAmorLink20.ROK, "####"), "DD.MM.YYYY"))))
         {
            if (Users.HasRight(AccessRights.ST_MODKONT))
            {
               if (TaskEdycja != null) TaskEdycja.Terminate();
               TaskEdycja = Edycja.Provide(this);
               TaskEdycja.Run(true);
               ProcessKeys(true);
               ProcessKeys(true);
               return true;
            }
         }

         return false;
      }

      /// <summary>
      /// Sets the field lists, filters and sort order of all five buffers and fetches their
      /// sources. Only the main source gets its parameters here and is loaded with InitSource. The
      /// four lookup sources get their parameters later from the current row and reload with
      /// ReinitSource. Runs from InitializeForm and again before each cancel or view refresh.
      /// </summary>
      private void InitDatabase()
      {
         tableDefKontMPK.SetFields("Rok,RokS,GrNum,NrDok,Mies,KRST,NrInw,NrKol,MPKSKUP,MPKNSKUP,UdzialProcent");
         tableDefKontMPK.CreateTable();
         // Rok has a fixed lower bound. Every other bound is written as (@xOption = 1) OR (...),
         // so when its option parameter is 1 that bound drops out of the filter.
         tableDefKontMPK.SetWhereFilter("(Rok >= @RokMin) AND ((@RokSMinOption = 1) OR ((RokS >= @RokSMin))) AND ((@RokSMaxOption = 1) OR ((RokS <= @RokSMax))) AND ((@GrNumMinOption = 1) OR ((GrNum >= @GrNumMin))) AND ((@GrNumMaxOption = 1) OR ((GrNum <= @GrNumMax))) AND ((@NrDokMinOption = 1) OR ((NrDok >= @NrDokMin))) AND ((@NrDokMaxOption = 1) OR ((NrDok <= @NrDokMax))) AND ((@KRSTMinOption = 1) OR ((KRST >= @KRSTMin))) AND ((@KRSTMaxOption = 1) OR ((KRST <= @KRSTMax))) AND ((@NrInwMinOption = 1) OR ((NrInw >= @NrInwMin))) AND ((@NrInwMaxOption = 1) OR ((NrInw <= @NrInwMax)))");
         // A custom sort set on executionControl takes precedence; otherwise the key chosen by
         // parent.v0_klucz is used, ascending per the true flag.
         tableDefKontMPK.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : tableDefKontMPK.GetKey(parent.v0_klucz, true));
         DataSourcetableDefKontMPK = tableDefKontMPK.GetSource();
         if (DataSourcetableDefKontMPK != null)
         {
            // Rows whose Rok is before the year of Data_BO are excluded. Example: with Data_BO in
            // 2024, only rows with Rok 2024 or later are listed.
            DataSourcetableDefKontMPK.AddQuery("RokMin", tableDefKontMPK.PrepareRok(parent.tableAMParAmorLink20.Data_BO.Year));
            // PAR_MilaroCalk picks the key group. RokS, GrNum and NrDok are passed through CondValue
            // with PAR_MilaroCalk, and KRST and NrInw with its negation. Min and Max carry the same
            // value, which gives an exact match on each key in the chosen group.
            DataSourcetableDefKontMPK.AddOption("RokSMin", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.PAR_MilaroCalk, parent.v0_Rok.Rok)));
            DataSourcetableDefKontMPK.AddOption("RokSMax", tableDefKontMPK.PrepareRokS(Language.CondValue(parent.PAR_MilaroCalk, parent.v0_Rok.Rok)));
            DataSourcetableDefKontMPK.AddOption("GrNumMin", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.PAR_MilaroCalk, parent.PAR_GrNum)));
            DataSourcetableDefKontMPK.AddOption("GrNumMax", tableDefKontMPK.PrepareGrNum(Language.CondValue(parent.PAR_MilaroCalk, parent.PAR_GrNum)));
            DataSourcetableDefKontMPK.AddOption("NrDokMin", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.PAR_MilaroCalk, parent.PAR_NrDok.NR_dokumentu)));
            DataSourcetableDefKontMPK.AddOption("NrDokMax", tableDefKontMPK.PrepareNrDok(Language.CondValue(parent.PAR_MilaroCalk, parent.PAR_NrDok.NR_dokumentu)));
            DataSourcetableDefKontMPK.AddOption("KRSTMin", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.PAR_MilaroCalk, parent.PAR_KRST)));
            DataSourcetableDefKontMPK.AddOption("KRSTMax", tableDefKontMPK.PrepareKRST(Language.CondValue(!parent.PAR_MilaroCalk, parent.PAR_KRST)));
            DataSourcetableDefKontMPK.AddOption("NrInwMin", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.PAR_MilaroCalk, parent.PAR_NrInw.S_Indeks)));
            DataSourcetableDefKontMPK.AddOption("NrInwMax", tableDefKontMPK.PrepareNrInw(Language.CondValue(!parent.PAR_MilaroCalk, parent.PAR_NrInw.S_Indeks)));
            DataSourcetableDefKontMPK.Add("parent_tableAMParAmorLink20_Data_BO", parent.tableAMParAmorLink20.Data_BO);
            DataSourcetableDefKontMPK.Add("parent_tableAMParAmorLink20_Data_BZ", parent.tableAMParAmorLink20.Data_BZ);
            DataSourcetableDefKontMPK.InitSource();
         }

         tableDefZdarzMPKLink13.SetFields("RokS,GrpNum,NrDok,Rok,Mies,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP,KRST,NrInw");
         tableDefZdarzMPKLink13.CreateTable();
         // Every key is matched by equality against its Min parameter, so at most the first
         // matching record is read into the buffer.
         tableDefZdarzMPKLink13.SetWhereFilter("(RokS = @RokSMin) AND (GrpNum = @GrpNumMin) AND (NrDok = @NrDokMin) AND (Rok = @RokMin) AND (Mies = @MiesMin) AND (NrKol = @NrKolMin)");
         tableDefZdarzMPKLink13.SetOrder(tableDefZdarzMPKLink13.GetKey(2, true));
         DataSource13tableDefZdarzMPK = tableDefZdarzMPKLink13.GetSource();
         tableDefZdarzMPKLink27.SetFields("Rok,Mies,KRST,NrInw,NrKol,GrZSKUP,SyZdarzSKUP,GrZNKUP,SyZdarzNKUP");
         tableDefZdarzMPKLink27.CreateTable();
         tableDefZdarzMPKLink27.SetWhereFilter("(Rok = @RokMin) AND (Mies = @MiesMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin) AND (NrKol = @NrKolMin)");
         tableDefZdarzMPKLink27.SetOrder(tableDefZdarzMPKLink27.GetKey(1, true));
         DataSource27tableDefZdarzMPK = tableDefZdarzMPKLink27.GetSource();
         // Both tableSMPK lookups share one definition. They differ only in which MPK field of the
         // current row supplies KontoMPK.
         tableSMPKLink39.SetFields("Rok,KontoMPK,NaMPK");
         tableSMPKLink39.CreateTable();
         tableSMPKLink39.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
         tableSMPKLink39.SetOrder(tableSMPKLink39.GetKey(1, true));
         DataSource39tableSMPK = tableSMPKLink39.GetSource();
         tableSMPKLink44.SetFields("Rok,KontoMPK,NaMPK");
         tableSMPKLink44.CreateTable();
         tableSMPKLink44.SetWhereFilter("(Rok = @RokMin) AND (KontoMPK = @KontoMPKMin)");
         tableSMPKLink44.SetOrder(tableSMPKLink44.GetKey(1, true));
         DataSource44tableSMPK = tableSMPKLink44.GetSource();
      }

      public virtual void Run()
      {
         this.executionControl = new ExecutionControl('Q', true, false, false, false);
         // PerformGUI is the flow callback, where tabbing past the last control loads the next
         // row. InitializeForm runs as the form init method, and Terminate as the terminate
         // method.
         this.executionControl.Flow = new GUIFlowControl(PerformGUI);
         this.executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
         this.executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
         // Handlers are registered before the dialog opens, so value changes made during form
         // initialisation already reach BindControls once bindings are on.
         RegisterUpdateHandlers();
         this.executionControl.ShowDialog(this);
      }

      /// <summary>
      /// Closes <c>Obsluga_wykazu</c> task and releases all associated resources.
      /// </summary>
      public virtual void Terminate()
      {
         // Re-entry guard. Terminate calls CloseForm, which calls Close, which triggers OnClosed,
         // which calls Terminate again. The second call returns here, so the teardown runs once.
         if (this.executionControl.IsTerminating)
            return;

         this.executionControl.IsTerminating = true;
         // Finalize record if the form is being closed.
         if (this.executionControl.IsEditing && IsDirty())
            RowFinalize();

         // TaskFinalize may itself open Edycja when no row was ever loaded, so it runs before the
         // child tasks are terminated.
         TaskFinalize();
         if (TaskEdycja != null) TaskEdycja.Terminate();
         if (TaskUsun != null) TaskUsun.Terminate();
         if (TaskDrukuj != null) TaskDrukuj.Terminate();
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
         // The table control and this form stop listening, and IsActive is cleared, before
         // CloseForm closes the window. The sources are dropped and the buffer identities reset
         // only after that.
         TableObsluga_wykazu.UnregisterUpdateHandlers();
         this.executionControl.IsActive = false;
         UnregisterUpdateHandlers();
         CloseForm();
         DataSourcetableDefKontMPK = null;
         tableDefKontMPK.ResetIdentity();
         DataSource13tableDefZdarzMPK = null;
         tableDefZdarzMPKLink13.ResetIdentity();
         DataSource27tableDefZdarzMPK = null;
         tableDefZdarzMPKLink27.ResetIdentity();
         DataSource39tableSMPK = null;
         tableSMPKLink39.ResetIdentity();
         DataSource44tableSMPK = null;
         tableSMPKLink44.ResetIdentity();
      }

      /// <summary>
      /// Closing the window by any other route still tears the task down. IsOnClosed is set first,
      /// so the CloseForm reached from Terminate does not call Close on a form that is already
      /// closing.
      /// </summary>
      protected override void OnClosed(EventArgs e)
      {
         this.executionControl.IsOnClosed = true;
         Terminate();
         Runtime.FocusParent(this);
         base.OnClosed(e);
      }

      /// <summary>
      /// Child forms are closed first. This form calls Close only while it is visible and not
      /// already inside OnClosed.
      /// </summary>
      public virtual void CloseForm()
      {
         if (TaskEdycja != null) TaskEdycja.CloseForm();
         if (TaskUsun != null) TaskUsun.CloseForm();
         if (TaskDrukuj != null) TaskDrukuj.CloseForm();
         if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
         if (this.Visible && !executionControl.IsOnClosed)
            Close();
      }

      #region Action/user events handlers


      /// <summary>
      /// Clicking the form while the task is active puts focus back on the current field.
      /// </summary>
      private void Obsluga_wykazu_Click(object sender, EventArgs e)
      {
         if (this.executionControl.IsActive)
            this.executionControl.FocusCurrent();
      }


      #endregion Action/user events handlers


      /// <summary>
      /// Loads the current values of data from the specified data row.
      /// </summary>
      public virtual bool RowLoadData(int RowNumber)
      {
         // Keys stay disabled for the whole load; each return path below re-enables them.
         executionControl.DisableKeys = true;
         // Finalize previous row.
         if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
            // Finalize previous row.
            RowFinalize();

         bool result;
         bool edit = parent.v0_modyfikacja;
         // When a row is already current and parent.v0_modyfikacja is set, the call refuses to
         // move and returns false without loading anything. Example: PerformGUI asks for row 4
         // while row 3 is current in modify mode; the false result makes PerformGUI call
         // Terminate.
         if (executionControl.CurrentDataRow != -1)
            if (edit)
            {
               executionControl.DisableKeys = false;
               return false;
            }

         // Bindings are off while DataInitialize changes fields, so no half-loaded row is drawn.
         // CurrentDataRow is updated even when the load fails.
         executionControl.BindControls = false;
         result = DataInitialize(RowNumber);
         executionControl.CurrentDataRow = RowNumber;
         executionControl.BindControls = true;
         if (result)
         {
            // Order: draw the loaded row, then clear the dirty flags so loaded values do not count
            // as edits, then re-enable keys. RowInitialize then sets V_Sa_rekordy and v_kolor, and
            // the second draw shows those changes.
            BindControls();
            ResetDirty();
            executionControl.DisableKeys = false;
            RowInitialize();
            BindControls();
            return true;
         }
         else
         {
            // Failed load: the flags are cleared and keys re-enabled, but RowInitialize does not
            // run, so V_Sa_rekordy keeps its earlier value.
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
         }
      }

      /// <summary>
      /// Loads data from the data set.
      /// </summary>
      public virtual bool DataInitialize(int RowNumber)
      {
         // Handlers are off while the row and the lookups are filled. Update events raised by
         // these reads and assignments therefore neither rerun lookups nor redraw partway through.
         // Every return path re-registers the handlers.
         UnregisterUpdateHandlers();
         // The source is read unless the form is in create mode at row 0, which gets a blank
         // record instead. Example: create mode with RowNumber 0 takes the else branch, while
         // create mode with RowNumber 2 reads row 2 as any other mode would.
         if (!executionControl.IsCreateMode || RowNumber != 0)
         {
            // Identities are cleared before the null and row checks, so a failed load leaves all
            // five buffers detached from any record.
            tableDefKontMPK.ResetIdentity();
            tableDefZdarzMPKLink13.ResetIdentity();
            tableDefZdarzMPKLink27.ResetIdentity();
            tableSMPKLink39.ResetIdentity();
            tableSMPKLink44.ResetIdentity();
            if (this.DataSourcetableDefKontMPK == null)
            {
               RegisterUpdateHandlers();
               return false;
            }

            // Past the end of the source the load fails. Through RowLoadData, that false result
            // reaches PerformGUI, which then ends the task.
            if (!this.DataSourcetableDefKontMPK.HasRow(RowNumber))
            {
               RegisterUpdateHandlers();
               return false;
            }

            DataRowView row = this.DataSourcetableDefKontMPK.ReadRow(RowNumber);
            tableDefKontMPK.ReadIdentity(row);
            tableDefKontMPK.ReadRok(row);
            tableDefKontMPK.ReadRokS(row);
            tableDefKontMPK.ReadGrNum(row);
            tableDefKontMPK.ReadNrDok(row);
            tableDefKontMPK.ReadMies(row);
            tableDefKontMPK.ReadKRST(row);
            tableDefKontMPK.ReadNrInw(row);
            tableDefKontMPK.ReadNrKol(row);
            tableDefKontMPK.ReadMPKSKUP(row);
            tableDefKontMPK.ReadMPKNSKUP(row);
            tableDefKontMPK.ReadUdzialProcent(row);
            // The four lookup blocks below repeat the LoadTableRow* steps inline, keyed on the row
            // just read.
            if (DataSource13tableDefZdarzMPK != null)
            {
               DataSource13tableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("GrpNumMin", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
               DataSource13tableDefZdarzMPK.AddQuery("GrpNumMax", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
               DataSource13tableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
               DataSource13tableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
               DataSource13tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource13tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource13tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource13tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource13tableDefZdarzMPK.ReinitSource();
            }

            if (DataSource13tableDefZdarzMPK != null)
            {
               if (DataSource13tableDefZdarzMPK.HasRow(0))
               {
                  DataRowView rowtableDefZdarzMPK = DataSource13tableDefZdarzMPK.ReadRow(0);
                  tableDefZdarzMPKLink13.ReadIdentity(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadRokS(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadGrpNum(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadNrDok(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadRok(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadMies(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadNrKol(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadGrZSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadSyZdarzSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadGrZNKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadSyZdarzNKUP(rowtableDefZdarzMPK);
               }
               else
               {
                  tableDefZdarzMPKLink13.ResetIdentity();
                  tableDefZdarzMPKLink13.RokS.Rok = 0;
                  tableDefZdarzMPKLink13.GrpNum = "";
                  tableDefZdarzMPKLink13.NrDok.NR_dokumentu = 0;
                  tableDefZdarzMPKLink13.Rok.Rok = 0;
                  tableDefZdarzMPKLink13.Mies.Miesiac = 0;
                  tableDefZdarzMPKLink13.NrKol.Numer = 0;
                  tableDefZdarzMPKLink13.GrZSKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink13.SyZdarzSKUP.SYMB_Zdarzenia = "";
                  tableDefZdarzMPKLink13.GrZNKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink13.SyZdarzNKUP.SYMB_Zdarzenia = "";
               }
            }

            if (DataSource27tableDefZdarzMPK != null)
            {
               DataSource27tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource27tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource27tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource27tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource27tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
               DataSource27tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
               DataSource27tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
               DataSource27tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
               DataSource27tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource27tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource27tableDefZdarzMPK.ReinitSource();
            }

            if (DataSource27tableDefZdarzMPK != null)
            {
               if (DataSource27tableDefZdarzMPK.HasRow(0))
               {
                  DataRowView rowtableDefZdarzMPK = DataSource27tableDefZdarzMPK.ReadRow(0);
                  tableDefZdarzMPKLink27.ReadIdentity(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadRok(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadMies(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadKRST(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadNrInw(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadNrKol(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadGrZSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadSyZdarzSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadGrZNKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadSyZdarzNKUP(rowtableDefZdarzMPK);
               }
               else
               {
                  tableDefZdarzMPKLink27.ResetIdentity();
                  tableDefZdarzMPKLink27.Rok.Rok = 0;
                  tableDefZdarzMPKLink27.Mies.Miesiac = 0;
                  tableDefZdarzMPKLink27.KRST.KRST = 0;
                  tableDefZdarzMPKLink27.NrInw.S_Indeks = "";
                  tableDefZdarzMPKLink27.NrKol.Numer = 0;
                  tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia = "";
                  tableDefZdarzMPKLink27.GrZNKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink27.SyZdarzNKUP.SYMB_Zdarzenia = "";
               }
            }

            if (DataSource39tableSMPK != null)
            {
               DataSource39tableSMPK.AddQuery("RokMin", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource39tableSMPK.AddQuery("RokMax", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource39tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
               DataSource39tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
               DataSource39tableSMPK.ReinitSource();
            }

            if (DataSource39tableSMPK != null)
            {
               if (DataSource39tableSMPK.HasRow(0))
               {
                  DataRowView rowtableSMPK = DataSource39tableSMPK.ReadRow(0);
                  tableSMPKLink39.ReadIdentity(rowtableSMPK);
                  tableSMPKLink39.ReadRok(rowtableSMPK);
                  tableSMPKLink39.ReadKontoMPK(rowtableSMPK);
                  tableSMPKLink39.ReadNaMPK(rowtableSMPK);
               }
               else
               {
                  tableSMPKLink39.ResetIdentity();
                  tableSMPKLink39.Rok.Rok = 0;
                  tableSMPKLink39.KontoMPK = "";
                  tableSMPKLink39.NaMPK.nazwa_1 = "";
               }
            }

            if (DataSource44tableSMPK != null)
            {
               DataSource44tableSMPK.AddQuery("RokMin", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource44tableSMPK.AddQuery("RokMax", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource44tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
               DataSource44tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
               DataSource44tableSMPK.ReinitSource();
            }

            if (DataSource44tableSMPK != null)
            {
               if (DataSource44tableSMPK.HasRow(0))
               {
                  DataRowView rowtableSMPK = DataSource44tableSMPK.ReadRow(0);
                  tableSMPKLink44.ReadIdentity(rowtableSMPK);
                  tableSMPKLink44.ReadRok(rowtableSMPK);
                  tableSMPKLink44.ReadKontoMPK(rowtableSMPK);
                  tableSMPKLink44.ReadNaMPK(rowtableSMPK);
               }
               else
               {
                  tableSMPKLink44.ResetIdentity();
                  tableSMPKLink44.Rok.Rok = 0;
                  tableSMPKLink44.KontoMPK = "";
                  tableSMPKLink44.NaMPK.nazwa_1 = "";
               }
            }

            // Captions and v_kolor are reapplied for every row. v_KL_Powrot is the text
            // BindControls puts on ButtonEmpty_Name.
            KL_usun = "F3 Usuń";
            KL_modyfikuj = "F5 Mod.";
            KL_drukuj = "F6 Druk";
            KL_TAB = "TAB Poprzednia makieta";
            v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
            v_KL_Powrot = "&Powrót";
         }
         else
         {
            // Blank record for create mode at row 0. Every tableDefKontMPK field is set to zero or
            // empty, and the lookups then run with those values. Each buffer ends up holding
            // either the first record matching them or reset fields.
            tableDefKontMPK.ResetIdentity();
            tableDefZdarzMPKLink13.ResetIdentity();
            tableDefZdarzMPKLink27.ResetIdentity();
            tableSMPKLink39.ResetIdentity();
            tableSMPKLink44.ResetIdentity();
            tableDefKontMPK.Rok.Rok = 0;
            tableDefKontMPK.RokS.Rok = 0;
            tableDefKontMPK.GrNum = "";
            tableDefKontMPK.NrDok.NR_dokumentu = 0;
            tableDefKontMPK.Mies.Miesiac = 0;
            tableDefKontMPK.KRST.KRST = 0;
            tableDefKontMPK.NrInw.S_Indeks = "";
            tableDefKontMPK.NrKol.Numer = 0;
            tableDefKontMPK.MPKSKUP = "";
            tableDefKontMPK.MPKNSKUP = "";
            tableDefKontMPK.UdzialProcent = 0;
            if (DataSource13tableDefZdarzMPK != null)
            {
               DataSource13tableDefZdarzMPK.AddQuery("RokSMin", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("RokSMax", tableDefZdarzMPKLink13.PrepareRokS(tableDefKontMPK.RokS.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("GrpNumMin", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
               DataSource13tableDefZdarzMPK.AddQuery("GrpNumMax", tableDefZdarzMPKLink13.PrepareGrpNum(tableDefKontMPK.GrNum));
               DataSource13tableDefZdarzMPK.AddQuery("NrDokMin", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
               DataSource13tableDefZdarzMPK.AddQuery("NrDokMax", tableDefZdarzMPKLink13.PrepareNrDok(tableDefKontMPK.NrDok.NR_dokumentu));
               DataSource13tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink13.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource13tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource13tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink13.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource13tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource13tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink13.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource13tableDefZdarzMPK.ReinitSource();
            }

            if (DataSource13tableDefZdarzMPK != null)
            {
               if (DataSource13tableDefZdarzMPK.HasRow(0))
               {
                  DataRowView rowtableDefZdarzMPK = DataSource13tableDefZdarzMPK.ReadRow(0);
                  tableDefZdarzMPKLink13.ReadIdentity(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadRokS(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadGrpNum(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadNrDok(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadRok(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadMies(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadNrKol(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadGrZSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadSyZdarzSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadGrZNKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink13.ReadSyZdarzNKUP(rowtableDefZdarzMPK);
               }
               else
               {
                  tableDefZdarzMPKLink13.ResetIdentity();
                  tableDefZdarzMPKLink13.RokS.Rok = 0;
                  tableDefZdarzMPKLink13.GrpNum = "";
                  tableDefZdarzMPKLink13.NrDok.NR_dokumentu = 0;
                  tableDefZdarzMPKLink13.Rok.Rok = 0;
                  tableDefZdarzMPKLink13.Mies.Miesiac = 0;
                  tableDefZdarzMPKLink13.NrKol.Numer = 0;
                  tableDefZdarzMPKLink13.GrZSKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink13.SyZdarzSKUP.SYMB_Zdarzenia = "";
                  tableDefZdarzMPKLink13.GrZNKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink13.SyZdarzNKUP.SYMB_Zdarzenia = "";
               }
            }

            if (DataSource27tableDefZdarzMPK != null)
            {
               DataSource27tableDefZdarzMPK.AddQuery("RokMin", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource27tableDefZdarzMPK.AddQuery("RokMax", tableDefZdarzMPKLink27.PrepareRok(tableDefKontMPK.Rok.Rok));
               DataSource27tableDefZdarzMPK.AddQuery("MiesMin", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource27tableDefZdarzMPK.AddQuery("MiesMax", tableDefZdarzMPKLink27.PrepareMies(tableDefKontMPK.Mies.Miesiac));
               DataSource27tableDefZdarzMPK.AddQuery("KRSTMin", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
               DataSource27tableDefZdarzMPK.AddQuery("KRSTMax", tableDefZdarzMPKLink27.PrepareKRST(tableDefKontMPK.KRST.KRST));
               DataSource27tableDefZdarzMPK.AddQuery("NrInwMin", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
               DataSource27tableDefZdarzMPK.AddQuery("NrInwMax", tableDefZdarzMPKLink27.PrepareNrInw(tableDefKontMPK.NrInw.S_Indeks));
               DataSource27tableDefZdarzMPK.AddQuery("NrKolMin", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource27tableDefZdarzMPK.AddQuery("NrKolMax", tableDefZdarzMPKLink27.PrepareNrKol(tableDefKontMPK.NrKol.Numer));
               DataSource27tableDefZdarzMPK.ReinitSource();
            }

            if (DataSource27tableDefZdarzMPK != null)
            {
               if (DataSource27tableDefZdarzMPK.HasRow(0))
               {
                  DataRowView rowtableDefZdarzMPK = DataSource27tableDefZdarzMPK.ReadRow(0);
                  tableDefZdarzMPKLink27.ReadIdentity(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadRok(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadMies(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadKRST(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadNrInw(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadNrKol(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadGrZSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadSyZdarzSKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadGrZNKUP(rowtableDefZdarzMPK);
                  tableDefZdarzMPKLink27.ReadSyZdarzNKUP(rowtableDefZdarzMPK);
               }
               else
               {
                  tableDefZdarzMPKLink27.ResetIdentity();
                  tableDefZdarzMPKLink27.Rok.Rok = 0;
                  tableDefZdarzMPKLink27.Mies.Miesiac = 0;
                  tableDefZdarzMPKLink27.KRST.KRST = 0;
                  tableDefZdarzMPKLink27.NrInw.S_Indeks = "";
                  tableDefZdarzMPKLink27.NrKol.Numer = 0;
                  tableDefZdarzMPKLink27.GrZSKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink27.SyZdarzSKUP.SYMB_Zdarzenia = "";
                  tableDefZdarzMPKLink27.GrZNKUP.Symb_GRZ = "";
                  tableDefZdarzMPKLink27.SyZdarzNKUP.SYMB_Zdarzenia = "";
               }
            }

            if (DataSource39tableSMPK != null)
            {
               DataSource39tableSMPK.AddQuery("RokMin", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource39tableSMPK.AddQuery("RokMax", tableSMPKLink39.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource39tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
               DataSource39tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink39.PrepareKontoMPK(tableDefKontMPK.MPKSKUP));
               DataSource39tableSMPK.ReinitSource();
            }

            if (DataSource39tableSMPK != null)
            {
               if (DataSource39tableSMPK.HasRow(0))
               {
                  DataRowView rowtableSMPK = DataSource39tableSMPK.ReadRow(0);
                  tableSMPKLink39.ReadIdentity(rowtableSMPK);
                  tableSMPKLink39.ReadRok(rowtableSMPK);
                  tableSMPKLink39.ReadKontoMPK(rowtableSMPK);
                  tableSMPKLink39.ReadNaMPK(rowtableSMPK);
               }
               else
               {
                  tableSMPKLink39.ResetIdentity();
                  tableSMPKLink39.Rok.Rok = 0;
                  tableSMPKLink39.KontoMPK = "";
                  tableSMPKLink39.NaMPK.nazwa_1 = "";
               }
            }

            if (DataSource44tableSMPK != null)
            {
               DataSource44tableSMPK.AddQuery("RokMin", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource44tableSMPK.AddQuery("RokMax", tableSMPKLink44.PrepareRok(tableDefKontMPK.RokS.Rok));
               DataSource44tableSMPK.AddQuery("KontoMPKMin", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
               DataSource44tableSMPK.AddQuery("KontoMPKMax", tableSMPKLink44.PrepareKontoMPK(tableDefKontMPK.MPKNSKUP));
               DataSource44tableSMPK.ReinitSource();
            }

            if (DataSource44tableSMPK != null)
            {
               if (DataSource44tableSMPK.HasRow(0))
               {
                  DataRowView rowtableSMPK = DataSource44tableSMPK.ReadRow(0);
                  tableSMPKLink44.ReadIdentity(rowtableSMPK);
                  tableSMPKLink44.ReadRok(rowtableSMPK);
                  tableSMPKLink44.ReadKontoMPK(rowtableSMPK);
                  tableSMPKLink44.ReadNaMPK(rowtableSMPK);
               }
               else
               {
                  tableSMPKLink44.ResetIdentity();
                  tableSMPKLink44.Rok.Rok = 0;
                  tableSMPKLink44.KontoMPK = "";
                  tableSMPKLink44.NaMPK.nazwa_1 = "";
               }
            }

            KL_usun = "F3 Usuń";
            KL_modyfikuj = "F5 Mod.";
            KL_drukuj = "F6 Druk";
            KL_TAB = "TAB Poprzednia makieta";
            v_kolor = Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 48 : 2;
            v_KL_Powrot = "&Powrót";
         }

         // Restore update handlers.
         RegisterUpdateHandlers();
         return true;
      }

      /// <summary>
      /// Performs specified action and fills out form data.
      /// </summary>
      public virtual bool ProcessKeys(bool sendKeyBack)
      {
         // Override keys by child tasks
         try
         {
            // Only Usun, Drukuj and the message program are offered the key here; TaskEdycja is
            // not.
            if (TaskUsun != null) TaskUsun.ProcessKeys(sendKeyBack);
            if (TaskDrukuj != null) TaskDrukuj.ProcessKeys(sendKeyBack);
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            // When the flow cannot take keys now, the whole buffer is discarded and the call
            // reports the key as unhandled.
            if (!this.executionControl.CanAcceptKeys(this, this.recordInitControl))
            {
               Keyboard.KeyClear();
               return false;
            }

            this.executionControl.DisableKeys = true;
            // Peeking first means an empty buffer ends the call without consuming anything. This
            // return also ends the recursive drain at the bottom: the finally block runs, but the
            // tail call is skipped.
            string a = Keyboard.PeekKeyBuffer();
            if (string.IsNullOrEmpty(a))
            {
               return false;
            }

            // Retrieve single key 
            a = Keyboard.PoolKeyBuffer();
            // Perform general keyboard handling

            {
               // Handlers are tried in sequence on the same key. Each one that claims it sets a to
               // null, so the key counts as consumed and is not sent back.
               if (a == EventDefs.KeyF6)
               {
                  EventCustomKeyF6();
                  a = null;
               }



               if (a == EventDefs.KeyF3)
               {
                  EventCustomKeyF3();
                  a = null;
               }

               if (a == EventDefs.KeyF3 && EventCustomKeyF3_39())
               {
                  a = null;
               }

               // F5 goes to EventCustomKeyF5_39 first and then to EventCustomKeyF5_41. If neither
               // claims it, it goes on to the main program, the global handler and possibly back
               // to the window.
               if (a == EventDefs.KeyF5 && EventCustomKeyF5_39())
               {
                  a = null;
               }

               if (a == EventDefs.KeyF5 && EventCustomKeyF5_41())
               {
                  a = null;
               }

               // User-action events come from the F3, F5 and F6 buttons, which post them and then
               // call ProcessKeys.
               if (Keyboard.IsEventKey(a, EventDefs.EventUserAction6))
               {
                  EventCustomActivationUser_Action_6();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventUserAction3))
               {
                  EventCustomActivationUser_Action_3();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventUserAction3) && EventCustomActivationUser_Action_3_39())
               {
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventUserAction5) && EventCustomActivationUser_Action_5_39())
               {
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventUserAction5) && EventCustomActivationUser_Action_5_41())
               {
                  a = null;
               }

               #region Reaction on Close/ESC keys

               // The main program sees the key before this form's close and exit handling, and
               // consumes it when it returns true.
               if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(a, this))
               {
                  a = null;
               }

               // Close, and Exit further below, both end the task through Terminate.
               if (Keyboard.IsEventKey(a, EventDefs.EventClose))
               {
                  Terminate();
                  a = null;
               }
               #endregion Reaction on Close key

               #region Reaction on cancel (ESC key)

               // Cancel rebuilds the sources and refreshes the table, and the task ends if the
               // refresh fails. The view-refresh event further below does the same.
               if (Keyboard.IsEventKey(a, EventDefs.EventCancel))
               {
                  InitDatabase();
                  if (!TableObsluga_wykazu.ViewRefresh())
                  {
                     Terminate();
                  }

                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventExit))
               {
                  Terminate();
                  a = null;
               }
               #endregion Reaction on cancel

               #region Reaction on browsing keys

               // Row and page movement is delegated to the table control TableObsluga_wykazu.
               if (Keyboard.IsEventKey(a, EventDefs.EventNextRow))
               {
                  TableObsluga_wykazu.NextRow();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventNextScreen))
               {
                  TableObsluga_wykazu.NextScreen();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventEndTable))
               {
                  TableObsluga_wykazu.LastRow();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventPreviousRow))
               {
                  TableObsluga_wykazu.PreviousRow();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventPreviousScreen))
               {
                  TableObsluga_wykazu.PreviousScreen();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventBeginTable))
               {
                  TableObsluga_wykazu.FirstRow();
                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventLocateaRecord))
               {
                  // A successful search queues a view refresh and runs the runtime key loop, which
                  // rebuilds the sources and the list. A failed search only consumes the key.
                  if (executionControl.SearchRecord())
                  {
                     Keyboard.KeyPut(EventDefs.EventViewRefresh);
                     Runtime.ProcessKeys();
                  }

                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventLocateNext))
               {
                  if (executionControl.SearchNextRecord())
                  {
                     Keyboard.KeyPut(EventDefs.EventViewRefresh);
                     Runtime.ProcessKeys();
                  }

                  a = null;
               }
               #endregion Reaction on browsing keys

               // Deletion works only in update mode and after the user confirms. It removes only
               // the tableDefKontMPK row, leaving the lookup tables untouched, and then queues a
               // view refresh.
               if (Keyboard.IsEventKey(a, EventDefs.EventDeleteLine))
               {
                  if ((this.executionControl.IsUpdateMode) && UserMessages.AskDelete())
                  {
                     tableDefKontMPK.Delete();
                     Keyboard.KeyPut(EventDefs.EventViewRefresh);
                     Runtime.ProcessKeys();
                  }

                  a = null;
               }

               if (Keyboard.IsEventKey(a, EventDefs.EventViewRefresh))
               {
                  InitDatabase();
                  if (!TableObsluga_wykazu.ViewRefresh())
                  {
                     Terminate();
                  }

                  a = null;
               }

               #region Handling Shift+TAB navigation
               // Shift+Tab: when the active control does not handle the key itself, a real
               // Shift+Tab is sent so focus moves back.
               if (Keyboard.IsEventKey(a, EventDefs.EventPreviousField))
               {
                  if (!Keyboard.AcceptsKey(a, this.ActiveControl))
                  {
                     Keyboard.SendShiftTabKey();
                  }

                  a = null;
               }

               #endregion

               #region Handling TAB navigation

               // Tab from a control that does not take it moves to the next table row and returns
               // true at once, skipping the global handler and the recursive drain. This is the
               // only path in ProcessKeys that returns true.
               if (Keyboard.IsEventKey(a, EventDefs.EventNextField))
               {
                  if (!Keyboard.AcceptsKey(a, this.ActiveControl))
                  {
                     TableObsluga_wykazu.NextRow();
                     return true;
                  }

                  a = null;
               }
               #endregion Handling TAB navigation

               // Whatever no handler claimed goes to GlobalEventHandler. The remainder is sent
               // back to the window only when sendKeyBack is true; this form's own key hooks pass
               // false, and the other callers pass true.
               a = GlobalEventHandler.HandleGlobalEvents(a);
               if (sendKeyBack && a != null)
               {
                  Keyboard.SendKeys(a);
               }
            }
         }
         finally
         {
            // Runs on every exit from the try block, including the early returns and the Tab
            // return.
            this.executionControl.DisableKeys = false;
         }
         // Tail call that handles the next buffered key. Each level consumes one key, and the
         // chain stops at the empty-buffer or cannot-accept returns. The false result tells
         // ProcessCmdKey that the base class may still see the original key.
         ProcessKeys(sendKeyBack);
         return false;
      }

      /// <summary>
      /// Order: captions, sources, table load, table init and first fetch, then the focus flow and
      /// a full redraw. cont short-circuits, so a failed InitializeTable skips FetchData. The task
      /// ends only after the form has been drawn once.
      /// </summary>
      private void InitializeForm()
      {
         TaskInitialize();
         bool cont;
         cont = true;
         InitDatabase();
         TableObsluga_wykazu.LoadData();
         cont = cont && TableObsluga_wykazu.InitializeTable(true);
         cont = cont && TableObsluga_wykazu.FetchData();
         executionControl.ExecuteFlow(this, null, this.ActiveControl);
         BindControls();
         if (!cont)
            Terminate();
      }

      private void Obsluga_wykazu_Shown(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// PerformGUI handler for Obsluga_wykazu.
      /// </summary>
      public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
      {
         // Reaching recordFinalizeControl, which has the highest tab index, ends the current row.
         // recordInitControl becomes visible and current again, focus moves on, and the next row
         // is loaded. Example: on row 4 this loads row 5; if there is no row 5, or the move is
         // refused in modify mode, the task terminates.
         if (tabIndex == recordFinalizeControl.TabIndex)
         {
            this.recordInitControl.Visible = true;
            this.executionControl.CurrentControl = this.recordInitControl;
            this.SelectNextControl(this, true, true, true, true);
            if (!RowLoadData(this.executionControl.CurrentDataRow + 1))
            {
               Terminate();
            }
         }

         return true;
      }

      /// <summary>
      /// KeyDown handler for Obsluga_wykazu.
      /// </summary>
      private void Obsluga_wykazu_KeyDown(object sender, KeyEventArgs e)
      {
         // Every key is buffered and processed with sendKeyBack false, so anything left unclaimed
         // is not resent to the window.
         Keyboard.KeyPut(e.KeyData);
         ProcessKeys(false);
      }

      /// <summary>
      /// BindControls helper for Obsluga_wykazu.
      /// </summary>
      public virtual void BindControls(object sender, EventArgs e)
      {
         BindControls();
      }

      /// <summary>
      /// BindControls for Obsluga_wykazu.
      /// </summary>
      private void BindControls()
      {
         // Does nothing before Run creates executionControl, or while bindings are suppressed
         // during caption setup and row loads.
         if (null == executionControl || !executionControl.BindControls)
            return;

         // In select mode every bound editor becomes read-only. The header editors show parent
         // values, and their Enabled is set false where they are built.
         this.Editparent_PAR_KRST.ReadOnly = this.executionControl.IsSelectMode;
         decimal datatakingparent_PAR_KRST = parent.PAR_KRST;
         this.Editparent_PAR_KRST.SetValueIfDifferent(datatakingparent_PAR_KRST);
         // The NrInw editor mask is reapplied from the trimmed parent WzorNrInw on every redraw.
         this.Editparent_PAR_NrInw_S_Indeks.Mask = Strings.STrim(parent.tableAMParAmorLink20.WzorNrInw);
         this.Editparent_PAR_NrInw_S_Indeks.ReadOnly = this.executionControl.IsSelectMode;
         String datatakingparent_PAR_NrInw_S_Indeks = parent.PAR_NrInw.S_Indeks;
         this.Editparent_PAR_NrInw_S_Indeks.SetTextIfDifferent(datatakingparent_PAR_NrInw_S_Indeks);
         this.Editparent_PAR_Nazwa_NZ_asortymentu.ReadOnly = this.executionControl.IsSelectMode;
         String datatakingparent_PAR_Nazwa_NZ_asortymentu = parent.PAR_Nazwa.NZ_asortymentu;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.SetTextIfDifferent(datatakingparent_PAR_Nazwa_NZ_asortymentu);
         // Table-row editors are updated only when the table has a selected row. The MPKNSKUP
         // editor below sits outside the table and is updated on every redraw.
         if (TableObsluga_wykazu.SelectedRow != null)
         {
            // AppConstants.ForeColor and BackColor get 10 when both MPK fields are blank and 1
            // otherwise, the same test that sets v_kolor.
            this.TableObsluga_wykazu.SelectedRow.EditEmpty_Name.ForeColor = ZenteNor.Const.AppConstants.ForeColor(Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 10 : 1);
            this.TableObsluga_wykazu.SelectedRow.EditEmpty_Name.BackColor = ZenteNor.Const.AppConstants.BackColor(Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 10 : 1);
            // Month number as a Roman numeral: 4 gives IV and 12 gives XII. Any value outside 1 to
            // 12, including the 0 of a blank record, gives an empty text.
            String datatakingEmpty_Name = tableDefKontMPK.Mies.Miesiac == 1 ? "I" : tableDefKontMPK.Mies.Miesiac == 2 ? "II" : tableDefKontMPK.Mies.Miesiac == 3 ? "III" : tableDefKontMPK.Mies.Miesiac == 4 ? "IV" : tableDefKontMPK.Mies.Miesiac == 5 ? "V" : tableDefKontMPK.Mies.Miesiac == 6 ? "VI" : tableDefKontMPK.Mies.Miesiac == 7 ? "VII" : tableDefKontMPK.Mies.Miesiac == 8 ? "VIII" : tableDefKontMPK.Mies.Miesiac == 9 ? "IX" : tableDefKontMPK.Mies.Miesiac == 10 ? "X" : tableDefKontMPK.Mies.Miesiac == 11 ? "XI" : tableDefKontMPK.Mies.Miesiac == 12 ? "XII" : "";
            this.TableObsluga_wykazu.SelectedRow.EditEmpty_Name.SetTextIfDifferent(datatakingEmpty_Name);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_NrKol_Numer.ForeColor = ZenteNor.Const.AppConstants.ForeColor(Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 10 : 1);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_NrKol_Numer.BackColor = ZenteNor.Const.AppConstants.BackColor(Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 10 : 1);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_NrKol_Numer.ReadOnly = this.executionControl.IsSelectMode;
            Decimal datatakingtableDefKontMPK_NrKol_Numer = tableDefKontMPK.NrKol.Numer;
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_NrKol_Numer.SetValueIfDifferent(datatakingtableDefKontMPK_NrKol_Numer);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_UdzialProcent.ForeColor = ZenteNor.Const.AppConstants.ForeColor(Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 10 : 1);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_UdzialProcent.BackColor = ZenteNor.Const.AppConstants.BackColor(Strings.SLength(Strings.STrim(tableDefKontMPK.MPKSKUP) + Strings.STrim(tableDefKontMPK.MPKNSKUP)) == 0 ? 10 : 1);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_UdzialProcent.ReadOnly = this.executionControl.IsSelectMode;
            Decimal datatakingtableDefKontMPK_UdzialProcent = tableDefKontMPK.UdzialProcent;
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_UdzialProcent.SetValueIfDifferent(datatakingtableDefKontMPK_UdzialProcent);
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_MPKSKUP.ReadOnly = this.executionControl.IsSelectMode;
            String datatakingtableDefKontMPK_MPKSKUP = tableDefKontMPK.MPKSKUP;
            this.TableObsluga_wykazu.SelectedRow.EdittableDefKontMPK_MPKSKUP.SetTextIfDifferent(datatakingtableDefKontMPK_MPKSKUP);
         }

         this.EdittableDefKontMPK_MPKNSKUP.ReadOnly = this.executionControl.IsSelectMode;
         String datatakingtableDefKontMPK_MPKNSKUP = tableDefKontMPK.MPKNSKUP;
         this.EdittableDefKontMPK_MPKNSKUP.SetTextIfDifferent(datatakingtableDefKontMPK_MPKNSKUP);
         // Hidden on every redraw; the F6 key still reaches Drukuj through ProcessKeys.
         this.ButtonF6_drukuj.Visible = false;
         this.ButtonEmpty_Name.Text = Language.Str(v_KL_Powrot, "XXXXXXX");
         Runtime.UpdateActiveControl(this);
      }

      /// <summary>
      /// Enter handlers record the focused control and clear the status line when focus really
      /// moved to a different control. The editors and buttons below follow the same pattern.
      /// </summary>
      private void Editparent_PAR_KRST_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Writes back only edits the user made in an enabled, editable control while bindings are
      /// on. It then records this control as the previous one and runs the focus flow toward the
      /// new active control.
      /// </summary>
      private void Editparent_PAR_KRST_Validated(object sender, EventArgs e)
      {
         if (executionControl.BindControls && this.Editparent_PAR_KRST.Enabled && !this.Editparent_PAR_KRST.ReadOnly && this.Editparent_PAR_KRST.IsUserModified)
         {
            // The cast keeps the integer part of the editor value, which the control limits to 0
            // through 999.
            parent.PAR_KRST = (int)this.Editparent_PAR_KRST.Value;
         }

         executionControl.PreviousControl = Editparent_PAR_KRST;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      private void Editparent_PAR_NrInw_S_Indeks_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void Editparent_PAR_NrInw_S_Indeks_Validated(object sender, EventArgs e)
      {
         if (executionControl.BindControls && this.Editparent_PAR_NrInw_S_Indeks.Enabled && !this.Editparent_PAR_NrInw_S_Indeks.ReadOnly && this.Editparent_PAR_NrInw_S_Indeks.IsUserModified)
         {
            parent.PAR_NrInw.S_Indeks = this.Editparent_PAR_NrInw_S_Indeks.Text;
         }

         executionControl.PreviousControl = Editparent_PAR_NrInw_S_Indeks;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      private void Editparent_PAR_Nazwa_NZ_asortymentu_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void Editparent_PAR_Nazwa_NZ_asortymentu_Validated(object sender, EventArgs e)
      {
         if (executionControl.BindControls && this.Editparent_PAR_Nazwa_NZ_asortymentu.Enabled && !this.Editparent_PAR_Nazwa_NZ_asortymentu.ReadOnly && this.Editparent_PAR_Nazwa_NZ_asortymentu.IsUserModified)
         {
            parent.PAR_Nazwa.NZ_asortymentu = this.Editparent_PAR_Nazwa_NZ_asortymentu.Text;
         }

         executionControl.PreviousControl = Editparent_PAR_Nazwa_NZ_asortymentu;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      private void EdittableDefKontMPK_MPKNSKUP_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      /// <summary>
      /// Writing MPKNSKUP can raise eventUpdate_MPKNSKUP. Its handler reloads the Link44 record and
      /// recomputes v_kolor before the flow runs.
      /// </summary>
      private void EdittableDefKontMPK_MPKNSKUP_Validated(object sender, EventArgs e)
      {
         if (executionControl.BindControls && this.EdittableDefKontMPK_MPKNSKUP.Enabled && !this.EdittableDefKontMPK_MPKNSKUP.ReadOnly && this.EdittableDefKontMPK_MPKNSKUP.IsUserModified)
         {
            tableDefKontMPK.MPKNSKUP = this.EdittableDefKontMPK_MPKNSKUP.Text;
         }

         executionControl.PreviousControl = EdittableDefKontMPK_MPKNSKUP;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      private void ButtonF3_usun_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void ButtonF3_usun_Validated(object sender, EventArgs e)
      {
         executionControl.PreviousControl = ButtonF3_usun;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      /// <summary>
      /// The click becomes a queued event. Focus returns to the previous field, re-entry is set to
      /// it, and EventUserAction3 is posted and processed, which runs Usun through
      /// EventCustomActivationUser_Action_3.
      /// </summary>
      private void ButtonF3_usun_Click(object sender, EventArgs e)
      {
         // Focus previous control
         if (executionControl.PreviousControl != null)
         {
            Runtime.Focus(executionControl.PreviousControl);
         }

         // Call to ExecuteFlow is not needed.
         executionControl.SetReentryToPreviousControl();
         // Perform button-bound action
         Keyboard.KeyPut(EventDefs.EventUserAction3);
         ProcessKeys(true);
      }

      private void ButtonF5_modyfikuj_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void ButtonF5_modyfikuj_Validated(object sender, EventArgs e)
      {
         executionControl.PreviousControl = ButtonF5_modyfikuj;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      /// <summary>
      /// Posts EventUserAction5, which goes to EventCustomActivationUser_Action_5_39 and then to
      /// _5_41.
      /// </summary>
      private void ButtonF5_modyfikuj_Click(object sender, EventArgs e)
      {
         // Focus previous control
         if (executionControl.PreviousControl != null)
         {
            Runtime.Focus(executionControl.PreviousControl);
         }

         // Call to ExecuteFlow is not needed.
         executionControl.SetReentryToPreviousControl();
         // Perform button-bound action
         Keyboard.KeyPut(EventDefs.EventUserAction5);
         ProcessKeys(true);
      }

      private void ButtonF6_drukuj_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void ButtonF6_drukuj_Validated(object sender, EventArgs e)
      {
         executionControl.PreviousControl = ButtonF6_drukuj;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      /// <summary>
      /// Posts EventUserAction6, which starts Drukuj; BindControls keeps this button hidden.
      /// </summary>
      private void ButtonF6_drukuj_Click(object sender, EventArgs e)
      {
         // Focus previous control
         if (executionControl.PreviousControl != null)
         {
            Runtime.Focus(executionControl.PreviousControl);
         }

         // Call to ExecuteFlow is not needed.
         executionControl.SetReentryToPreviousControl();
         // Perform button-bound action
         Keyboard.KeyPut(EventDefs.EventUserAction6);
         ProcessKeys(true);
      }

      // Empty button for the form or function key emulation.
      private void ButtonEmpty_Name_Enter(object sender, EventArgs e)
      {
         executionControl.CurrentControl = (Control)sender;
         if (executionControl.HasControlChanged())
         {
            FormStack.Stack.MainHandlers.SetStatusMessage("");
         }
      }

      private void ButtonEmpty_Name_Validated(object sender, EventArgs e)
      {
         executionControl.PreviousControl = ButtonEmpty_Name;
         executionControl.CurrentControl = ActiveControl;
         executionControl.ExecuteFlow(this, (Control) sender, ActiveControl);
      }

      /// <summary>
      /// Acts only when this button is the current control, and then posts Exit so that ProcessKeys
      /// terminates the task.
      /// </summary>
      private void ButtonEmpty_Name_Click(object sender, EventArgs e)
      {
         if(executionControl.CurrentControl != sender)
            return;

         Keyboard.KeyPut(EventDefs.EventExit);
         ProcessKeys(true);
      }

      /// <summary>
      /// Runs the focus flow when focus leaves the park control, unless it is already recorded as
      /// the previous control.
      /// </summary>
      private void recordInitControl_Validated(object sender, EventArgs e)
      {
         if (executionControl.PreviousControl != sender)
         {
            executionControl.PreviousControl = (Control)sender;
            executionControl.CurrentControl = ActiveControl;
            executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
         }
      }

      private void recordFinalizeControl_Enter(object sender, EventArgs e)
      {
      }

      /// <summary>
      /// Command keys are pushed to the keyboard buffer and handled by ProcessKeys. Only a true
      /// result, from the Tab-to-next-row case, stops the base handling. Keys the runtime marks to
      /// ignore go straight to the base class.
      /// </summary>
      protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
      {
         if (Keyboard.IgnoreNextKey(keyData))
         {
            return base.ProcessCmdKey(ref msg, keyData);
         }

         Keyboard.KeyPress(keyData);
         if (ProcessKeys(false))
         {
            return true;
         }

         return base.ProcessCmdKey(ref msg, keyData);
      }

      #region KMP IDE Generated Code

      private System.ComponentModel.IContainer components;

      public KMPRuntime.UI.NumberEditor Editparent_PAR_KRST;
      public KMPRuntime.UI.TextEditor Editparent_PAR_NrInw_S_Indeks;
      public KMPRuntime.UI.TextEditor Editparent_PAR_Nazwa_NZ_asortymentu;
      public KMPRuntime.UI.WideLabel LabelKRST;
      public KMPRuntime.UI.WideLabel Label_Nr_inw_;
      public KMPRuntime.UI.WideLabel Label_Nazwa;
      /// <summary>
      /// Grid of listed rows; its parentTask points back at this form.
      /// </summary>
      private Obsluga_wykazuTable_14 TableObsluga_wykazu;
      public KMPRuntime.UI.WideLabel LabelAmortyzacja_NKUP;
      public KMPRuntime.UI.TextEditor EdittableDefKontMPK_MPKNSKUP;
      public KMPRuntime.UI.WideButton ButtonF3_usun;
      public KMPRuntime.UI.WideButton ButtonF5_modyfikuj;
      public KMPRuntime.UI.WideButton ButtonF6_drukuj;
      public KMPRuntime.UI.WideButton ButtonEmpty_Name;
      /// <summary>
      /// Park controls placed off-screen. recordFinalizeControl has the highest tab index, and
      /// PerformGUI detects focus reaching it as the end of a row. recordInitControl is hidden by
      /// RowInitialize and shown again by PerformGUI.
      /// </summary>
      public KMPRuntime.UI.CursorParkControl recordInitControl;
      public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

      /// <summary>
      /// The container is disposed only on an explicit Dispose call, not from the finalizer path.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }

      #region Component Designer generated code
      /// <summary>
      /// This method is required for Windows Forms designer support.
      /// Do not modify the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.Editparent_PAR_KRST = new KMPRuntime.UI.NumberEditor();
         this.Editparent_PAR_NrInw_S_Indeks = new KMPRuntime.UI.TextEditor();
         this.Editparent_PAR_Nazwa_NZ_asortymentu = new KMPRuntime.UI.TextEditor();
         this.LabelKRST = new KMPRuntime.UI.WideLabel();
         this.Label_Nr_inw_ = new KMPRuntime.UI.WideLabel();
         this.Label_Nazwa = new KMPRuntime.UI.WideLabel();
         this.TableObsluga_wykazu = new Obsluga_wykazuTable_14();
         this.LabelAmortyzacja_NKUP = new KMPRuntime.UI.WideLabel();
         this.EdittableDefKontMPK_MPKNSKUP = new KMPRuntime.UI.TextEditor();
         this.ButtonF3_usun = new KMPRuntime.UI.WideButton();
         this.ButtonF5_modyfikuj = new KMPRuntime.UI.WideButton();
         this.ButtonF6_drukuj = new KMPRuntime.UI.WideButton();
         this.ButtonEmpty_Name = new KMPRuntime.UI.WideButton();
         this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
         this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
         this.SuspendLayout();
         // 
         // Editparent_PAR_KRST
         // 
         this.Editparent_PAR_KRST.BackColor = SystemColors.ButtonFace;
         this.Editparent_PAR_KRST.Border3DStyle = Border3DStyle.Sunken;
         this.Editparent_PAR_KRST.Enabled = false;
         this.Editparent_PAR_KRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.Editparent_PAR_KRST.ForeColor = SystemColors.WindowText;
         this.Editparent_PAR_KRST.Location = new Point(50, 13);
         this.Editparent_PAR_KRST.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
         this.Editparent_PAR_KRST.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
         this.Editparent_PAR_KRST.Name = "Editparent_PAR_KRST";
         this.Editparent_PAR_KRST.ReadOnly = true;
         this.Editparent_PAR_KRST.Size = new Size(30, 16);
         this.Editparent_PAR_KRST.TabStop = false;
         this.Editparent_PAR_KRST.TextAlign = ContentAlignment.MiddleRight;
         this.Editparent_PAR_KRST.Enter += Editparent_PAR_KRST_Enter;
         this.Editparent_PAR_KRST.Validated += Editparent_PAR_KRST_Validated;
         // 
         // Editparent_PAR_NrInw_S_Indeks
         // 
         this.Editparent_PAR_NrInw_S_Indeks.BackColor = SystemColors.ButtonFace;
         this.Editparent_PAR_NrInw_S_Indeks.Border3DStyle = Border3DStyle.Sunken;
         this.Editparent_PAR_NrInw_S_Indeks.Enabled = false;
         this.Editparent_PAR_NrInw_S_Indeks.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.Editparent_PAR_NrInw_S_Indeks.ForeColor = SystemColors.WindowText;
         this.Editparent_PAR_NrInw_S_Indeks.Location = new Point(140, 13);
         this.Editparent_PAR_NrInw_S_Indeks.Mask = "UUUUUUUUUUUU";
         this.Editparent_PAR_NrInw_S_Indeks.Name = "Editparent_PAR_NrInw_S_Indeks";
         this.Editparent_PAR_NrInw_S_Indeks.ReadOnly = true;
         this.Editparent_PAR_NrInw_S_Indeks.Size = new Size(92, 16);
         this.Editparent_PAR_NrInw_S_Indeks.TabStop = false;
         this.Editparent_PAR_NrInw_S_Indeks.Enter += Editparent_PAR_NrInw_S_Indeks_Enter;
         this.Editparent_PAR_NrInw_S_Indeks.Validated += Editparent_PAR_NrInw_S_Indeks_Validated;
         // 
         // Editparent_PAR_Nazwa_NZ_asortymentu
         // 
         this.Editparent_PAR_Nazwa_NZ_asortymentu.BackColor = SystemColors.ButtonFace;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Border3DStyle = Border3DStyle.Sunken;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Enabled = false;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.Editparent_PAR_Nazwa_NZ_asortymentu.ForeColor = SystemColors.WindowText;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Location = new Point(290, 13);
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Mask = "UUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUUU";
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Name = "Editparent_PAR_Nazwa_NZ_asortymentu";
         this.Editparent_PAR_Nazwa_NZ_asortymentu.ReadOnly = true;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Size = new Size(289, 16);
         this.Editparent_PAR_Nazwa_NZ_asortymentu.TabStop = false;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Enter += Editparent_PAR_Nazwa_NZ_asortymentu_Enter;
         this.Editparent_PAR_Nazwa_NZ_asortymentu.Validated += Editparent_PAR_Nazwa_NZ_asortymentu_Validated;
         // 
         // LabelKRST
         // 
         this.LabelKRST.AllowBreak = true;
         this.LabelKRST.BackColor = SystemColors.ButtonFace;
         this.LabelKRST.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.LabelKRST.ForeColor = SystemColors.WindowText;
         this.LabelKRST.Location = new Point(15, 15);
         this.LabelKRST.Name = "LabelKRST";
         this.LabelKRST.Size = new Size(34, 13);
         this.LabelKRST.TabIndex = 0;
         this.LabelKRST.TabStop = false;
         this.LabelKRST.Text = "KRŚT";
         // 
         // Label_Nr_inw_
         // 
         this.Label_Nr_inw_.AllowBreak = true;
         this.Label_Nr_inw_.BackColor = SystemColors.ButtonFace;
         this.Label_Nr_inw_.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.Label_Nr_inw_.ForeColor = SystemColors.WindowText;
         this.Label_Nr_inw_.Location = new Point(100, 15);
         this.Label_Nr_inw_.Name = "Label_Nr_inw_";
         this.Label_Nr_inw_.Size = new Size(41, 13);
         this.Label_Nr_inw_.TabIndex = 0;
         this.Label_Nr_inw_.TabStop = false;
         this.Label_Nr_inw_.Text = " Nr inw.";
         // 
         // Label_Nazwa
         // 
         this.Label_Nazwa.AllowBreak = true;
         this.Label_Nazwa.BackColor = SystemColors.ButtonFace;
         this.Label_Nazwa.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.Label_Nazwa.ForeColor = SystemColors.WindowText;
         this.Label_Nazwa.Location = new Point(245, 15);
         this.Label_Nazwa.Name = "Label_Nazwa";
         this.Label_Nazwa.Size = new Size(41, 13);
         this.Label_Nazwa.TabIndex = 0;
         this.Label_Nazwa.TabStop = false;
         this.Label_Nazwa.Text = " Nazwa";
         // 
         // TableObsluga_wykazu
         // 
         this.TableObsluga_wykazu.BackColor = SystemColors.ButtonFace;
         this.TableObsluga_wykazu.BorderStyle = BorderStyle.Fixed3D;
         this.TableObsluga_wykazu.ForeColor = SystemColors.WindowText;
         this.TableObsluga_wykazu.Location = new Point(15, 39);
         this.TableObsluga_wykazu.Name = "TableObsluga_wykazu";
         this.TableObsluga_wykazu.Size = new Size(584, 208);
         // 
         // LabelAmortyzacja_NKUP
         // 
         this.LabelAmortyzacja_NKUP.AllowBreak = true;
         this.LabelAmortyzacja_NKUP.BackColor = SystemColors.ButtonFace;
         this.LabelAmortyzacja_NKUP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.LabelAmortyzacja_NKUP.ForeColor = SystemColors.WindowText;
         this.LabelAmortyzacja_NKUP.Location = new Point(15, 262);
         this.LabelAmortyzacja_NKUP.Name = "LabelAmortyzacja_NKUP";
         this.LabelAmortyzacja_NKUP.Size = new Size(98, 13);
         this.LabelAmortyzacja_NKUP.TabIndex = 0;
         this.LabelAmortyzacja_NKUP.TabStop = false;
         this.LabelAmortyzacja_NKUP.Text = "Amortyzacja NKUP:";
         // 
         // EdittableDefKontMPK_MPKNSKUP
         // 
         this.EdittableDefKontMPK_MPKNSKUP.BackColor = SystemColors.ButtonFace;
         this.EdittableDefKontMPK_MPKNSKUP.Border3DStyle = Border3DStyle.Sunken;
         this.EdittableDefKontMPK_MPKNSKUP.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.EdittableDefKontMPK_MPKNSKUP.ForeColor = SystemColors.WindowText;
         this.EdittableDefKontMPK_MPKNSKUP.Location = new Point(155, 263);
         this.EdittableDefKontMPK_MPKNSKUP.Mask = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
         this.EdittableDefKontMPK_MPKNSKUP.Name = "EdittableDefKontMPK_MPKNSKUP";
         this.EdittableDefKontMPK_MPKNSKUP.ReadOnly = true;
         this.EdittableDefKontMPK_MPKNSKUP.Size = new Size(219, 16);
         this.EdittableDefKontMPK_MPKNSKUP.TabIndex = 10;
         this.EdittableDefKontMPK_MPKNSKUP.TabStop = true;
         this.EdittableDefKontMPK_MPKNSKUP.Enter += EdittableDefKontMPK_MPKNSKUP_Enter;
         this.EdittableDefKontMPK_MPKNSKUP.Validated += EdittableDefKontMPK_MPKNSKUP_Validated;
         // 
         // ButtonF3_usun
         // 
         this.ButtonF3_usun.BackColor = SystemColors.Control;
         this.ButtonF3_usun.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.ButtonF3_usun.ForeColor = SystemColors.ControlText;
         this.ButtonF3_usun.Location = new Point(138, 294);
         this.ButtonF3_usun.Name = "ButtonF3_usun";
         this.ButtonF3_usun.Size = new Size(85, 23);
         this.ButtonF3_usun.TabIndex = 0;
         this.ButtonF3_usun.TabStop = false;
         this.ButtonF3_usun.Text = "F3 - usuń";
         this.ButtonF3_usun.Click += ButtonF3_usun_Click;
         // 
         // ButtonF5_modyfikuj
         // 
         this.ButtonF5_modyfikuj.BackColor = SystemColors.Control;
         this.ButtonF5_modyfikuj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.ButtonF5_modyfikuj.ForeColor = SystemColors.ControlText;
         this.ButtonF5_modyfikuj.Location = new Point(225, 294);
         this.ButtonF5_modyfikuj.Name = "ButtonF5_modyfikuj";
         this.ButtonF5_modyfikuj.Size = new Size(95, 23);
         this.ButtonF5_modyfikuj.TabIndex = 0;
         this.ButtonF5_modyfikuj.TabStop = false;
         this.ButtonF5_modyfikuj.Text = "F5 - modyfikuj";
         this.ButtonF5_modyfikuj.Click += ButtonF5_modyfikuj_Click;
         // 
         // ButtonF6_drukuj
         // 
         this.ButtonF6_drukuj.BackColor = SystemColors.Control;
         this.ButtonF6_drukuj.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.ButtonF6_drukuj.ForeColor = SystemColors.ControlText;
         this.ButtonF6_drukuj.Location = new Point(325, 294);
         this.ButtonF6_drukuj.Name = "ButtonF6_drukuj";
         this.ButtonF6_drukuj.Size = new Size(85, 23);
         this.ButtonF6_drukuj.TabIndex = 0;
         this.ButtonF6_drukuj.TabStop = false;
         this.ButtonF6_drukuj.Text = "F6 - drukuj";
         this.ButtonF6_drukuj.Visible = false;
         this.ButtonF6_drukuj.Click += ButtonF6_drukuj_Click;
         // 
         // ButtonEmpty_Name
         // 
         this.ButtonEmpty_Name.BackColor = SystemColors.Control;
         this.ButtonEmpty_Name.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(177)));
         this.ButtonEmpty_Name.ForeColor = SystemColors.ControlText;
         this.ButtonEmpty_Name.Location = new Point(442, 294);
         this.ButtonEmpty_Name.Name = "ButtonEmpty_Name";
         this.ButtonEmpty_Name.Size = new Size(85, 23);
         this.ButtonEmpty_Name.TabIndex = 58;
         this.ButtonEmpty_Name.Text = "XXXXXXX";
         this.ButtonEmpty_Name.Click += ButtonEmpty_Name_Click;
         this.ButtonEmpty_Name.Enter += ButtonEmpty_Name_Enter;
         this.ButtonEmpty_Name.Validated += ButtonEmpty_Name_Validated;
         // recordFinalizeControl
         // 
         this.recordFinalizeControl.Location = new Point(-500, -500);
         this.recordFinalizeControl.Name = "recordFinalizeControl";
         this.recordFinalizeControl.Size = new Size(10, 20);
         this.recordFinalizeControl.TabIndex = 60;
         this.recordFinalizeControl.Enter += recordFinalizeControl_Enter;
         // 
         // recordInitControl
         // 
         this.recordInitControl.Location = new Point(-500, -500);
         this.recordInitControl.Name = "recordInitControl";
         this.recordInitControl.Size = new Size(10, 20);
         this.recordInitControl.TabIndex = 0;
         // 
         this.AutoScroll = true;
         this.BackColor = SystemColors.ButtonFace;
         this.ClientSize = new Size(616, 353);
         this.Controls.Add(this.ButtonEmpty_Name);
         this.Controls.Add(this.ButtonF6_drukuj);
         this.Controls.Add(this.ButtonF5_modyfikuj);
         this.Controls.Add(this.ButtonF3_usun);
         this.Controls.Add(this.EdittableDefKontMPK_MPKNSKUP);
         this.Controls.Add(this.LabelAmortyzacja_NKUP);
         this.Controls.Add(this.TableObsluga_wykazu);
         this.Controls.Add(this.Label_Nazwa);
         this.Controls.Add(this.Label_Nr_inw_);
         this.Controls.Add(this.LabelKRST);
         this.Controls.Add(this.Editparent_PAR_Nazwa_NZ_asortymentu);
         this.Controls.Add(this.Editparent_PAR_NrInw_S_Indeks);
         this.Controls.Add(this.Editparent_PAR_KRST);
         this.Controls.Add(this.recordFinalizeControl);
         this.Controls.Add(this.recordInitControl);
         this.ForeColor = SystemColors.WindowText;
         this.FormBorderStyle = FormBorderStyle.Sizable;
         this.KeyPreview = true;
         this.Location = new Point(0, 0);
         this.MinimumSize = new Size(1, 1);
         this.Name = "Obsluga_wykazu";
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.Manual;
         this.Text = "Konta MPK";
         this.Click += Obsluga_wykazu_Click;
         this.Shown += Obsluga_wykazu_Shown;
         this.ResumeLayout(false);
         this.PerformLayout();
      }
      #endregion // Component Designer generated code

      #endregion

    }
}
#pragma warning restore 1591
