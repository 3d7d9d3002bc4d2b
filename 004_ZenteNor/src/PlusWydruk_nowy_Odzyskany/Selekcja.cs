/*
 * Runs one selection pass. Run registers the control on the form stack, opens a text output engine
 * at the parent's trimmed output path and points three tables at files named by the parent. If the
 * parent's option flag is set, TaskInitialize runs a range-building program and copies its results
 * back onto the parent, and it always starts a program that shows a fixed message. For each loaded
 * row the ROB and Wydruk subtasks run in that order. Afterwards Run terminates the subtasks, pops
 * the control, generates the output and resets the table sources.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using KMPRuntime.Report;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Lang;

using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusWydruk_nowy_Odzyskany
{
  public class Selekcja
  {
    /// <summary>
    /// The same format is used in both directions of v_legenda_String, so text produced by the
    /// getter parses back through the setter.
    /// </summary>
    private const string format_v_legenda = @"X";
    public KMPRuntime.Flow.ExecutionControl executionControl;
    public KMPRuntime.Lang.FieldStack reflect;
    public KMPRuntime.Report.TextOutputEngine IODrukarkaEkranPlik;
    public bool field_v_legenda;
    /// <summary>
    /// The property setter sets this flag and ResetDirty clears it after each row load.
    /// </summary>
    public bool isDirty_v_legenda;
    [ParentProgram(false, true)] public PlusWydruk_nowy_Odzyskany parent;
    public ZenteNor.PlusWydruk_nowy_Odzyskany.Wydruk TaskWydruk;
    public ZenteNor.PlusWydruk_nowy_Odzyskany.ROB TaskROB;
    public IPlusBudowanie_zakresu_PROC ProgPlusBudowanie_zakresu_PROC;
    public IPlusiCentr ProgPlusiCentr;
    
    public Selekcja()
      : base()
    {
      RegisterFields();
    }
  	
    public Selekcja(PlusWydruk_nowy_Odzyskany parentControl): base()
    {
      parent = parentControl;
      RegisterFields();
    }
    
    public virtual string Formatv_legenda
    {
      get
      {
        return format_v_legenda;
      }
    }
    
    /// <summary>
    /// Only a real change marks the field dirty and raises the event. For example, assigning true
    /// while the field is already true does nothing.
    /// </summary>
    public virtual bool v_legenda
    {
      get
      {
        return field_v_legenda;
      }
      set
      {
        if (field_v_legenda != value)
        {
          field_v_legenda = value;
          isDirty_v_legenda = true;
          // Subscribers receive null instead of EventArgs.
          if (handlerUpdate_v_legenda != null) handlerUpdate_v_legenda(this, null);
        }
      }
    }
    
    public virtual string v_legenda_String
    {
      get
      {
        return Language.Str(v_legenda, format_v_legenda);
      }
      set
      {
        v_legenda = Language.ValBool(value,format_v_legenda);
      }
    }
    
    private EventHandler handlerUpdate_v_legenda;
    public event EventHandler eventUpdate_v_legenda
    {
      add
      {
        handlerUpdate_v_legenda += value;
      }
      remove
      {
        handlerUpdate_v_legenda -= value;
      }
    }
    
    /// <summary>
    /// Registers three write paths under "v-legenda": one through the property, which marks the
    /// field dirty and raises the event, and one that writes the field directly and skips both. The
    /// third delegate only reports the dirty flag. The (bool) casts throw on null or on a non-bool
    /// value.
    /// </summary>
    private void RegisterFields()
    {
      reflect = new FieldStack(this, false);
      reflect.Register(
        "v-legenda",
        null,
        typeof(bool),
        new FieldStack.GetValue(delegate { return v_legenda; }),
        new FieldStack.SetValue(delegate(object val) { v_legenda = (bool)val; }),
        new FieldStack.SetValue(delegate(object val) { field_v_legenda = (bool)val; }),
        new FieldStack.IsDirty(delegate { return isDirty_v_legenda; })
      );
    }
    
    private void ResetDirty()
    {
      isDirty_v_legenda = false;
    }
    
    public static Selekcja Provide(PlusWydruk_nowy_Odzyskany parentControl)
    {
      return new Selekcja(parentControl);
    }
    
    /// <summary>
    /// When parent.v_Czy_Opcja is set, the range program receives the parent's whole selection
    /// range, the current user name in upper case and a fixed mode string. The copy-back must come
    /// after Run, so that values changed inside that program replace the parent's settings,
    /// including its escape and option flags.
    /// </summary>
    private void TaskInitialize()
    {
      if(parent.v_Czy_Opcja)
      {
        ProgPlusBudowanie_zakresu_PROC = ClassRepository.Repository.Provide<IPlusBudowanie_zakresu_PROC>(this);
        ProgPlusBudowanie_zakresu_PROC.Run(parent.v_Plik_Opcja.Pelny_plik,parent.v0_rok.Rok,parent.P_mc.Miesiac,parent.P_rok.Rok,parent.P_ST.Tak_Nie_P,parent.P_WNP.Tak_Nie_P,parent.P_zakl_od.SY_zakladu_Z,parent.P_zakl_do.SY_zakladu_Z,parent.P_StanKosz_od.Konto_anal_,parent.P_StanKosz_do.Konto_anal_,parent.P_KRST_od,parent.P_KRST_do,parent.P_NrInw_od.S_Indeks,parent.P_NrInw_do.S_Indeks,parent.P_GrMaj_od.SySlownik,parent.P_GrMaj_do.SySlownik,parent.P_RoMaj_od.SySlownik,parent.P_RoMaj_do.SySlownik,parent.P_SSGW_od.SySlownik,parent.P_SSGW_do.SySlownik,parent.P_RodzDz_od.SySlownik,parent.P_RodzDz_do.SySlownik,parent.P_Typ_od.SySlownik,parent.P_Typ_do.SySlownik,parent.P_DzEkspl_od.Data,parent.P_DzEkspl_do.Data,Users.User(0).ToUpper(),parent.v_wybr_Opcja,parent.v_Czy_nacis_ESC,@"M");
        parent.v_Plik_Opcja.Pelny_plik = ProgPlusBudowanie_zakresu_PROC.P_Plik.Pelny_plik;
        parent.v0_rok.Rok = ProgPlusBudowanie_zakresu_PROC.v0_rok.Rok;
        parent.P_mc.Miesiac = ProgPlusBudowanie_zakresu_PROC.P_mc.Miesiac;
        parent.P_rok.Rok = ProgPlusBudowanie_zakresu_PROC.P_rok.Rok;
        parent.P_ST.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_ST.Tak_Nie_P;
        parent.P_WNP.Tak_Nie_P = ProgPlusBudowanie_zakresu_PROC.P_WNP.Tak_Nie_P;
        parent.P_zakl_od.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_od.SY_zakladu_Z;
        parent.P_zakl_do.SY_zakladu_Z = ProgPlusBudowanie_zakresu_PROC.P_zakl_do.SY_zakladu_Z;
        parent.P_StanKosz_od.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_od.Konto_anal_;
        parent.P_StanKosz_do.Konto_anal_ = ProgPlusBudowanie_zakresu_PROC.P_StanKosz_do.Konto_anal_;
        parent.P_KRST_od = ProgPlusBudowanie_zakresu_PROC.P_KRST_od;
        parent.P_KRST_do = ProgPlusBudowanie_zakresu_PROC.P_KRST_do;
        parent.P_NrInw_od.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_od.S_Indeks;
        parent.P_NrInw_do.S_Indeks = ProgPlusBudowanie_zakresu_PROC.P_NrInw_do.S_Indeks;
        parent.P_GrMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_od.SySlownik;
        parent.P_GrMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_GrMaj_do.SySlownik;
        parent.P_RoMaj_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_od.SySlownik;
        parent.P_RoMaj_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RoMaj_do.SySlownik;
        parent.P_SSGW_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_od.SySlownik;
        parent.P_SSGW_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_SSGW_do.SySlownik;
        parent.P_RodzDz_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_od.SySlownik;
        parent.P_RodzDz_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_RodzDz_do.SySlownik;
        parent.P_Typ_od.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_od.SySlownik;
        parent.P_Typ_do.SySlownik = ProgPlusBudowanie_zakresu_PROC.P_Typ_do.SySlownik;
        parent.P_DzEkspl_od.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_od.Data;
        parent.P_DzEkspl_do.Data = ProgPlusBudowanie_zakresu_PROC.P_DzEkspl_do.Data;
        parent.v_wybr_Opcja = ProgPlusBudowanie_zakresu_PROC.PAR_Opcja;
        parent.v_Czy_nacis_ESC = ProgPlusBudowanie_zakresu_PROC.P_Esc;
      }
      // Only the Terminate call is guarded; a new instance is always provided afterwards, so any
      // earlier one is shut down before it is replaced.
      if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();ProgPlusiCentr = ClassRepository.Repository.Provide<IPlusiCentr>(this);
      ProgPlusiCentr.Run(@"Proszę czekać");
    }
    
    private void RowInitialize()
    {
      // Each subtask is terminated and recreated per row, and ROB is started before Wydruk.
      if (TaskROB != null) TaskROB.Terminate();TaskROB = ZenteNor.PlusWydruk_nowy_Odzyskany.ROB.Provide(this);
      TaskROB.Run();
      if (TaskWydruk != null) TaskWydruk.Terminate();TaskWydruk = ZenteNor.PlusWydruk_nowy_Odzyskany.Wydruk.Provide(this);
      TaskWydruk.Run();
    }
    
    private void InitDatabaseNames()
    {
      // Only the options file name is trimmed; the other two paths are passed as they are stored.
      TableROB_Opcje.SetSource(Strings.STrim(parent.v_Plik_Opcja.Pelny_plik));
      TableROB_RodzUbezp.SetSource(parent.v_plik_ROB_Rodzaje.Pelny_plik);
      TableROB_Ubezpieczenia.SetSource(parent.v_plik_ROB.Pelny_plik);
    }
    
    public virtual void Run()
    {
      executionControl = new ExecutionControl(
        'Q',
        true,
        true,
        true,
        true
      );
      // The output engine must exist before the subtasks run. Its final Generate comes only after
      // Terminate.
      IODrukarkaEkranPlik = new TextOutputEngine(this, Strings.STrim(parent.P_plik_LOS.Pelny_plik), false, true);
      // The control stays on the stack until Terminate has closed every subtask.
      FormStack.Stack.Add(executionControl);
      InitDatabaseNames();
      TaskInitialize();
      int RowNumber = 0;
      // The post-increment passes 0 on the first call, then 1, and so on.
      while (RowLoadData(RowNumber++))
      {
        RowInitialize();
        executionControl.ApplicationEvents();
      }
      Terminate();
      FormStack.Stack.Remove(executionControl);
      // Only Generate depends on the null check; the engine reference is cleared in every case.
      if (IODrukarkaEkranPlik != null) IODrukarkaEkranPlik.Generate();IODrukarkaEkranPlik = null;
      // These calls undo the SetSource calls made in InitDatabaseNames.
      TableROB_Opcje.ResetSource();
      TableROB_RodzUbezp.ResetSource();
      TableROB_Ubezpieczenia.ResetSource();
    }
    
    /// <summary>
    /// Subtasks are terminated in reverse creation order. CloseForm then runs on each one that is
    /// not null.
    /// </summary>
    public virtual void Terminate()
    {
      if (TaskWydruk != null) TaskWydruk.Terminate();
      if (TaskROB != null) TaskROB.Terminate();
      if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.Terminate();
      if (ProgPlusiCentr != null) ProgPlusiCentr.Terminate();
      CloseForm();
    }
    
    public virtual void CloseForm()
    {
      if (TaskWydruk != null) TaskWydruk.CloseForm();
      if (TaskROB != null) TaskROB.CloseForm();
      if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.CloseForm();
      if (ProgPlusiCentr != null) ProgPlusiCentr.CloseForm();
    }
    
    /// <summary>
    /// Keys are disabled while a row loads and re-enabled on every return path. Because isDone
    /// starts true, the key poll is skipped. Once CurrentDataRow differs from -1, the next call
    /// returns false. So if the counter starts at -1, the call for row 0 stores 0, the call for row
    /// 1 ends the loop, and the row body runs once.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber)
    {
      executionControl.DisableKeys = true;
      bool result;
      bool isDone = true;
      isDone = isDone || Keyboard.PoolEscKey();
      if (executionControl.CurrentDataRow != -1)
      {
        if (isDone)
        {
          executionControl.DisableKeys = false;
          return false;
        }
      }
      result = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (result)
      {
        ResetDirty();
        executionControl.DisableKeys = false;
        return true;
      }
      else
      {
        // ResetDirty runs on both outcomes, so the dirty flag always reflects changes made after
        // the latest load.
        ResetDirty();
        executionControl.DisableKeys = false;
        return false;
      }
    }
    
    private bool DataInitialize(int RowNumber)
    {
      // Always succeeds, so whether rows load is decided only by the check on CurrentDataRow.
      return true;
    }
    
    public virtual bool ProcessKeys(bool sendKeyBack)
    {
      // Keys are forwarded only to the range program. The method returns false whatever that
      // program does.
      if (ProgPlusBudowanie_zakresu_PROC != null) ProgPlusBudowanie_zakresu_PROC.ProcessKeys(sendKeyBack);
      return false;
    }
  }
}
