/*
 * Finds one row of the RalsaDex.TableROB_Rozkosz table, or prepares a new one, and writes it back
 * after adding the parent program's KOPFKAmPod amount to its WartPolis column. The row's key
 * values come from the parent program (Buduj_ROB), from the object three levels up its parent
 * chain, and from PAR_Konto. Run registers an ExecutionControl on FormStack, sets the table source
 * and query filter, then loops over RowLoadData, which loads the row through DataInitialize.
 * Changing PAR_Konto while the update handler is registered reloads the row through
 * LoadTableRow4tableROB_Rozkosz. The FieldStack built in the constructors exposes both parameters
 * and the table columns by name.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.LandeRix
{
  public class Link_Write_ROB
  {
    /// <summary>
    /// Mask passed to Language.ZeroStr for every value stored in PAR_Konto; the initial value of
    /// field_PAR_Konto uses the same literal.
    /// </summary>
    private const string format_PAR_Konto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
    /// <summary>
    /// Format used to convert PAR_BilPlusPod to and from its string form.
    /// </summary>
    private const string format_PAR_BilPlusPod = "X";

    // Control stack access

    public ExecutionControl executionControl;
    /// <summary>
    /// Field registry built by RegisterFields in both constructors; it holds the two parameters and
    /// the table columns registered by tableROB_RozkoszLink4.
    /// </summary>
    public FieldStack reflect;

    // Framework logic

    public bool isDirty_PAR_Konto;
    public bool field_PAR_BilPlusPod;
    public bool isDirty_PAR_BilPlusPod;

    /// <summary>
    /// The query keys read tableAMRozKosz from this object, and P_Zbiorowka and v_plik_ROB from
    /// three levels up its parent chain. The parameterless constructor leaves it null, so it must
    /// be assigned before Run.
    /// </summary>
    [ParentProgram(false, true)]
    public Buduj_ROB parent;

    /// <summary>
    /// Stays null until InitDatabase runs. Both loaders skip querying and reading while it is null,
    /// and DataInitialize still returns true in that case.
    /// </summary>
    private DataEngine DataSource4tableROB_Rozkosz;

    // Table access

    public RalsaDex.TableROB_Rozkosz tableROB_RozkoszLink4 = new RalsaDex.TableROB_Rozkosz();

    public string field_PAR_Konto = Language.ZeroStr("", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");

    // Control update handlers
    private EventHandler handlerUpdate_PAR_Konto;
    private EventHandler handlerUpdate_PAR_BilPlusPod;

    public Link_Write_ROB()
    {
      RegisterFields();
    } // Link_Write_ROB

    public Link_Write_ROB(Buduj_ROB parentControl)
    {
      parent = parentControl;
      RegisterFields();
    } // Link_Write_ROB

    // Fields section

    public virtual string FormatPAR_Konto
    {
      get
      {
        return format_PAR_Konto;
      } // FormatPAR_Konto
    }

    public virtual string PAR_Konto
    {
      get
      {
        return field_PAR_Konto;
      } // PAR_Konto
      set
      {
        // The incoming value is normalized with ZeroStr before it is compared, so a value that
        // normalizes to the current content changes nothing: the dirty flag stays as it is and no
        // handler fires.
        if (field_PAR_Konto != Language.ZeroStr(value, format_PAR_Konto))
        {
          field_PAR_Konto = Language.ZeroStr(value, format_PAR_Konto);
          isDirty_PAR_Konto = true;
          if (handlerUpdate_PAR_Konto != null)
          {
            // While Run is active this handler is Update_PAR_Konto, so every real change
            // re-queries the table with the new account key.
            handlerUpdate_PAR_Konto(this, null);
          }
        }
      } // PAR_Konto
    }

    public virtual string FormatPAR_BilPlusPod
    {
      get
      {
        return format_PAR_BilPlusPod; // FormatPAR_BilPlusPod
      }
    }

    public virtual bool PAR_BilPlusPod
    {
      get
      {
        return field_PAR_BilPlusPod; // PAR_BilPlusPod
      }
      set
      {
        // Setting the value it already holds, such as true over true, leaves the dirty flag and
        // the handler untouched.
        if (field_PAR_BilPlusPod != value)
        {
          field_PAR_BilPlusPod = value;
          isDirty_PAR_BilPlusPod = true;
          if (handlerUpdate_PAR_BilPlusPod != null)
          {
            handlerUpdate_PAR_BilPlusPod(this, null);
          }
        }
      } // PAR_BilPlusPod
    }

    public virtual string PAR_BilPlusPod_String
    {
      get
      {
        return Language.Str(PAR_BilPlusPod, format_PAR_BilPlusPod); // PAR_BilPlusPod_String
      }
      set
      {
        // The parsed value goes through the PAR_BilPlusPod setter, so the dirty flag and the
        // change handler behave as they do for a direct assignment.
        PAR_BilPlusPod = Language.ValBool(value, FormatPAR_BilPlusPod, null, false); // PAR_BilPlusPod_String
      }
    }

    // Methods section

    // Update handlers

    public event EventHandler eventUpdate_PAR_Konto
    {
      add
      {
        handlerUpdate_PAR_Konto += value; // eventUpdate_PAR_Konto
      }
      remove
      {
        handlerUpdate_PAR_Konto -= value; // eventUpdate_PAR_Konto
      }
    }

    public event EventHandler eventUpdate_PAR_BilPlusPod
    {
      add
      {
        handlerUpdate_PAR_BilPlusPod += value; // eventUpdate_PAR_BilPlusPod
      }
      remove
      {
        handlerUpdate_PAR_BilPlusPod -= value; // eventUpdate_PAR_BilPlusPod
      }
    }

    /// <summary>
    /// Runs only while RegisterUpdateHandlers has attached it, that is, during Run outside of
    /// DataInitialize.
    /// </summary>
    private void Update_PAR_Konto(object sender, EventArgs e)
    {
      LoadTableRow4tableROB_Rozkosz();
    } // Update_PAR_Konto

    /// <summary>
    /// Repeats the query and read steps of DataInitialize, but does not reset the identity first or
    /// detach the handlers; it is reached only through a change to PAR_Konto.
    /// </summary>
    private void LoadTableRow4tableROB_Rozkosz()
    {
      if (DataSource4tableROB_Rozkosz != null)
      {
        // When P_Zbiorowka equals "P" the plant key is 0, otherwise it is taken from the parent
        // row. Each key is passed as both a Min and a Max parameter with the same value, and the
        // where filter set in InitDatabase refers only to the Min names.
        DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
        DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
        // The account key becomes 0 when P_Zbiorowka is "P" or "Z", so "Z" zeroes only this key
        // while "P" zeroes both this one and the plant key.
        DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
        DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
        // The MPK key is the SSubstring(PAR_Konto, 1, 3) slice of the account, while the full
        // PAR_Konto is the GrZdZdarz key.
        DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
        DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
        DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
        DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
        // The parent KRST is formatted with the "###P0Z0" mask, a one-character slice is taken
        // from that text, and the slice is converted back to a number with Val.
        DataSource4tableROB_Rozkosz.AddQuery("KRSTMin", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
        DataSource4tableROB_Rozkosz.AddQuery("KRSTMax", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
        DataSource4tableROB_Rozkosz.AddQuery("NrInwMin", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
        DataSource4tableROB_Rozkosz.AddQuery("NrInwMax", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
        // Runs only after all twelve parameters have been added, so the source is rebuilt with the
        // complete key set.
        DataSource4tableROB_Rozkosz.ReinitSource();
      }

      if (DataSource4tableROB_Rozkosz != null)
      {
        // Only the first matching row is read.
        if (DataSource4tableROB_Rozkosz.HasRow(0))
        {
          DataRowView rowView = DataSource4tableROB_Rozkosz.ReadRow(0);
          tableROB_RozkoszLink4.ReadIdentity(rowView);
          tableROB_RozkoszLink4.ReadSyZak(rowView);
          tableROB_RozkoszLink4.ReadSyStan(rowView);
          tableROB_RozkoszLink4.ReadMPKKlucz(rowView);
          tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(rowView);
          tableROB_RozkoszLink4.ReadKRST(rowView);
          tableROB_RozkoszLink4.ReadNrInw(rowView);
          tableROB_RozkoszLink4.ReadAmBil(rowView);
          tableROB_RozkoszLink4.ReadAmPod(rowView);
          tableROB_RozkoszLink4.ReadAmNKUP(rowView);
          tableROB_RozkoszLink4.ReadSaBledy(rowView);
          tableROB_RozkoszLink4.ReadKol8(rowView);
          tableROB_RozkoszLink4.ReadKol9(rowView);
          tableROB_RozkoszLink4.ReadWartPolis(rowView);
        }
        else
        {
          // When nothing matches, the buffer receives the same key values the query used, zero
          // amounts and SaBledy false, so later steps work on a fresh row with this key.
          tableROB_RozkoszLink4.ResetIdentity();
          tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
          tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_;
          tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
          tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
          tableROB_RozkoszLink4.KRST.KRST = (int)Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#");
          tableROB_RozkoszLink4.NrInw.S_Indeks = parent.tableAMRozKosz.NrInw.S_Indeks;
          tableROB_RozkoszLink4.AmBil.S_Kwota = 0;
          tableROB_RozkoszLink4.AmPod.S_Kwota = 0;
          tableROB_RozkoszLink4.AmNKUP.S_Kwota = 0;
          tableROB_RozkoszLink4.SaBledy = false;
          tableROB_RozkoszLink4.Kol8.S_Kwota = 0;
          tableROB_RozkoszLink4.Kol9.S_Kwota = 0;
          tableROB_RozkoszLink4.WartPolis.S_Kwota = 0;
        }
      }
    } // LoadTableRow4tableROB_Rozkosz 

    private void RegisterUpdateHandlers()
    {
      // Uses += on a multicast delegate, so calling this twice without an unregister in between
      // attaches Update_PAR_Konto twice and each change would reload twice.
      handlerUpdate_PAR_Konto += Update_PAR_Konto;
    } // RegisterUpdateHandlers 

    private void UnregisterUpdateHandlers()
    {
      handlerUpdate_PAR_Konto -= Update_PAR_Konto;
    } // UnregisterUpdateHandlers 

    // Stack processing

    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      reflect.Register("PAR Konto", null, typeof(string),
        delegate {
          return PAR_Konto; // return
        }, delegate(object val)
        {
          // Goes through the property setter, so the dirty flag and the reload handler react to
          // changes made through the registry.
          PAR_Konto = (string)val; // PAR_Konto = 
        }, delegate(object val)
        {
          // Writes the backing field directly, without normalizing the value, marking it dirty or
          // firing the handler.
          field_PAR_Konto = (string)val; // field_PAR_Konto = 
        }, delegate  {
          return isDirty_PAR_Konto; // return
        });

      reflect.Register("PAR Bil+Pod", null, typeof(bool),
        delegate {
          return PAR_BilPlusPod; // return
        }, delegate(object val)
        {
          PAR_BilPlusPod = (bool)val; // PAR_BilPlusPod = 
        }, delegate(object val)
        {
          field_PAR_BilPlusPod = (bool)val; // field_PAR_BilPlusPod = 
        }, delegate  {
          return isDirty_PAR_BilPlusPod; // return
        });
      // Column registration follows the two parameters, in the same column order as the Read calls
      // in the loaders.
      tableROB_RozkoszLink4.RegisterSyZak(reflect);
      tableROB_RozkoszLink4.RegisterSyStan(reflect);
      tableROB_RozkoszLink4.RegisterMPKKlucz(reflect);
      tableROB_RozkoszLink4.RegisterGrZdZdarzKlucz(reflect);
      tableROB_RozkoszLink4.RegisterKRST(reflect);
      tableROB_RozkoszLink4.RegisterNrInw(reflect);
      tableROB_RozkoszLink4.RegisterAmBil(reflect);
      tableROB_RozkoszLink4.RegisterAmPod(reflect);
      tableROB_RozkoszLink4.RegisterAmNKUP(reflect);
      tableROB_RozkoszLink4.RegisterSaBledy(reflect);
      tableROB_RozkoszLink4.RegisterKol8(reflect);
      tableROB_RozkoszLink4.RegisterKol9(reflect);
      tableROB_RozkoszLink4.RegisterWartPolis(reflect);
    } // RegisterFields

    private void ResetDirty()
    {
      isDirty_PAR_Konto = false;
      isDirty_PAR_BilPlusPod = false;
      // Clears the table buffer's own dirty state along with the two parameter flags.
      tableROB_RozkoszLink4.ResetDirty();
    } // ResetDirty

    public static Link_Write_ROB Provide(Buduj_ROB parentControl)
    {
      return new Link_Write_ROB(parentControl); // Provide
    }

    private void RowInitialize()
    {
      // Accumulates onto whatever WartPolis the load left: a stored 100 plus a parent amount of 25
      // becomes 125, while a row that was not found starts from 0 and becomes 25.
      tableROB_RozkoszLink4.WartPolis.S_Kwota = tableROB_RozkoszLink4.WartPolis.S_Kwota + parent.tableAMRozKosz.KOPFKAmPod.S_Kwota;
    }

    private void RowContent()
    {
    } // RowContent

    private void InitDatabaseNames()
    {
      // Sets the source on the table type rather than on this instance, from the trimmed
      // Pelny_plik. Run calls ResetSource on the same type after the loop.
      RalsaDex.TableROB_Rozkosz.SetSource(Strings.STrim(parent.parent.parent.v_plik_ROB.Pelny_plik));
    }

    private void InitDatabase()
    {
      tableROB_RozkoszLink4.SetFields("SyZak,SyStan,MPK1Klucz,GrZdZdarzKlucz,KRST,NrInw,AmBil,AmPod,AmNKUP,SaBledy,Kol8,Kol9,WartPolis");
      tableROB_RozkoszLink4.CreateTable();
      // Filters on the six key columns using only the Min parameters that the loaders fill.
      tableROB_RozkoszLink4.SetWhereFilter("(SyZak = @SyZakMin) AND (SyStan = @SyStanMin) AND " +
                                                    "(MPK1Klucz = @MPK1KluczMin) AND (GrZdZdarzKlucz = @GrZdZdarzKluczMin) AND " +
                                                    "(KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
      tableROB_RozkoszLink4.SetOrder(tableROB_RozkoszLink4.GetKey(3, true));
      DataSource4tableROB_Rozkosz = tableROB_RozkoszLink4.GetSource();
    } // InitDatabase

    public virtual void Run()
    {
      executionControl = new ExecutionControl('M', true, true, true, true);
      RegisterUpdateHandlers();
      // The control is added before any row is loaded and removed only after Terminate has
      // detached the handlers.
      FormStack.Stack.Add(executionControl);
      // Must run before InitDatabase, which creates the table and takes its source.
      InitDatabaseNames();
      InitDatabase();

      // RowLoadData sets CurrentDataRow to the row number after its first load, and any later call
      // returns false once CurrentDataRow is no longer -1. The body therefore runs at most once.
      for (int rowCounter = 0; RowLoadData(rowCounter); rowCounter++)
      {
        RowInitialize();
        RowContent();
        // Each mode flag is tested separately, and each one that is true leads to its own Write
        // call.
        if (executionControl.IsCreateMode && true)
        {
          tableROB_RozkoszLink4.Write();
        }
        if (executionControl.IsUpdateMode && true)
        {
          tableROB_RozkoszLink4.Write();
        }
        if (executionControl.IsSelectMode && true)
        {
          tableROB_RozkoszLink4.Write();
        }
        if (executionControl.IsDeleteMode && true)
        {
          tableROB_RozkoszLink4.Write();
        }
        // Runs once at the end of each row.
        executionControl.ApplicationEvents();
        // Row end
      } // external loop
      Terminate();
      FormStack.Stack.Remove(executionControl);
      RalsaDex.TableROB_Rozkosz.ResetSource();
    } // Run

    public virtual void Run(string ParamPAR_Konto, bool? ParamPAR_BilPlusPod)
    {
      // Assigns the backing fields directly, so neither parameter is marked dirty and no handler
      // fires. A null ParamPAR_BilPlusPod keeps the value the field already holds.
      field_PAR_Konto = Language.ZeroStr(ParamPAR_Konto, FormatPAR_Konto);
      if (ParamPAR_BilPlusPod.HasValue)
      {
        field_PAR_BilPlusPod = ParamPAR_BilPlusPod.Value;
      }
      Run();
    } // Run

    public virtual void Terminate()
    {
      // Balances the RegisterUpdateHandlers call made at the start of Run and the one made at the
      // end of each DataInitialize.
      UnregisterUpdateHandlers();
    } // Terminate

    public virtual void CloseForm()
    {
    } // CloseForm

    // General Methods

    public virtual bool RowLoadData(int RowNumber)
    {
      // Keys stay disabled during the load, and every return path below enables them again.
      executionControl.DisableKeys = true;
      bool RowLoadData;
      bool dataBrowseLoopWhenNoResult = true;
      // Once a row number has been stored, the next call ends the browse at once without querying
      // again.
      if (executionControl.CurrentDataRow != -1)
      {
        if (dataBrowseLoopWhenNoResult)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      // The result is taken from DataInitialize, and the row number is stored whether or not that
      // load succeeded.
      RowLoadData = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (RowLoadData)
      {
        // Clears the dirty flags after the load, so only later edits count as changes.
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
    } // RowLoadData

    private bool DataInitialize(int RowNumber)
    {
      // Detaches the PAR_Konto handler for the duration of the load, so any change to the account
      // made while loading does not start a second query. The handler is attached again before
      // returning.
      UnregisterUpdateHandlers();
      // Clears the buffer's identity before the query. If a row is found its identity is read from
      // that row; if not, the else branch resets it again.
      tableROB_RozkoszLink4.ResetIdentity();
      if (DataSource4tableROB_Rozkosz != null)
      {
        DataSource4tableROB_Rozkosz.AddQuery("SyZakMin", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
        DataSource4tableROB_Rozkosz.AddQuery("SyZakMax", tableROB_RozkoszLink4.PrepareSyZak(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z));
        DataSource4tableROB_Rozkosz.AddQuery("SyStanMin", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
        DataSource4tableROB_Rozkosz.AddQuery("SyStanMax", tableROB_RozkoszLink4.PrepareSyStan(Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_));
        DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMin", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
        DataSource4tableROB_Rozkosz.AddQuery("MPK1KluczMax", tableROB_RozkoszLink4.PrepareMPKKlucz(Strings.SSubstring(PAR_Konto, 1, 3)));
        DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMin", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
        DataSource4tableROB_Rozkosz.AddQuery("GrZdZdarzKluczMax", tableROB_RozkoszLink4.PrepareGrZdZdarzKlucz(PAR_Konto));
        DataSource4tableROB_Rozkosz.AddQuery("KRSTMin", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
        DataSource4tableROB_Rozkosz.AddQuery("KRSTMax", tableROB_RozkoszLink4.PrepareKRST(Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#")));
        DataSource4tableROB_Rozkosz.AddQuery("NrInwMin", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
        DataSource4tableROB_Rozkosz.AddQuery("NrInwMax", tableROB_RozkoszLink4.PrepareNrInw(parent.tableAMRozKosz.NrInw.S_Indeks));
        DataSource4tableROB_Rozkosz.ReinitSource();
      }

      if (DataSource4tableROB_Rozkosz != null)
      {
        if (DataSource4tableROB_Rozkosz.HasRow(0))
        {
          DataRowView rowView = DataSource4tableROB_Rozkosz.ReadRow(0);
          tableROB_RozkoszLink4.ReadIdentity(rowView);
          tableROB_RozkoszLink4.ReadSyZak(rowView);
          tableROB_RozkoszLink4.ReadSyStan(rowView);
          tableROB_RozkoszLink4.ReadMPKKlucz(rowView);
          tableROB_RozkoszLink4.ReadGrZdZdarzKlucz(rowView);
          tableROB_RozkoszLink4.ReadKRST(rowView);
          tableROB_RozkoszLink4.ReadNrInw(rowView);
          tableROB_RozkoszLink4.ReadAmBil(rowView);
          tableROB_RozkoszLink4.ReadAmPod(rowView);
          tableROB_RozkoszLink4.ReadAmNKUP(rowView);
          tableROB_RozkoszLink4.ReadSaBledy(rowView);
          tableROB_RozkoszLink4.ReadKol8(rowView);
          tableROB_RozkoszLink4.ReadKol9(rowView);
          tableROB_RozkoszLink4.ReadWartPolis(rowView);
        }
        else
        {
          tableROB_RozkoszLink4.ResetIdentity();
          tableROB_RozkoszLink4.SyZak.SY_zakladu_Z = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") ? 0 : parent.tableAMRozKosz.SyZak.SY_zakladu_Z;
          tableROB_RozkoszLink4.SyStan.Konto_anal_ = Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "P") || Strings.StrEquals(parent.parent.parent.P_Zbiorowka, "Z") ? 0 : parent.tableAMRozKosz.SyStan.Konto_anal_;
          tableROB_RozkoszLink4.MPKKlucz = Strings.SSubstring(PAR_Konto, 1, 3);
          tableROB_RozkoszLink4.GrZdZdarzKlucz = PAR_Konto;
          tableROB_RozkoszLink4.KRST.KRST = (int)Language.Val(Strings.SSubstring(Language.Str(parent.tableAMRozKosz.KRST.KRST, "###P0Z0"), 1, 1), "#");
          tableROB_RozkoszLink4.NrInw.S_Indeks = parent.tableAMRozKosz.NrInw.S_Indeks;
          tableROB_RozkoszLink4.AmBil.S_Kwota = 0;
          tableROB_RozkoszLink4.AmPod.S_Kwota = 0;
          tableROB_RozkoszLink4.AmNKUP.S_Kwota = 0;
          tableROB_RozkoszLink4.SaBledy = false;
          tableROB_RozkoszLink4.Kol8.S_Kwota = 0;
          tableROB_RozkoszLink4.Kol9.S_Kwota = 0;
          tableROB_RozkoszLink4.WartPolis.S_Kwota = 0;
        }
      }
      RegisterUpdateHandlers();
      // Reports success whether or not a matching row was found, and also when the data source is
      // null.
      return true;
    } // DataInitialize

    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Always returns false, whatever sendKeyBack is.
      return false;
    } // ProcessKeys
  }
}
