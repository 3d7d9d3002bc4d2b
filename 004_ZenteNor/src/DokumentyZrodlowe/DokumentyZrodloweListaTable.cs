/*
 * A WinForms user control that shows a scrolling list of TableAMSlDok records, 15 rows at a time.
 * For each record it also looks up one matching TableSOperacji row. InitializeTable builds the
 * data sources and a DataFilter, then gives a TableHandler the delegates it uses to filter,
 * locate, load and draw rows. Scrolling, the mouse wheel and the navigation methods move
 * DataScroll.Value. SetupRowsPosition then turns that value into a window offset, marks the
 * selected row, asks the parent task to load that record, and refills the visible rows.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using KMPRuntime.Lang;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;
namespace ZenteNor.DokumentyZrodlowe {
public class DokumentyZrodloweListaTable : UserControl
{
   /// <summary>
   /// Format passed to Language.ValBool when V_SaRekordy is set from text, together with
   /// range_V_SaRekordy.
   /// </summary>
   private const String format_V_SaRekordy = "X";
   public bool field_V_SaRekordy;
   public bool isDirty_V_SaRekordy;
   /// <summary>
   /// Field registry built on parentTask by RegisterFields; it exposes both tables' fields and
   /// V_SaRekordy by name.
   /// </summary>
   public FieldStack reflect;
   public TableAMSlDok tableAMSlDok = new TableAMSlDok();
   /// <summary>
   /// Holds the single TableSOperacji row found for the current TableAMSlDok record, or blanked
   /// fields when no row matches.
   /// </summary>
   public TableSOperacji tableSOperacjiLink8 = new TableSOperacji();
   /// <summary>
   /// Index 0 is the text for true and index 1 for false, matching what V_SaRekordy_String returns.
   /// </summary>
   public String[] range_V_SaRekordy = { "Tak", "Nie" };
   private DataFilter dataFilter;

   /// <summary>
   /// Owning task; most methods read its parent's v0_ and P_ values and its executionControl, and
   /// several return early when it is null.
   /// </summary>
   [ParentProgram(false, false)]
   public DokumentyZrodloweLista parentTask;
   public bool dbInit = true;
   private Panel DataPanel;
   private VScrollBar DataScroll;
   private DokumentyZrodloweListaTableRow[] Rows;
   public DokumentyZrodloweListaTableRow SelectedRow;
   public TableHandler tableHandler;
   /// <summary>
   /// Data row currently held in tableAMSlDok, or TABLE_ROW_NOT_LOADED; DataInitialize uses it to
   /// skip reloading the same row.
   /// </summary>
   private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
   /// <summary>
   /// Filter index shown in the top visible row; kept across TableHandler rebuilds by passing it in
   /// and reading it back.
   /// </summary>
   private int dataScrollPosition;
   /// <summary>
   /// Taken from parentTask in InitializeData and not built here, so this control and the task read
   /// the same rows.
   /// </summary>
   public DataEngine DataSourcetableAMSlDok;
   private DataEngine DataSource8tableSOperacji;
   private System.Windows.Forms.Label borderLabel22;
   private System.Windows.Forms.Label borderLabel23;
   private System.Windows.Forms.Label borderLabel24;
   private System.Windows.Forms.Label borderLabel25;
   private System.Windows.Forms.Label borderLabel26;
   private System.Windows.Forms.Label borderLabel27;
   private System.Windows.Forms.Label borderLabel28;
   public WideLabel LabelSymb_;
   public WideLabel LabelGrupa;
   public WideLabel LabelRodz_;
   public WideLabel LabelOper_;
   public WideLabel LabelNazwa_dokumentu;
   public WideLabel LabelNazwa_operacji;
   public WideLabel LabelGrp_num;

   /// <summary>
   /// At design time Rows is left empty so the designer does not build row controls. At run time 15
   /// rows are stacked 23 pixels apart inside DataPanel, and only the first starts visible.
   /// </summary>
   public DokumentyZrodloweListaTable()
   {
      InitializeComponent();
      if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
      {
         Rows = new DokumentyZrodloweListaTableRow[0];
         return;
      }
      SuspendLayout();
      Rows = new DokumentyZrodloweListaTableRow[15];
      for (int i = 0; i < Rows.Length; i ++)
      {
         Rows[i] = new DokumentyZrodloweListaTableRow();
         Rows[i].Table = this;
         Rows[i].RowNumber = i;
         Rows[i].Location = new System.Drawing.Point(0, i * 23);
         Rows[i].Visible = i == 0;
         DataPanel.Controls.Add(Rows[i]);
      }
      ResumeLayout(false);
      PerformLayout();
   }
public virtual String FormatV_SaRekordy
{
   get {
      return format_V_SaRekordy;
   }
}
/// <summary>
/// The setter acts only on a real change; then it marks the value dirty for the FieldStack and
/// raises eventUpdate_V_SaRekordy. LoadData writes the field directly, which sets neither.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
public virtual bool V_SaRekordy
{
   get {
      return field_V_SaRekordy;
   }
   set {
      if ( field_V_SaRekordy != value ) 
      {
         field_V_SaRekordy = value;
         isDirty_V_SaRekordy = true;
         if ( eventUpdate_V_SaRekordy != null )
            eventUpdate_V_SaRekordy(this, null);
      }
   }
}
/// <summary>
/// Shows the bool as one of the two texts in range_V_SaRekordy; the setter parses text back through
/// Language.ValBool.
/// </summary>
[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)] 
public virtual String V_SaRekordy_String
{
   get {
      if (V_SaRekordy)
         return "Tak";
      else 
      if (!V_SaRekordy)
         return "Nie";
      else
         return "";
   }
   set {
      V_SaRekordy = Language.ValBool(value, format_V_SaRekordy, range_V_SaRekordy, false);
   }
}
public event EventHandler eventUpdate_V_SaRekordy;

   /// <summary>
   /// Runs when RoOper of the current record changes; the linked operation depends on it, so it is
   /// looked up again.
   /// </summary>
   private void Update_RoOperTableAMSlDok(object sender, System.EventArgs e)
   {
      LoadTableRow8tableSOperacji();
   }

   private void Update_SyOperTableAMSlDok(object sender, System.EventArgs e)
   {
      LoadTableRow8tableSOperacji();
   }

   /// <summary>
   /// Sets each Min/Max parameter pair to the same value; the where filter set in InitializeData
   /// uses only the Min names. The lookup matches on the parent's v0_Rok and on this record's
   /// SyOper and RoOper, and takes the first row in key-1 order. With no match the linked fields
   /// are reset to zero or empty strings, so old operation data does not stay on screen.
   /// </summary>
   private void LoadTableRow8tableSOperacji()
   {
      {
         if ( DataSource8tableSOperacji != null )
         {
            DataSource8tableSOperacji.AddQuery("RokMin", tableSOperacjiLink8.PrepareRok((decimal)(parentTask.parent.v0_Rok)));
            DataSource8tableSOperacji.AddQuery("RokMax", tableSOperacjiLink8.PrepareRok((decimal)(parentTask.parent.v0_Rok)));
            DataSource8tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink8.PrepareSyOper(tableAMSlDok.SyOper));
            DataSource8tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink8.PrepareSyOper(tableAMSlDok.SyOper));
            DataSource8tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink8.PrepareRodzOper(tableAMSlDok.RoOper));
            DataSource8tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink8.PrepareRodzOper(tableAMSlDok.RoOper));
            DataSource8tableSOperacji.ReinitSource();
         }
         if ( DataSource8tableSOperacji != null )
            if ( DataSource8tableSOperacji.HasRow(0) )
            {
               DataRowView row;
               row = DataSource8tableSOperacji.ReadRow(0);
               tableSOperacjiLink8.ReadIdentity(row);
               tableSOperacjiLink8.ReadRok(row);
               tableSOperacjiLink8.ReadSyOper(row);
               tableSOperacjiLink8.ReadNaOper(row);
               tableSOperacjiLink8.ReadRodzOper(row);
               tableSOperacjiLink8.ReadOpis1(row);
               tableSOperacjiLink8.ReadOpis2(row);
            }
            else
            {
               tableSOperacjiLink8.ResetIdentity();
               tableSOperacjiLink8.Rok.Rok = 0;
               tableSOperacjiLink8.SyOper.SySlownik = "";
               tableSOperacjiLink8.NaOper.nazwa_1 = "";
               tableSOperacjiLink8.RodzOper = "";
               tableSOperacjiLink8.Opis1.S_Opis = "";
               tableSOperacjiLink8.Opis2.S_Opis = "";
            }
      }
   }

   /// <summary>
   /// Subscribes to both change events so the operation lookup follows edits to the current record.
   /// </summary>
   private void RegisterUpdateHandlers()
   {
tableAMSlDok.eventUpdate_RoOper += new EventHandler(Update_RoOperTableAMSlDok);
tableAMSlDok.eventUpdate_SyOper += new EventHandler(Update_SyOperTableAMSlDok);
   }

public virtual void UnregisterUpdateHandlers()
   {
tableAMSlDok.eventUpdate_RoOper -= new EventHandler(Update_RoOperTableAMSlDok);
tableAMSlDok.eventUpdate_SyOper -= new EventHandler(Update_SyOperTableAMSlDok);
   }

   /// <summary>
   /// Both tables register their fields before V_SaRekordy, and all of them go into a single new
   /// FieldStack. This must run after InitializeData, which may replace both table objects.
   /// </summary>
   private void RegisterFields()
   {
      if (parentTask == null)
         return;
      reflect = new FieldStack(parentTask, false);
      tableAMSlDok.RegisterRok(reflect);
      tableAMSlDok.RegisterSyDok(reflect);
      tableAMSlDok.RegisterNaDok(reflect);
      tableAMSlDok.RegisterGrDok(reflect);
      tableAMSlDok.RegisterRoOper(reflect);
      tableAMSlDok.RegisterSyOper(reflect);
      tableAMSlDok.RegisterGrNr(reflect);
      tableSOperacjiLink8.RegisterRok(reflect);
      tableSOperacjiLink8.RegisterSyOper(reflect);
      tableSOperacjiLink8.RegisterNaOper(reflect);
      tableSOperacjiLink8.RegisterRodzOper(reflect);
      tableSOperacjiLink8.RegisterOpis1(reflect);
      tableSOperacjiLink8.RegisterOpis2(reflect);
      reflect.Register("V_SaRekordy", null, typeof(bool), 
         new FieldStack.GetValue(delegate() { return V_SaRekordy; }),
         new FieldStack.SetValue(delegate(object val) { V_SaRekordy = (bool)val; }),
         new FieldStack.IsDirty(delegate() { return isDirty_V_SaRekordy; }));
   }

/// <summary>
/// Loads data row RowNumber into tableAMSlDok and its linked operation; TableHandler calls it
/// through a delegate. It returns at once if that row is already loaded. Otherwise the cache is
/// cleared first, so an early false return never leaves a stale row marked as loaded. Update
/// handlers are off during the load so changes to RoOper and SyOper do not rerun the lookup partway
/// through. They are turned back on at every exit.
/// </summary>
public virtual bool DataInitialize(int RowNumber)
   {
      {
         if ( RowNumber == TableDataRow )
            return true;
         TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
         UnregisterUpdateHandlers();
         // In create mode, row 0 is a new record: the else branch fills blank fields instead of
         // reading the source, then runs the lookup with empty SyOper and RoOper.
         if ( (!(parentTask.executionControl.IsCreateMode)) || RowNumber != 0 )
         {
            tableAMSlDok.ResetIdentity();
            tableSOperacjiLink8.ResetIdentity();
            if ( DataSourcetableAMSlDok == null )
            {
               RegisterUpdateHandlers();
               return false;
            }
            if ( !DataSourcetableAMSlDok.HasRow(RowNumber) )
            {
               RegisterUpdateHandlers();
               return false;
            }
            DataRowView row = DataSourcetableAMSlDok.ReadRow(RowNumber);
            tableAMSlDok.ReadIdentity(row);
            tableAMSlDok.ReadRok(row);
            tableAMSlDok.ReadSyDok(row);
            tableAMSlDok.ReadNaDok(row);
            tableAMSlDok.ReadGrDok(row);
            tableAMSlDok.ReadRoOper(row);
            tableAMSlDok.ReadSyOper(row);
            tableAMSlDok.ReadGrNr(row);
            if ( DataSource8tableSOperacji != null )
            {
               DataSource8tableSOperacji.AddQuery("RokMin", tableSOperacjiLink8.PrepareRok((decimal)(parentTask.parent.v0_Rok)));
               DataSource8tableSOperacji.AddQuery("RokMax", tableSOperacjiLink8.PrepareRok((decimal)(parentTask.parent.v0_Rok)));
               DataSource8tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink8.PrepareSyOper(tableAMSlDok.SyOper));
               DataSource8tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink8.PrepareSyOper(tableAMSlDok.SyOper));
               DataSource8tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink8.PrepareRodzOper(tableAMSlDok.RoOper));
               DataSource8tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink8.PrepareRodzOper(tableAMSlDok.RoOper));
               DataSource8tableSOperacji.ReinitSource();
            }
            // The lookup result is taken only from row 0, the first match in key order.
            if ( DataSource8tableSOperacji != null )
               if ( DataSource8tableSOperacji.HasRow(0) )
               {
                  DataRowView row2;
                  row2 = DataSource8tableSOperacji.ReadRow(0);
                  tableSOperacjiLink8.ReadIdentity(row2);
                  tableSOperacjiLink8.ReadRok(row2);
                  tableSOperacjiLink8.ReadSyOper(row2);
                  tableSOperacjiLink8.ReadNaOper(row2);
                  tableSOperacjiLink8.ReadRodzOper(row2);
                  tableSOperacjiLink8.ReadOpis1(row2);
                  tableSOperacjiLink8.ReadOpis2(row2);
               }
               else
               {
                  tableSOperacjiLink8.ResetIdentity();
                  tableSOperacjiLink8.Rok.Rok = 0;
                  tableSOperacjiLink8.SyOper.SySlownik = "";
                  tableSOperacjiLink8.NaOper.nazwa_1 = "";
                  tableSOperacjiLink8.RodzOper = "";
                  tableSOperacjiLink8.Opis1.S_Opis = "";
                  tableSOperacjiLink8.Opis2.S_Opis = "";
               }
         }
         else
         {
            tableAMSlDok.ResetIdentity();
            tableSOperacjiLink8.ResetIdentity();
            tableAMSlDok.Rok = (long)0;
            tableAMSlDok.SyDok = "";
            tableAMSlDok.NaDok = "";
            tableAMSlDok.GrDok = "";
            tableAMSlDok.RoOper = "";
            tableAMSlDok.SyOper = "";
            tableAMSlDok.GrNr = "";
            if ( DataSource8tableSOperacji != null )
            {
               DataSource8tableSOperacji.AddQuery("RokMin", tableSOperacjiLink8.PrepareRok((decimal)(parentTask.parent.v0_Rok)));
               DataSource8tableSOperacji.AddQuery("RokMax", tableSOperacjiLink8.PrepareRok((decimal)(parentTask.parent.v0_Rok)));
               DataSource8tableSOperacji.AddQuery("SyOperMin", tableSOperacjiLink8.PrepareSyOper(tableAMSlDok.SyOper));
               DataSource8tableSOperacji.AddQuery("SyOperMax", tableSOperacjiLink8.PrepareSyOper(tableAMSlDok.SyOper));
               DataSource8tableSOperacji.AddQuery("RodzOperMin", tableSOperacjiLink8.PrepareRodzOper(tableAMSlDok.RoOper));
               DataSource8tableSOperacji.AddQuery("RodzOperMax", tableSOperacjiLink8.PrepareRodzOper(tableAMSlDok.RoOper));
               DataSource8tableSOperacji.ReinitSource();
            }
            if ( DataSource8tableSOperacji != null )
               if ( DataSource8tableSOperacji.HasRow(0) )
               {
                  DataRowView row3;
                  row3 = DataSource8tableSOperacji.ReadRow(0);
                  tableSOperacjiLink8.ReadIdentity(row3);
                  tableSOperacjiLink8.ReadRok(row3);
                  tableSOperacjiLink8.ReadSyOper(row3);
                  tableSOperacjiLink8.ReadNaOper(row3);
                  tableSOperacjiLink8.ReadRodzOper(row3);
                  tableSOperacjiLink8.ReadOpis1(row3);
                  tableSOperacjiLink8.ReadOpis2(row3);
               }
               else
               {
                  tableSOperacjiLink8.ResetIdentity();
                  tableSOperacjiLink8.Rok.Rok = 0;
                  tableSOperacjiLink8.SyOper.SySlownik = "";
                  tableSOperacjiLink8.NaOper.nazwa_1 = "";
                  tableSOperacjiLink8.RodzOper = "";
                  tableSOperacjiLink8.Opis1.S_Opis = "";
                  tableSOperacjiLink8.Opis2.S_Opis = "";
               }
         }
         // The row is marked as cached only after both tables are filled.
         TableDataRow = RowNumber;
         RegisterUpdateHandlers();
         return true;
      }
   }

   /// <summary>
   /// Does the expensive setup only while dbInit is true, which ResetData sets. It makes fresh
   /// table objects, borrows the record source from the parent task, and builds the operation
   /// lookup source with its fields, filter and order. The DataFilter is created once from the
   /// current row count and then kept until ResetData clears it.
   /// </summary>
   private void InitializeData()
   {
      if ( parentTask == null )
         return;
      if ( dbInit )
      {
         TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;
         tableAMSlDok = new TableAMSlDok();
         tableSOperacjiLink8 = new TableSOperacji();
         DataSourcetableAMSlDok = null;
         DataSource8tableSOperacji = null;
         DataSourcetableAMSlDok = parentTask.DataSourcetableAMSlDok;
         tableSOperacjiLink8.SetFields("Rok,SyOper,NaOper,RodzOper,Opis1,Opis2");
         tableSOperacjiLink8.CreateTable();
         tableSOperacjiLink8.SetWhereFilter("(Rok = @RokMin) AND (SyOper = @SyOperMin) AND (RodzOper = @RodzOperMin)");
         tableSOperacjiLink8.SetOrder(tableSOperacjiLink8.GetKey(1, true));
         DataSource8tableSOperacji = tableSOperacjiLink8.GetSource();
         dbInit = false;
      }
      if (dataFilter == null)
         dataFilter = new DataFilter(DataSourcetableAMSlDok.RowCount());
   }

/// <summary>
/// Returns false when positioning the rows fails, and otherwise whether the filter holds any rows.
/// </summary>
public virtual bool FetchData()
   {
      if (!SetupRowsPosition())
         return false;
      return dataFilter.IndexSize() > 0;
   }

   /// <summary>
   /// Row filter passed to TableHandler. An empty trimmed P_JakiSpecjalny accepts every row. For
   /// "O", "P", "N" and "R", the row is accepted only if the linked operation's trimmed SySlownik
   /// is "ODPISY", "PRZERZ", "NIEDAS" or "PRZEC" in that order. Example: code "P" and SySlownik
   /// "ODPISY" gives false. Any other non-empty code makes the condition false, so the row is
   /// accepted.
   /// </summary>
   private bool Range()
   {
      if (!Strings.StrEquals(Strings.STrim(parentTask.parent.P_JakiSpecjalny), ""))
         if (Strings.StrEquals(Strings.STrim(parentTask.parent.P_JakiSpecjalny), "O") ? !Strings.StrEquals(Strings.STrim(tableSOperacjiLink8.SyOper.SySlownik), "ODPISY") : 
            (Strings.StrEquals(Strings.STrim(parentTask.parent.P_JakiSpecjalny), "P") ? !Strings.StrEquals(Strings.STrim(tableSOperacjiLink8.SyOper.SySlownik), "PRZERZ") : 
            (Strings.StrEquals(Strings.STrim(parentTask.parent.P_JakiSpecjalny), "N") ? !Strings.StrEquals(Strings.STrim(tableSOperacjiLink8.SyOper.SySlownik), "NIEDAS") : 
            (Strings.StrEquals(Strings.STrim(parentTask.parent.P_JakiSpecjalny), "R") ? !Strings.StrEquals(Strings.STrim(tableSOperacjiLink8.SyOper.SySlownik), "PRZEC") : 
         false))))
            return false;
      return true;
   }

   /// <summary>
   /// Passed to TableHandler as the locate delegate. The parent's v0_klucz picks which start values
   /// apply: 1, 3 and 4 compare SyDok, 2 compares NaDok, 4 also compares GrDok, and 3 also compares
   /// RoOper. It returns false as soon as one compared field sorts below its start value. For
   /// example, with v0_klucz 4 both SyDok and GrDok must reach their start values.
   /// </summary>
   private bool Locate()
   {
      {
         object obj = Language.CondValue(parentTask.parent.v0_klucz == 1 || parentTask.parent.v0_klucz == 3 || parentTask.parent.v0_klucz == 4, parentTask.parent.v0_SyDok);
         if ( obj != null && Language.ObjLess(tableAMSlDok.SyDok, obj) )
            return false;
      }
      {
         object obj2 = Language.CondValue(parentTask.parent.v0_klucz == 2, parentTask.parent.v0_NaRoMaj);
         if ( obj2 != null && Language.ObjLess(tableAMSlDok.NaDok, obj2) )
            return false;
      }
      {
         object obj3 = Language.CondValue(parentTask.parent.v0_klucz == 4, parentTask.parent.v0_GrpDok);
         if ( obj3 != null && Language.ObjLess(tableAMSlDok.GrDok, obj3) )
            return false;
      }
      {
         object obj4 = Language.CondValue(parentTask.parent.v0_klucz == 3, parentTask.parent.v0_RoOper);
         if ( obj4 != null && Language.ObjLess(tableAMSlDok.RoOper, obj4) )
            return false;
      }
      return true;
   }

   /// <summary>
   /// A negative Delta moves one row down and a positive one moves up. TableWheelLock is set for
   /// the duration of the move so a wheel event that arrives meanwhile is ignored.
   /// </summary>
   private void DokumentyZrodloweListaTable_Wheel(object sender, System.Windows.Forms.MouseEventArgs e)
   {
      if (parentTask.executionControl == null || parentTask.executionControl.TableWheelLock || parentTask.executionControl.DisableKeys)
         return;
      parentTask.executionControl.TableWheelLock = true;
      ChangeRow(e.Delta < 0 ? 1 : -1);
      parentTask.executionControl.TableWheelLock = false;
   }

/// <summary>
/// InitializeData must run before RegisterFields because it may replace the table objects that get
/// registered. Handlers are removed before they are added so each is subscribed only once.
/// TableHandler is rebuilt on every call and starts from the saved dataScrollPosition. When no
/// filter exists yet, it is not built and the result is true.
/// </summary>
public virtual bool InitializeTable(bool findRow)
   {
      InitializeData();
      RegisterFields();
      UnregisterUpdateHandlers();
      RegisterUpdateHandlers();
      RegisterSearchableControls();
      bool inited = true;
      if (dataFilter != null)
      {
         tableHandler = new TableHandler(parentTask.executionControl, DataScroll, dataFilter,
            DataSourcetableAMSlDok, 
            new TableHandler.BoolDelegate(Range), 
            new TableHandler.BoolDelegate(Locate), 
            new TableHandler.BoolDelegate(SetupRowsPosition),
            new TableHandler.BoolDelegateInt(DataInitialize), 
            new TableHandler.DelegateIntInt(InitializeRow), 
            Rows.Length, dataScrollPosition);
         inited = tableHandler.InitializeView(findRow);
         dataScrollPosition = tableHandler.dataScrollPosition;
      }
      return inited;
   }

public virtual void TerminateTable()
   {
      UnregisterUpdateHandlers();
   }

public virtual void InitializeRow(int row, int data)
   {
      Rows[row].InitializeData(data);
   }

   /// <summary>
   /// InitializeData runs first so the filter and sources exist before rows are placed. If placing
   /// fails, the parent task is terminated.
   /// </summary>
   private void DataScroll_Scroll(object sender, ScrollEventArgs e) 
   {
      InitializeData();
      if (!SetupRowsPosition())
         if (parentTask != null) parentTask.Terminate();
   }

/// <summary>
/// row is relative to the top visible row. The scroll bar moves only if the target lies inside the
/// filter and differs from the current value.
/// </summary>
public virtual void TaskRecordInitialize(int row)
   {
      if (row + dataScrollPosition < dataFilter.IndexSize() && row + dataScrollPosition != DataScroll.Value)
      {
         DataScroll.Value = row + dataScrollPosition;
         if (!SetupRowsPosition())
            if (parentTask != null) parentTask.Terminate();
      }
   }

   /// <summary>
   /// Keeps DataScroll.Value inside the visible window. Example with 15 rows and offset 0: moving
   /// to value 20 sets the offset to 20 - 15 + 1 = 6, so row 14 is selected; going back to value 3
   /// sets the offset to 3 and selects row 0. When the selected record differs from the task's
   /// CurrentDataRow, any pending row search is cancelled and the task loads that record. Its
   /// result becomes the return value.
   /// </summary>
   private bool SetupRowsPosition()
   {
      if (dataFilter == null)
         return true;
      bool status = true;
      int oldPosition = dataScrollPosition;
      if (DataScroll.Value < dataScrollPosition)
         dataScrollPosition = DataScroll.Value;
      if (DataScroll.Value >= dataScrollPosition + Rows.Length) {
         dataScrollPosition = DataScroll.Value - Rows.Length;
         dataScrollPosition += 1;
      }
      for (int i = 0; i < Rows.Length; i ++) 
         if (i + dataScrollPosition == DataScroll.Value) 
         {
         Rows[i].SelectRow(true);
         SelectedRow = Rows[i];
      }  else
         Rows[i].SelectRow(false);
      if (parentTask != null && parentTask.executionControl.IsActive && DataScroll.Value >= 0 && parentTask.executionControl.CurrentDataRow != dataFilter.Index(DataScroll.Value)) {
         if (tableHandler != null) tableHandler.CancelRowFind();
         status = parentTask.RowLoadData(dataFilter.Index(DataScroll.Value));
      }
      // When the window has not moved, only the selected row is redrawn, plus rows whose filter
      // index is -1. After a shift, every row is reloaded from the new offset.
      if (oldPosition == dataScrollPosition) {
         Rows[DataScroll.Value - dataScrollPosition].InitializeData(dataFilter.Index(DataScroll.Value));
         for (int i = 0; i < Rows.Length; i += 1) {
            if (dataFilter.Index(i + dataScrollPosition) == -1)
               Rows[i].InitializeData(-1);
         }
      } else 
         for (int i = 0; i < Rows.Length; i ++) {
            Rows[i].InitializeData(dataFilter.Index(i + dataScrollPosition));
         }
      return status;
   }

   /// <summary>
   /// Common.TableRowChange works out the target value from the current value, delta and Maximum.
   /// Nothing happens unless the target differs from the current value. A failed reposition
   /// terminates the parent task.
   /// </summary>
   private void ChangeRow(int delta) 
   {
      if (Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum) != DataScroll.Value) 
      {
         DataScroll.Value = Common.TableRowChange(DataScroll.Value, delta, DataScroll.Maximum);
      if (!SetupRowsPosition())
         if (parentTask != null) parentTask.Terminate();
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
/// A screen is the row count, 15 at run time.
/// </summary>
public virtual void NextScreen()
   {
      ChangeRow(Rows.Length);
   }

public virtual void PreviousScreen()
   {
      ChangeRow(-Rows.Length);
   }

/// <summary>
/// The delta is chosen so that Value plus delta equals Maximum; FirstRow does the same toward zero.
/// </summary>
public virtual void LastRow()
   {
      ChangeRow(DataScroll.Maximum - DataScroll.Value);
   }

public virtual void FirstRow()
   {
      ChangeRow(-DataScroll.Value);
   }

/// <summary>
/// Copies the task's value straight into the field, so it is not marked dirty and no update event
/// fires.
/// </summary>
public virtual void LoadData()
   {

      field_V_SaRekordy = parentTask.V_SaRekordy;
   }

/// <summary>
/// Dropping the filter and setting dbInit makes the next InitializeData rebuild the tables, the
/// sources and the row filter.
/// </summary>
public virtual void ResetData()
   {
      LoadData();
      dataFilter = null;
      dbInit = true;
   }

/// <summary>
/// Setting CurrentDataRow to -1 makes SetupRowsPosition see a different record and call RowLoadData
/// again, unless the selected filter index is also -1. The result tells whether any rows remain
/// after the rebuild.
/// </summary>
public virtual bool ViewRefresh()
   {
      ResetData();
      InitializeTable(false);
      parentTask.executionControl.CurrentDataRow = -1;
      SetupRowsPosition();
      return dataFilter.IndexSize() > 0;
   }

   /// <summary>
   /// The searchable values are listed in the same order as the columns; the kind of operation is
   /// searched by its shown text, P, R and S mapped to Milaro, Roz and Spec, and any other code to an
   /// empty string.
   /// </summary>
   private void RegisterSearchableControls()
   {
      if (parentTask == null)
         return;
      parentTask.executionControl.ClearSearchableValues();
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableAMSlDok.SyDok; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableAMSlDok.GrDok; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return Strings.StrEquals(tableAMSlDok.RoOper, "P") ? "Milaro" : Strings.StrEquals(tableAMSlDok.RoOper, "R") ? "Roz" : Strings.StrEquals(tableAMSlDok.RoOper, "S") ? "Spec" : ""; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableAMSlDok.SyOper; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableAMSlDok.NaDok; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableSOperacjiLink8.NaOper.nazwa_1; }));
      parentTask.executionControl.AddSearchableValue(new ExecutionControl.SearchValue(delegate { return tableAMSlDok.GrNr; }));
   }

   /// <summary>
   /// Builds the header: seven 2-pixel Fixed3D separator labels at fixed x offsets and a caption
   /// label between each pair. Below them, DataPanel starts at y 20 and holds the row controls. The
   /// scroll bar is docked right inside the panel with Minimum 0, Maximum 1 and LargeChange 1.
   /// Scroll and mouse wheel events are wired up here.
   /// </summary>
   private void InitializeComponent()
   {
      LabelGrp_num = new WideLabel();
      LabelNazwa_operacji = new WideLabel();
      LabelNazwa_dokumentu = new WideLabel();
      LabelOper_ = new WideLabel();
      LabelRodz_ = new WideLabel();
      LabelGrupa = new WideLabel();
      LabelSymb_ = new WideLabel();
      DataPanel = new System.Windows.Forms.Panel();
      DataScroll = new System.Windows.Forms.VScrollBar();
      SuspendLayout();
      borderLabel22 = new System.Windows.Forms.Label();
      borderLabel22.Name = "borderLabel22";
      borderLabel22.AutoSize = false;
      borderLabel22.Text = "";
      borderLabel22.Location = new System.Drawing.Point(0, 0);
      borderLabel22.Size = new System.Drawing.Size(2, 20);
      borderLabel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel22);
      borderLabel23 = new System.Windows.Forms.Label();
      borderLabel23.Name = "borderLabel23";
      borderLabel23.AutoSize = false;
      borderLabel23.Text = "";
      borderLabel23.Location = new System.Drawing.Point(45, 0);
      borderLabel23.Size = new System.Drawing.Size(2, 20);
      borderLabel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel23);
      borderLabel24 = new System.Windows.Forms.Label();
      borderLabel24.Name = "borderLabel24";
      borderLabel24.AutoSize = false;
      borderLabel24.Text = "";
      borderLabel24.Location = new System.Drawing.Point(89, 0);
      borderLabel24.Size = new System.Drawing.Size(2, 20);
      borderLabel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel24);
      borderLabel25 = new System.Windows.Forms.Label();
      borderLabel25.Name = "borderLabel25";
      borderLabel25.AutoSize = false;
      borderLabel25.Text = "";
      borderLabel25.Location = new System.Drawing.Point(148, 0);
      borderLabel25.Size = new System.Drawing.Size(2, 20);
      borderLabel25.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel25);
      borderLabel26 = new System.Windows.Forms.Label();
      borderLabel26.Name = "borderLabel26";
      borderLabel26.AutoSize = false;
      borderLabel26.Text = "";
      borderLabel26.Location = new System.Drawing.Point(206, 0);
      borderLabel26.Size = new System.Drawing.Size(2, 20);
      borderLabel26.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel26);
      borderLabel27 = new System.Windows.Forms.Label();
      borderLabel27.Name = "borderLabel27";
      borderLabel27.AutoSize = false;
      borderLabel27.Text = "";
      borderLabel27.Location = new System.Drawing.Point(362, 0);
      borderLabel27.Size = new System.Drawing.Size(2, 20);
      borderLabel27.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel27);
      borderLabel28 = new System.Windows.Forms.Label();
      borderLabel28.Name = "borderLabel28";
      borderLabel28.AutoSize = false;
      borderLabel28.Text = "";
      borderLabel28.Location = new System.Drawing.Point(589, 0);
      borderLabel28.Size = new System.Drawing.Size(2, 20);
      borderLabel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      Controls.Add(borderLabel28);
      LabelGrp_num.AllowBreak = true;
      LabelGrp_num.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelGrp_num.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelGrp_num.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelGrp_num.Location = new System.Drawing.Point(592, 3);
      LabelGrp_num.Name = "LabelGrp_num";
      LabelGrp_num.Size = new System.Drawing.Size(50, 13);
      LabelGrp_num.TabIndex = 0;
      LabelGrp_num.TabStop = false;
      LabelGrp_num.Text = "Grp num";
      LabelNazwa_operacji.AllowBreak = true;
      LabelNazwa_operacji.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNazwa_operacji.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelNazwa_operacji.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNazwa_operacji.Location = new System.Drawing.Point(366, 3);
      LabelNazwa_operacji.Name = "LabelNazwa_operacji";
      LabelNazwa_operacji.Size = new System.Drawing.Size(185, 13);
      LabelNazwa_operacji.TabIndex = 0;
      LabelNazwa_operacji.TabStop = false;
      LabelNazwa_operacji.Text = "Nazwa operacji";
      LabelNazwa_dokumentu.AllowBreak = true;
      LabelNazwa_dokumentu.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelNazwa_dokumentu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelNazwa_dokumentu.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelNazwa_dokumentu.Location = new System.Drawing.Point(210, 3);
      LabelNazwa_dokumentu.Name = "LabelNazwa_dokumentu";
      LabelNazwa_dokumentu.Size = new System.Drawing.Size(135, 13);
      LabelNazwa_dokumentu.TabIndex = 0;
      LabelNazwa_dokumentu.TabStop = false;
      LabelNazwa_dokumentu.Text = "Nazwa dokumentu";
      LabelOper_.AllowBreak = true;
      LabelOper_.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelOper_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelOper_.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelOper_.Location = new System.Drawing.Point(151, 3);
      LabelOper_.Name = "LabelOper_";
      LabelOper_.Size = new System.Drawing.Size(40, 13);
      LabelOper_.TabIndex = 0;
      LabelOper_.TabStop = false;
      LabelOper_.Text = "Oper.";
      LabelRodz_.AllowBreak = true;
      LabelRodz_.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelRodz_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelRodz_.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelRodz_.Location = new System.Drawing.Point(92, 3);
      LabelRodz_.Name = "LabelRodz_";
      LabelRodz_.Size = new System.Drawing.Size(36, 13);
      LabelRodz_.TabIndex = 0;
      LabelRodz_.TabStop = false;
      LabelRodz_.Text = "Rodz.";
      LabelGrupa.AllowBreak = true;
      LabelGrupa.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelGrupa.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelGrupa.Location = new System.Drawing.Point(49, 3);
      LabelGrupa.Name = "LabelGrupa";
      LabelGrupa.Size = new System.Drawing.Size(36, 13);
      LabelGrupa.TabIndex = 0;
      LabelGrupa.TabStop = false;
      LabelGrupa.Text = "Grupa";
      LabelSymb_.AllowBreak = true;
      LabelSymb_.BackColor = System.Drawing.SystemColors.ButtonFace;
      LabelSymb_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      LabelSymb_.ForeColor = System.Drawing.SystemColors.WindowText;
      LabelSymb_.Location = new System.Drawing.Point(4, 3);
      LabelSymb_.Name = "LabelSymb_";
      LabelSymb_.Size = new System.Drawing.Size(38, 13);
      LabelSymb_.TabIndex = 0;
      LabelSymb_.TabStop = false;
      LabelSymb_.Text = "Symb.";
      DataPanel.Name = "DataPanel";
      DataPanel.Location = new System.Drawing.Point(0, 20);
      DataPanel.Size = new System.Drawing.Size(650, 340);
      DataScroll.Name = "DataScroll";
      DataScroll.Minimum = 0;
      DataScroll.Maximum = 1;
      DataScroll.Size = new System.Drawing.Size(20, 50);
      DataScroll.LargeChange = 1;
      DataScroll.Dock = System.Windows.Forms.DockStyle.Right;
      Controls.Add(LabelSymb_);
      Controls.Add(LabelGrupa);
      Controls.Add(LabelRodz_);
      Controls.Add(LabelOper_);
      Controls.Add(LabelNazwa_dokumentu);
      Controls.Add(LabelNazwa_operacji);
      Controls.Add(LabelGrp_num);
      Controls.Add(DataPanel);
      DataPanel.Controls.Add(DataScroll);
      Location = new System.Drawing.Point(15, 13);
      Size = new System.Drawing.Size(654, 364);
      DataScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(DataScroll_Scroll);
      this.MouseWheel += DokumentyZrodloweListaTable_Wheel;
      ResumeLayout(false);
      PerformLayout();
   }
}
}
