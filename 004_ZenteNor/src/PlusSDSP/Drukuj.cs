/*
 * Shows a small form where the user enters a from–to range of class codes, then prints the kinds
 * dictionary for that range when the form ends. RowInitialize fills the range from the grandparent
 * program's stored range, and the two "..." buttons open a picker for either bound. PerformGUI
 * checks the range as focus moves, and the O.K. button records a yes/no flag through
 * INacisnietoButtonOK. Terminate calls TaskFinalize, which, when that flag is set, asks for print
 * settings, runs Wydruk and passes the result to the print-handling program. Keys pass through a
 * shared keyboard buffer that ProcessKeys drains one key at a time.
 */
using KMPRuntime;
using RalsaDex;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using ZenteNor.PlusSDSP;
using KMPRuntime.Attribute;
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace ZenteNor.PlusSDSP
{
/// <summary>
/// Print of the kinds dictionary (F6 on the list): asks for the class range (the caller's range,
/// else 0 to 999; F5 on a bound picks a class); after O.K. takes the print settings (80 columns),
/// prints through Wydruk and hands the printout to the output procedure.
/// </summary>
public class Drukuj : System.Windows.Forms.Form
{
	/// <summary>
	/// The same format string sets the starting value of the field and normalises every value the
	/// setter receives.
	/// </summary>
	const string format_v_Symb_wydruku = "XXXXXXXXXX";
	public virtual string Formatv_Symb_wydruku { get { return format_v_Symb_wydruku; } }
	/// <summary>
	/// The starting value goes through the same Language.ZeroStr normalisation as the setter, so
	/// later comparisons in the setter compare like with like.
	/// </summary>
	public string field_v_Symb_wydruku = Language.ZeroStr("", format_v_Symb_wydruku);
	public bool isDirty_v_Symb_wydruku = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_Symb_wydruku
	{
		get
		{
			return field_v_Symb_wydruku;
		}
		set
		{
			// Compares against the normalised value, so assigning something that normalises to the
			// current content sets no dirty flag and raises no event.
			if (field_v_Symb_wydruku != Language.ZeroStr(value, format_v_Symb_wydruku))
			{
				field_v_Symb_wydruku = Language.ZeroStr(value, format_v_Symb_wydruku);
				isDirty_v_Symb_wydruku = true;
				if (eventUpdate_v_Symb_wydruku != null) { eventUpdate_v_Symb_wydruku(this, null); }
			}
		}
	}
	/// <summary>
	/// The format here is repeated as a literal in v_KRST_od_String. Changing one without the other
	/// makes the text and the number disagree.
	/// </summary>
	public virtual string Formatv_KRST_od { get { return "###Z0"; } }
	public int field_v_KRST_od = 0;
	public bool isDirty_v_KRST_od = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int v_KRST_od
	{
		get
		{
			return field_v_KRST_od;
		}
		set
		{
			// Only a real change sets the dirty flag and raises eventUpdate_v_KRST_od. After Run,
			// that event redraws the editors through BindControls.
			if (field_v_KRST_od != value)
			{
				field_v_KRST_od = value;
				isDirty_v_KRST_od = true;
				if (eventUpdate_v_KRST_od != null) { eventUpdate_v_KRST_od(this, null); }
			}
		}
	}
	/// <summary>
	/// A text view of v_KRST_od. The setter parses through Language.ValInt and assigns the int
	/// property, so dirty tracking and the update event still apply.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_KRST_od_String
	{
		get
		{
			return Language.Str(v_KRST_od, "###Z0");
		}
		set
		{
			v_KRST_od = Language.ValInt(value, "###Z0");
		}
	}
	public virtual string Formatv_KRST_do { get { return "###Z0"; } }
	public int field_v_KRST_do = 0;
	public bool isDirty_v_KRST_do = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int v_KRST_do
	{
		get
		{
			return field_v_KRST_do;
		}
		set
		{
			if (field_v_KRST_do != value)
			{
				field_v_KRST_do = value;
				isDirty_v_KRST_do = true;
				if (eventUpdate_v_KRST_do != null) { eventUpdate_v_KRST_do(this, null); }
			}
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_KRST_do_String
	{
		get
		{
			return Language.Str(v_KRST_do, "###Z0");
		}
		set
		{
			v_KRST_do = Language.ValInt(value, "###Z0");
		}
	}
	/// <summary>
	/// The Data* holders are fixed, read-only references. Only the values inside them change, and
	/// each holder keeps its own dirty flag and update event, which this form hooks into.
	/// </summary>
	DataPelny_plik data_v_plik = new DataPelny_plik();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataPelny_plik v_plik { get { return data_v_plik; } }
	DataGestosc_wydruku data_v_gest_wydr = new DataGestosc_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataGestosc_wydruku v_gest_wydr { get { return data_v_gest_wydr; } }
	DataDL_strony_wydruku data_v_dl_str_ = new DataDL_strony_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataDL_strony_wydruku v_dl_str_ { get { return data_v_dl_str_; } }
	DataEkrPrnPlikView data_v_ekrdr_plik = new DataEkrPrnPlikView();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataEkrPrnPlikView v_ekrdr_plik { get { return data_v_ekrdr_plik; } }
	DataKody_ster_drukarki data_v_kody_druk = new DataKody_ster_drukarki();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataKody_ster_drukarki v_kody_druk { get { return data_v_kody_druk; } }
	/// <summary>
	/// Print width. TaskFinalize sets it to 80 before asking for print settings, then replaces it
	/// with the width those settings return.
	/// </summary>
	public virtual string Formatv_szer_wydr_ { get { return "###"; } }
	public int field_v_szer_wydr_ = 0;
	public bool isDirty_v_szer_wydr_ = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int v_szer_wydr_
	{
		get
		{
			return field_v_szer_wydr_;
		}
		set
		{
			if (field_v_szer_wydr_ != value)
			{
				field_v_szer_wydr_ = value;
				isDirty_v_szer_wydr_ = true;
				if (eventUpdate_v_szer_wydr_ != null) { eventUpdate_v_szer_wydr_(this, null); }
			}
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_szer_wydr__String
	{
		get
		{
			return Language.Str(v_szer_wydr_, "###");
		}
		set
		{
			v_szer_wydr_ = Language.ValInt(value, "###");
		}
	}
	/// <summary>
	/// Set from the settings program's R_Czy_naci_ESC in TaskFinalize. While it is true, the wait
	/// message, the Wydruk run and the output step are all skipped.
	/// </summary>
	DataTak_Nie_P data_v_esc = new DataTak_Nie_P();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataTak_Nie_P v_esc { get { return data_v_esc; } }
	/// <summary>
	/// v_N1 to v_N6 are registered with the FieldStack as v-N1 to v-N6 and are included in dirty
	/// tracking like every other field.
	/// </summary>
	DataLinia_wydruku data_v_N1 = new DataLinia_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataLinia_wydruku v_N1 { get { return data_v_N1; } }
	DataLinia_wydruku data_v_N2 = new DataLinia_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataLinia_wydruku v_N2 { get { return data_v_N2; } }
	DataLinia_wydruku data_v_N3 = new DataLinia_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataLinia_wydruku v_N3 { get { return data_v_N3; } }
	DataLinia_wydruku data_v_N4 = new DataLinia_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataLinia_wydruku v_N4 { get { return data_v_N4; } }
	DataLinia_wydruku data_v_N5 = new DataLinia_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataLinia_wydruku v_N5 { get { return data_v_N5; } }
	DataLinia_wydruku data_v_N6 = new DataLinia_wydruku();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataLinia_wydruku v_N6 { get { return data_v_N6; } }
	/// <summary>
	/// Shown only through the FieldStack as v-dl.nagl, the property and its dirty flag follow the
	/// same pattern as the other int fields.
	/// </summary>
	public virtual string Formatv_dl_nagl { get { return "###"; } }
	public int field_v_dl_nagl = 0;
	public bool isDirty_v_dl_nagl = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int v_dl_nagl
	{
		get
		{
			return field_v_dl_nagl;
		}
		set
		{
			if (field_v_dl_nagl != value)
			{
				field_v_dl_nagl = value;
				isDirty_v_dl_nagl = true;
				if (eventUpdate_v_dl_nagl != null) { eventUpdate_v_dl_nagl(this, null); }
			}
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_dl_nagl_String
	{
		get
		{
			return Language.Str(v_dl_nagl, "###");
		}
		set
		{
			v_dl_nagl = Language.ValInt(value, "###");
		}
	}
	DataCzasData_wydruk data_v_czasdata = new DataCzasData_wydruk();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataCzasData_wydruk v_czasdata { get { return data_v_czasdata; } }
	/// <summary>
	/// The operator field is a string normalised with a longer format. It takes part in
	/// registration and dirty tracking like the other strings.
	/// </summary>
	const string format_v_operator = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
	public virtual string Formatv_operator { get { return format_v_operator; } }
	public string field_v_operator = Language.ZeroStr("", format_v_operator);
	public bool isDirty_v_operator = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_operator
	{
		get
		{
			return field_v_operator;
		}
		set
		{
			if (field_v_operator != Language.ZeroStr(value, format_v_operator))
			{
				field_v_operator = Language.ZeroStr(value, format_v_operator);
				isDirty_v_operator = true;
				if (eventUpdate_v_operator != null) { eventUpdate_v_operator(this, null); }
			}
		}
	}
	public virtual string Formatv_nr_linii { get { return "###"; } }
	public int field_v_nr_linii = 0;
	public bool isDirty_v_nr_linii = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int v_nr_linii
	{
		get
		{
			return field_v_nr_linii;
		}
		set
		{
			if (field_v_nr_linii != value)
			{
				field_v_nr_linii = value;
				isDirty_v_nr_linii = true;
				if (eventUpdate_v_nr_linii != null) { eventUpdate_v_nr_linii(this, null); }
			}
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_nr_linii_String
	{
		get
		{
			return Language.Str(v_nr_linii, "###");
		}
		set
		{
			v_nr_linii = Language.ValInt(value, "###");
		}
	}
	public virtual string Formatv_nr_strony { get { return "###"; } }
	public int field_v_nr_strony = 0;
	public bool isDirty_v_nr_strony = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual int v_nr_strony
	{
		get
		{
			return field_v_nr_strony;
		}
		set
		{
			if (field_v_nr_strony != value)
			{
				field_v_nr_strony = value;
				isDirty_v_nr_strony = true;
				if (eventUpdate_v_nr_strony != null) { eventUpdate_v_nr_strony(this, null); }
			}
		}
	}
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string v_nr_strony_String
	{
		get
		{
			return Language.Str(v_nr_strony, "###");
		}
		set
		{
			v_nr_strony = Language.ValInt(value, "###");
		}
	}
	/// <summary>
	/// BindControls writes this value into the O.K. button caption through Language.Str with
	/// "&amp;O.K." as the format.
	/// </summary>
	const string format_vButtonOK = "XXXXXXX";
	public virtual string FormatvButtonOK { get { return format_vButtonOK; } }
	public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
	public bool isDirty_vButtonOK = false;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual string vButtonOK
	{
		get
		{
			return field_vButtonOK;
		}
		set
		{
			if (field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
			{
				field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
				isDirty_vButtonOK = true;
				if (eventUpdate_vButtonOK != null) { eventUpdate_vButtonOK(this, null); }
			}
		}
	}
	/// <summary>
	/// The O.K. result. EventCustomActivationUser_Action_20 sets it, and TaskFinalize prints only
	/// when it is true.
	/// </summary>
	DataTak_Nie_P data_vDrukOK = new DataTak_Nie_P();
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual DataTak_Nie_P vDrukOK { get { return data_vDrukOK; } }
	/// <summary>
	/// After Run, every event here has BindControls as a subscriber, so any field change refreshes
	/// the editors.
	/// </summary>
	public event EventHandler eventUpdate_v_Symb_wydruku;
	public event EventHandler eventUpdate_v_KRST_od;
	public event EventHandler eventUpdate_v_KRST_do;
	public event EventHandler eventUpdate_v_szer_wydr_;
	public event EventHandler eventUpdate_v_dl_nagl;
	public event EventHandler eventUpdate_v_operator;
	public event EventHandler eventUpdate_v_nr_linii;
	public event EventHandler eventUpdate_v_nr_strony;
	public event EventHandler eventUpdate_vButtonOK;
	/// <summary>
	/// Subscribes BindControls to the form's own events and to those of every Data* holder. Run
	/// calls this before showing the form, and Terminate undoes it. A new field needs a line here,
	/// in UnregisterUpdateHandlers, RegisterFields, ResetDirty and IsDirty.
	/// </summary>
	void RegisterUpdateHandlers()
	{
		eventUpdate_v_Symb_wydruku += BindControls;
		eventUpdate_v_KRST_od += BindControls;
		eventUpdate_v_KRST_do += BindControls;
		v_plik.eventUpdate_Pelny_plik += BindControls;
		v_gest_wydr.eventUpdate_Gestosc_wydruku += BindControls;
		v_dl_str_.eventUpdate_DL_strony_wydruku += BindControls;
		v_ekrdr_plik.eventUpdate_EkrPrnPlikView += BindControls;
		v_kody_druk.eventUpdate_Kody_ster_drukarki += BindControls;
		eventUpdate_v_szer_wydr_ += BindControls;
		v_esc.eventUpdate_Tak_Nie_P += BindControls;
		v_N1.eventUpdate_Linia_wydruku += BindControls;
		v_N2.eventUpdate_Linia_wydruku += BindControls;
		v_N3.eventUpdate_Linia_wydruku += BindControls;
		v_N4.eventUpdate_Linia_wydruku += BindControls;
		v_N5.eventUpdate_Linia_wydruku += BindControls;
		v_N6.eventUpdate_Linia_wydruku += BindControls;
		eventUpdate_v_dl_nagl += BindControls;
		v_czasdata.eventUpdate_CzasData_wydruk += BindControls;
		eventUpdate_v_operator += BindControls;
		eventUpdate_v_nr_linii += BindControls;
		eventUpdate_v_nr_strony += BindControls;
		eventUpdate_vButtonOK += BindControls;
		vDrukOK.eventUpdate_Tak_Nie_P += BindControls;
	}
	/// <summary>
	/// Mirrors RegisterUpdateHandlers line for line. A subscription left out here keeps the
	/// holder's event pointing at this form after Terminate.
	/// </summary>
	void UnregisterUpdateHandlers()
	{
		eventUpdate_v_Symb_wydruku -= BindControls;
		eventUpdate_v_KRST_od -= BindControls;
		eventUpdate_v_KRST_do -= BindControls;
		v_plik.eventUpdate_Pelny_plik -= BindControls;
		v_gest_wydr.eventUpdate_Gestosc_wydruku -= BindControls;
		v_dl_str_.eventUpdate_DL_strony_wydruku -= BindControls;
		v_ekrdr_plik.eventUpdate_EkrPrnPlikView -= BindControls;
		v_kody_druk.eventUpdate_Kody_ster_drukarki -= BindControls;
		eventUpdate_v_szer_wydr_ -= BindControls;
		v_esc.eventUpdate_Tak_Nie_P -= BindControls;
		v_N1.eventUpdate_Linia_wydruku -= BindControls;
		v_N2.eventUpdate_Linia_wydruku -= BindControls;
		v_N3.eventUpdate_Linia_wydruku -= BindControls;
		v_N4.eventUpdate_Linia_wydruku -= BindControls;
		v_N5.eventUpdate_Linia_wydruku -= BindControls;
		v_N6.eventUpdate_Linia_wydruku -= BindControls;
		eventUpdate_v_dl_nagl -= BindControls;
		v_czasdata.eventUpdate_CzasData_wydruk -= BindControls;
		eventUpdate_v_operator -= BindControls;
		eventUpdate_v_nr_linii -= BindControls;
		eventUpdate_v_nr_strony -= BindControls;
		eventUpdate_vButtonOK -= BindControls;
		vDrukOK.eventUpdate_Tak_Nie_P -= BindControls;
	}
	public KMPRuntime.Flow.ExecutionControl executionControl;
	public KMPRuntime.Lang.FieldStack reflect;
	/// <summary>
	/// Registers each field with the FieldStack under its external name. For the plain fields it
	/// supplies four delegates: a getter, a setter through the property (raising events and setting
	/// dirty), a raw setter that writes the backing field directly, and a dirty-flag reader. The
	/// Data* holders register themselves under their own names.
	/// </summary>
	void RegisterFields()
	{
		reflect = new KMPRuntime.Lang.FieldStack(this, false);
		reflect.Register("v-Symb.wydruku", null, typeof(string), delegate() { return v_Symb_wydruku; }, delegate(object val) { v_Symb_wydruku = (string) val; }, delegate(object val) { field_v_Symb_wydruku = (string) val; }, delegate() { return isDirty_v_Symb_wydruku; });
		reflect.Register("v-KRST od", null, typeof(int), delegate() { return v_KRST_od; }, delegate(object val) { v_KRST_od = (int) val; }, delegate(object val) { field_v_KRST_od = (int) val; }, delegate() { return isDirty_v_KRST_od; });
		reflect.Register("v-KRST do", null, typeof(int), delegate() { return v_KRST_do; }, delegate(object val) { v_KRST_do = (int) val; }, delegate(object val) { field_v_KRST_do = (int) val; }, delegate() { return isDirty_v_KRST_do; });
		data_v_plik.Register(reflect, "v-plik");
		data_v_gest_wydr.Register(reflect, "v-gest.wydr");
		data_v_dl_str_.Register(reflect, "v-dl.str.");
		data_v_ekrdr_plik.Register(reflect, "v-ekr/dr./plik");
		data_v_kody_druk.Register(reflect, "v-kody druk");
		reflect.Register("v-szer.wydr.", null, typeof(int), delegate() { return v_szer_wydr_; }, delegate(object val) { v_szer_wydr_ = (int) val; }, delegate(object val) { field_v_szer_wydr_ = (int) val; }, delegate() { return isDirty_v_szer_wydr_; });
		data_v_esc.Register(reflect, "v-esc");
		data_v_N1.Register(reflect, "v-N1");
		data_v_N2.Register(reflect, "v-N2");
		data_v_N3.Register(reflect, "v-N3");
		data_v_N4.Register(reflect, "v-N4");
		data_v_N5.Register(reflect, "v-N5");
		data_v_N6.Register(reflect, "v-N6");
		reflect.Register("v-dl.nagl", null, typeof(int), delegate() { return v_dl_nagl; }, delegate(object val) { v_dl_nagl = (int) val; }, delegate(object val) { field_v_dl_nagl = (int) val; }, delegate() { return isDirty_v_dl_nagl; });
		data_v_czasdata.Register(reflect, "v-czas/data");
		reflect.Register("v-operator", null, typeof(string), delegate() { return v_operator; }, delegate(object val) { v_operator = (string) val; }, delegate(object val) { field_v_operator = (string) val; }, delegate() { return isDirty_v_operator; });
		reflect.Register("v-nr linii", null, typeof(int), delegate() { return v_nr_linii; }, delegate(object val) { v_nr_linii = (int) val; }, delegate(object val) { field_v_nr_linii = (int) val; }, delegate() { return isDirty_v_nr_linii; });
		reflect.Register("v-nr strony", null, typeof(int), delegate() { return v_nr_strony; }, delegate(object val) { v_nr_strony = (int) val; }, delegate(object val) { field_v_nr_strony = (int) val; }, delegate() { return isDirty_v_nr_strony; });
		reflect.Register("vButtonOK", null, typeof(string), delegate() { return vButtonOK; }, delegate(object val) { vButtonOK = (string) val; }, delegate(object val) { field_vButtonOK = (string) val; }, delegate() { return isDirty_vButtonOK; });
		data_vDrukOK.Register(reflect, "vDrukOK");
	}
	/// <summary>
	/// Clears every dirty flag that IsDirty reads. RowLoadData calls it after loading, so values
	/// set during loading do not count as user edits.
	/// </summary>
	void ResetDirty()
	{
		isDirty_v_Symb_wydruku = false;
		isDirty_v_KRST_od = false;
		isDirty_v_KRST_do = false;
		v_plik.isDirty_Pelny_plik = false;
		v_gest_wydr.isDirty_Gestosc_wydruku = false;
		v_dl_str_.isDirty_DL_strony_wydruku = false;
		v_ekrdr_plik.isDirty_EkrPrnPlikView = false;
		v_kody_druk.isDirty_Kody_ster_drukarki = false;
		isDirty_v_szer_wydr_ = false;
		v_esc.isDirty_Tak_Nie_P = false;
		v_N1.isDirty_Linia_wydruku = false;
		v_N2.isDirty_Linia_wydruku = false;
		v_N3.isDirty_Linia_wydruku = false;
		v_N4.isDirty_Linia_wydruku = false;
		v_N5.isDirty_Linia_wydruku = false;
		v_N6.isDirty_Linia_wydruku = false;
		isDirty_v_dl_nagl = false;
		v_czasdata.isDirty_CzasData_wydruk = false;
		isDirty_v_operator = false;
		isDirty_v_nr_linii = false;
		isDirty_v_nr_strony = false;
		isDirty_vButtonOK = false;
		vDrukOK.isDirty_Tak_Nie_P = false;
	}
	/// <summary>
	/// Returns true when any field or holder has been changed since the last ResetDirty. Terminate
	/// and RowLoadData use it to decide whether RowFinalize must run first.
	/// </summary>
	bool IsDirty()
	{
		bool result = false;
		result = result || isDirty_v_Symb_wydruku;
		result = result || isDirty_v_KRST_od;
		result = result || isDirty_v_KRST_do;
		result = result || v_plik.isDirty_Pelny_plik;
		result = result || v_gest_wydr.isDirty_Gestosc_wydruku;
		result = result || v_dl_str_.isDirty_DL_strony_wydruku;
		result = result || v_ekrdr_plik.isDirty_EkrPrnPlikView;
		result = result || v_kody_druk.isDirty_Kody_ster_drukarki;
		result = result || isDirty_v_szer_wydr_;
		result = result || v_esc.isDirty_Tak_Nie_P;
		result = result || v_N1.isDirty_Linia_wydruku;
		result = result || v_N2.isDirty_Linia_wydruku;
		result = result || v_N3.isDirty_Linia_wydruku;
		result = result || v_N4.isDirty_Linia_wydruku;
		result = result || v_N5.isDirty_Linia_wydruku;
		result = result || v_N6.isDirty_Linia_wydruku;
		result = result || isDirty_v_dl_nagl;
		result = result || v_czasdata.isDirty_CzasData_wydruk;
		result = result || isDirty_v_operator;
		result = result || isDirty_v_nr_linii;
		result = result || isDirty_v_nr_strony;
		result = result || isDirty_vButtonOK;
		result = result || vDrukOK.isDirty_Tak_Nie_P;
		return result;
	}
	/// <summary>
	/// The grandparent reached as parent.parent supplies P_Range, P_Range_od, P_Range_do and
	/// v0_Rok.Rok. That makes a non-null parent a precondition for RowInitialize and the picker.
	/// </summary>
	[KMPRuntime.Attribute.ParentProgram(false, true)]
	public Browse parent;
	public Wydruk TaskWydruk;
	public ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK ProgiPobr_PAR_Wydr_WYDRUK;
	public ZenteNor.AllPrograms.IPlusiCentr ProgPlusiCentr;
	public ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK ProgiObsluga_wydrukow_WYDRUK;
	public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
	/// <summary>
	/// This constructor leaves parent null. Only an instance built through Provide or the Browse
	/// overload can reach RowInitialize without a null reference.
	/// </summary>
	public Drukuj() : base()
	{
		InitializeComponent();
		RegisterFields();
	}
	/// <summary>
	/// Factory used by the caller. It passes the Browse so the range defaults and the year can be
	/// read through parent.parent.
	/// </summary>
	public static Drukuj Provide(Browse parentControl)
	{
		return new Drukuj(parentControl);
	}
	public Drukuj(Browse parentControl) : base()
	{
		InitializeComponent();
		parent = parentControl;
		RegisterFields();
	}
	/// <summary>
	/// Runs at most once per activation: it returns at once unless IsActive is set, and it always
	/// clears IsActive at the end. The whole print sequence lives here, so printing happens while
	/// the form terminates, not when O.K. is pressed.
	/// </summary>
	public virtual void TaskFinalize()
	{
		if (!executionControl.IsActive)
		{
			return;
		}
		if (vDrukOK.Tak_Nie_P)
		{
			// These values become the defaults offered to the print-settings program: density "2"
			// and width 80 columns.
			v_gest_wydr.Gestosc_wydruku = "2";
			v_szer_wydr_ = 80;
			// Any settings program left from an earlier run is terminated before a new one is
			// provided, so only one instance is held.
			if (ProgiPobr_PAR_Wydr_WYDRUK != null) { ProgiPobr_PAR_Wydr_WYDRUK.Terminate(); }
			ProgiPobr_PAR_Wydr_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiPobr_PAR_Wydr_WYDRUK>((object) this);
			ProgiPobr_PAR_Wydr_WYDRUK.Run(v_plik.Pelny_plik, v_gest_wydr.Gestosc_wydruku, v_dl_str_.DL_strony_wydruku, v_ekrdr_plik.EkrPrnPlikView, v_kody_druk.Kody_ster_drukarki, v_szer_wydr_, v_esc.Tak_Nie_P);
			// Copies back each setting the program returned: file, density, page length,
			// destination, printer codes, width and the escape flag.
			v_plik.Pelny_plik = ProgiPobr_PAR_Wydr_WYDRUK.RET_Plik_LOS.Pelny_plik;
			v_gest_wydr.Gestosc_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_gestosc_wydruku.Gestosc_wydruku;
			v_dl_str_.DL_strony_wydruku = ProgiPobr_PAR_Wydr_WYDRUK.RET_dlugosc_strony.DL_strony_wydruku;
			v_ekrdr_plik.EkrPrnPlikView = ProgiPobr_PAR_Wydr_WYDRUK.RET_gdzie_druk_EDP.EkrPrnPlikView;
			v_kody_druk.Kody_ster_drukarki = ProgiPobr_PAR_Wydr_WYDRUK.R_kody_dla_drukarki.Kody_ster_drukarki;
			v_szer_wydr_ = ProgiPobr_PAR_Wydr_WYDRUK.R_szerokosc_wydruku;
			v_esc.Tak_Nie_P = ProgiPobr_PAR_Wydr_WYDRUK.R_Czy_naci_ESC;
			ProcessKeys(true);
			// Checked again before each later step. Only the settings program assigns v_esc here,
			// so escaping there skips all three steps.
			if (!v_esc.Tak_Nie_P)
			{
				if (ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
				ProgPlusiCentr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiCentr>((object) this);
				ProgPlusiCentr.Run("Proszę czekać - trwa wydruk");
				ProcessKeys(true);
			}
			if (!v_esc.Tak_Nie_P)
			{
				if (TaskWydruk != null) { TaskWydruk.Terminate(); }
				// The Wydruk task is given this form, and its run happens between the wait message
				// and the output step.
				TaskWydruk = Wydruk.Provide(this);
				TaskWydruk.Run();
				ProcessKeys(true);
			}
			if (!v_esc.Tak_Nie_P)
			{
				// Receives the file, destination and density used for the printout and writes back
				// the values the program returns.
				ProgiObsluga_wydrukow_WYDRUK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiObsluga_wydrukow_WYDRUK>((object) this);
				ProgiObsluga_wydrukow_WYDRUK.Run(v_plik.Pelny_plik, v_ekrdr_plik.EkrPrnPlikView, v_gest_wydr.Gestosc_wydruku);
				v_plik.Pelny_plik = ProgiObsluga_wydrukow_WYDRUK.P_plik_los.Pelny_plik;
				v_ekrdr_plik.EkrPrnPlikView = ProgiObsluga_wydrukow_WYDRUK.P_gdzie_wydruk.EkrPrnPlikView;
				v_gest_wydr.Gestosc_wydruku = ProgiObsluga_wydrukow_WYDRUK.P_gestosc_wydruku.Gestosc_wydruku;
				ProcessKeys(true);
			}
		}
		executionControl.IsActive = false;
	}
	/// <summary>
	/// Starts the only record the form has. FinalizeRecord is cleared so RowFinalize can run again.
	/// Example: with P_Range false the fields become 0 and 999, the same bounds the two editors
	/// allow; with P_Range true they take P_Range_od and P_Range_do.
	/// </summary>
	public virtual void RowInitialize()
	{
		executionControl.FinalizeRecord = false;
		v_KRST_od = parent.parent.P_Range ? parent.parent.P_Range_od : 0;
		recordInitControl.Visible = false;
		v_KRST_do = parent.parent.P_Range ? parent.parent.P_Range_do : 999;
		ProcessKeys(true);
	}
	/// <summary>
	/// The FinalizeRecord flag makes a repeated call do nothing until RowInitialize clears it
	/// again.
	/// </summary>
	public virtual void RowFinalize()
	{
		if (executionControl.FinalizeRecord)
		{
			return;
		}
		executionControl.FinalizeRecord = true;
		ProcessKeys(true);
	}
	public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
	/// <summary>
	/// Raised by the O.K. button through the keyboard buffer. It passes the current vDrukOK to
	/// INacisnietoButtonOK and stores that program's RET_BylOK back into vDrukOK, which
	/// TaskFinalize later reads.
	/// </summary>
	public virtual void EventCustomActivationUser_Action_20()
	{
		ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>((object) this);
		ProgNacisnietoButtonOK.Run(vDrukOK.Tak_Nie_P);
		vDrukOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
		ProcessKeys(true);
		ProcessKeys(true);
	}
	/// <summary>
	/// Builds a fresh ExecutionControl, sets PerformGUI as the flow callback, sets InitializeForm
	/// and Terminate as the init and terminate methods, then shows the form. The update handlers
	/// are registered before showing, so bindings are live when InitializeForm runs.
	/// </summary>
	public virtual void Run()
	{
		executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
		executionControl.Flow = new KMPRuntime.Flow.GUIFlowControl(PerformGUI);
		executionControl.FormInitMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(InitializeForm);
		executionControl.TerminateMethod = new KMPRuntime.Flow.ExecutionControl.NonparametricMethod(Terminate);
		RegisterUpdateHandlers();
		executionControl.ShowDialog(this);
	}
	/// <summary>
	/// IsTerminating makes the method run once even though OnClosed and CloseForm can call back
	/// into it. The steps follow a fixed order: finish an edited record, run TaskFinalize while the
	/// child programs still exist, terminate the children, clear IsActive, unhook the events, then
	/// close.
	/// </summary>
	public virtual void Terminate()
	{
		if (executionControl.IsTerminating)
		{
			return;
		}
		executionControl.IsTerminating = true;
		// A record is finalised only when the form is in edit mode and something has changed.
		if (executionControl.IsEditing && IsDirty())
		{
			RowFinalize();
		}
		TaskFinalize();
		if (TaskWydruk != null) { TaskWydruk.Terminate(); }
		if (ProgiPobr_PAR_Wydr_WYDRUK != null) { ProgiPobr_PAR_Wydr_WYDRUK.Terminate(); }
		if (ProgPlusiCentr != null) { ProgPlusiCentr.Terminate(); }
		if (ProgiObsluga_wydrukow_WYDRUK != null) { ProgiObsluga_wydrukow_WYDRUK.Terminate(); }
		if (ProgPlusSKRST != null) { ProgPlusSKRST.Terminate(); }
		if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.Terminate(); }
		executionControl.IsActive = false;
		UnregisterUpdateHandlers();
		CloseForm();
	}
	/// <summary>
	/// IsOnClosed is set before Terminate, so CloseForm sees the form is already closing and does
	/// not call Close a second time. Focus then returns to the parent.
	/// </summary>
	protected override void OnClosed(EventArgs e)
	{
		executionControl.IsOnClosed = true;
		Terminate();
		KMPRuntime.Lang.Runtime.FocusParent(this);
		base.OnClosed(e);
	}
	/// <summary>
	/// Closes every child program's form that was created, then closes this form only when it is
	/// visible and not already inside OnClosed.
	/// </summary>
	public virtual void CloseForm()
	{
		if (TaskWydruk != null) { TaskWydruk.CloseForm(); }
		if (ProgiPobr_PAR_Wydr_WYDRUK != null) { ProgiPobr_PAR_Wydr_WYDRUK.CloseForm(); }
		if (ProgPlusiCentr != null) { ProgPlusiCentr.CloseForm(); }
		if (ProgiObsluga_wydrukow_WYDRUK != null) { ProgiObsluga_wydrukow_WYDRUK.CloseForm(); }
		if (ProgPlusSKRST != null) { ProgPlusSKRST.CloseForm(); }
		if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.CloseForm(); }
		if (Visible && !executionControl.IsOnClosed)
		{
			Close();
		}
	}
	/// <summary>
	/// A click on the form background gives focus back to the control the execution flow considers
	/// current.
	/// </summary>
	void Drukuj_Click(object sender, EventArgs e)
	{
		if (executionControl.IsActive)
		{
			executionControl.FocusCurrent();
		}
	}
	/// <summary>
	/// Loads a record and runs RowInitialize. Once CurrentDataRow is anything other than -1, the
	/// early return makes every later call return false without reloading. Because a successful
	/// load sets it to the requested row, after RowLoadData(0) the Cancel, Refresh and finalize
	/// paths reach Terminate.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
		{
			RowFinalize();
		}
		bool result;
		bool recordWillStay = true;
		if (executionControl.CurrentDataRow != -1 && recordWillStay)
		{
			executionControl.DisableKeys = false;
			return false;
		}
		// Binding is switched off while DataInitialize runs, so property changes during the load
		// do not push half-set values into the editors.
		executionControl.BindControls = false;
		result = DataInitialize(RowNumber);
		executionControl.CurrentDataRow = RowNumber;
		executionControl.BindControls = true;
		if (result)
		{
			// Binds, clears dirty flags, then runs RowInitialize, which changes the range fields,
			// so a second BindControls shows those defaults.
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
	/// Always returns true, so whether RowLoadData succeeds depends only on its CurrentDataRow
	/// check.
	/// </summary>
	bool DataInitialize(int RowNumber)
	{
		return true;
	}
	/// <summary>
	/// Handles one key from the shared buffer and then calls itself to handle the next, stopping
	/// when the buffer is empty or keys cannot be accepted. Child programs get their keys first.
	/// With sendKeyBack true, a key no branch consumed is put back into the keyboard. A true result
	/// tells ProcessCmdKey the key was consumed.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		string key;
		try
		{
			if (TaskWydruk != null) { TaskWydruk.ProcessKeys(sendKeyBack); }
			if (ProgiObsluga_wydrukow_WYDRUK != null) { ProgiObsluga_wydrukow_WYDRUK.ProcessKeys(sendKeyBack); }
			if (ProgPlusSKRST != null) { ProgPlusSKRST.ProcessKeys(sendKeyBack); }
			if (ProgNacisnietoButtonOK != null) { ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack); }
			// When the flow cannot take keys right now, the whole buffer is discarded rather than
			// queued.
			if (!executionControl.CanAcceptKeys(this, recordInitControl))
			{
				Keyboard.KeyClear();
				return false;
			}
			executionControl.DisableKeys = true;
			// Peeks first so an empty buffer ends the call without consuming anything.
			// PoolKeyBuffer then takes the key.
			key = Keyboard.PeekKeyBuffer();
			if (string.IsNullOrEmpty(key))
			{
				return false;
			}
			key = Keyboard.PoolKeyBuffer();
			// Each branch sets key to null once it has handled it, so the key reaches no later
			// branch and is not sent back.
			if (Keyboard.IsEventKey(key, EventDefs.EventUserAction20))
			{
				EventCustomActivationUser_Action_20();
				key = null;
			}
			// The main program gets the key after the user-action check and before the close,
			// cancel and exit checks.
			if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this)) { key = null; }
			if (Keyboard.IsEventKey(key, EventDefs.EventClose))
			{
				Terminate();
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventCancel))
			{
				if (RowLoadData(0))
				{
					BindControls();
				}
				else
				{
					Terminate();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventExit))
			{
				Terminate();
				key = null;
			}
			// Zoom opens the class picker for whichever editor has focus. A value typed but not
			// yet validated is copied in first, so the picker starts from it, and the picked
			// RET_SKRST replaces the bound. Zoom is consumed even when neither editor has focus.
			if (Keyboard.IsEventKey(key, EventDefs.EventZoom))
			{
				if (Editv_KRST_od.ContainsFocus || ActiveControl == Editv_KRST_od)
				{
					if (key != null)
					{
						if (executionControl.BindControls && Editv_KRST_od.Enabled && !Editv_KRST_od.ReadOnly && Editv_KRST_od.IsUserModified)
						{
							v_KRST_od = (int) Editv_KRST_od.Value;
						}
						ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>((object) this);
						ProgPlusSKRST.Run(parent.parent.v0_Rok.Rok, v_KRST_od, true);
						v_KRST_od = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				if (Editv_KRST_do.ContainsFocus || ActiveControl == Editv_KRST_do)
				{
					if (key != null)
					{
						if (executionControl.BindControls && Editv_KRST_do.Enabled && !Editv_KRST_do.ReadOnly && Editv_KRST_do.IsUserModified)
						{
							v_KRST_do = (int) Editv_KRST_do.Value;
						}
						ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>((object) this);
						ProgPlusSKRST.Run(parent.parent.v0_Rok.Rok, v_KRST_do, true);
						v_KRST_do = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						key = null;
					}
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
			{
				if (RowLoadData(0))
				{
					BindControls();
				}
				else
				{
					Terminate();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
			{
				if (!Keyboard.AcceptsKey(key, this.ActiveControl))
				{
					Keyboard.SendShiftTabKey();
				}
				key = null;
			}
			if (Keyboard.IsEventKey(key, EventDefs.EventNextField))
			{
				// Tab is swallowed by returning true only when the focused control does not take
				// it, focus actually moved, and the call came from a raw key handler (sendKeyBack
				// false).
				if (!Keyboard.AcceptsKey(key, this.ActiveControl) && this.SelectNextControl(this.ActiveControl, true, true, true, true) && !sendKeyBack)
				{
					return true;
				}
				key = null;
			}
			// Keys no form branch consumed are offered to the global handler before possibly being
			// sent back.
			key = KMPRuntime.Flow.GlobalEventHandler.HandleGlobalEvents(key);
			if (sendKeyBack && key != null)
			{
				Keyboard.SendKeys(key);
			}
		}
		finally
		{
			executionControl.DisableKeys = false;
		}
		// Recursion drains the buffer. The NextField early return is the only path that ends
		// without going on to the next key.
		ProcessKeys(sendKeyBack);
		return false;
	}
	/// <summary>
	/// Form init set up in Run. It loads the single record, runs the flow from the current control
	/// and binds. If the load failed, the form terminates at once.
	/// </summary>
	void InitializeForm()
	{
		bool success = true;
		success = RowLoadData(0);
		executionControl.ExecuteFlow(this, null, this.ActiveControl);
		BindControls();
		if (!success)
		{
			Terminate();
		}
	}
	void Drukuj_Shown(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Flow callback called with the tab index being reached. Moving past an editor triggers that
	/// editor's checks, and reaching recordFinalizeControl ends the record. A false result keeps
	/// focus where it is.
	/// </summary>
	public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
	{
		if (tabIndex == Editv_KRST_od.TabIndex + 1)
		{
			// When the start code is changed away from its default (P_Range_od, or 0 without a
			// stored range), the end code is set to match. This makes a single-code range.
			// Example: the default is 0 and the user types 12, so the end code becomes 12 as well.
			if (parent.parent.P_Range ? !(v_KRST_od == parent.parent.P_Range_od) : !(v_KRST_od == 0))
			{
				v_KRST_do = v_KRST_od;
			}
			ProcessKeys(true);
		}
		// Leaving the end editor requires start ≤ end unless the last key was Esc. Example: start
		// 50 and end 20 shows "Błędny przedział" and puts focus back on the end editor; start 20
		// and end 50 passes.
		if (tabIndex == Editv_KRST_do.TabIndex + 1)
		{
			if (v_KRST_od > v_KRST_do && !Strings.StrEquals(KMPRuntime.Lang.Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Błędny przedział");
				Runtime.Focus(Editv_KRST_do);
				return false;
			}
			ProcessKeys(true);
		}
		// Reaching the finalize park control shows the init park control, moves focus on and asks
		// for the next row. Because RowLoadData returns false once a row is current, this ends in
		// Terminate and therefore in TaskFinalize.
		if (tabIndex == recordFinalizeControl.TabIndex)
		{
			recordInitControl.Visible = true;
			executionControl.CurrentControl = recordInitControl;
			this.SelectNextControl(this, true, true, true, true);
			if (!RowLoadData(executionControl.CurrentDataRow + 1))
			{
				Terminate();
			}
		}
		return true;
	}
	/// <summary>
	/// Queues the key and processes it without sending it back, since the key already came from the
	/// form itself.
	/// </summary>
	void Drukuj_KeyDown(object sender, KeyEventArgs e)
	{
		KMPRuntime.Lang.Keyboard.KeyPut(e.KeyData);
		ProcessKeys(false);
	}
	/// <summary>
	/// Signature matching EventHandler, so the field update events can call the parameterless
	/// BindControls.
	/// </summary>
	public virtual void BindControls(object sender, System.EventArgs e) { BindControls(); }
	void BindControls()
	{
		// Does nothing before Run has created executionControl or while RowLoadData has binding
		// switched off.
		if (executionControl == null || !executionControl.BindControls)
		{
			return;
		}
		// In select mode the editors become read-only. SetValueIfDifferent leaves an editor alone
		// when it already shows the value.
		Editv_KRST_od.ReadOnly = executionControl.IsSelectMode;
		decimal valueEditv_KRST_od = (decimal) v_KRST_od;
		Editv_KRST_od.SetValueIfDifferent(valueEditv_KRST_od);
		Editv_KRST_do.ReadOnly = executionControl.IsSelectMode;
		decimal valueEditv_KRST_do = (decimal) v_KRST_do;
		Editv_KRST_do.SetValueIfDifferent(valueEditv_KRST_do);
		ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
		KMPRuntime.Lang.Runtime.UpdateActiveControl(this);
	}
	/// <summary>
	/// Records the focused control, and clears the status line only when focus really changed,
	/// which removes an earlier range error.
	/// </summary>
	void Editv_KRST_od_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Copies the editor into v_KRST_od only when the user changed it and the editor is editable,
	/// then runs the flow, whose callback is PerformGUI as set in Run. The editor's range is 0 to
	/// 999, so the cast to int cannot overflow.
	/// </summary>
	void Editv_KRST_od_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && Editv_KRST_od.Enabled && !Editv_KRST_od.ReadOnly && Editv_KRST_od.IsUserModified)
		{
			v_KRST_od = (int) Editv_KRST_od.Value;
		}
		executionControl.PreviousControl = Editv_KRST_od;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	void Editv_KRST_do_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	/// <summary>
	/// Same as the start editor: copies a user change into v_KRST_do, then runs the flow so the
	/// start ≤ end check in PerformGUI applies.
	/// </summary>
	void Editv_KRST_do_Validated(object sender, EventArgs e)
	{
		if (executionControl.BindControls && Editv_KRST_do.Enabled && !Editv_KRST_do.ReadOnly && Editv_KRST_do.IsUserModified)
		{
			v_KRST_do = (int) Editv_KRST_do.Value;
		}
		executionControl.PreviousControl = Editv_KRST_do;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	void Button__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	void Button__Validated(object sender, EventArgs e)
	{
		executionControl.PreviousControl = Button_;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	/// <summary>
	/// The "..." buttons take no tab stop. This one returns focus to the previous control, which is
	/// usually the start editor next to it, and queues Zoom so ProcessKeys opens the picker for
	/// whichever editor now has focus.
	/// </summary>
	void Button__Click(object sender, EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		{
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}
	void Button__1_Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	void Button__1_Validated(object sender, EventArgs e)
	{
		executionControl.PreviousControl = Button__1;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	/// <summary>
	/// Same as Button__Click for the button beside the end editor. Which bound is picked depends on
	/// the control that regains focus.
	/// </summary>
	void Button__1_Click(object sender, EventArgs e)
	{
		if (executionControl.PreviousControl != null)
		{
			KMPRuntime.Lang.Runtime.Focus(executionControl.PreviousControl);
		}
		executionControl.SetReentryToPreviousControl();
		KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventZoom);
		ProcessKeys(true);
	}
	void ButtonO_K__Enter(object sender, EventArgs e)
	{
		executionControl.CurrentControl = (Control) sender;
		if (executionControl.HasControlChanged())
		{
			KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
	}
	void ButtonO_K__Validated(object sender, EventArgs e)
	{
		executionControl.PreviousControl = ButtonO_K_;
		executionControl.CurrentControl = this.ActiveControl;
		executionControl.ExecuteFlow(this, (Control) sender, this.ActiveControl);
	}
	/// <summary>
	/// Acts only when the button is the current control, which its Enter handler sets. It queues
	/// user action 20 for ProcessKeys to run EventCustomActivationUser_Action_20.
	/// </summary>
	void ButtonO_K__Click(object sender, EventArgs e)
	{
		if (executionControl.CurrentControl != sender)
		{
			return;
		}
		KMPRuntime.Lang.Keyboard.KeyPut(EventDefs.EventUserAction20);
		ProcessKeys(true);
	}
	/// <summary>
	/// Runs the flow only when this control was not already the previous one, so re-validating it
	/// does not restart the flow.
	/// </summary>
	void recordInitControl_Validated(object sender, EventArgs e)
	{
		if (executionControl.PreviousControl != sender)
		{
			executionControl.PreviousControl = (Control) sender;
			executionControl.CurrentControl = this.ActiveControl;
			executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
		}
	}
	void recordFinalizeControl_Enter(object sender, EventArgs e)
	{
	}
	/// <summary>
	/// Keys the keyboard layer marks to ignore go straight to the base handler. Others are recorded
	/// and processed, and a true result from ProcessKeys means the key was handled here.
	/// </summary>
	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
		if (KMPRuntime.Lang.Keyboard.IgnoreNextKey(keyData))
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}
		KMPRuntime.Lang.Keyboard.KeyPress(keyData);
		if (ProcessKeys(false))
		{
			return true;
		}
		return base.ProcessCmdKey(ref msg, keyData);
	}
	/// <summary>
	/// Standard dispose of the designer component container.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private System.ComponentModel.IContainer components = null;
	public KMPRuntime.UI.WideLabel LabelWydruk_slownika_dla_KRST;
	public KMPRuntime.UI.WideLabel Labelz_zakresu_od;
	public KMPRuntime.UI.NumberEditor Editv_KRST_od;
	public KMPRuntime.UI.WideLabel Labeldo;
	public KMPRuntime.UI.NumberEditor Editv_KRST_do;
	public KMPRuntime.UI.WideButton Button_;
	public KMPRuntime.UI.WideButton Button__1;
	public KMPRuntime.UI.WideButton ButtonO_K_;
	/// <summary>
	/// Two off-screen focus parks, one at tab index 0 and one at 34, the latter past the O.K.
	/// button. Reaching the finalize one is what ends the record in PerformGUI.
	/// </summary>
	public KMPRuntime.UI.CursorParkControl recordInitControl;
	public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	/// <summary>
	/// Builds the form. Both editors are limited to 0 through 999, and the tab order is start
	/// editor 4, end editor 7, O.K. 31, finalize park 34. PerformGUI's checks on TabIndex + 1
	/// depend on these numbers.
	/// </summary>
	void InitializeComponent()
	{
		LabelWydruk_slownika_dla_KRST = new KMPRuntime.UI.WideLabel();
		Labelz_zakresu_od = new KMPRuntime.UI.WideLabel();
		Editv_KRST_od = new KMPRuntime.UI.NumberEditor();
		Labeldo = new KMPRuntime.UI.WideLabel();
		Editv_KRST_do = new KMPRuntime.UI.NumberEditor();
		Button_ = new KMPRuntime.UI.WideButton();
		Button__1 = new KMPRuntime.UI.WideButton();
		ButtonO_K_ = new KMPRuntime.UI.WideButton();
		recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
		recordInitControl = new KMPRuntime.UI.CursorParkControl();
		SuspendLayout();
		LabelWydruk_slownika_dla_KRST.AllowBreak = true;
		LabelWydruk_slownika_dla_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
		LabelWydruk_slownika_dla_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		LabelWydruk_slownika_dla_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
		LabelWydruk_slownika_dla_KRST.Location = new System.Drawing.Point(20, 13);
		LabelWydruk_slownika_dla_KRST.Name = "LabelWydruk_slownika_dla_KRST";
		LabelWydruk_slownika_dla_KRST.Size = new System.Drawing.Size(138, 13);
		LabelWydruk_slownika_dla_KRST.TabIndex = 0;
		LabelWydruk_slownika_dla_KRST.TabStop = false;
		LabelWydruk_slownika_dla_KRST.Text = @"Wydruk słownika dla KRŚT";
		Labelz_zakresu_od.AllowBreak = true;
		Labelz_zakresu_od.BackColor = System.Drawing.SystemColors.ButtonFace;
		Labelz_zakresu_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		Labelz_zakresu_od.ForeColor = System.Drawing.SystemColors.WindowText;
		Labelz_zakresu_od.Location = new System.Drawing.Point(20, 39);
		Labelz_zakresu_od.Name = "Labelz_zakresu_od";
		Labelz_zakresu_od.Size = new System.Drawing.Size(65, 13);
		Labelz_zakresu_od.TabIndex = 0;
		Labelz_zakresu_od.TabStop = false;
		Labelz_zakresu_od.Text = @"z zakresu od";
		Editv_KRST_od.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editv_KRST_od.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		Editv_KRST_od.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		Editv_KRST_od.ForeColor = System.Drawing.SystemColors.WindowText;
		Editv_KRST_od.Location = new System.Drawing.Point(90, 39);
		Editv_KRST_od.Maximum = new decimal(new int[] {999,0,0,0});
		Editv_KRST_od.Minimum = new decimal(new int[] {0,0,0,0});
		Editv_KRST_od.Name = "Editv_KRST_od";
		Editv_KRST_od.Size = new System.Drawing.Size(30, 16);
		Editv_KRST_od.TabIndex = 4;
		Editv_KRST_od.TabStop = true;
		Editv_KRST_od.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		Editv_KRST_od.Enter += new EventHandler(Editv_KRST_od_Enter);
		Editv_KRST_od.Validated += new EventHandler(Editv_KRST_od_Validated);
		Labeldo.AllowBreak = true;
		Labeldo.BackColor = System.Drawing.SystemColors.ButtonFace;
		Labeldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		Labeldo.ForeColor = System.Drawing.SystemColors.WindowText;
		Labeldo.Location = new System.Drawing.Point(140, 39);
		Labeldo.Name = "Labeldo";
		Labeldo.Size = new System.Drawing.Size(18, 13);
		Labeldo.TabIndex = 0;
		Labeldo.TabStop = false;
		Labeldo.Text = @"do";
		Editv_KRST_do.BackColor = System.Drawing.SystemColors.ButtonFace;
		Editv_KRST_do.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
		Editv_KRST_do.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		Editv_KRST_do.ForeColor = System.Drawing.SystemColors.WindowText;
		Editv_KRST_do.Location = new System.Drawing.Point(160, 39);
		Editv_KRST_do.Maximum = new decimal(new int[] {999,0,0,0});
		Editv_KRST_do.Minimum = new decimal(new int[] {0,0,0,0});
		Editv_KRST_do.Name = "Editv_KRST_do";
		Editv_KRST_do.Size = new System.Drawing.Size(30, 16);
		Editv_KRST_do.TabIndex = 7;
		Editv_KRST_do.TabStop = true;
		Editv_KRST_do.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		Editv_KRST_do.Enter += new EventHandler(Editv_KRST_do_Enter);
		Editv_KRST_do.Validated += new EventHandler(Editv_KRST_do_Validated);
		Button_.BackColor = System.Drawing.SystemColors.Control;
		Button_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		Button_.ForeColor = System.Drawing.SystemColors.ControlText;
		Button_.Location = new System.Drawing.Point(118, 37);
		Button_.Name = "Button_";
		Button_.Size = new System.Drawing.Size(20, 16);
		Button_.TabIndex = 0;
		Button_.TabStop = false;
		Button_.Text = "...";
		Button_.Click += new EventHandler(Button__Click);
		Button__1.BackColor = System.Drawing.SystemColors.Control;
		Button__1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
		Button__1.Location = new System.Drawing.Point(190, 37);
		Button__1.Name = "Button__1";
		Button__1.Size = new System.Drawing.Size(20, 16);
		Button__1.TabIndex = 0;
		Button__1.TabStop = false;
		Button__1.Text = "...";
		Button__1.Click += new EventHandler(Button__1_Click);
		ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
		ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
		ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
		ButtonO_K_.Location = new System.Drawing.Point(195, 65);
		ButtonO_K_.Name = "ButtonO_K_";
		ButtonO_K_.Size = new System.Drawing.Size(96, 23);
		ButtonO_K_.TabIndex = 31;
		ButtonO_K_.Text = "&O.K.";
		ButtonO_K_.Click += new EventHandler(ButtonO_K__Click);
		ButtonO_K_.Enter += new EventHandler(ButtonO_K__Enter);
		ButtonO_K_.Validated += new EventHandler(ButtonO_K__Validated);
		recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
		recordFinalizeControl.Name = "recordFinalizeControl";
		recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
		recordFinalizeControl.TabIndex = 34;
		recordFinalizeControl.Enter += new EventHandler(recordFinalizeControl_Enter);
		recordInitControl.Location = new System.Drawing.Point(-500, -500);
		recordInitControl.Name = "recordInitControl";
		recordInitControl.Size = new System.Drawing.Size(10, 20);
		recordInitControl.TabIndex = 0;
		AutoScroll = true;
		BackColor = System.Drawing.SystemColors.ButtonFace;
		ClientSize = new System.Drawing.Size(318, 102);
		Controls.Add(ButtonO_K_);
		Controls.Add(Button__1);
		Controls.Add(Button_);
		Controls.Add(Editv_KRST_do);
		Controls.Add(Labeldo);
		Controls.Add(Editv_KRST_od);
		Controls.Add(Labelz_zakresu_od);
		Controls.Add(LabelWydruk_slownika_dla_KRST);
		Controls.Add(recordFinalizeControl);
		Controls.Add(recordInitControl);
		ForeColor = System.Drawing.SystemColors.WindowText;
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
		KeyPreview = true;
		Location = new System.Drawing.Point(100, 156);
		MinimumSize = new System.Drawing.Size(1, 1);
		Name = "Drukuj";
		ShowInTaskbar = false;
		StartPosition = System.Windows.Forms.FormStartPosition.Manual;
		Text = "Drukuj";
		Click += new EventHandler(Drukuj_Click);
		Shown += new EventHandler(Drukuj_Shown);
		ResumeLayout(false);
		PerformLayout();
	}
}
}
