/*
 * Records a report entry in the Raport table for the current user and the current tableAMDokOper
 * document, storing an error number and a description supplied by the caller. Run(ParamPAR_Nr,
 * ParamPAR_Opis) seeds PAR_Nr and PAR_Opis. The parameterless Run then sets the
 * great-grandparent's v_sa_bledy flag, builds the filtered source and loops through RowLoadData.
 * Each pass looks up the row by the upper-case user name and a key text composed from the document
 * fields, and fills in those key values when no row exists. RowInitialize then overwrites the
 * description and number before Write.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using RalsaDex;
namespace ZenteNor.SolraNix_dokumentow_PR_MILARO {
  public class Link_Create_Raport_4 {
    private const string format_PAR_Nr = @"###";
    public  ExecutionControl executionControl;
    public  FieldStack reflect;
    public  int field_PAR_Nr;

    public  bool isDirty_PAR_Nr = false;

    [ParentProgram(false, true)]
    public Logika parent;

    public RalsaDex.TableRaport tableRaportLink3 = new RalsaDex.TableRaport();
    private KMPRuntime.Database.DataEngine DataSource3tableRaport = null;

    private RalsaDex.DataS_Opis data_PAR_Opis = new RalsaDex.DataS_Opis();

    public Link_Create_Raport_4() {
      RegisterFields();
    }
    public Link_Create_Raport_4(Logika parentControl) {
      parent = parentControl;
      RegisterFields();
    }
    public virtual string FormatPAR_Nr {
      get { return format_PAR_Nr; }
    }
    /// <summary>
    /// The setter acts only on a real change: it marks PAR_Nr dirty and then raises
    /// eventUpdate_PAR_Nr with null event args. Assigning the same value leaves both the flag and
    /// the event untouched.
    /// </summary>
    public virtual int PAR_Nr {
      get { return this.field_PAR_Nr; }
      set {
        if (this.field_PAR_Nr != value) {
          this.field_PAR_Nr = value;
          this.isDirty_PAR_Nr = true;

        if (this.eventUpdate_PAR_Nr != null) {
          eventUpdate_PAR_Nr(this, null);
        }

        }

        }
    }
    public virtual string PAR_Nr_String {
      get { return Language.Str(PAR_Nr, format_PAR_Nr); }
      // Text is parsed with Language.ValInt using the same "###" format that the getter uses for
      // output.
      set { PAR_Nr = Language.ValInt(value, format_PAR_Nr, null, 0); }
    }
    public virtual RalsaDex.DataS_Opis PAR_Opis {
      get { return data_PAR_Opis; }
    }

    public event EventHandler eventUpdate_PAR_Nr;

    void RegisterFields() {
      reflect = new FieldStack(this, false);

      // The four delegates give reflect a getter, a setter that goes through PAR_Nr (dirty flag
      // and event), a raw setter that writes field_PAR_Nr without either, and a dirty query.
      reflect.Register("PAR Nr", null, typeof(int), 
      delegate() { return this.PAR_Nr; }, 
      delegate(object val) { this.PAR_Nr = (int)val;}, 
      delegate(object val) { this.field_PAR_Nr = (int)val;}, 
      delegate() { return this.isDirty_PAR_Nr; });

      data_PAR_Opis.Register(reflect, "PAR Opis");

      tableRaportLink3.RegisterOperator(reflect);
      tableRaportLink3.RegisterKlucz(reflect);
      tableRaportLink3.RegisterSOpis(reflect);
      tableRaportLink3.RegisterNrBledu(reflect);
    }

    void ResetDirty() {
      isDirty_PAR_Nr = false;
      PAR_Opis.isDirty_S_Opis = false;

      tableRaportLink3.ResetDirty();
    }

    public static Link_Create_Raport_4 Provide(Logika parentControl) {
      Link_Create_Raport_4 instance = new Link_Create_Raport_4(parentControl);
      return instance;
    }
    void TaskInitialize() {
      // Runs before InitDatabase and before any row is loaded, so v_sa_bledy on the
      // great-grandparent is set to true on every Run, whether or not a row gets written.
      parent.parent.parent.v_sa_bledy = true;
    }
    void RowInitialize() {
      // Runs after DataInitialize on each pass, so the caller's description and number replace
      // whatever SOpis and NrBledu were read from an existing row.
      tableRaportLink3.SOpis.S_Opis = PAR_Opis.S_Opis;
      tableRaportLink3.NrBledu = PAR_Nr;
    }
    void InitDatabase() {
      tableRaportLink3.SetFields("Operator,Klucz,SOpis,NrBledu");
      tableRaportLink3.CreateTable();
      tableRaportLink3.SetWhereFilter("(Operator = @OperatorMin) AND (Klucz = @KluczMin)");
      tableRaportLink3.SetOrder(tableRaportLink3.GetKey(1, true));
      DataSource3tableRaport = tableRaportLink3.GetSource();
    }
    public virtual void Run() {
      executionControl = new ExecutionControl('M',true,true,true,true);
      FormStack.Stack.Add(executionControl);
      TaskInitialize();
      InitDatabase();

      // stopRecord in RowLoadData is fixed at true, so this body runs at most once per Run.
      for(int i3 = 0; this.RowLoadData(i3); i3++) {

        RowInitialize();
        // Write is called in create, update, select and delete modes alike, so the entry is
        // written whichever of these the ExecutionControl reports.
        if (executionControl.IsCreateMode) {
          tableRaportLink3.Write();
        }
        if (executionControl.IsUpdateMode) {
          tableRaportLink3.Write();
        }
        if (executionControl.IsSelectMode) {
          tableRaportLink3.Write();
        }
        if (executionControl.IsDeleteMode) {
          tableRaportLink3.Write();
        }
        executionControl.ApplicationEvents();

      }
      Terminate();
      FormStack.Stack.Remove(executionControl);

    }

    public virtual void Run(Nullable<int> ParamPAR_Nr, String ParamPAR_Opis) {
    if (ParamPAR_Nr.HasValue) {
      // The backing fields are set directly instead of through the properties, so seeding raises
      // no eventUpdate_PAR_Nr and sets no dirty flag. A null ParamPAR_Nr keeps the current PAR_Nr,
      // while the description is always replaced after passing through Language.ZeroStr with its
      // own format.
      field_PAR_Nr = ParamPAR_Nr.Value;
    }
    PAR_Opis.field_S_Opis = Language.ZeroStr(ParamPAR_Opis, PAR_Opis.FormatS_Opis);

    this.Run();
    }


    public virtual void Terminate() {
      
    }
    public virtual void CloseForm() {
      
    }
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      bool hasRecord;
      bool stopRecord = true;
      if (executionControl.CurrentDataRow != -1) {
        if (stopRecord) {
          executionControl.DisableKeys = false;
          return false;
        }
      }

      hasRecord = this.DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (hasRecord) {
        this.ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }

      this.ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }
    bool DataInitialize(int RowNumber) {
    tableRaportLink3.ResetIdentity();

    if (DataSource3tableRaport != null) {

      // The operator parameter is Users.User(0) in upper case, which is the same value the
      // not-found branch stores, so a later lookup finds the entry written here.
      DataSource3tableRaport.AddQuery("OperatorMin", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
      DataSource3tableRaport.AddQuery("OperatorMax", tableRaportLink3.PrepareOperator(KMPRuntime.Auth.Users.User(0).ToUpper()));
      // The key is a single string concatenated in this order: Rok, Mies, GrpNum, NR_dokumentu,
      // SyDok, KRST, NrInw, with the numeric parts formatted by Language.Str. The same expression
      // is repeated for KluczMax and in the not-found branch, so all three must change together or
      // lookups stop matching stored rows.
      DataSource3tableRaport.AddQuery("KluczMin", tableRaportLink3.PrepareKlucz(KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw));
      DataSource3tableRaport.AddQuery("KluczMax", tableRaportLink3.PrepareKlucz(KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw));

      DataSource3tableRaport.ReinitSource();
    }

    if (DataSource3tableRaport != null) {

      if (DataSource3tableRaport.HasRow(0)) {

        DataRowView rowView = DataSource3tableRaport.ReadRow(0);

        tableRaportLink3.ReadIdentity(rowView);
        tableRaportLink3.ReadOperator(rowView);
        tableRaportLink3.ReadKlucz(rowView);
        tableRaportLink3.ReadSOpis(rowView);
        tableRaportLink3.ReadNrBledu(rowView);
      }
      else {
        tableRaportLink3.ResetIdentity();
        // With no stored row, Operator and Klucz get the same values used as query parameters.
        // SOpis and NrBledu start empty and zero until RowInitialize fills them.
        tableRaportLink3.Operator.Operator = KMPRuntime.Auth.Users.User(0).ToUpper();
        tableRaportLink3.Klucz.Komentarz = KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Rok, "#4") + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.Mies, "#2") + parent.parent.tableAMDokOper.GrpNum + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.NR_dokumentu, "#6") + parent.parent.tableAMDokOper.SyDok + KMPRuntime.Lang.Language.Str(parent.parent.tableAMDokOper.KRST, "#3Z0") + parent.parent.tableAMDokOper.NrInw;
        tableRaportLink3.SOpis.S_Opis = @"";
        tableRaportLink3.NrBledu = 0;
      }

    }


      // Always true, even when no row matched, so the loop body still runs and writes the new
      // entry.
      return true;

    }
    public virtual bool ProcessKeys(bool sendKeyBack) {
      return false;
      
    }
  }
}
