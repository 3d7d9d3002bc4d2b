/*
 * Runs a one-row task that fetches v_User and v_Haslo through the IDajUser_NTPK_PROC program,
 * sends them joined with "|" to an external user function, and hands a non-blank reply in v_Wynik
 * to Petla_po_RokMc, which reads and shortens v_Wynik through its parent reference. Run pushes an
 * ExecutionControl onto FormStack and lets RowLoadData admit a single row for RowInitialize. It
 * then calls Terminate, which terminates and closes whichever child programs were created. Each of
 * the four values keeps a backing field, a dirty flag and a change event, and is registered by
 * name in a FieldStack so it can be read and set by name.
 */
#pragma warning disable 108, 162

using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Collections;
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll;

namespace ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll
{
public class Naprawa_RozKosz_MelvoniaMagic_dll : ZenteNor.AllPrograms.INaprawa_RozKosz_MelvoniaMagic_dll
{
	private const string format_v_Wynik = ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	private const string format_v_Esc = "X";
	private const string format_v_User = ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	private const string format_v_Haslo = ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
	/// <summary>
	/// Created only in Run, so RowLoadData, which dereferences it, must not be called before Run.
	/// </summary>
	public ExecutionControl executionControl;
	public FieldStack reflect;
	public bool isDirty_v_Wynik;
	/// <summary>
	/// Starts from the same ZeroStr normalization the setter applies, so assigning an equivalent
	/// value later is seen as no change.
	/// </summary>
	public string field_v_Wynik = Language.ZeroStr("", ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
	public bool field_v_Esc;
	public bool isDirty_v_Esc;
	public bool isDirty_v_User;
	public string field_v_User = Language.ZeroStr("", ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
	public bool isDirty_v_Haslo;
	public string field_v_Haslo = Language.ZeroStr("", ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
	[ParentProgram(true, true)]
	public new object parent;
	/// <summary>
	/// Child programs are created only when RowInitialize reaches them and stay null otherwise,
	/// which is why Terminate, CloseForm and ProcessKeys check each one for null.
	/// </summary>
	public Petla_po_RokMc TaskPetla_po_RokMc;
	public IDajUser_NTPK_PROC ProgDajUser_NTPK_PROC;
	private EventHandler handlerUpdate_v_Wynik;
	private EventHandler handlerUpdate_v_Esc;
	private EventHandler handlerUpdate_v_User;
	private EventHandler handlerUpdate_v_Haslo;
	public Naprawa_RozKosz_MelvoniaMagic_dll()
	{
		RegisterFields();
	}
	/// <summary>
	/// The parameterless constructor leaves parent null; this one stores the caller so child tasks
	/// can reach back through it.
	/// </summary>
	public Naprawa_RozKosz_MelvoniaMagic_dll(object parentControl)
	{
		this.parent = parentControl;
		RegisterFields();
	}
	public virtual string Formatv_Wynik
	{
		get
		{
			return format_v_Wynik;
		}
	}
	/// <summary>
	/// Values are normalized with Language.ZeroStr and the Wynik format before they are compared
	/// and stored. Only a real change sets the dirty flag and raises eventUpdate_v_Wynik, with null
	/// event args, so repeated assignments of the same value stay silent.
	/// </summary>
	public virtual string v_Wynik
	{
		get
		{
			return field_v_Wynik;
		}
		set
		{
			if (field_v_Wynik != Language.ZeroStr(value, format_v_Wynik))
			{
				field_v_Wynik = Language.ZeroStr(value, format_v_Wynik);
				isDirty_v_Wynik = true;
				if (handlerUpdate_v_Wynik != null)
					handlerUpdate_v_Wynik(this, null);
			}
		}
	}
	public event EventHandler eventUpdate_v_Wynik
	{
		// Synchronized locks the instance for add and remove only; raising the event in the setter
		// takes no lock.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			handlerUpdate_v_Wynik += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			handlerUpdate_v_Wynik -= value;
		}
	}
	public virtual string Formatv_Esc
	{
		get
		{
			return ("X");
		}
	}
	public virtual bool v_Esc
	{
		get
		{
			return field_v_Esc;
		}
		set
		{
			if (field_v_Esc != value)
			{
				field_v_Esc = value;
				isDirty_v_Esc = true;
				if (handlerUpdate_v_Esc != null)
					handlerUpdate_v_Esc(this, null);
			}
		}
	}
	/// <summary>
	/// String view of v_Esc; the setter parses through Language.ValBool and assigns v_Esc, so it
	/// sets the dirty flag and raises the change event like a direct bool assignment.
	/// </summary>
	public virtual string v_Esc_String
	{
		get
		{
			return Language.Str(v_Esc, ("X"));
		}
		set
		{
			v_Esc = Language.ValBool(value, ("X"), ((string[])(null)), false);
		}
	}
	public event EventHandler eventUpdate_v_Esc
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			handlerUpdate_v_Esc += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			handlerUpdate_v_Esc -= value;
		}
	}
	public virtual string Formatv_User
	{
		get
		{
			return ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		}
	}
	public virtual string v_User
	{
		get
		{
			return field_v_User;
		}
		set
		{
			if (field_v_User != Language.ZeroStr(value, ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")))
			{
				field_v_User = Language.ZeroStr(value, ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
				isDirty_v_User = true;
				if (handlerUpdate_v_User != null)
					handlerUpdate_v_User(this, null);
			}
		}
	}
	public event EventHandler eventUpdate_v_User
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			handlerUpdate_v_User += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			handlerUpdate_v_User -= value;
		}
	}
	public virtual string Formatv_Haslo
	{
		get
		{
			return ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
		}
	}
	public virtual string v_Haslo
	{
		get
		{
			return field_v_Haslo;
		}
		set
		{
			if (field_v_Haslo != Language.ZeroStr(value, ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")))
			{
				field_v_Haslo = Language.ZeroStr(value, ("XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"));
				isDirty_v_Haslo = true;
				if (handlerUpdate_v_Haslo != null)
					handlerUpdate_v_Haslo(this, null);
			}
		}
	}
	public event EventHandler eventUpdate_v_Haslo
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			handlerUpdate_v_Haslo += value;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			handlerUpdate_v_Haslo -= value;
		}
	}
	/// <summary>
	/// Each name gets four delegates: a getter and a setter that go through the property
	/// (normalization, dirty flag, event), a second setter that writes the backing field directly
	/// and skips all three, and a dirty-flag query.
	/// </summary>
	private void RegisterFields()
	{
		reflect = new FieldStack(this, true);
		reflect.Register("v-Wynik", null, typeof(string), new FieldStack.GetValue(() => {
			return v_Wynik;
		}), new FieldStack.SetValue((val) => {
			v_Wynik = (string) val;
		}), new FieldStack.SetValue((val) => {
			field_v_Wynik = (string) val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_Wynik;
		}));
		reflect.Register("v-Esc", null, typeof(bool), new FieldStack.GetValue(() => {
			return v_Esc;
		}), new FieldStack.SetValue((val) => {
			v_Esc = (bool) val;
		}), new FieldStack.SetValue((val) => {
			field_v_Esc = (bool) val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_Esc;
		}));
		reflect.Register("v-User", null, typeof(string), new FieldStack.GetValue(() => {
			return v_User;
		}), new FieldStack.SetValue((val) => {
			v_User = (string) val;
		}), new FieldStack.SetValue((val) => {
			field_v_User = (string) val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_User;
		}));
		reflect.Register("v-Haslo", null, typeof(string), new FieldStack.GetValue(() => {
			return v_Haslo;
		}), new FieldStack.SetValue((val) => {
			v_Haslo = (string) val;
		}), new FieldStack.SetValue((val) => {
			field_v_Haslo = (string) val;
		}), new FieldStack.IsDirty(() => {
			return isDirty_v_Haslo;
		}));
	}
	/// <summary>
	/// Called on every RowLoadData outcome, so changes made while loading a row are not reported as
	/// dirty.
	/// </summary>
	private void ResetDirty()
	{
		isDirty_v_Wynik = false;
		isDirty_v_Esc = false;
		isDirty_v_User = false;
		isDirty_v_Haslo = false;

	}
	/// <summary>
	/// Factory used in place of the constructor when a parent control is passed in.
	/// </summary>
	public static Naprawa_RozKosz_MelvoniaMagic_dll Provide(object parentControl)
	{
		return new Naprawa_RozKosz_MelvoniaMagic_dll(parentControl);
	}
	/// <summary>
	/// The order matters: the credentials are filled from the program's RET values before the
	/// external call reads them, and v_Wynik must be set before Petla_po_RokMc starts, because that
	/// task loops until v_Wynik is blank.
	/// </summary>
	private void RowInitialize()
	{
		ProgDajUser_NTPK_PROC = ClassRepository.Repository.Provide<IDajUser_NTPK_PROC>(this);
		ProgDajUser_NTPK_PROC.Run(v_User, v_Haslo);
		// Assigning through the properties marks v_User and v_Haslo dirty and raises their events
		// if the returned values differ.
		v_User = ProgDajUser_NTPK_PROC.RET_Uzytkownik_FK;
		v_Haslo = ProgDajUser_NTPK_PROC.RET_Password;
		// With v_User "ab" and v_Haslo "x" the single argument is "AMOR|ab|x"; the reply is cast
		// to string.
		v_Wynik = (string) External.ExecuteUserFunction("MELVONIAMagic.AMORAMDEFKONTPODZIAL", new object[]{"AMOR" + "|" + Strings.STrim(v_User) + "|" + Strings.STrim(v_Haslo)})
		;
		// A blank reply skips the year and month loop entirely, and TaskPetla_po_RokMc then stays
		// null.
		if (!(Strings.StrEquals(Strings.STrim(v_Wynik), "")))
		{
			TaskPetla_po_RokMc = ZenteNor.Naprawa_RozKosz_MelvoniaMagic_dll.Petla_po_RokMc.Provide(this);
			TaskPetla_po_RokMc.Run();
		}
	}
	public virtual void Run()
	{
		// The context is pushed onto FormStack before any row runs and removed only after
		// Terminate.
		executionControl = new ExecutionControl('Q', true, true, true, true);
		FormStack.Stack.Add(executionControl);
		// The loop body runs once, because RowLoadData refuses any row after the first.
		for (int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
		{
			RowInitialize();
			// Gives the runtime a chance to handle pending application events after the row's
			// work.
			executionControl.ApplicationEvents();
		}
		Terminate();
		FormStack.Stack.Remove(executionControl);
	}
	/// <summary>
	/// Children are terminated first and then their forms are closed through CloseForm.
	/// </summary>
	public virtual void Terminate()
	{
		if (TaskPetla_po_RokMc != null)
			TaskPetla_po_RokMc.Terminate();
		if (ProgDajUser_NTPK_PROC != null)
			ProgDajUser_NTPK_PROC.Terminate();
		CloseForm();
	}
	public virtual void CloseForm()
	{
		if (TaskPetla_po_RokMc != null)
			TaskPetla_po_RokMc.CloseForm();
		if (ProgDajUser_NTPK_PROC != null)
			ProgDajUser_NTPK_PROC.CloseForm();
	}
	/// <summary>
	/// DisableKeys is set for the length of the load and cleared on every return path.
	/// </summary>
	public virtual bool RowLoadData(int RowNumber)
	{
		executionControl.DisableKeys = true;
		// the task runs for a single row only
		if (executionControl.CurrentDataRow != -1)
		{
			executionControl.DisableKeys = false;
			return false;
		}
		bool readOk = DataInitialize(RowNumber);
		// Recorded even when the read fails, so a second call still stops at the check above.
		executionControl.CurrentDataRow = RowNumber;
		if (readOk)
		{
			ResetDirty();
			executionControl.DisableKeys = false;
			return true;
		}
		ResetDirty();
		executionControl.DisableKeys = false;
		return false;
	}
	/// <summary>
	/// Has no data to read, so the first row always loads.
	/// </summary>
	private bool DataInitialize(int RowNumber)
	{
		return true;
	}
	/// <summary>
	/// Forwards the key flag to both children but ignores their results and always returns false.
	/// </summary>
	public virtual bool ProcessKeys(bool sendKeyBack)
	{
		if (TaskPetla_po_RokMc != null)
			TaskPetla_po_RokMc.ProcessKeys(sendKeyBack);
		if (ProgDajUser_NTPK_PROC != null)
			ProgDajUser_NTPK_PROC.ProcessKeys(sendKeyBack);
		return false;
	}
}
}
