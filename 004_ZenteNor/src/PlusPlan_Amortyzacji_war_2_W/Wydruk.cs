/*
 * Declares the state of a partial Windows Forms class: two variable values, each paired with a
 * dirty flag and an update handler, two data engines, task and program objects, number and text
 * editors with labels, and two cursor park controls.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Report;
using KMPRuntime.UI;
using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.PlusPlan_Amortyzacji_war_2_W {

/// <summary>
/// Program Drukuj/Wydruk
/// </summary>
public partial class Wydruk : System.Windows.Forms.Form {
	/// <summary>
	/// Format mask kept beside the long field v_KRST_9, matched by name.
	/// </summary>
	private const string format_v_KRST_9 = "N#########";
	private const string format_v_jest_w_opcji = "XXXXXXXXXXXXXXX";
	public ExecutionControl executionControl;
	public FieldStack reflect;
	public TextOutputEngine IODrukraka;
	/// <summary>
	/// Value of v_KRST_9; the isDirty flag and handlerUpdate field with the same suffix are paired
	/// with it by name.
	/// </summary>
	public long field_v_KRST_9;
	public  bool isDirty_v_KRST_9;
	public bool field_v_jest_w_opcji;
	public  bool isDirty_v_jest_w_opcji;

	public DataEngine DataSourcetableAMNKaSTra;

	/// <summary>
	/// Private, unlike the AMNKaSTra engine, so only this class can reach the ROB_Opcje source.
	/// </summary>
	private DataEngine DataSource356tableROB_Opcje;

	public Naglowki TaskNaglowki;

	public ST TaskST;

	public Sumuj TaskSumuj;

	public Zeruj TaskZeruj;

	public Nowa_Strona TaskNowa_Strona;

	public Pods_KRST TaskPods_KRST;

	public Pods_StanZakPrzed TaskPods_StanZakPrzed;

	public Rozdziel TaskRozdziel;

	public Licz TaskLicz;

	public Licz_1 TaskLicz_1;

	public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;

	public IPlusStopka_wydruku_ZENREREX ProgPlusStopka_wydruku_ZENREREX;

	public IPlan_amortyzacji_PROC ProgPlan_amortyzacji_PROC;

	public IiTN_decyzja ProgiTN_decyzja;

	public WideLabel Label_Zakl_;

	public NumberEditor EdittableAMNKaSTra_SyZak;

	public WideLabel Label_Stan_Koszt_;

	public NumberEditor EdittableAMNKaSTra_SyStan;

	public WideLabel Label_KRST;

	public NumberEditor EdittableAMNKaSTra_KRST;

	public TextEditor EdittableAMNKaSTra_NrInw;

	public CursorParkControl recordInitControl;

	public CursorParkControl recordFinalizeControl;

	private EventHandler handlerUpdate_v_KRST_9;

	private EventHandler handlerUpdate_v_jest_w_opcji;

	/// <summary>
	/// Component container used in the standard Windows Forms designer pattern.
	/// </summary>
	private System.ComponentModel.IContainer components;
}
}
