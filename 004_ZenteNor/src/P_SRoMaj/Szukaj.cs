/*
 * Runs a modal search dialog with three text inputs (v_nazwa, v_SyRodzMaj, v_SyGrpRoMaj). Each
 * time an input changes, it re-queries a table for a row of the owner's year whose matching column
 * is at or after the typed value. Each lookup has its own TableAMRoMaj link and DataEngine source:
 * 7 by SyRoMaj, 14 by NaRoMaj, 21 by group, and 28 by group plus SyRoMaj. Each records success in
 * a V_Znaleziono_* flag, whose change event rebinds the controls. Keys from ProcessCmdKey, both
 * buttons and the tab flow all end in ProcessKeys, which drains a shared key buffer. When a row is
 * finalized without Esc, RowFinalize copies the found row into parent.parent's v0_ fields with
 * v0_klucz 1, 2 or 3 and queues Esc.
 */
#pragma warning disable 108,114,219,642,3021

namespace ZenteNor.P_SRoMaj {
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.Main_Program;

/// <summary>
/// The form is its own controller: field properties, lookups, key dispatch and control binding all
/// live here. The ExecutionControl created in Run supplies the mode, focus and flow state they
/// share.
/// </summary>
public class Szukaj : System.Windows.Forms.Form
{
   /// <summary>
   /// Owning program. Its own parent field is the object whose v0_Rok supplies every query year and
   /// whose v0_ fields receive the selected row.
   /// </summary>
   [ParentProgram(false, true)]
   public Obsluga_wykazu parent;

   // Fields

   public FieldStack reflect;
   /// <summary>
   /// Format passed to Language.Str and Language.ValBool for the string view of v_czytana_nazwa;
   /// each V_Znaleziono_* flag below has its own constant used the same way.
   /// </summary>
   private const string format_v_czytana_nazwa = "X";
   /// <summary>
   /// When true, BindControls makes the name input and the two code inputs mutually exclusive;
   /// PerformGUI flips it each time the flow reaches the tab position after the name editor.
   /// </summary>
   public bool field_v_czytana_nazwa;
   /// <summary>
   /// Set by the property setter on a real change and cleared by ResetDirty; IsDirty ORs it with
   /// all the other dirty flags.
   /// </summary>
   public bool isDirty_v_czytana_nazwa;

   /// <summary>
   /// Lookup-result flags: K for source 7 (by SyRoMaj), N for source 14 (by NaRoMaj), G1 for source
   /// 21 (by group) and G2 for source 28 (by group and SyRoMaj). Each is set by its loader and read
   /// by RowFinalize.
   /// </summary>
   private const string format_V_Znaleziono_K = "X";
   public bool field_V_Znaleziono_K;
   public bool isDirty_V_Znaleziono_K;
   private const string format_V_Znaleziono_N = "X";
   public bool field_V_Znaleziono_N;
   public bool isDirty_V_Znaleziono_N;
   private const string format_V_Znaleziono_G1 = "X";
   public bool field_V_Znaleziono_G1;
   public bool isDirty_V_Znaleziono_G1;
   private const string format_V_Znaleziono_G2 = "X";
   public bool field_V_Znaleziono_G2;
   public bool isDirty_V_Znaleziono_G2;

   // Database

   private DataEngine DataSource7tableAMRoMaj = null;
   /// <summary>
   /// Sources stay null until InitDatabase builds them from the matching link, and Terminate nulls
   /// them again. Every loader checks for null first, so a lookup before InitDatabase or after
   /// Terminate does nothing.
   /// </summary>
   private DataEngine DataSource14tableAMRoMaj = null;
   private DataEngine DataSource21tableAMRoMaj = null;
   private DataEngine DataSource28tableAMRoMaj = null;
   /// <summary>
   /// Each link holds the columns of the row its source last found, or Rok 0 and empty strings when
   /// nothing matched; RowFinalize copies from these.
   /// </summary>
   public RalsaDex.TableAMRoMaj tableAMRoMajLink7 = new RalsaDex.TableAMRoMaj();
   public RalsaDex.TableAMRoMaj tableAMRoMajLink14 = new RalsaDex.TableAMRoMaj();
   public RalsaDex.TableAMRoMaj tableAMRoMajLink21 = new RalsaDex.TableAMRoMaj();
   public RalsaDex.TableAMRoMaj tableAMRoMajLink28 = new RalsaDex.TableAMRoMaj();

   // Data fields

   private RalsaDex.Datanazwa_1 data_v_nazwa = new RalsaDex.Datanazwa_1();
   /// <summary>
   /// Bound to the SyRodzMaj editor; a change to its SySlownik reruns lookups 7 and 28.
   /// </summary>
   private RalsaDex.DataSySlownik data_v_SyRodzMaj = new RalsaDex.DataSySlownik();
   /// <summary>
   /// Bound to the group editor; a change reruns lookups 21 and 28. It also receives the value
   /// returned by the P_SGrup picker.
   /// </summary>
   private RalsaDex.DataSySlownik data_v_SyGrpRoMaj = new RalsaDex.DataSySlownik();

   // Program fields
   public IP_SGrup ProgP_SGrup;

   // Controls

   private System.ComponentModel.IContainer components;
   public KMPRuntime.UI.WideLabel LabelNazwa;
   public KMPRuntime.UI.TextEditor Editv_nazwa_nazwa_1;
   public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
   public KMPRuntime.UI.TextEditor Editv_SyRodzMaj_SySlownik;
   public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
   public KMPRuntime.UI.TextEditor Editv_SyGrpRoMaj_SySlownik;
   public KMPRuntime.UI.WideButton Button_;
   public KMPRuntime.UI.WideButton ButtonO_K_;
   /// <summary>
   /// Off-screen park control at tab index 0. RowInitialize hides it, and PerformGUI shows it and
   /// makes it current before loading the next row.
   /// </summary>
   public KMPRuntime.UI.CursorParkControl recordInitControl;
   /// <summary>
   /// Off-screen park control at tab index 41, the highest on the form, so the tab flow reaches it
   /// after every input; PerformGUI treats reaching it as the end of the row.
   /// </summary>
   public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

   public Szukaj()
   {
      InitializeComponent();
      RegisterFields();
   }

