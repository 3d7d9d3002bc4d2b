/*
 * A WinForms user control that lists records from the parent task's TableAMStanKosz source as a
 * scrolling grid of 13 row controls, and joins each record to the single TableAMSZakl record that
 * has the parent's year and the record's SyZak. InitializeTable drives setup: InitializeData
 * builds the buffers and lookup source while dbInit is set, RegisterFields exposes every field to
 * a FieldStack, and a TableHandler then receives Range, Locate, SetupRowsPosition, DataInitialize
 * and InitializeRow as callbacks. DataScroll.Value is the selected position in dataFilter and
 * dataScrollPosition is the position shown by the first row; SetupRowsPosition keeps the two
 * consistent and has parentTask load the selected record. Seven key-label strings carry dirty
 * flags and update events, and DataInitialize sets them on every row load. ResetData and
 * ViewRefresh throw the buffers and filter away so they are rebuilt from the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using Language = KMPRuntime.Lang.Language;
using RalsaDex;

namespace ZenteNor.P_Stanowiska_kosztow
{
  public class Obsluga_wykazuTable_1 : UserControl
  {
    /// <summary>
    /// Format given to Language.ZeroStr for this label; Formatkl_F3_usun and the kl_F3_usun setter
    /// repeat the same literal rather than this constant, so a change must be made in all three
    /// places.
    /// </summary>
    private const string format_kl_F3_usun = "XXXXXXX";

    /// <summary>
    /// Buffer for the main-table record currently loaded; InitializeData replaces the object when
    /// dbInit is set, so references or handlers attached to the old one no longer see new rows.
    /// </summary>
    public TableAMStanKosz tableAMStanKosz = new TableAMStanKosz();

    /// <summary>
    /// Buffer for the linked record found by year and SyZak; filled by LoadTableRow9tableAMSZakl
    /// and DataInitialize, and zeroed when the lookup finds nothing.
    /// </summary>
    public TableAMSZakl tableAMSZaklLink9 = new TableAMSZakl();

    public string field_kl_F3_usun = Language.ZeroStr("", "XXXXXXX");

    /// <summary>
    /// Set whenever the setter stores a different value and read by the dirty lambda in
    /// RegisterFields; nothing here clears it.
    /// </summary>
    public bool isDirty_kl_F3_usun;

    private const string format_kl_F4_dopisz = "XXXXXXXXX";

    public string field_kl_F4_dopisz = Language.ZeroStr("", "XXXXXXXXX");

    public bool isDirty_kl_F4_dopisz;

    private const string format_kl_F5_modyfikuj = "XXXXXX";

    public string field_kl_F5_modyfikuj = Language.ZeroStr("", "XXXXXX");

    public bool isDirty_kl_F5_modyfikuj;

    private const string format_kl_F6_drukuj = "XXXXXXX";

    public string field_kl_F6_drukuj = Language.ZeroStr("", "XXXXXXX");

    public bool isDirty_kl_F6_drukuj;

    private const string format_kl_F7_szukaj = "XXXXXXXXX";

    public string field_kl_F7_szukaj = Language.ZeroStr("", "XXXXXXXXX");

    public bool isDirty_kl_F7_szukaj;

    private const string format_kl_F9_klucz = "XXXXXXXX";

    public string field_kl_F9_klucz = Language.ZeroStr("", "XXXXXXXX");

    public bool isDirty_kl_F9_klucz;

    private const string format_kl_Enter = "XXXXXXXX";

    public string field_kl_Enter = Language.ZeroStr("", "XXXXXXXX");

    public bool isDirty_kl_Enter;

    /// <summary>
    /// Created by RegisterFields on each call; stays null while parentTask is null.
    /// </summary>
    public KMPRuntime.Lang.FieldStack reflect;

    private DataTak_Nie_P data_v_sa_rekordy = new DataTak_Nie_P();

    /// <summary>
    /// Null means not yet built, and SetupRowsPosition then does nothing; created once from the
    /// main source's row count and set back to null by ResetData.
    /// </summary>
    private DataFilter dataFilter = null;

    [ParentProgram(false, false)]
    public Obsluga_wykazu parentTask;

    /// <summary>
    /// While true, the next InitializeData rebuilds buffers and sources; it clears the flag, and
    /// ResetData sets it again.
    /// </summary>
    public bool dbInit = true;

    public TableHandler tableHandler;

    public DataEngine DataSourcetableAMStanKosz;

    private DataEngine DataSource9tableAMSZakl;

    /// <summary>
    /// Data row whose values are in the buffers, or TABLE_ROW_NOT_LOADED; DataInitialize compares
    /// against it to skip reloading the same row.
    /// </summary>
    private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

    private Panel DataPanel;

    private VScrollBar DataScroll;

    /// <summary>
    /// One control per visible line; 13 at run time and none at design time.
    /// </summary>
    private Obsluga_wykazuTable_1Row[] Rows;

    public Obsluga_wykazuTable_1Row SelectedRow;

    /// <summary>
    /// Filter position shown by Rows[0]; TableHandler receives it and InitializeTable copies its
    /// value back.
    /// </summary>
    private int dataScrollPosition;

    /// <summary>
    /// Delegate chains behind the eventUpdate_ events; each setter invokes its chain with this as
    /// sender and null arguments.
    /// </summary>
    private EventHandler handlerUpdate_kl_F3_usun;

    private EventHandler handlerUpdate_kl_F4_dopisz;

    private EventHandler handlerUpdate_kl_F5_modyfikuj;

    private EventHandler handlerUpdate_kl_F6_drukuj;

    private EventHandler handlerUpdate_kl_F7_szukaj;

    private EventHandler handlerUpdate_kl_F9_klucz;

    private EventHandler handlerUpdate_kl_Enter;

    private Label borderLabel32;

    private Label borderLabel33;

    private Label borderLabel34;

    public WideLabel LabelZak;

    public WideLabel LabelStanowisko;

    public WideLabel LabelNazwa_stanowiska;

    public Obsluga_wykazuTable_1()
    {
      InitializeComponent();
      // At design time no row controls are built, so the designer never touches data.
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
      {
        Rows = new Obsluga_wykazuTable_1Row[0];
        return ;
      }
      SuspendLayout();
      // Thirteen rows at 23-pixel steps end at y 276 plus row height, inside the 302-pixel
      // DataPanel; only the first row starts visible.
      Rows = new Obsluga_wykazuTable_1Row[13];
      for (var row = 0; row < Rows.Length; row++)
      {
        Rows[row] = new Obsluga_wykazuTable_1Row();
        Rows[row].Table = this;
        Rows[row].RowNumber = row;
        Rows[row].Location = new Point(0,row * 23);
        Rows[row].Visible = row == 0;
        DataPanel.Controls.Add(Rows[row]);
      }
      ResumeLayout(false);
      PerformLayout();
    }

    public virtual string Formatkl_F3_usun
    {
      get
      {
        return "XXXXXXX";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_F3_usun
    {
      get
      {
        return field_kl_F3_usun;
      }
      set
      {
        // The incoming value is normalized with the format before comparing, so assigning text
        // that normalizes to the stored value leaves the dirty flag and the event untouched.
        if (field_kl_F3_usun != Language.ZeroStr(value, "XXXXXXX"))
        {
          field_kl_F3_usun = Language.ZeroStr(value, "XXXXXXX");
          isDirty_kl_F3_usun = true;
          if (handlerUpdate_kl_F3_usun != null)
          {
            handlerUpdate_kl_F3_usun(this, null);
          }
        }
      }
    }

    public virtual string Formatkl_F4_dopisz
    {
      get
      {
        return "XXXXXXXXX";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_F4_dopisz
    {
      get
      {
        return field_kl_F4_dopisz;
      }
      set
      {
        if (field_kl_F4_dopisz != Language.ZeroStr(value, "XXXXXXXXX"))
        {
          field_kl_F4_dopisz = Language.ZeroStr(value, "XXXXXXXXX");
          isDirty_kl_F4_dopisz = true;
          if (handlerUpdate_kl_F4_dopisz != null)
          {
            handlerUpdate_kl_F4_dopisz(this, null);
          }
        }
      }
    }

    public virtual string Formatkl_F5_modyfikuj
    {
      get
      {
        return format_kl_F5_modyfikuj;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_F5_modyfikuj
    {
      get
      {
        return field_kl_F5_modyfikuj;
      }
      set
      {
        // Unlike the other labels, this one reads its format from the constant, so
        // Formatkl_F5_modyfikuj and the setter always agree with format_kl_F5_modyfikuj.
        if (field_kl_F5_modyfikuj != Language.ZeroStr(value, format_kl_F5_modyfikuj))
        {
          field_kl_F5_modyfikuj = Language.ZeroStr(value, format_kl_F5_modyfikuj);
          isDirty_kl_F5_modyfikuj = true;
          if (handlerUpdate_kl_F5_modyfikuj != null)
          {
            handlerUpdate_kl_F5_modyfikuj(this, null);
          }
        }
      }
    }

    public virtual string Formatkl_F6_drukuj
    {
      get
      {
        return "XXXXXXX";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_F6_drukuj
    {
      get
      {
        return field_kl_F6_drukuj;
      }
      set
      {
        if (field_kl_F6_drukuj != Language.ZeroStr(value, "XXXXXXX"))
        {
          field_kl_F6_drukuj = Language.ZeroStr(value, "XXXXXXX");
          isDirty_kl_F6_drukuj = true;
          if (handlerUpdate_kl_F6_drukuj != null)
          {
            handlerUpdate_kl_F6_drukuj(this, null);
          }
        }
      }
    }

    public virtual string Formatkl_F7_szukaj
    {
      get
      {
        return "XXXXXXXXX";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_F7_szukaj
    {
      get
      {
        return field_kl_F7_szukaj;
      }
      set
      {
        if (field_kl_F7_szukaj != Language.ZeroStr(value, "XXXXXXXXX"))
        {
          field_kl_F7_szukaj = Language.ZeroStr(value, "XXXXXXXXX");
          isDirty_kl_F7_szukaj = true;
          if (handlerUpdate_kl_F7_szukaj != null)
          {
            handlerUpdate_kl_F7_szukaj(this, null);
          }
        }
      }
    }

    public virtual string Formatkl_F9_klucz
    {
      get
      {
        return "XXXXXXXX";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_F9_klucz
    {
      get
      {
        return field_kl_F9_klucz;
      }
      set
      {
        if (field_kl_F9_klucz != Language.ZeroStr(value, "XXXXXXXX"))
        {
          field_kl_F9_klucz = Language.ZeroStr(value, "XXXXXXXX");
          isDirty_kl_F9_klucz = true;
          if (handlerUpdate_kl_F9_klucz != null)
          {
            handlerUpdate_kl_F9_klucz(this, null);
          }
        }
      }
    }

    public virtual string Formatkl_Enter
    {
      get
      {
        return "XXXXXXXX";
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual string kl_Enter
    {
      get
      {
        return field_kl_Enter;
      }
      set
      {
        if (field_kl_Enter != Language.ZeroStr(value, "XXXXXXXX"))
        {
          field_kl_Enter = Language.ZeroStr(value, "XXXXXXXX");
          isDirty_kl_Enter = true;
          if (handlerUpdate_kl_Enter != null)
          {
            handlerUpdate_kl_Enter(this, null);
          }
        }
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual DataTak_Nie_P v_sa_rekordy
    {
      get
      {
        return data_v_sa_rekordy;
      }
    }

    public event EventHandler eventUpdate_kl_F3_usun
    {
      // Synchronized accessors lock on the instance, so concurrent add and remove calls cannot
      // lose a subscriber while the delegate chain is combined.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_F3_usun = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_F3_usun, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_F3_usun = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_F3_usun, value);
        }
      }
    }

    public event EventHandler eventUpdate_kl_F4_dopisz
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_F4_dopisz = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_F4_dopisz, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_F4_dopisz = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_F4_dopisz, value);
        }
      }
    }

    public event EventHandler eventUpdate_kl_F5_modyfikuj
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_F5_modyfikuj = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_F5_modyfikuj, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_F5_modyfikuj = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_F5_modyfikuj, value);
        }
      }
    }

    public event EventHandler eventUpdate_kl_F6_drukuj
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_F6_drukuj = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_F6_drukuj, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_F6_drukuj = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_F6_drukuj, value);
        }
      }
    }

    public event EventHandler eventUpdate_kl_F7_szukaj
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_F7_szukaj = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_F7_szukaj, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_F7_szukaj = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_F7_szukaj, value);
        }
      }
    }

    public event EventHandler eventUpdate_kl_F9_klucz
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_F9_klucz = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_F9_klucz, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_F9_klucz = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_F9_klucz, value);
        }
      }
    }

    public event EventHandler eventUpdate_kl_Enter
    {
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        {
          handlerUpdate_kl_Enter = (EventHandler)System.Delegate.Combine(handlerUpdate_kl_Enter, value);
        }
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        {
          handlerUpdate_kl_Enter = (EventHandler)System.Delegate.Remove(handlerUpdate_kl_Enter, value);
        }
      }
    }

    /// <summary>
    /// Runs when the main buffer's SyZak changes, so the linked record follows the new SyZak.
    /// </summary>
    private void Update_SyZakTableAMStanKosz(object sender, EventArgs e)
    {
      LoadTableRow9tableAMSZakl();
    }

    private void Update_kl_Enter(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Builds an exact-match query: each Min and Max pair gets the same prepared value, for example
    /// SyZak 12 sets both SyZakMin and SyZakMax to the prepared 12, and the year comes from
    /// parentTask.parent.v0_Rok.
    /// </summary>
    private void LoadTableRow9tableAMSZakl()
    {
      if (DataSource9tableAMSZakl != null)
      {
        DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parentTask.parent.v0_Rok.Rok));
        DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parentTask.parent.v0_Rok.Rok));
        DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
        DataSource9tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
        DataSource9tableAMSZakl.ReinitSource();
      }
      // With no lookup source the linked buffer is left exactly as it was.
      if (DataSource9tableAMSZakl != null)
      {
        if (DataSource9tableAMSZakl.HasRow(0))
        {
          // Only the first matching row is used; any further matches are ignored.
          var row = DataSource9tableAMSZakl.ReadRow(0);
          tableAMSZaklLink9.ReadIdentity(row);
          tableAMSZaklLink9.ReadRok(row);
          tableAMSZaklLink9.ReadSyZak(row);
          tableAMSZaklLink9.ReadNaZak(row);
          tableAMSZaklLink9.ReadAdZakUlica(row);
        }
        else
        {
          // Without a match the buffer is blanked, so the grid shows empty values instead of the
          // previous record's name and street.
          tableAMSZaklLink9.ResetIdentity();
          tableAMSZaklLink9.Rok = 0L;
          tableAMSZaklLink9.SyZak = 0L;
          tableAMSZaklLink9.NaZak = "";
          tableAMSZaklLink9.AdZakUlica = "";
        }
      }
    }

    /// <summary>
    /// Adding to an event twice subscribes twice, so callers remove these handlers before adding
    /// them again, as InitializeTable and DataInitialize do.
    /// </summary>
    private void RegisterUpdateHandlers()
    {
      tableAMStanKosz.eventUpdate_SyZak += Update_SyZakTableAMStanKosz;
      handlerUpdate_kl_Enter += Update_kl_Enter;
    }

    public virtual void UnregisterUpdateHandlers()
    {
      tableAMStanKosz.eventUpdate_SyZak -= Update_SyZakTableAMStanKosz;
      handlerUpdate_kl_Enter -= Update_kl_Enter;
    }

    /// <summary>
    /// Each call creates a new FieldStack bound to parentTask and registers main-table fields,
    /// linked fields, the seven labels and v_sa_rekordy under display names; a label setter casts
    /// to string, so a value of another type throws InvalidCastException.
    /// </summary>
    private void RegisterFields()
    {
      if (parentTask == null)
      {
        return ;
      }
      reflect = new KMPRuntime.Lang.FieldStack(parentTask, false);
      tableAMStanKosz.RegisterRok(reflect);
      tableAMStanKosz.RegisterSyZak(reflect);
      tableAMStanKosz.RegisterSyStan(reflect);
      tableAMStanKosz.RegisterNaStan(reflect);
      tableAMStanKosz.RegisterAdStan(reflect);
      tableAMStanKosz.RegisterOpis1(reflect);
      tableAMStanKosz.RegisterOpis2(reflect);
      tableAMStanKosz.RegisterOpis3(reflect);
      tableAMSZaklLink9.RegisterRok(reflect);
      tableAMSZaklLink9.RegisterSyZak(reflect);
      tableAMSZaklLink9.RegisterNaZak(reflect);
      tableAMSZaklLink9.RegisterAdZakUlica(reflect);
      reflect.Register("kl-F3 usuń", null, typeof (string), () => kl_F3_usun, (object val) => kl_F3_usun = (string)val, () => isDirty_kl_F3_usun);
      reflect.Register("kl-F4 dopisz", null, typeof (string), () => kl_F4_dopisz, (object val) => kl_F4_dopisz = (string)val, () => isDirty_kl_F4_dopisz);
      reflect.Register("kl-F5 modyfikuj", null, typeof (string), () => kl_F5_modyfikuj, (object val) => kl_F5_modyfikuj = (string)val, () => isDirty_kl_F5_modyfikuj);
      reflect.Register("kl-F6 drukuj", null, typeof (string), () => kl_F6_drukuj, (object val) => kl_F6_drukuj = (string)val, () => isDirty_kl_F6_drukuj);
      reflect.Register("kl-F7 szukaj", null, typeof (string), () => kl_F7_szukaj, (object val) => kl_F7_szukaj = (string)val, () => isDirty_kl_F7_szukaj);
      reflect.Register("kl-F9 klucz", null, typeof (string), () => kl_F9_klucz, (object val) => kl_F9_klucz = (string)val, () => isDirty_kl_F9_klucz);
      reflect.Register("kl-Enter", null, typeof (string), () => kl_Enter, (object val) => kl_Enter = (string)val, () => isDirty_kl_Enter);
      data_v_sa_rekordy.Register(reflect,"v-są rekordy");
    }

    /// <summary>
    /// TableHandler callback that loads data row RowNumber into the buffers and returns false when
    /// there is no source or no such row; in that case the buffers have already been reset and
    /// TableDataRow stays TABLE_ROW_NOT_LOADED.
    /// </summary>
    public virtual bool DataInitialize(int RowNumber)
    {
      if (RowNumber == TableDataRow)
      {
        return true;
      }
      // The row is marked not loaded before any work, so a failed load cannot leave the old row
      // number claiming stale buffers.
      TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
      // Handlers are removed while buffers are written, so writes to SyZak cannot trigger a second
      // lookup; the lookup is done explicitly below.
      UnregisterUpdateHandlers();
      // Only row 0 in create mode is the new blank record; for example RowNumber 3 in create mode
      // still reads stored row 3.
      if (!parentTask.executionControl.IsCreateMode || RowNumber != 0)
      {
        tableAMStanKosz.ResetIdentity();
        tableAMSZaklLink9.ResetIdentity();
        if (DataSourcetableAMStanKosz == null)
        {
          RegisterUpdateHandlers();
          return false;
        }
        if (!DataSourcetableAMStanKosz.HasRow(RowNumber))
        {
          RegisterUpdateHandlers();
          return false;
        }
        var row = DataSourcetableAMStanKosz.ReadRow(RowNumber);
        tableAMStanKosz.ReadIdentity(row);
        tableAMStanKosz.ReadRok(row);
        tableAMStanKosz.ReadSyZak(row);
        tableAMStanKosz.ReadSyStan(row);
        tableAMStanKosz.ReadNaStan(row);
        tableAMStanKosz.ReadAdStan(row);
        tableAMStanKosz.ReadOpis1(row);
        tableAMStanKosz.ReadOpis2(row);
        tableAMStanKosz.ReadOpis3(row);
        // Same exact-match lookup as LoadTableRow9tableAMSZakl, repeated inline because the SyZak
        // handler is off at this point.
        if (DataSource9tableAMSZakl != null)
        {
          DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parentTask.parent.v0_Rok.Rok));
          DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parentTask.parent.v0_Rok.Rok));
          DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
          DataSource9tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
          DataSource9tableAMSZakl.ReinitSource();
        }
        if (DataSource9tableAMSZakl != null)
        {
          if (DataSource9tableAMSZakl.HasRow(0))
          {
            var row1 = DataSource9tableAMSZakl.ReadRow(0);
            tableAMSZaklLink9.ReadIdentity(row1);
            tableAMSZaklLink9.ReadRok(row1);
            tableAMSZaklLink9.ReadSyZak(row1);
            tableAMSZaklLink9.ReadNaZak(row1);
            tableAMSZaklLink9.ReadAdZakUlica(row1);
          }
          else
          {
            tableAMSZaklLink9.ResetIdentity();
            tableAMSZaklLink9.Rok = 0L;
            tableAMSZaklLink9.SyZak = 0L;
            tableAMSZaklLink9.NaZak = "";
            tableAMSZaklLink9.AdZakUlica = "";
          }
        }
        // Labels are assigned on every load; once they already hold these texts the setters find
        // no change and fire nothing.
        kl_F3_usun = "F3 Usuń";
        kl_F4_dopisz = "F4 Dopisz";
        kl_F5_modyfikuj = "F5 Mod.";
        kl_F6_drukuj = "F6 Druk";
        kl_F7_szukaj = "F7 Szukaj";
        kl_F9_klucz = "F9 Klucz";
        kl_Enter = "<- Wybór";
      }
      else
      {
        // New record: buffers are zeroed, so the lookup below searches for SyZak 0 in the parent's
        // year.
        tableAMStanKosz.ResetIdentity();
        tableAMSZaklLink9.ResetIdentity();
        tableAMStanKosz.Rok = 0L;
        tableAMStanKosz.SyZak = 0L;
        tableAMStanKosz.SyStan = 0L;
        tableAMStanKosz.NaStan = "";
        tableAMStanKosz.AdStan = "";
        tableAMStanKosz.Opis1 = "";
        tableAMStanKosz.Opis2 = "";
        tableAMStanKosz.Opis3 = "";
        if (DataSource9tableAMSZakl != null)
        {
          DataSource9tableAMSZakl.AddQuery("RokMin", tableAMSZaklLink9.PrepareRok(parentTask.parent.v0_Rok.Rok));
          DataSource9tableAMSZakl.AddQuery("RokMax", tableAMSZaklLink9.PrepareRok(parentTask.parent.v0_Rok.Rok));
          DataSource9tableAMSZakl.AddQuery("SyZakMin", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
          DataSource9tableAMSZakl.AddQuery("SyZakMax", tableAMSZaklLink9.PrepareSyZak(tableAMStanKosz.SyZak));
          DataSource9tableAMSZakl.ReinitSource();
        }
        if (DataSource9tableAMSZakl != null)
        {
          if (DataSource9tableAMSZakl.HasRow(0))
          {
            var row2 = DataSource9tableAMSZakl.ReadRow(0);
            tableAMSZaklLink9.ReadIdentity(row2);
            tableAMSZaklLink9.ReadRok(row2);
            tableAMSZaklLink9.ReadSyZak(row2);
            tableAMSZaklLink9.ReadNaZak(row2);
            tableAMSZaklLink9.ReadAdZakUlica(row2);
          }
          else
          {
            tableAMSZaklLink9.ResetIdentity();
            tableAMSZaklLink9.Rok = 0L;
            tableAMSZaklLink9.SyZak = 0L;
            tableAMSZaklLink9.NaZak = "";
            tableAMSZaklLink9.AdZakUlica = "";
          }
        }
        kl_F3_usun = "F3 Usuń";
        kl_F4_dopisz = "F4 Dopisz";
        kl_F5_modyfikuj = "F5 Mod.";
        kl_F6_drukuj = "F6 Druk";
        kl_F7_szukaj = "F7 Szukaj";
        kl_F9_klucz = "F9 Klucz";
        kl_Enter = "<- Wybór";
      }
      // The row number is stored only after a complete load, and handlers are restored before
      // returning.
      TableDataRow = RowNumber;
      RegisterUpdateHandlers();
      return true;
    }

    /// <summary>
    /// Rebuilds the buffers, takes the parent's data source and builds the plant source only while
    /// dbInit is set, which is at start and after ResetData. The filter is sized from the row count
    /// once, until it is cleared again.
    /// </summary>
    private void InitializeData()
    {
      if (parentTask == null)
      {
        return ;
      }
      if (dbInit)
      {
        TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
        // New buffer objects mean earlier SyZak subscriptions stay on the old object;
        // InitializeTable registers them again on the new one.
        tableAMStanKosz = new TableAMStanKosz();
        tableAMSZaklLink9 = new TableAMSZakl();
        DataSourcetableAMStanKosz = null;
        DataSource9tableAMSZakl = null;
        DataSourcetableAMStanKosz = parentTask.DataSourcetableAMStanKosz;
        // The lookup source reads four fields, filters by the Min parameters set before each
        // query, and orders by key 1.
        tableAMSZaklLink9.SetFields("Rok,SyZak,NaZak,AdZakUlica");
        tableAMSZaklLink9.CreateTable();
        tableAMSZaklLink9.SetWhereFilter("(Rok = @RokMin) AND (SyZak = @SyZakMin)");
        tableAMSZaklLink9.SetOrder(tableAMSZaklLink9.GetKey(1, true));
        DataSource9tableAMSZakl = tableAMSZaklLink9.GetSource();
        dbInit = false;
      }
      if (dataFilter == null)
      {
        // The filter is sized from the parent's source at this moment, so records added later are
        // counted only after ResetData clears the filter.
        dataFilter = new DataFilter(DataSourcetableAMStanKosz.RowCount());
      }
    }

    /// <summary>
    /// True only when the selected record loads and the filter holds at least one position.
    /// </summary>
    public virtual bool FetchData()
    {
      if (!SetupRowsPosition())
      {
        return false;
      }
      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Range callback for TableHandler; it accepts every record.
    /// </summary>
    private bool Range()
    {
      return true;
    }

    /// <summary>
    /// Locate callback: with v0_Klucz 1 it rejects records whose SyZak or SyStan is below the
    /// parent's targets, with 2 records whose NaStan is below, and any test whose CondValue is null
    /// is skipped. The tests are independent: with targets SyZak 4 and SyStan 10, a record with
    /// SyZak 5 and SyStan 3 is rejected.
    /// </summary>
    private bool Locate()
    {
      var val = Language.CondValue(parentTask.parent.v0_Klucz == 1, parentTask.parent.v0_SyZak.SY_zakladu_Z);
      if (val != null && Language.ObjLess(tableAMStanKosz.SyZak, val))
      {
        return false;
      }
      var val1 = Language.CondValue(parentTask.parent.v0_Klucz == 1, parentTask.parent.v0_SyStan.Konto_anal_);
      if (val1 != null && Language.ObjLess(tableAMStanKosz.SyStan, val1))
      {
        return false;
      }
      var val2 = Language.CondValue(parentTask.parent.v0_Klucz == 2, parentTask.parent.v0_NaStan.nazwa_1);
      if (val2 != null && Language.ObjLess(tableAMStanKosz.NaStan, val2))
      {
        return false;
      }
      return true;
    }

    private void Obsluga_wykazuTable_1_Wheel(object sender, MouseEventArgs e)
    {
      // The lock stops a wheel event from re-entering ChangeRow while a row change is still
      // running, and wheel input is ignored while keys are disabled.
      if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
      {
        return ;
      }
      parentTask.executionControl.TableWheelLock = true;
      // A negative delta moves one row down the list, any other delta one row up.
      ChangeRow(e.Delta < 0 ? 1 : -1);
      parentTask.executionControl.TableWheelLock = false;
    }

    /// <summary>
    /// Order matters: data and fields must exist before handlers and search values refer to them,
    /// and the handlers are removed first so they are never subscribed twice.
    /// </summary>
    public virtual bool InitializeTable(bool findRow)
    {
      InitializeData();
      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterUpdateHandlers();
      RegisterSearchableControls();
      var res = true;
      // Without a filter no TableHandler is made and the method reports success.
      if (dataFilter != null)
      {
        tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter, DataSourcetableAMStanKosz, Range, Locate, SetupRowsPosition, DataInitialize, InitializeRow, Rows.Length, dataScrollPosition);
        res = tableHandler.InitializeView(findRow);
        // TableHandler may move the view, so its scroll position is copied back for
        // SetupRowsPosition.
        dataScrollPosition = tableHandler.dataScrollPosition;
      }
      return res;
    }

    public virtual void TerminateTable()
    {
      UnregisterUpdateHandlers();
    }

    /// <summary>
    /// Fills visible line row with filter entry data; -1 is passed for lines past the end of the
    /// data.
    /// </summary>
    public virtual void InitializeRow(int row, int data)
    {
      Rows[row].InitializeData(data);
    }

    private void DataScroll_Scroll(object sender, ScrollEventArgs e)
    {
      // InitializeData runs first so a scroll after ResetData rebuilds the buffers and filter
      // before rows are positioned.
      InitializeData();
      if (!SetupRowsPosition() && parentTask != null)
      {
        parentTask.Terminate();
      }
    }

    /// <summary>
    /// Selects visible line row; for example with dataScrollPosition 20 and row 3, DataScroll.Value
    /// becomes 23, but only if the filter has more than 23 positions and 23 is not already
    /// selected.
    /// </summary>
    public virtual void TaskRecordInitialize(int row)
    {
      if ((row + dataScrollPosition) < dataFilter.IndexSize() && (row + dataScrollPosition) != DataScroll.Value)
      {
        DataScroll.Value = row + dataScrollPosition;
        if (!SetupRowsPosition() && parentTask != null)
        {
          parentTask.Terminate();
        }
      }
    }

    /// <summary>
    /// Moves the window so DataScroll.Value stays visible: with 13 rows, position 10 and value 25,
    /// value 25 is at least 23, so the position becomes 25 - 13 + 1 = 13 and the selection sits on
    /// the last line; value 5 would move the position to 5.
    /// </summary>
    private bool SetupRowsPosition()
    {
      if (dataFilter == null)
      {
        return true;
      }
      var result = true;
      var lastDataScrollPosition = dataScrollPosition;
      if (DataScroll.Value < dataScrollPosition)
      {
        dataScrollPosition = DataScroll.Value;
      }
      if (DataScroll.Value >= (dataScrollPosition + Rows.Length))
      {
        dataScrollPosition = DataScroll.Value - Rows.Length;
        dataScrollPosition += 1;
      }
      for (var row = 0; row < Rows.Length; row++)
      {
        if ((row + dataScrollPosition) == DataScroll.Value)
        {
          Rows[row].SelectRow(true);
          SelectedRow = Rows[row];
        }
        else
        {
          Rows[row].SelectRow(false);
        }
      }
      // The parent loads the selected record only when the task is active and that record is not
      // already current; any pending row find is cancelled first.
      if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value))
      {
        if (tableHandler != null)
        {
          tableHandler.CancelRowFind();
        }
        result = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
      }
      // If the window did not move, only the selected line is refreshed and lines past the end of
      // the data are blanked; if it moved, every line reloads.
      if (lastDataScrollPosition == dataScrollPosition)
      {
        Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
        for (var row = 0; row < Rows.Length; row++)
        {
          if (dataFilter.Index(row + dataScrollPosition) == -1)
          {
            Rows[row].InitializeData(-1);
          }
        }
      }
      else
      {
        for (var row = 0; row < Rows.Length; row++)
        {
          Rows[row].InitializeData(dataFilter.Index(row + dataScrollPosition));
        }
      }
      return result;
    }

    /// <summary>
    /// Common.TableRowChange gives the new scroll value; nothing happens when it equals the current
    /// value, and a failed record load ends the parent task.
    /// </summary>
    private void ChangeRow(int delta)
    {
      if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value)
      {
        DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
        if (!SetupRowsPosition() && parentTask != null)
        {
          parentTask.Terminate();
        }
      }
    }

    public virtual void NextRow()
    {
      ChangeRow(1);
    }

    public virtual void PreviousRow()
    {
      ChangeRow(-1);
    }

    /// <summary>
    /// A screen is one Rows.Length, 13 lines.
    /// </summary>
    public virtual void NextScreen()
    {
      ChangeRow(Rows.Length);
    }

    public virtual void PreviousScreen()
    {
      ChangeRow(-Rows.Length);
    }

    public virtual void LastRow()
    {
      // The delta is chosen so that the current value plus delta equals DataScroll.Maximum.
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
    }

    public virtual void FirstRow()
    {
      // The delta is chosen so that the current value plus delta equals 0.
      ChangeRow(-DataScroll.Value);
    }

    /// <summary>
    /// Fields are copied straight from parentTask, bypassing the setters, so no dirty flags are set
    /// and no update events fire.
    /// </summary>
    public virtual void LoadData()
    {
      field_kl_F3_usun = parentTask.kl_F3_usun;
      field_kl_F4_dopisz = parentTask.kl_F4_dopisz;
      field_kl_F5_modyfikuj = parentTask.kl_F5_modyfikuj;
      field_kl_F6_drukuj = parentTask.kl_F6_drukuj;
      field_kl_F7_szukaj = parentTask.kl_F7_szukaj;
      field_kl_F9_klucz = parentTask.kl_F9_klucz;
      field_kl_Enter = parentTask.kl_Enter;
      v_sa_rekordy.field_Tak_Nie_P = parentTask.v_sa_rekordy.Tak_Nie_P;
    }

    /// <summary>
    /// After this the next InitializeData rebuilds buffers, sources and filter from the parent.
    /// </summary>
    public virtual void ResetData()
    {
      LoadData();
      dataFilter = null;
      dbInit = true;
    }

    public virtual bool ViewRefresh()
    {
      ResetData();
      InitializeTable(false);
      // CurrentDataRow -1 differs from any real data row, so SetupRowsPosition reloads the
      // selected record through parentTask.
      parentTask.executionControl.CurrentDataRow =  -1;
      SetupRowsPosition();
      // True when the rebuilt filter contains at least one position.
      return dataFilter.IndexSize() > 0;
    }

    /// <summary>
    /// Replaces the parent's searchable values with SyZak and SyStan as strings and NaStan, each
    /// read from the current buffer when the lambda runs.
    /// </summary>
    private void RegisterSearchableControls()
    {
      if (parentTask == null)
      {
        return ;
      }
      parentTask.executionControl.ClearSearchableValues();
      parentTask.executionControl.AddSearchableValue(() => tableAMStanKosz.SyZak_String);
      parentTask.executionControl.AddSearchableValue(() => tableAMStanKosz.SyStan_String);
      parentTask.executionControl.AddSearchableValue(() => tableAMStanKosz.NaStan);
    }

    /// <summary>
    /// Lays out a 20-pixel header of three captions and three separators, places DataPanel below it
    /// with the scroll bar docked right inside it, and wires the scroll and mouse-wheel handlers
    /// that move the selection.
    /// </summary>
    private void InitializeComponent()
    {
      this.LabelNazwa_stanowiska = new KMPRuntime.UI.WideLabel();
      this.LabelStanowisko = new KMPRuntime.UI.WideLabel();
      this.LabelZak = new KMPRuntime.UI.WideLabel();
      this.DataPanel = new System.Windows.Forms.Panel();
      this.DataScroll = new System.Windows.Forms.VScrollBar();
      this.SuspendLayout();
      //
      // borderLabel32
      //
      this.borderLabel32 = new System.Windows.Forms.Label();
      this.borderLabel32.Name = "borderLabel32";
      this.borderLabel32.AutoSize = false;
      this.borderLabel32.Text = "";
      this.borderLabel32.Location = new System.Drawing.Point(0, 0);
      this.borderLabel32.Size = new System.Drawing.Size(2, 20);
      this.borderLabel32.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add((System.Windows.Forms.Control)this.borderLabel32);
      //
      // borderLabel33
      //
      this.borderLabel33 = new System.Windows.Forms.Label();
      this.borderLabel33.Name = "borderLabel33";
      this.borderLabel33.AutoSize = false;
      this.borderLabel33.Text = "";
      this.borderLabel33.Location = new System.Drawing.Point(44, 0);
      this.borderLabel33.Size = new System.Drawing.Size(2, 20);
      this.borderLabel33.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add((System.Windows.Forms.Control)this.borderLabel33);
      //
      // borderLabel34
      //
      this.borderLabel34 = new System.Windows.Forms.Label();
      this.borderLabel34.Name = "borderLabel34";
      this.borderLabel34.AutoSize = false;
      this.borderLabel34.Text = "";
      this.borderLabel34.Location = new System.Drawing.Point(109, 0);
      this.borderLabel34.Size = new System.Drawing.Size(2, 20);
      this.borderLabel34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.Controls.Add((System.Windows.Forms.Control)this.borderLabel34);
      //
      // LabelNazwa_stanowiska
      //
      this.LabelNazwa_stanowiska.AllowBreak = true;
      this.LabelNazwa_stanowiska.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelNazwa_stanowiska.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.LabelNazwa_stanowiska.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelNazwa_stanowiska.Location = new System.Drawing.Point(112, 3);
      this.LabelNazwa_stanowiska.Name = "LabelNazwa_stanowiska";
      this.LabelNazwa_stanowiska.Size = new System.Drawing.Size(94, 13);
      this.LabelNazwa_stanowiska.TabIndex = 0;
      this.LabelNazwa_stanowiska.TabStop = false;
      this.LabelNazwa_stanowiska.Text = "Nazwa stanowiska";
      //
      // LabelStanowisko
      //
      this.LabelStanowisko.AllowBreak = true;
      this.LabelStanowisko.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelStanowisko.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.LabelStanowisko.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelStanowisko.Location = new System.Drawing.Point(48, 3);
      this.LabelStanowisko.Name = "LabelStanowisko";
      this.LabelStanowisko.Size = new System.Drawing.Size(60, 13);
      this.LabelStanowisko.TabIndex = 0;
      this.LabelStanowisko.TabStop = false;
      this.LabelStanowisko.Text = "Stanowisko";
      //
      // LabelZak
      //
      this.LabelZak.AllowBreak = true;
      this.LabelZak.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.LabelZak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
      this.LabelZak.ForeColor = System.Drawing.SystemColors.WindowText;
      this.LabelZak.Location = new System.Drawing.Point(4, 3);
      this.LabelZak.Name = "LabelZak";
      this.LabelZak.Size = new System.Drawing.Size(36, 13);
      this.LabelZak.TabIndex = 0;
      this.LabelZak.TabStop = false;
      this.LabelZak.Text = "Zak";
      //
      // DataPanel
      //
      this.DataPanel.Name = "DataPanel";
      this.DataPanel.Location = new System.Drawing.Point(0, 20);
      this.DataPanel.Size = new System.Drawing.Size(348, 302);
      //
      // DataScroll
      //
      this.DataScroll.Name = "DataScroll";
      this.DataScroll.Minimum = 0;
      this.DataScroll.Maximum = 1;
      this.DataScroll.Size = new System.Drawing.Size(20, 50);
      this.DataScroll.LargeChange = 1;
      this.DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
      this.Controls.Add((System.Windows.Forms.Control)this.LabelZak);
      this.Controls.Add((System.Windows.Forms.Control)this.LabelStanowisko);
      this.Controls.Add((System.Windows.Forms.Control)this.LabelNazwa_stanowiska);
      this.Controls.Add((System.Windows.Forms.Control)this.DataPanel);
      this.DataPanel.Controls.Add((System.Windows.Forms.Control)this.DataScroll);
      this.Location = new System.Drawing.Point(5, 13);
      this.Size = new System.Drawing.Size(352, 325);
      this.DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataScroll_Scroll);
      this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.Obsluga_wykazuTable_1_Wheel);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }
}
