/*
 * Opens a dictionary-selection step for the year held in PAR_Rok_S. The trimmed PAR_Slownik code
 * decides which picker program runs, and the chosen value comes back in RET_Symbol, or in
 * PAR_Slownik itself for two of the codes. Run(int?, string, string) seeds the fields directly and
 * then calls Run(). Run() registers an ExecutionControl on FormStack, loads one row through
 * RowLoadData, runs RowInitialize on it and pumps application events. Each picker started is kept
 * in a Prog field, so Terminate, CloseForm and ProcessKeys can forward to it, and Terminate is
 * called before the control leaves FormStack.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using ZenteNor;
using ZenteNor.AllPrograms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using Model = RalsaDex;

namespace ZenteNor.Pozycja_ze_slownika_F5_ODP  {
  public class Pozycja_ze_slownika_F5_ODP : IPozycja_ze_slownika_F5_ODP { 
    private const string format_PAR_Slownik = "XXXXXXXXXX";
    
    private Model::DataRok data_PAR_Rok_S = new Model::DataRok();
    
    /// <summary>
    /// Starts as the formatted form of an empty string; every later write, through the property or
    /// through Run(int?, string, string), passes through ZeroStr with the same ten-character
    /// format.
    /// </summary>
    public string field_PAR_Slownik = Language.ZeroStr("", format_PAR_Slownik);
    public ExecutionControl executionControl;
    public FieldStack reflect;
    private Model::DataSySlownik data_RET_Symbol = new Model::DataSySlownik();
    private Model::DataSyGrupy data_v_pom_SyGrup = new Model::DataSyGrupy();
    public bool isDirty_PAR_Slownik;
    /// <summary>
    /// Set only by the parentControl constructor, which the static Provide uses.
    /// </summary>
    [ParentProgram(input: true, output: true)]
    public object parent;
    /// <summary>
    /// Each picker reference stays null until its branch in RowInitialize runs; the null checks in
    /// Terminate, CloseForm and ProcessKeys depend on that.
    /// </summary>
    public ISlownikGrupKRST ProgSlownikGrupKRST;
    public IP_SSGW ProgP_SSGW;
    public IPlusSRodzWNP ProgPlusSRodzWNP;
    public IPlusSGrupWNP ProgPlusSGrupWNP;
    public IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
    public IP_SGrup ProgP_SGrup;
    public IP_SRoMaj ProgP_SRoMaj;
    public IP_STyp ProgP_STyp;
    /// <summary>
    /// Hook to be notified in case external code updates this field.
    ///   .Run(,x)
    /// </summary>
    public event EventHandler eventUpdate_PAR_Slownik;

    /// <summary>
    /// Both constructors must call RegisterFields, because reflect is created there and the field
    /// delegates are bound to this instance.
    /// </summary>
    public Pozycja_ze_slownika_F5_ODP() {
      RegisterFields();
    }

    public Pozycja_ze_slownika_F5_ODP(object parentControl) {
      parent = parentControl;
      RegisterFields();
    }

    public virtual Model::DataRok PAR_Rok_S {
      get { return data_PAR_Rok_S; }
    }
    public virtual string FormatPAR_Slownik {
      get { return format_PAR_Slownik; }
    }
    public virtual string PAR_Slownik {
      get { return field_PAR_Slownik; }
      // Compares the normalised value, so a write that ZeroStr maps to the current content does
      // nothing; only a real change marks the field dirty and raises eventUpdate_PAR_Slownik.
      set { if (field_PAR_Slownik != Language.ZeroStr(value, format_PAR_Slownik)) { field_PAR_Slownik = Language.ZeroStr(value, format_PAR_Slownik); isDirty_PAR_Slownik = true; if (eventUpdate_PAR_Slownik!=null) eventUpdate_PAR_Slownik(this, null); }}
    }
    public virtual Model::DataSySlownik RET_Symbol {
      get { return data_RET_Symbol; }
    }
    public virtual Model::DataSyGrupy v_pom_SyGrup {
      get { return data_v_pom_SyGrup; }
    }


    /// <summary>
    /// Exposes each field to FieldStack under a display name; for PAR Slownik the update delegate
    /// goes through the property (dirty flag and event), while the direct delegate writes the
    /// backing field with neither.
    /// </summary>
    private void RegisterFields() {
      reflect = new FieldStack(this, true);
      data_PAR_Rok_S.Register(reflect, "PAR Rok S");
      reflect.Register(
        "PAR Slownik",
        null,
        typeof(string),
        /* field get */ delegate() { return PAR_Slownik; },
        /* set by update */ delegate(object val) { PAR_Slownik = (string)val; },
        /* set directly */ delegate(object val) { field_PAR_Slownik = (string)val; },
        /* isDirty */ delegate() { return isDirty_PAR_Slownik; }
        
      );
      data_RET_Symbol.Register(reflect, "RET Symbol");
      data_v_pom_SyGrup.Register(reflect, "v-pom SyGrup");

    }

    /// <summary>
    /// Called after each row load whether it succeeded or not, so the dirty flags only reflect
    /// changes made after the load.
    /// </summary>
    private void ResetDirty() {
      PAR_Rok_S.isDirty_Rok = false;
      isDirty_PAR_Slownik = false;
      RET_Symbol.isDirty_SySlownik = false;
      v_pom_SyGrup.isDirty_SyGrupy = false;
    }
    public static Pozycja_ze_slownika_F5_ODP Provide(object parentControl) {
      return new Pozycja_ze_slownika_F5_ODP(parentControl);
    }

    /// <summary>
    /// The checks are separate ifs rather than else-if, and each tests the current PAR_Slownik; the
    /// SSGW and RODZWNP branches overwrite PAR_Slownik with the picker's result, so a later check
    /// sees that new value. Every branch passes the year in, takes the year back from the picker
    /// and stores the chosen value.
    /// </summary>
    private void RowInitialize() {
      
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "SGRUP")) { 
      
        // The SGRUP picker works with a group number, so the text symbol is converted with format
        // "#" on the way in and converted back the same way after the picker returns.
        v_pom_SyGrup.SyGrupy = (int) Language.Val(RET_Symbol.SySlownik, "#");
      
        // A new picker is requested from ClassRepository each time this branch runs, and the
        // reference is kept so Terminate can reach it.
        ProgSlownikGrupKRST = ClassRepository.Repository.Provide<ISlownikGrupKRST>(this);
        ProgSlownikGrupKRST.Run(PAR_Rok_S.Rok, v_pom_SyGrup.SyGrupy, true);
        PAR_Rok_S.Rok = ProgSlownikGrupKRST.PAR_Rok;//---------------reflect.PAR-Rok-S.Rok
        v_pom_SyGrup.SyGrupy = ProgSlownikGrupKRST.RET_SGrup;//-----------------reflect.v-pom-SyGrup.SyGrupy
        RET_Symbol.SySlownik = Language.Str(v_pom_SyGrup.SyGrupy, "#");//---------------reflect.RET-Symbol.SySlownik
      }
      
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "SSGW")) { 
        ProgP_SSGW = ClassRepository.Repository.Provide<IP_SSGW>(this);
        // The SSGW and RODZWNP branches pass PAR_Slownik itself as the current value, where the
        // other branches pass RET_Symbol.
        ProgP_SSGW.Run(PAR_Rok_S.Rok, PAR_Slownik, true);
        PAR_Rok_S.Rok = ProgP_SSGW.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        PAR_Slownik = ProgP_SSGW.RET_SyGoWy.SySlownik;//------------------reflect.PAR-Slownik
      }
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "RODZWNP")) { 
        ProgPlusSRodzWNP = ClassRepository.Repository.Provide<IPlusSRodzWNP>(this);
        ProgPlusSRodzWNP.Run(PAR_Rok_S.Rok, PAR_Slownik, 0, true);
        PAR_Rok_S.Rok = ProgPlusSRodzWNP.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        PAR_Slownik = ProgPlusSRodzWNP.RET_SyRodzWNP.SySlownik;//------------------reflect.PAR-Slownik
      }
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "SGRUPWNP")) { 
        ProgPlusSGrupWNP = ClassRepository.Repository.Provide<IPlusSGrupWNP>(this);
        ProgPlusSGrupWNP.Run(PAR_Rok_S.Rok, RET_Symbol.SySlownik, true);
        PAR_Rok_S.Rok = ProgPlusSGrupWNP.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        RET_Symbol.SySlownik = ProgPlusSGrupWNP.RET_SyGrpWNP.SySlownik;//---------------reflect.RET-Symbol.SySlownik
      }
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "RODZDZ")) { 
        ProgP_Rodzaje_dzialalnosci = ClassRepository.Repository.Provide<IP_Rodzaje_dzialalnosci>(this);
        ProgP_Rodzaje_dzialalnosci.Run(PAR_Rok_S.Rok, RET_Symbol.SySlownik, true);
        PAR_Rok_S.Rok = ProgP_Rodzaje_dzialalnosci.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        RET_Symbol.SySlownik = ProgP_Rodzaje_dzialalnosci.RET_RodzDz.SySlownik;//---------------reflect.RET-Symbol.SySlownik
      }
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "SGRUPROMAJ")) { 
        ProgP_SGrup = ClassRepository.Repository.Provide<IP_SGrup>(this);
        ProgP_SGrup.Run(PAR_Rok_S.Rok, RET_Symbol.SySlownik, true);
        PAR_Rok_S.Rok = ProgP_SGrup.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        RET_Symbol.SySlownik = ProgP_SGrup.RET_SyGrpRoMaj.SySlownik;//---------------reflect.RET-Symbol.SySlownik
      }
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "ROMAJ")) { 
        ProgP_SRoMaj = ClassRepository.Repository.Provide<IP_SRoMaj>(this);
        ProgP_SRoMaj.Run(PAR_Rok_S.Rok, RET_Symbol.SySlownik, true);
        PAR_Rok_S.Rok = ProgP_SRoMaj.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        RET_Symbol.SySlownik = ProgP_SRoMaj.RET_SyRoMaj.SySlownik;//---------------reflect.RET-Symbol.SySlownik
      }
      if (Strings.StrEquals(Strings.STrim(PAR_Slownik), "STYP")) { 
        ProgP_STyp = ClassRepository.Repository.Provide<IP_STyp>(this);
        ProgP_STyp.Run(PAR_Rok_S.Rok, RET_Symbol.SySlownik, true);
        PAR_Rok_S.Rok = ProgP_STyp.PAR_Rok.Rok;//---------------reflect.PAR-Rok-S.Rok
        RET_Symbol.SySlownik = ProgP_STyp.RET_SyTyp.SySlownik;//---------------reflect.RET-Symbol.SySlownik
      }
    }
    public virtual void Run() {
      
      // Stays registered on FormStack for the whole run and is removed only after Terminate has
      // closed the pickers.
      executionControl = new ExecutionControl('M', true, true, true, true);
      FormStack.Stack.Add(executionControl);
      
      // RowLoadData ends the loop once CurrentDataRow holds a row, so RowInitialize runs at most
      // once per Run: row 0 loads, CurrentDataRow becomes 0, and the call for row 1 returns false.
      for (int RowNumber = 0; RowLoadData(RowNumber); ++RowNumber) { 
        RowInitialize();
        executionControl.ApplicationEvents();
      }

      Terminate();
      FormStack.Stack.Remove(executionControl);
      return;
    }

    /// <summary>
    /// Writes the backing fields directly, so no dirty flag or update event fires before Run(). A
    /// null year leaves PAR_Rok_S as it was, while both strings are always replaced after ZeroStr
    /// formatting.
    /// </summary>
    public virtual void Run(int? ParamPAR_Rok_S, string ParamPAR_Slownik, string ParamRET_Symbol) {
      if (ParamPAR_Rok_S != null) PAR_Rok_S.field_Rok = (int)ParamPAR_Rok_S;
      field_PAR_Slownik = Language.ZeroStr(ParamPAR_Slownik, FormatPAR_Slownik);
      RET_Symbol.field_SySlownik = Language.ZeroStr(ParamRET_Symbol, RET_Symbol.FormatSySlownik);
      Run();
    }
    /// <summary>
    /// Only pickers created by a RowInitialize branch are non-null, so only those are terminated.
    /// </summary>
    public virtual void Terminate() {
      if (ProgSlownikGrupKRST != null) ProgSlownikGrupKRST.Terminate();
      if (ProgP_SSGW != null) ProgP_SSGW.Terminate();
      if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.Terminate();
      if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.Terminate();
      if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.Terminate();
      if (ProgP_SGrup != null) ProgP_SGrup.Terminate();
      if (ProgP_SRoMaj != null) ProgP_SRoMaj.Terminate();
      if (ProgP_STyp != null) ProgP_STyp.Terminate();
    }
    public virtual void CloseForm() {
      if (ProgSlownikGrupKRST != null) ProgSlownikGrupKRST.CloseForm();
      if (ProgP_SSGW != null) ProgP_SSGW.CloseForm();
      if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.CloseForm();
      if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.CloseForm();
      if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.CloseForm();
      if (ProgP_SGrup != null) ProgP_SGrup.CloseForm();
      if (ProgP_SRoMaj != null) ProgP_SRoMaj.CloseForm();
      if (ProgP_STyp != null) ProgP_STyp.CloseForm();
    }

    /// <summary>
    /// DisableKeys stays true while a row loads and is cleared on every return path; the early
    /// return happens whenever CurrentDataRow is not -1.
    /// </summary>
    public virtual bool RowLoadData(int RowNumber) {
      executionControl.DisableKeys = true;
      if ((executionControl.CurrentDataRow != -1) && true) { executionControl.DisableKeys = false; return false; }
      bool success = DataInitialize(RowNumber);
      executionControl.CurrentDataRow = RowNumber;
      if (success) { ResetDirty(); executionControl.DisableKeys = false; return true; }
      ResetDirty();
      executionControl.DisableKeys = false;
      return false;
    }

    /// <summary>
    /// Always succeeds, so RowLoadData accepts row 0 whenever it reaches this call.
    /// </summary>
    private bool DataInitialize(int RowNumber) {
      return true;
    }

    /// <summary>
    /// Passes the flag to every picker that was started and always reports false, whatever the
    /// pickers do.
    /// </summary>
    public virtual bool ProcessKeys(bool sendKeyBack) {
      if (ProgSlownikGrupKRST != null) ProgSlownikGrupKRST.ProcessKeys(sendKeyBack);
      if (ProgP_SSGW != null) ProgP_SSGW.ProcessKeys(sendKeyBack);
      if (ProgPlusSRodzWNP != null) ProgPlusSRodzWNP.ProcessKeys(sendKeyBack);
      if (ProgPlusSGrupWNP != null) ProgPlusSGrupWNP.ProcessKeys(sendKeyBack);
      if (ProgP_Rodzaje_dzialalnosci != null) ProgP_Rodzaje_dzialalnosci.ProcessKeys(sendKeyBack);
      if (ProgP_SGrup != null) ProgP_SGrup.ProcessKeys(sendKeyBack);
      if (ProgP_SRoMaj != null) ProgP_SRoMaj.ProcessKeys(sendKeyBack);
      if (ProgP_STyp != null) ProgP_STyp.ProcessKeys(sendKeyBack);
      return false;
    }

  }
}