   /// <summary>
   /// Used by Provide. It is the only constructor that sets parent, which every lookup and
   /// RowFinalize dereference through parent.parent.
   /// </summary>
   public Szukaj(Obsluga_wykazu parentControl)
   {
      InitializeComponent();
      this.parent = parentControl;
      RegisterFields();
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual RalsaDex.Datanazwa_1 v_nazwa
   {
      get
      {
         return data_v_nazwa;
      }
   }

   public virtual String Formatv_czytana_nazwa
   {
      get
      {
         return format_v_czytana_nazwa;
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual bool v_czytana_nazwa
   {
      get
      {
         return field_v_czytana_nazwa;
      }
      set
      {
         // Only a real change marks the field dirty and raises the event, so assigning the current
         // value again triggers no BindControls.
         if(field_v_czytana_nazwa != value)
         {
            field_v_czytana_nazwa = value;
            isDirty_v_czytana_nazwa = true;
            if(eventUpdate_v_czytana_nazwa != null) eventUpdate_v_czytana_nazwa(this, null);
         }
      }
   }

   /// <summary>
   /// String view through the format constant. Setting it parses with Language.ValBool and then
   /// goes through the bool setter, so the dirty flag and the event follow the same change-only
   /// rule.
   /// </summary>
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual String v_czytana_nazwa_String
   {
      get
      {
         return Language.Str(v_czytana_nazwa, Formatv_czytana_nazwa);
      }
      set
      {
         v_czytana_nazwa = Language.ValBool(value, Formatv_czytana_nazwa, null, false);
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual RalsaDex.DataSySlownik v_SyRodzMaj
   {
      get
      {
         return data_v_SyRodzMaj;
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual RalsaDex.DataSySlownik v_SyGrpRoMaj
   {
      get
      {
         return data_v_SyGrpRoMaj;
      }
   }

   public virtual String FormatV_Znaleziono_K
   {
      get
      {
         return format_V_Znaleziono_K;
      }
   }

   /// <summary>
   /// Same change-only pattern: a new value sets isDirty_V_Znaleziono_K and raises
   /// eventUpdate_V_Znaleziono_K, which RegisterUpdateHandlers points at BindControls. The N, G1
   /// and G2 flags below work identically.
   /// </summary>
   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual bool V_Znaleziono_K
   {
      get
      {
         return field_V_Znaleziono_K;
      }
      set
      {
         if(field_V_Znaleziono_K != value)
         {
            field_V_Znaleziono_K = value;
            isDirty_V_Znaleziono_K = true;
            if(eventUpdate_V_Znaleziono_K != null) eventUpdate_V_Znaleziono_K(this, null);
         }
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual String V_Znaleziono_K_String
   {
      get
      {
         return Language.Str(V_Znaleziono_K, FormatV_Znaleziono_K);
      }
      set
      {
         V_Znaleziono_K = Language.ValBool(value, FormatV_Znaleziono_K, null, false);
      }
   }

   public virtual String FormatV_Znaleziono_N
   {
      get
      {
         return format_V_Znaleziono_N;
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual bool V_Znaleziono_N
   {
      get
      {
         return field_V_Znaleziono_N;
      }
      set
      {
         if(field_V_Znaleziono_N != value)
         {
            field_V_Znaleziono_N = value;
            isDirty_V_Znaleziono_N = true;
            if(eventUpdate_V_Znaleziono_N != null) eventUpdate_V_Znaleziono_N(this, null);
         }
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual String V_Znaleziono_N_String
   {
      get
      {
         return Language.Str(V_Znaleziono_N, FormatV_Znaleziono_N);
      }
      set
      {
         V_Znaleziono_N = Language.ValBool(value, FormatV_Znaleziono_N, null, false);
      }
   }

   public virtual String FormatV_Znaleziono_G1
   {
      get
      {
         return format_V_Znaleziono_G1;
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual bool V_Znaleziono_G1
   {
      get
      {
         return field_V_Znaleziono_G1;
      }
      set
      {
         if(field_V_Znaleziono_G1 != value)
         {
            field_V_Znaleziono_G1 = value;
            isDirty_V_Znaleziono_G1 = true;
            if(eventUpdate_V_Znaleziono_G1 != null) eventUpdate_V_Znaleziono_G1(this, null);
         }
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual String V_Znaleziono_G1_String
   {
      get
      {
         return Language.Str(V_Znaleziono_G1, FormatV_Znaleziono_G1);
      }
      set
      {
         V_Znaleziono_G1 = Language.ValBool(value, FormatV_Znaleziono_G1, null, false);
      }
   }

   public virtual String FormatV_Znaleziono_G2
   {
      get
      {
         return format_V_Znaleziono_G2;
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual bool V_Znaleziono_G2
   {
      get
      {
         return field_V_Znaleziono_G2;
      }
      set
      {
         if(field_V_Znaleziono_G2 != value)
         {
            field_V_Znaleziono_G2 = value;
            isDirty_V_Znaleziono_G2 = true;
            if(eventUpdate_V_Znaleziono_G2 != null) eventUpdate_V_Znaleziono_G2(this, null);
         }
      }
   }

   [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
   public virtual String V_Znaleziono_G2_String
   {
      get
      {
         return Language.Str(V_Znaleziono_G2, FormatV_Znaleziono_G2);
      }
      set
      {
         V_Znaleziono_G2 = Language.ValBool(value, FormatV_Znaleziono_G2, null, false);
      }
   }

   // Update Event Handling

   public event EventHandler eventUpdate_v_czytana_nazwa;
   /// <summary>
   /// Each event is raised by its property setter only when the value changes; while the handlers
   /// are registered, every one of them leads to BindControls.
   /// </summary>
   public event EventHandler eventUpdate_V_Znaleziono_K;
   public event EventHandler eventUpdate_V_Znaleziono_N;
   public event EventHandler eventUpdate_V_Znaleziono_G1;
   public event EventHandler eventUpdate_V_Znaleziono_G2;

   /// <summary>
   /// Only the name lookup reads v_nazwa.nazwa_1, so only source 14 is re-queried before the
   /// controls are rebound.
   /// </summary>
   void Update_v_nazwa(Object sender, EventArgs e)
   {
      LoadTableRow14tableAMRoMaj();
      BindControls();
   }

   /// <summary>
   /// v_SyRodzMaj feeds both lookup 7 and the SyRoMaj bound of lookup 28, so both are re-queried.
   /// </summary>
   void Update_v_SyRodzMaj(Object sender, EventArgs e)
   {
      LoadTableRow7tableAMRoMaj();
      LoadTableRow28tableAMRoMaj();
      BindControls();
   }

   /// <summary>
   /// The group code feeds lookup 21 and the group equality test of lookup 28, so both are
   /// re-queried.
   /// </summary>
   void Update_v_SyGrpRoMaj(Object sender, EventArgs e)
   {
      LoadTableRow21tableAMRoMaj();
      LoadTableRow28tableAMRoMaj();
      BindControls();
   }

   /// <summary>
   /// Re-queries source 14 for a row of the owner's year whose NaRoMaj is at or after
   /// v_nazwa.nazwa_1, and loads it into link 14. For example, typing "KO" can yield NaRoMaj
   /// "KOMPUTER" or any later value, so V_Znaleziono_N means such a row exists, not that the name
   /// matches exactly.
   /// </summary>
   private void LoadTableRow14tableAMRoMaj()
   {
      if(DataSource14tableAMRoMaj != null)
      {
         // RokMin and RokMax both get the same year; the filter set in InitDatabase tests Rok for
         // equality against @RokMin.
         DataSource14tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink14.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource14tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink14.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource14tableAMRoMaj.AddQuery("NaRoMajMin", tableAMRoMajLink14.PrepareNaRoMaj(v_nazwa.nazwa_1));
         DataSource14tableAMRoMaj.ReinitSource();
      }

      if(DataSource14tableAMRoMaj != null)
      {
         // Only row 0 is read; any further matching rows are ignored.
         if(DataSource14tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource14tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink14.ReadIdentity(row);
            tableAMRoMajLink14.ReadRok(row);
            tableAMRoMajLink14.ReadNaRoMaj(row);
            tableAMRoMajLink14.ReadSyRoMaj(row);
            tableAMRoMajLink14.ReadSyGrRoMaj(row);
            // Setting the flag raises its update event, which rebinds the controls when the
            // handlers are registered.
            V_Znaleziono_N = true;
         }
         else
         {
            // On no match, the link is cleared to a reset identity, year 0 and empty strings, so
            // it never keeps a row from an earlier search.
            tableAMRoMajLink14.ResetIdentity();
            tableAMRoMajLink14.Rok = 0;
            tableAMRoMajLink14.NaRoMaj = "";
            tableAMRoMajLink14.SyRoMaj = "";
            tableAMRoMajLink14.SyGrRoMaj = "";
            V_Znaleziono_N = false;
         }
      }
   }

   /// <summary>
   /// Same pattern as LoadTableRow14tableAMRoMaj, but seeks SyRoMaj at or after
   /// v_SyRodzMaj.SySlownik and sets V_Znaleziono_K.
   /// </summary>
   private void LoadTableRow7tableAMRoMaj()
   {
      if(DataSource7tableAMRoMaj != null)
      {
         DataSource7tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink7.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource7tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink7.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource7tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink7.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
         DataSource7tableAMRoMaj.ReinitSource();
      }

      if(DataSource7tableAMRoMaj != null)
      {
         if(DataSource7tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource7tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink7.ReadIdentity(row);
            tableAMRoMajLink7.ReadRok(row);
            tableAMRoMajLink7.ReadSyRoMaj(row);
            tableAMRoMajLink7.ReadNaRoMaj(row);
            tableAMRoMajLink7.ReadSyGrRoMaj(row);
            V_Znaleziono_K = true;
         }
         else
         {
            tableAMRoMajLink7.ResetIdentity();
            tableAMRoMajLink7.Rok = 0;
            tableAMRoMajLink7.SyRoMaj = "";
            tableAMRoMajLink7.NaRoMaj = "";
            tableAMRoMajLink7.SyGrRoMaj = "";
            V_Znaleziono_K = false;
         }
      }
   }

   /// <summary>
   /// Narrowest lookup: year equal, SyGrRoMaj equal to the group input, and SyRoMaj at or after the
   /// kind input. Example: with group G and kind S typed, a row in group G with SyRoMaj at or after
   /// S sets G2; rows of any other group never match.
   /// </summary>
   private void LoadTableRow28tableAMRoMaj()
   {
      if(DataSource28tableAMRoMaj != null)
      {
         DataSource28tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink28.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource28tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink28.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource28tableAMRoMaj.AddQuery("SyGrRoMajMin", tableAMRoMajLink28.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
         DataSource28tableAMRoMaj.AddQuery("SyGrRoMajMax", tableAMRoMajLink28.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
         DataSource28tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink28.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
         DataSource28tableAMRoMaj.ReinitSource();
      }

      if(DataSource28tableAMRoMaj != null)
      {
         if(DataSource28tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource28tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink28.ReadIdentity(row);
            tableAMRoMajLink28.ReadRok(row);
            tableAMRoMajLink28.ReadSyGrRoMaj(row);
            tableAMRoMajLink28.ReadSyRoMaj(row);
            tableAMRoMajLink28.ReadNaRoMaj(row);
            V_Znaleziono_G2 = true;
         }
         else
         {
            tableAMRoMajLink28.ResetIdentity();
            tableAMRoMajLink28.Rok = 0;
            tableAMRoMajLink28.SyGrRoMaj = "";
            tableAMRoMajLink28.SyRoMaj = "";
            tableAMRoMajLink28.NaRoMaj = "";
            V_Znaleziono_G2 = false;
         }
      }
   }

   /// <summary>
   /// Same pattern, seeking SyGrRoMaj at or after the group input and setting V_Znaleziono_G1.
   /// Unlike lookup 28, it ignores the SyRoMaj input.
   /// </summary>
   private void LoadTableRow21tableAMRoMaj()
   {
      if(DataSource21tableAMRoMaj != null)
      {
         DataSource21tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink21.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource21tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink21.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource21tableAMRoMaj.AddQuery("SyGrRoMajMin", tableAMRoMajLink21.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
         DataSource21tableAMRoMaj.ReinitSource();
      }

      if(DataSource21tableAMRoMaj != null)
      {
         if(DataSource21tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource21tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink21.ReadIdentity(row);
            tableAMRoMajLink21.ReadRok(row);
            tableAMRoMajLink21.ReadSyGrRoMaj(row);
            tableAMRoMajLink21.ReadSyRoMaj(row);
            tableAMRoMajLink21.ReadNaRoMaj(row);
            V_Znaleziono_G1 = true;
         }
         else
         {
            tableAMRoMajLink21.ResetIdentity();
            tableAMRoMajLink21.Rok = 0;
            tableAMRoMajLink21.SyGrRoMaj = "";
            tableAMRoMajLink21.SyRoMaj = "";
            tableAMRoMajLink21.NaRoMaj = "";
            V_Znaleziono_G1 = false;
         }
      }
   }

   /// <summary>
   /// Wires input changes to lookups and every displayed value to BindControls. Run calls it once,
   /// and DataInitialize brackets its loads with Unregister and Register, so each handler stays
   /// subscribed once.
   /// </summary>
   private void RegisterUpdateHandlers()
   {
      v_nazwa.eventUpdate_nazwa_1 += new EventHandler(Update_v_nazwa);
      // The flag only changes which editors are enabled, so it needs a rebind and no lookup.
      eventUpdate_v_czytana_nazwa += new EventHandler(BindControls);
      v_SyRodzMaj.eventUpdate_SySlownik += new EventHandler(Update_v_SyRodzMaj);
      v_SyGrpRoMaj.eventUpdate_SySlownik += new EventHandler(Update_v_SyGrpRoMaj);
      // Link fields change when a loader copies a row in, and each such change rebinds.
      tableAMRoMajLink7.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMRoMajLink7.eventUpdate_SyRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink7.eventUpdate_NaRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink7.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_NaRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_SyRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_SyRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_NaRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_Rok += new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_SyGrRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_SyRoMaj += new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_NaRoMaj += new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_K += new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_N += new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_G1 += new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_G2 += new EventHandler(BindControls);
   }

   /// <summary>
   /// Removal with a fresh delegate works because delegates to the same method on the same instance
   /// compare equal; removing a handler that is not subscribed has no effect.
   /// </summary>
   private void UnregisterUpdateHandlers()
   {
      v_nazwa.eventUpdate_nazwa_1 -= new EventHandler(Update_v_nazwa);
      eventUpdate_v_czytana_nazwa -= new EventHandler(BindControls);
      v_SyRodzMaj.eventUpdate_SySlownik -= new EventHandler(Update_v_SyRodzMaj);
      v_SyGrpRoMaj.eventUpdate_SySlownik -= new EventHandler(Update_v_SyGrpRoMaj);
      tableAMRoMajLink7.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMRoMajLink7.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink7.eventUpdate_NaRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink7.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_NaRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink14.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink21.eventUpdate_NaRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_Rok -= new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_SyGrRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_SyRoMaj -= new EventHandler(BindControls);
      tableAMRoMajLink28.eventUpdate_NaRoMaj -= new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_K -= new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_N -= new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_G1 -= new EventHandler(BindControls);
      eventUpdate_V_Znaleziono_G2 -= new EventHandler(BindControls);
   }

   /// <summary>
   /// Builds the FieldStack that exposes this form's values by name. Each Register call gets a
   /// getter, a setter through the property (dirty flag and event), a raw setter that writes only
   /// the backing field, and a dirty probe.
   /// </summary>
   private void RegisterFields()
   {
      reflect = new FieldStack(this, false);
      // The data objects and the links register their own members, under the given prefix or under
      // their own names.
      v_nazwa.Register(reflect, "v-nazwa");
      reflect.Register("v-czytana nazwa", null, typeof(System.Boolean), delegate() { return v_czytana_nazwa; }, delegate(Object val) { v_czytana_nazwa = (System.Boolean)val; }, delegate(Object val) { field_v_czytana_nazwa = (System.Boolean)val; }, delegate() { return isDirty_v_czytana_nazwa; });

      v_SyRodzMaj.Register(reflect, "v-SyRodzMaj");
      v_SyGrpRoMaj.Register(reflect, "v-SyGrpRoMaj");
      tableAMRoMajLink7.RegisterRok(reflect);
      tableAMRoMajLink7.RegisterSyRoMaj(reflect);
      tableAMRoMajLink7.RegisterNaRoMaj(reflect);
      tableAMRoMajLink7.RegisterSyGrRoMaj(reflect);
      tableAMRoMajLink14.RegisterRok(reflect);
      tableAMRoMajLink14.RegisterNaRoMaj(reflect);
      tableAMRoMajLink14.RegisterSyRoMaj(reflect);
      tableAMRoMajLink14.RegisterSyGrRoMaj(reflect);
      tableAMRoMajLink21.RegisterRok(reflect);
      tableAMRoMajLink21.RegisterSyGrRoMaj(reflect);
      tableAMRoMajLink21.RegisterSyRoMaj(reflect);
      tableAMRoMajLink21.RegisterNaRoMaj(reflect);
      tableAMRoMajLink28.RegisterRok(reflect);
      tableAMRoMajLink28.RegisterSyGrRoMaj(reflect);
      tableAMRoMajLink28.RegisterSyRoMaj(reflect);
      tableAMRoMajLink28.RegisterNaRoMaj(reflect);
      reflect.Register("V Znaleziono K", null, typeof(System.Boolean), delegate() { return V_Znaleziono_K; }, delegate(Object val) { V_Znaleziono_K = (System.Boolean)val; }, delegate(Object val) { field_V_Znaleziono_K = (System.Boolean)val; }, delegate() { return isDirty_V_Znaleziono_K; });
      reflect.Register("V Znaleziono N", null, typeof(System.Boolean), delegate() { return V_Znaleziono_N; }, delegate(Object val) { V_Znaleziono_N = (System.Boolean)val; }, delegate(Object val) { field_V_Znaleziono_N = (System.Boolean)val; }, delegate() { return isDirty_V_Znaleziono_N; });
      reflect.Register("V Znaleziono G1", null, typeof(System.Boolean), delegate() { return V_Znaleziono_G1; }, delegate(Object val) { V_Znaleziono_G1 = (System.Boolean)val; }, delegate(Object val) { field_V_Znaleziono_G1 = (System.Boolean)val; }, delegate() { return isDirty_V_Znaleziono_G1; });
      reflect.Register("V Znaleziono G2", null, typeof(System.Boolean), delegate() { return V_Znaleziono_G2; }, delegate(Object val) { V_Znaleziono_G2 = (System.Boolean)val; }, delegate(Object val) { field_V_Znaleziono_G2 = (System.Boolean)val; }, delegate() { return isDirty_V_Znaleziono_G2; });
   }

   /// <summary>
   /// Clears every dirty flag, including those inside the data objects and the four links.
   /// RowLoadData calls it after loading, so the loaders' assignments do not count as user edits.
   /// </summary>
   private void ResetDirty()
   {
      v_nazwa.isDirty_nazwa_1 = false;
      isDirty_v_czytana_nazwa = false;
      v_SyRodzMaj.isDirty_SySlownik = false;
      v_SyGrpRoMaj.isDirty_SySlownik = false;
      isDirty_V_Znaleziono_K = false;
      isDirty_V_Znaleziono_N = false;
      isDirty_V_Znaleziono_G1 = false;
      isDirty_V_Znaleziono_G2 = false;
      tableAMRoMajLink7.ResetDirty();
      tableAMRoMajLink14.ResetDirty();
      tableAMRoMajLink21.ResetDirty();
      tableAMRoMajLink28.ResetDirty();
   }

   /// <summary>
   /// True when any input, flag or link changed since ResetDirty. Terminate and RowLoadData use it
   /// to decide whether RowFinalize must run first.
   /// </summary>
   private bool IsDirty()
   {
      bool isEntityModified = false;
      isEntityModified = isEntityModified || v_nazwa.isDirty_nazwa_1;
      isEntityModified = isEntityModified || isDirty_v_czytana_nazwa;
      isEntityModified = isEntityModified || v_SyRodzMaj.isDirty_SySlownik;
      isEntityModified = isEntityModified || v_SyGrpRoMaj.isDirty_SySlownik;
      isEntityModified = isEntityModified || isDirty_V_Znaleziono_K;
      isEntityModified = isEntityModified || isDirty_V_Znaleziono_N;
      isEntityModified = isEntityModified || isDirty_V_Znaleziono_G1;
      isEntityModified = isEntityModified || isDirty_V_Znaleziono_G2;
      isEntityModified = isEntityModified || tableAMRoMajLink7.IsDirty();
      isEntityModified = isEntityModified || tableAMRoMajLink14.IsDirty();
      isEntityModified = isEntityModified || tableAMRoMajLink21.IsDirty();
      isEntityModified = isEntityModified || tableAMRoMajLink28.IsDirty();
      return isEntityModified;
   }

   public static Szukaj Provide(Obsluga_wykazu parentControl)
   {
      return new Szukaj(parentControl);
   }

   /// <summary>
   /// Created in Run. BindControls is the only member that checks it for null, so the other
   /// handlers assume Run has already been called.
   /// </summary>
   public ExecutionControl executionControl;
   public virtual void TaskFinalize()
   {
      // Guarded so that a second call, after the first has cleared IsActive, does nothing.
      if (!executionControl.IsActive) return; executionControl.IsActive = false;
   }

   /// <summary>
   /// Per-row start: hides the start park control, re-arms RowFinalize by clearing FinalizeRecord,
   /// and handles any keys already queued.
   /// </summary>
   public virtual void RowInitialize()
   {
      recordInitControl.Visible = false;
      executionControl.FinalizeRecord = false;
      ProcessKeys(true);
   }

   /// <summary>
   /// Runs once per row: FinalizeRecord is set on entry and cleared only by RowInitialize.
   /// </summary>
   public virtual void RowFinalize()
   {
      if (executionControl.FinalizeRecord) return;
      executionControl.FinalizeRecord = true;

      // Esc as the last key cancels, and nothing is copied back. The selections below queue Esc
      // themselves, and the ProcessKeys call after them handles it.
      if (!Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
      {
         // Case 1, by SyRoMaj: only the kind input is filled (name and group are blank after
         // trimming) and lookup 7 found a row, so link 7's values go to the owner.
         if (V_Znaleziono_K && !Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), ""))
         {
            this.parent.parent.v0_SyRoMaj.SySlownik = tableAMRoMajLink7.SyRoMaj;
            this.parent.parent.v0_NaRoMaj.nazwa_1 = tableAMRoMajLink7.NaRoMaj;
            this.parent.parent.v0_SyGrRoMaj.SySlownik = tableAMRoMajLink7.SyGrRoMaj;
            // v0_klucz records which criterion produced the selection, and v0_modyfikacja marks
            // the owner's values as changed.
            this.parent.parent.v0_klucz = 1;
            this.parent.parent.v0_modyfikacja = true;
            Keyboard.KeyPut(EventDefs.KeyEsc);
         }
         // Case 2, by name: only the name input is filled and lookup 14 found a row, giving
         // v0_klucz 2. The blank tests make the cases exclusive: case 1 needs a filled kind and
         // case 2 a blank one, while case 3 needs a filled group and cases 1 and 2 need it blank.
         if (V_Znaleziono_N && !Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "") && Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), ""))
         {
            this.parent.parent.v0_SyRoMaj.SySlownik = tableAMRoMajLink14.SyRoMaj;
            this.parent.parent.v0_NaRoMaj.nazwa_1 = tableAMRoMajLink14.NaRoMaj;
            this.parent.parent.v0_SyGrRoMaj.SySlownik = tableAMRoMajLink14.SyGrRoMaj;
            this.parent.parent.v0_klucz = 2;
            this.parent.parent.v0_modyfikacja = true;
            Keyboard.KeyPut(EventDefs.KeyEsc);
         }
         // Case 3, by group: group filled and name blank, kind optional. Lookup 28 wins when it
         // found a row, otherwise lookup 21 is used. Example: group and kind both typed, lookup 28
         // empty but 21 found: the values come from link 21, which ignores the kind.
         if (V_Znaleziono_G1 || V_Znaleziono_G2)
         {
            if (!Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))
            {
               this.parent.parent.v0_SyRoMaj.SySlownik = V_Znaleziono_G2 ? tableAMRoMajLink28.SyRoMaj : tableAMRoMajLink21.SyRoMaj;
               this.parent.parent.v0_NaRoMaj.nazwa_1 = V_Znaleziono_G2 ? tableAMRoMajLink28.NaRoMaj : tableAMRoMajLink21.NaRoMaj;
               this.parent.parent.v0_SyGrRoMaj.SySlownik = V_Znaleziono_G2 ? tableAMRoMajLink28.SyGrRoMaj : tableAMRoMajLink21.SyGrRoMaj;
               this.parent.parent.v0_klucz = 3;
               this.parent.parent.v0_modyfikacja = true;
               Keyboard.KeyPut(EventDefs.KeyEsc);
            }
         }
      }

      // Processes the Esc queued above, or any other pending key.
      ProcessKeys(true);

      // Update and create mode both write all four links back through Update.
      if (executionControl.IsUpdateMode)
      {
         tableAMRoMajLink7.Update();
         tableAMRoMajLink14.Update();
         tableAMRoMajLink21.Update();
         tableAMRoMajLink28.Update();
      }

      if(executionControl.IsCreateMode)
      {
         tableAMRoMajLink7.Update();
         tableAMRoMajLink14.Update();
         tableAMRoMajLink21.Update();
         tableAMRoMajLink28.Update();
      }
   }

   /// <summary>
   /// Sets up the four lookups: column list, table, parameterised filter, sort key and finally the
   /// DataEngine source the loaders query. It must run before RowLoadData, and EventCancel and
   /// EventViewRefresh call it again to rebuild the sources.
   /// </summary>
   private void InitDatabase()
   {
      tableAMRoMajLink7.SetFields("Rok,SyRoMaj,NaRoMaj,SyGrRoMaj");
      tableAMRoMajLink7.CreateTable();
      // The >= comparison makes each lookup a seek to the first value at or after the input rather
      // than an exact match; lookups 7, 14 and 21 test only the year for equality.
      tableAMRoMajLink7.SetWhereFilter("(Rok = @RokMin) AND (SyRoMaj >= @SyRoMajMin)");
      // Key numbers differ per lookup; lookups 21 and 28 both sort by key 3.
      tableAMRoMajLink7.SetOrder(tableAMRoMajLink7.GetKey(1, true));
      DataSource7tableAMRoMaj = tableAMRoMajLink7.GetSource();
      tableAMRoMajLink14.SetFields("Rok,NaRoMaj,SyRoMaj,SyGrRoMaj");
      tableAMRoMajLink14.CreateTable();
      tableAMRoMajLink14.SetWhereFilter("(Rok = @RokMin) AND (NaRoMaj >= @NaRoMajMin)");
      tableAMRoMajLink14.SetOrder(tableAMRoMajLink14.GetKey(2, true));
      DataSource14tableAMRoMaj = tableAMRoMajLink14.GetSource();
      tableAMRoMajLink21.SetFields("Rok,SyGrRoMaj,SyRoMaj,NaRoMaj");
      tableAMRoMajLink21.CreateTable();
      tableAMRoMajLink21.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj >= @SyGrRoMajMin)");
      tableAMRoMajLink21.SetOrder(tableAMRoMajLink21.GetKey(3, true));
      DataSource21tableAMRoMaj = tableAMRoMajLink21.GetSource();
      tableAMRoMajLink28.SetFields("Rok,SyGrRoMaj,SyRoMaj,NaRoMaj");
      tableAMRoMajLink28.CreateTable();
      // Only lookup 28 tests the group for equality, so it finds rows only inside the exact group
      // typed.
      tableAMRoMajLink28.SetWhereFilter("(Rok = @RokMin) AND (SyGrRoMaj = @SyGrRoMajMin) AND (SyRoMaj >= @SyRoMajMin)");
      tableAMRoMajLink28.SetOrder(tableAMRoMajLink28.GetKey(3, true));
      DataSource28tableAMRoMaj = tableAMRoMajLink28.GetSource();
   }

   /// <summary>
   /// Entry point: creates the ExecutionControl and hands it the flow, form-init and terminate
   /// callbacks. It then subscribes the update handlers and shows the form modally through the
   /// ExecutionControl.
   /// </summary>
   public virtual void Run()
   {
      executionControl = new ExecutionControl('M', true, true, true, true);
      executionControl.Flow = new GUIFlowControl(PerformGUI);
      executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
      executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);
      // Subscribed before the dialog opens; DataInitialize later removes and re-adds them around
      // its own loads.
      RegisterUpdateHandlers();
      executionControl.ShowDialog(this);
   }

   /// <summary>
   /// Tears the form down once. IsTerminating blocks re-entry, for example when Close below raises
   /// OnClosed, which calls Terminate again.
   /// </summary>
   public virtual void Terminate()
   {
      if (executionControl.IsTerminating) return;
      executionControl.IsTerminating = true;
      // Pending edits are finalized first, so a dirty row still gets RowFinalize's copy-back and
      // Update.
      if (executionControl.IsEditing && IsDirty()) RowFinalize();
      TaskFinalize();

      // The P_SGrup picker, if EventZoom opened one, is terminated together with this form.
      if (ProgP_SGrup != null) ProgP_SGrup.Terminate();

      executionControl.IsActive = false;
      // Handlers are removed before the sources are nulled and the links reset, so nothing changed
      // below reaches a lookup or BindControls through them.
      UnregisterUpdateHandlers();
      CloseForm();
      // Dropping the sources makes every later loader call a no-op.
      DataSource7tableAMRoMaj = null;
      tableAMRoMajLink7.ResetIdentity();
      DataSource14tableAMRoMaj = null;
      tableAMRoMajLink14.ResetIdentity();
      DataSource21tableAMRoMaj = null;
      tableAMRoMajLink21.ResetIdentity();
      DataSource28tableAMRoMaj = null;
      tableAMRoMajLink28.ResetIdentity();
   }

   protected override void OnClosed(EventArgs e)
   {
      // Marks the close as in progress, so CloseForm, called from Terminate, does not call Close a
      // second time.
      executionControl.IsOnClosed = true;
      Terminate();
      Runtime.FocusParent(this);
      base.OnClosed(e);
   }

   /// <summary>
   /// Closes the child picker first, then this form, unless the form is hidden or already closing.
   /// </summary>
   public virtual void CloseForm()
   {
      if (ProgP_SGrup != null) ProgP_SGrup.CloseForm();
      if (Visible && !executionControl.IsOnClosed) Close();
   }

   void Szukaj_Click(object sender, EventArgs e)
   {
      // A click on the form background returns focus to the current control while the form is
      // active.
      if (executionControl.IsActive) executionControl.FocusCurrent();
   }

   /// <summary>
   /// Loads the record for RowNumber and reports whether one was loaded. It proceeds only while no
   /// row is current (CurrentDataRow is -1); otherwise it returns false at once, and PerformGUI
   /// answers that with Terminate.
   /// </summary>
   public virtual bool RowLoadData(int RowNumber)
   {
      // Keys stay disabled while loading and are re-enabled on each of the three return paths.
      executionControl.DisableKeys = true;
      // A dirty current row is finalized before it is replaced.
      if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1) RowFinalize();
      bool retval;
      bool retvalcheck = true;
      if (executionControl.CurrentDataRow != -1 && retvalcheck)
      {
          executionControl.DisableKeys = false;
          return false;
      }
      // Binding is off during DataInitialize, so flag and link events raised by the loads cannot
      // refresh the controls halfway through.
      executionControl.BindControls = false;
      retval = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      executionControl.BindControls = true;
      if (retval)
      {
          // Binds, clears the dirty flags the loads set, then runs RowInitialize (which may
          // process queued keys) and binds again for any changes those keys made.
          BindControls();
         ResetDirty();
         executionControl.DisableKeys = false;
         RowInitialize();
          BindControls();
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
   /// Runs all four lookups from the current inputs with the update handlers detached, so each load
   /// runs exactly once and no flag event triggers another lookup or a rebind. It always returns
   /// true.
   /// </summary>
   private bool DataInitialize(int RowNumber)
   {
      UnregisterUpdateHandlers();

      // Identities are reset before querying; a loader that finds nothing resets them again and
      // clears the fields.
      tableAMRoMajLink7.ResetIdentity();
      tableAMRoMajLink14.ResetIdentity();
      tableAMRoMajLink21.ResetIdentity();
      tableAMRoMajLink28.ResetIdentity();

      // Same query and read as LoadTableRow7tableAMRoMaj, inline.
      if(DataSource7tableAMRoMaj != null)
      {
         DataSource7tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink7.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource7tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink7.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource7tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink7.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
         DataSource7tableAMRoMaj.ReinitSource();
      }
      if(DataSource7tableAMRoMaj != null)
      {
         if(DataSource7tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource7tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink7.ReadIdentity(row);
            tableAMRoMajLink7.ReadRok(row);
            tableAMRoMajLink7.ReadSyRoMaj(row);
            tableAMRoMajLink7.ReadNaRoMaj(row);
            tableAMRoMajLink7.ReadSyGrRoMaj(row);
            V_Znaleziono_K = true;
         }
         else
         {
            tableAMRoMajLink7.ResetIdentity();
            tableAMRoMajLink7.Rok = 0;
            tableAMRoMajLink7.SyRoMaj = "";
            tableAMRoMajLink7.NaRoMaj = "";
            tableAMRoMajLink7.SyGrRoMaj = "";
            V_Znaleziono_K = false;
         }
      }

      // Same query and read as LoadTableRow14tableAMRoMaj.
      if(DataSource14tableAMRoMaj != null)
      {
         DataSource14tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink14.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource14tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink14.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource14tableAMRoMaj.AddQuery("NaRoMajMin", tableAMRoMajLink14.PrepareNaRoMaj(v_nazwa.nazwa_1));
         DataSource14tableAMRoMaj.ReinitSource();
      }
      if(DataSource14tableAMRoMaj != null)
      {
         if(DataSource14tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource14tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink14.ReadIdentity(row);
            tableAMRoMajLink14.ReadRok(row);
            tableAMRoMajLink14.ReadNaRoMaj(row);
            tableAMRoMajLink14.ReadSyRoMaj(row);
            tableAMRoMajLink14.ReadSyGrRoMaj(row);
            V_Znaleziono_N = true;
         }
         else
         {
            tableAMRoMajLink14.ResetIdentity();
            tableAMRoMajLink14.Rok = 0;
            tableAMRoMajLink14.NaRoMaj = "";
            tableAMRoMajLink14.SyRoMaj = "";
            tableAMRoMajLink14.SyGrRoMaj = "";
            V_Znaleziono_N = false;
         }
      }

      // Same query and read as LoadTableRow21tableAMRoMaj.
      if(DataSource21tableAMRoMaj != null)
      {
         DataSource21tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink21.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource21tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink21.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource21tableAMRoMaj.AddQuery("SyGrRoMajMin", tableAMRoMajLink21.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
         DataSource21tableAMRoMaj.ReinitSource();
      }
      if(DataSource21tableAMRoMaj != null)
      {
         if(DataSource21tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource21tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink21.ReadIdentity(row);
            tableAMRoMajLink21.ReadRok(row);
            tableAMRoMajLink21.ReadSyGrRoMaj(row);
            tableAMRoMajLink21.ReadSyRoMaj(row);
            tableAMRoMajLink21.ReadNaRoMaj(row);
            V_Znaleziono_G1 = true;
         }
         else
         {
            tableAMRoMajLink21.ResetIdentity();
            tableAMRoMajLink21.Rok = 0;
            tableAMRoMajLink21.SyGrRoMaj = "";
            tableAMRoMajLink21.SyRoMaj = "";
            tableAMRoMajLink21.NaRoMaj = "";
            V_Znaleziono_G1 = false;
         }
      }

      // Same query and read as LoadTableRow28tableAMRoMaj.
      if(DataSource28tableAMRoMaj != null)
      {
         DataSource28tableAMRoMaj.AddQuery("RokMin", tableAMRoMajLink28.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource28tableAMRoMaj.AddQuery("RokMax", tableAMRoMajLink28.PrepareRok(parent.parent.v0_Rok.Rok));
         DataSource28tableAMRoMaj.AddQuery("SyGrRoMajMin", tableAMRoMajLink28.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
         DataSource28tableAMRoMaj.AddQuery("SyGrRoMajMax", tableAMRoMajLink28.PrepareSyGrRoMaj(v_SyGrpRoMaj.SySlownik));
         DataSource28tableAMRoMaj.AddQuery("SyRoMajMin", tableAMRoMajLink28.PrepareSyRoMaj(v_SyRodzMaj.SySlownik));
         DataSource28tableAMRoMaj.ReinitSource();
      }
      if(DataSource28tableAMRoMaj != null)
      {
         if(DataSource28tableAMRoMaj.HasRow(0))
         {
            DataRowView row = DataSource28tableAMRoMaj.ReadRow(0);
            tableAMRoMajLink28.ReadIdentity(row);
            tableAMRoMajLink28.ReadRok(row);
            tableAMRoMajLink28.ReadSyGrRoMaj(row);
            tableAMRoMajLink28.ReadSyRoMaj(row);
            tableAMRoMajLink28.ReadNaRoMaj(row);
            V_Znaleziono_G2 = true;
         }
         else
         {
            tableAMRoMajLink28.ResetIdentity();
            tableAMRoMajLink28.Rok = 0;
            tableAMRoMajLink28.SyGrRoMaj = "";
            tableAMRoMajLink28.SyRoMaj = "";
            tableAMRoMajLink28.NaRoMaj = "";
            V_Znaleziono_G2 = false;
         }
      }
      // Handlers come back only after all four loads are done.
      RegisterUpdateHandlers();
      return true;
   }

   /// <summary>
   /// Handles queued key tokens for this form. Each branch that handles the token sets it to null
   /// so later IsEventKey checks skip it. A token no branch handles goes through the global handler
   /// and, with sendKeyBack, is sent back. It returns true only when EventNextField moved focus
   /// while sendKeyBack is false.
   /// </summary>
   public virtual bool ProcessKeys(bool sendKeyBack)
   {
      try
      {
         // An open P_SGrup picker gets the keys first.
         if (ProgP_SGrup != null) ProgP_SGrup.ProcessKeys(sendKeyBack);

         // When the form cannot take keys now, the buffer is emptied and nothing is dispatched.
         if (!executionControl.CanAcceptKeys(this, recordInitControl))
         {
            Keyboard.KeyClear();
            return false;
         }

         executionControl.DisableKeys = true;
         // Peeks first, so an empty buffer returns without consuming anything; PoolKeyBuffer then
         // takes the token.
         String keyToken = Keyboard.PeekKeyBuffer();
         if (String.IsNullOrEmpty(keyToken)) return false;
         keyToken = Keyboard.PoolKeyBuffer();
         Main_Program main = Main_Program.This;
         // The main program can claim the key, after which no branch below matches.
         if (main.ProcessKeys(keyToken, this))
         {
            keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventClose))
         {
            Terminate();
            keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventCancel))
         {
            // Cancel and refresh both rebuild the sources and reload row 0, terminating the form
            // when no row loads.
            InitDatabase();
             if (RowLoadData(0)) BindControls(); else { Terminate(); }
             keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventExit))
         {
            Terminate();
             keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventZoom))
         {
            // Zoom acts only while the group editor has focus; otherwise the token is simply
            // dropped.
            if (Editv_SyGrpRoMaj_SySlownik.ContainsFocus || this.ActiveControl == Editv_SyGrpRoMaj_SySlownik)
            {
               if (keyToken != null)
               {
                  // Commits typed but unvalidated text first, so the picker starts from what is on
                  // screen. The guard is the same as in the Validated handler.
                  if (executionControl.BindControls && Editv_SyGrpRoMaj_SySlownik.Enabled && !Editv_SyGrpRoMaj_SySlownik.ReadOnly && Editv_SyGrpRoMaj_SySlownik.IsUserModified) v_SyGrpRoMaj.SySlownik = Editv_SyGrpRoMaj_SySlownik.Text;
                  // A new picker from the repository replaces any earlier one. It is run with the
                  // owner's PAR_Rok year, the current group and true.
                  ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
                  ProgP_SGrup.Run(parent.parent.PAR_Rok.Rok, v_SyGrpRoMaj.SySlownik, true);
                  // Assigning the returned group raises its update event when the value differs,
                  // which reruns lookups 21 and 28 and rebinds.
                  v_SyGrpRoMaj.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;
                  ProcessKeys(true);
                  ProcessKeys(true);
                  keyToken = null;
               }
            }
            keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventViewRefresh))
         {
            InitDatabase();
            if (RowLoadData(0)) BindControls(); else { Terminate(); }
             keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventPreviousField))
         {
            // Shift+Tab is synthesized only when the active control does not take the key itself.
            if (!Keyboard.AcceptsKey(keyToken, this.ActiveControl)) Keyboard.SendShiftTabKey();
             keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventNextField))
         {
            if (!Keyboard.AcceptsKey(keyToken, this.ActiveControl))
            {
               // Moves forward to the next tab stop, wrapping around at the end.
               if (this.SelectNextControl(this.ActiveControl, true, true, true, true))
               {
                  // Without sendKeyBack (the ProcessCmdKey and KeyDown paths), a successful move
                  // reports the key as handled.
                  if (!sendKeyBack) return true;
               }
            }
             keyToken = null;
         }
         // Mode switches affect the form only through ReadOnly, which BindControls derives from
         // IsSelectMode.
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventModifyRecords))
         {
            executionControl.SwitchToUpdate();
            BindControls();
             keyToken = null;
         }
         if (Keyboard.IsEventKey(keyToken, EventDefs.EventQueryRecords))
         {
            executionControl.SwitchToSelect();
            BindControls();
             keyToken = null;
         }
         keyToken = GlobalEventHandler.HandleGlobalEvents(keyToken);

         if (sendKeyBack && keyToken != null) Keyboard.SendKeys(keyToken);
      }
      finally
      {
         // Keys are re-enabled on every exit from the try, including the early returns.
         executionControl.DisableKeys = false;
      }
      // Reached only when a token was taken and dispatched. Recursing handles the next queued
      // token until the buffer is empty or keys cannot be accepted, and this level then returns
      // false.
      ProcessKeys(sendKeyBack); return false;
   }

   /// <summary>
   /// Form-init callback from ExecutionControl: builds the sources, loads row 0, starts the flow at
   /// the active control and binds. If no row loaded, it terminates the form.
   /// </summary>
   private void InitializeForm()
   {
      bool hasRows = true;
      // Must come before RowLoadData, because the loaders skip every null source.
      InitDatabase();
      hasRows = RowLoadData(0);
      executionControl.ExecuteFlow(this, null, this.ActiveControl);
      BindControls();
      if (!hasRows) Terminate();
   }

   void Szukaj_Shown(object sender, EventArgs e)
   {
   }

   /// <summary>
   /// Flow callback that receives the tab index just reached; it always returns true.
   /// </summary>
   public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
   {
      // The name editor is at tab index 1, so arriving at index 2 toggles v_czytana_nazwa, whose
      // event rebinds the enabled states.
      if (tabIndex == Editv_nazwa_nazwa_1.TabIndex + 1)
      {
         v_czytana_nazwa = !v_czytana_nazwa;
         ProcessKeys(true);
      }
      // Arriving at the finalize park control (index 41) ends the row: focus goes back to the
      // start control and the next row number is loaded, terminating the form when none loads.
      if (tabIndex == recordFinalizeControl.TabIndex)
      {
         recordInitControl.Visible = true;
         executionControl.CurrentControl = recordInitControl;
         this.SelectNextControl(this, true, true, true, true);
         if (!RowLoadData(executionControl.CurrentDataRow + 1)) Terminate();
      }
      return true;
   }

   /// <summary>
   /// Queues the key data and handles it with sendKeyBack false.
   /// </summary>
   void Szukaj_KeyDown(object sender, KeyEventArgs e)
   {
      Keyboard.KeyPut(e.KeyData);
      ProcessKeys(false);
   }

   /// <summary>
   /// EventHandler-shaped overload, so the update events can subscribe BindControls directly.
   /// </summary>
   public virtual void BindControls(object sender, EventArgs e)
   {
      BindControls();
   }

   /// <summary>
   /// Pushes model values into the editors and recomputes their enabled, tab-stop and read-only
   /// states. It returns at once before Run, and while RowLoadData has binding turned off.
   /// </summary>
   private void BindControls()
   {
      if (executionControl == null || !executionControl.BindControls) return;

      // Enabled and TabStop AND the condition with itself, so they equal EnabledLook. With
      // v_czytana_nazwa false, all three editors are enabled; with it true, the name editor is
      // enabled only when both code inputs are blank after trimming.
      Editv_nazwa_nazwa_1.Enabled = (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), ""))) && (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), "")));
      Editv_nazwa_nazwa_1.TabStop = (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), ""))) && (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), "")));
      Editv_nazwa_nazwa_1.EnabledLook = !v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_SyRodzMaj.SySlownik), "") && Strings.StrEquals(Strings.STrim(v_SyGrpRoMaj.SySlownik), ""));
      // In select mode every editor is read-only, whatever the enabled rule says.
      Editv_nazwa_nazwa_1.ReadOnly = executionControl.IsSelectMode;
      String vValueEditv_nazwa_nazwa_1 = v_nazwa.nazwa_1;
      Editv_nazwa_nazwa_1.SetTextIfDifferent(vValueEditv_nazwa_nazwa_1);

      // With v_czytana_nazwa true, the kind and group editors are enabled only while the name is
      // blank, so typing a name locks them and typing a code locks the name.
      Editv_SyRodzMaj_SySlownik.Enabled = (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))) && (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "")));
      Editv_SyRodzMaj_SySlownik.TabStop = (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))) && (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "")));
      Editv_SyRodzMaj_SySlownik.EnabledLook = !v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""));
      Editv_SyRodzMaj_SySlownik.ReadOnly = executionControl.IsSelectMode;
      String vValueEditv_SyRodzMaj_SySlownik = v_SyRodzMaj.SySlownik;
      Editv_SyRodzMaj_SySlownik.SetTextIfDifferent(vValueEditv_SyRodzMaj_SySlownik);

      Editv_SyGrpRoMaj_SySlownik.Enabled = (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))) && (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "")));
      Editv_SyGrpRoMaj_SySlownik.TabStop = (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""))) && (!v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), "")));
      Editv_SyGrpRoMaj_SySlownik.EnabledLook = !v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""));
      Editv_SyGrpRoMaj_SySlownik.ReadOnly = executionControl.IsSelectMode;
      String vValueEditv_SyGrpRoMaj_SySlownik = v_SyGrpRoMaj.SySlownik;
      Editv_SyGrpRoMaj_SySlownik.SetTextIfDifferent(vValueEditv_SyGrpRoMaj_SySlownik);

      // The zoom button follows the group editor's rule, since zoom acts only on the group editor.
      Button_.Enabled = !v_czytana_nazwa || (v_czytana_nazwa && Strings.StrEquals(Strings.STrim(v_nazwa.nazwa_1), ""));
   Runtime.UpdateActiveControl(this);
   }

   /// <summary>
   /// Records the entered control; when it differs from the previous one, the status message is
   /// cleared.
   /// </summary>
   private void Editv_nazwa_nazwa_1_Enter(System.Object sender, System.EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
   }

   /// <summary>
   /// Copies the text into v_nazwa only for a user edit on an enabled, writable editor while
   /// binding is on; the resulting change event runs lookup 14. It then records the move and runs
   /// the flow for leaving this control.
   /// </summary>
   void Editv_nazwa_nazwa_1_Validated(System.Object sender, System.EventArgs e)
   {
      if (executionControl.BindControls && Editv_nazwa_nazwa_1.Enabled && !Editv_nazwa_nazwa_1.ReadOnly && Editv_nazwa_nazwa_1.IsUserModified) v_nazwa.nazwa_1 = Editv_nazwa_nazwa_1.Text;
      executionControl.PreviousControl = Editv_nazwa_nazwa_1;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }

   private void Editv_SyRodzMaj_SySlownik_Enter(System.Object sender, System.EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
   }

   /// <summary>
   /// Same as the name editor, but writes v_SyRodzMaj and so triggers lookups 7 and 28.
   /// </summary>
   void Editv_SyRodzMaj_SySlownik_Validated(System.Object sender, System.EventArgs e)
   {
      if (executionControl.BindControls && Editv_SyRodzMaj_SySlownik.Enabled && !Editv_SyRodzMaj_SySlownik.ReadOnly && Editv_SyRodzMaj_SySlownik.IsUserModified) v_SyRodzMaj.SySlownik = Editv_SyRodzMaj_SySlownik.Text;
      executionControl.PreviousControl = Editv_SyRodzMaj_SySlownik;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }

   private void Editv_SyGrpRoMaj_SySlownik_Enter(System.Object sender, System.EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
   }

   /// <summary>
   /// Same as the name editor, but writes v_SyGrpRoMaj and so triggers lookups 21 and 28.
   /// </summary>
   void Editv_SyGrpRoMaj_SySlownik_Validated(System.Object sender, System.EventArgs e)
   {
      if (executionControl.BindControls && Editv_SyGrpRoMaj_SySlownik.Enabled && !Editv_SyGrpRoMaj_SySlownik.ReadOnly && Editv_SyGrpRoMaj_SySlownik.IsUserModified) v_SyGrpRoMaj.SySlownik = Editv_SyGrpRoMaj_SySlownik.Text;
      executionControl.PreviousControl = Editv_SyGrpRoMaj_SySlownik;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }

   private void Button__Enter(System.Object sender, System.EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
   }

   void Button__Validated(System.Object sender, System.EventArgs e)
   {
      executionControl.PreviousControl = Button_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }

   /// <summary>
   /// Button_ has no tab stop, so a click refocuses the previously focused control and sets
   /// re-entry to it before queuing EventZoom. The zoom branch acts only if that control is the
   /// group editor.
   /// </summary>
   void Button__Click(System.Object sender, System.EventArgs e)
   {
      if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
     executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventZoom);
      ProcessKeys(true);
   }

   private void ButtonO_K__Enter(System.Object sender, System.EventArgs e)
   {
      executionControl.CurrentControl = (Control)sender;
      if (executionControl.HasControlChanged()) FormStack.Stack.MainHandlers.SetStatusMessage("");
   }

   void ButtonO_K__Validated(System.Object sender, System.EventArgs e)
   {
      executionControl.PreviousControl = ButtonO_K_;
      executionControl.CurrentControl = this.ActiveControl;
      executionControl.ExecuteFlow(this, (Control)sender, this.ActiveControl);
   }

   /// <summary>
   /// Queues EventNextField, so the O.K. button acts like Tab from the previous control and
   /// advances the flow toward the finalize control.
   /// </summary>
   void ButtonO_K__Click(System.Object sender, System.EventArgs e)
   {
      if (executionControl.PreviousControl != null) Runtime.Focus(executionControl.PreviousControl);
     executionControl.SetReentryToPreviousControl();
      Keyboard.KeyPut(EventDefs.EventNextField);
      ProcessKeys(true);
   }

   /// <summary>
   /// Runs the flow only when the start control is reached from another control, so validating it
   /// again in place does nothing.
   /// </summary>
   void recordInitControl_Validated(System.Object sender, System.EventArgs e)
   {
      if (executionControl.PreviousControl != sender)
      {
         executionControl.PreviousControl = (Control)sender;
         executionControl.CurrentControl = this.ActiveControl;
         executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
      }
   }

   private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
   {
   }

   // Windows Form Designer support

   protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
   {
      // Keys marked to be ignored go straight to the base handling.
      if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
      Keyboard.KeyPress(keyData);
      // True means ProcessKeys moved focus for this key, so Windows Forms must not process the key
      // further.
      if (ProcessKeys(false)) return true;
      return base.ProcessCmdKey(ref msg, keyData);
   }

   protected override void Dispose(bool disposing)
   {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
   }

   /// <summary>
   /// Designer layout: three masked editors with labels, the zoom button beside the group editor,
   /// the O.K. button and two off-screen park controls. KeyPreview lets the form see keys before
   /// its controls; both buttons have no tab stop and are reached only by clicking.
   /// </summary>
   private void InitializeComponent()
   {
      this.LabelNazwa = new KMPRuntime.UI.WideLabel();
      this.Editv_nazwa_nazwa_1 = new KMPRuntime.UI.TextEditor();
      this.LabelRodzaj_majatku = new KMPRuntime.UI.WideLabel();
      this.Editv_SyRodzMaj_SySlownik = new KMPRuntime.UI.TextEditor();
      this.LabelGrupa_majatku = new KMPRuntime.UI.WideLabel();
      this.Editv_SyGrpRoMaj_SySlownik = new KMPRuntime.UI.TextEditor();
      this.Button_ = new KMPRuntime.UI.WideButton();
      this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
      this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
      this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
      this.SuspendLayout();
      //
      // LabelNazwa
      //
      this.LabelNazwa.AllowBreak = true;
      this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelNazwa.Location = new System.Drawing.Point(10, 26);
      this.LabelNazwa.Name = "LabelNazwa";
      this.LabelNazwa.Size = new System.Drawing.Size(38, 13);
      this.LabelNazwa.TabIndex = 0;
      this.LabelNazwa.TabStop = false;
      this.LabelNazwa.Text = "Nazwa";
      //
      // Editv_nazwa_nazwa_1
      //
      this.Editv_nazwa_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_nazwa_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_nazwa_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_nazwa_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_nazwa_nazwa_1.Location = new System.Drawing.Point(100, 26);
      this.Editv_nazwa_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
      this.Editv_nazwa_nazwa_1.Name = "Editv_nazwa_nazwa_1";
      this.Editv_nazwa_nazwa_1.Size = new System.Drawing.Size(219, 16);
      this.Editv_nazwa_nazwa_1.TabIndex = 1;
      this.Editv_nazwa_nazwa_1.TabStop = true;
      this.Editv_nazwa_nazwa_1.Enter += new System.EventHandler(this.Editv_nazwa_nazwa_1_Enter);
      this.Editv_nazwa_nazwa_1.Validated += new System.EventHandler(this.Editv_nazwa_nazwa_1_Validated);
      //
      // LabelRodzaj_majatku
      //
      this.LabelRodzaj_majatku.AllowBreak = true;
      this.LabelRodzaj_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelRodzaj_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelRodzaj_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelRodzaj_majatku.Location = new System.Drawing.Point(10, 52);
      this.LabelRodzaj_majatku.Name = "LabelRodzaj_majatku";
      this.LabelRodzaj_majatku.Size = new System.Drawing.Size(78, 13);
      this.LabelRodzaj_majatku.TabIndex = 0;
      this.LabelRodzaj_majatku.TabStop = false;
      this.LabelRodzaj_majatku.Text = "Rodzaj majątku";
      //
      // Editv_SyRodzMaj_SySlownik
      //
      this.Editv_SyRodzMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyRodzMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyRodzMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_SyRodzMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyRodzMaj_SySlownik.Location = new System.Drawing.Point(100, 52);
      this.Editv_SyRodzMaj_SySlownik.Mask = "UUUUUU";
      this.Editv_SyRodzMaj_SySlownik.Name = "Editv_SyRodzMaj_SySlownik";
      this.Editv_SyRodzMaj_SySlownik.Size = new System.Drawing.Size(51, 16);
      this.Editv_SyRodzMaj_SySlownik.TabIndex = 4;
      this.Editv_SyRodzMaj_SySlownik.TabStop = true;
      this.Editv_SyRodzMaj_SySlownik.Enter += new System.EventHandler(this.Editv_SyRodzMaj_SySlownik_Enter);
      this.Editv_SyRodzMaj_SySlownik.Validated += new System.EventHandler(this.Editv_SyRodzMaj_SySlownik_Validated);
      //
      // LabelGrupa_majatku
      //
      this.LabelGrupa_majatku.AllowBreak = true;
      this.LabelGrupa_majatku.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelGrupa_majatku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.LabelGrupa_majatku.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelGrupa_majatku.Location = new System.Drawing.Point(10, 78);
      this.LabelGrupa_majatku.Name = "LabelGrupa_majatku";
      this.LabelGrupa_majatku.Size = new System.Drawing.Size(74, 13);
      this.LabelGrupa_majatku.TabIndex = 0;
      this.LabelGrupa_majatku.TabStop = false;
      this.LabelGrupa_majatku.Text = "Grupa majątku";
      //
      // Editv_SyGrpRoMaj_SySlownik
      //
      this.Editv_SyGrpRoMaj_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.Editv_SyGrpRoMaj_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
      this.Editv_SyGrpRoMaj_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Editv_SyGrpRoMaj_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Editv_SyGrpRoMaj_SySlownik.Location = new System.Drawing.Point(100, 78);
      this.Editv_SyGrpRoMaj_SySlownik.Mask = "UUUUUU";
      this.Editv_SyGrpRoMaj_SySlownik.Name = "Editv_SyGrpRoMaj_SySlownik";
      this.Editv_SyGrpRoMaj_SySlownik.Size = new System.Drawing.Size(51, 16);
      this.Editv_SyGrpRoMaj_SySlownik.TabIndex = 6;
      this.Editv_SyGrpRoMaj_SySlownik.TabStop = true;
      this.Editv_SyGrpRoMaj_SySlownik.Enter += new System.EventHandler(this.Editv_SyGrpRoMaj_SySlownik_Enter);
      this.Editv_SyGrpRoMaj_SySlownik.Validated += new System.EventHandler(this.Editv_SyGrpRoMaj_SySlownik_Validated);
      //
      // Button_
      //
      this.Button_.BackColor = System.Drawing.SystemColors.Control;
      this.Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.Button_.Location = new System.Drawing.Point(150, 76);
      this.Button_.Name = "Button_";
      this.Button_.Size = new System.Drawing.Size(20, 16);
      this.Button_.TabIndex = 0;
      this.Button_.TabStop = false;
      this.Button_.Text = "...";
      this.Button_.Click += new System.EventHandler(this.Button__Click);
      //
      // ButtonO_K_
      //
      this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
      this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
      this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
      this.ButtonO_K_.Location = new System.Drawing.Point(175, 104);
      this.ButtonO_K_.Name = "ButtonO_K_";
      this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
      this.ButtonO_K_.TabIndex = 0;
      this.ButtonO_K_.TabStop = false;
      this.ButtonO_K_.Text = "&O.K.";
      this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
      //
      // recordFinalizeControl
      //
      this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
      this.recordFinalizeControl.Name = "recordFinalizeControl";
      this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
      this.recordFinalizeControl.TabIndex = 41;
      this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
      //
      // recordInitControl
      //
      this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
      this.recordInitControl.Name = "recordInitControl";
      this.recordInitControl.Size = new System.Drawing.Size(10, 20);
      this.recordInitControl.TabIndex = 0;
      //
      // Szukaj
      //
      this.AutoScroll = true;
      this.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.ClientSize = new System.Drawing.Size(341, 138);
      this.Controls.Add(this.ButtonO_K_);
      this.Controls.Add(this.Button_);
      this.Controls.Add(this.Editv_SyGrpRoMaj_SySlownik);
      this.Controls.Add(this.LabelGrupa_majatku);
      this.Controls.Add(this.Editv_SyRodzMaj_SySlownik);
      this.Controls.Add(this.LabelRodzaj_majatku);
      this.Controls.Add(this.Editv_nazwa_nazwa_1);
      this.Controls.Add(this.LabelNazwa);
      this.Controls.Add(this.recordFinalizeControl);
      this.Controls.Add(this.recordInitControl);
      this.ForeColor = System.Drawing.SystemColors.WindowText;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
      this.KeyPreview = true;
      this.Location = new System.Drawing.Point(70, 182);
      this.MinimumSize = new System.Drawing.Size(1, 1);
      this.Name = "Szukaj";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
      this.Text = "Szukaj";
      this.Click += new System.EventHandler(this.Szukaj_Click);
      this.Shown += new System.EventHandler(this.Szukaj_Shown);
      this.ResumeLayout(false);
      this.PerformLayout();
   }
}

}
