/*
 * Runs a modal dialog that edits one dictionary type entry (code, name, description) for a year
 * taken from the grandparent program, and saves it through the Zapisz subprogram. Run registers
 * the update handlers and shows the dialog. InitializeForm then runs TaskInitialize, InitDatabase
 * and RowLoadData(0), which queries tableAMSTypLink8 for a row with that year and code and sets
 * v_juz_jest when one exists. Keys pass through ProcessKeys, focus moves are checked in
 * PerformGUI, and reaching recordFinalizeControl finalizes the row and ends the task. Value
 * setters raise update events that rebind the controls, and a changed code re-runs the existence
 * query.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using Builtin = KMPRuntime.Lang;
using Builtin1 = KMPRuntime.Lang.Strings;
using KMPRuntime.Flow;


using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;
using ZenteNor.Const;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace ZenteNor.P_STyp
{
	public partial class Edycja: System.Windows.Forms.Form
	{
		#region Program members, tables, tasks

		/// <summary>
		/// Holds the mode flags, the current and previous control, the current row, and the binding
		/// and key switches that most methods here read; it exists only once Run has been called.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;

		public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Table wrapper whose filter, query parameters and read values back the existence check
		/// and the final Update in RowFinalize.
		/// </summary>
		public RalsaDex.TableAMSTyp tableAMSTypLink8 = new RalsaDex.TableAMSTyp();
		private System.ComponentModel.IContainer components;
		[ParentProgram(false, true)]
		public ZenteNor.P_STyp.Obsluga_wykazu parent;
		
		#endregion
		
		#region Constructs
		
		/// <summary>
		/// Null until InitDatabase and again after Terminate; while it is null, both row loaders
		/// skip the query and leave v_juz_jest untouched.
		/// </summary>
		private KMPRuntime.Database.DataEngine DataSource8tableAMSTyp;
		/// <summary>
		/// Save subprogram, created in RowFinalize only when the last key was not Esc; from then on
		/// it is included in key forwarding, Terminate and CloseForm.
		/// </summary>
		public Zapisz TaskZapisz;
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		#endregion

		#region Factories

		public static ZenteNor.P_STyp.Edycja Provide(ZenteNor.P_STyp.Obsluga_wykazu parentControl)
		{
			return new ZenteNor.P_STyp.Edycja(parentControl);
		}

		#endregion

		#region Data objects initialization

		private const string format_P_Modyfikacja = "X";
		
		/// <summary>
		/// True when an existing entry is edited: TaskInitialize copies its values from the parent,
		/// the code editor is disabled, and the duplicate-code check in PerformGUI is skipped.
		/// </summary>
		public bool field_P_Modyfikacja;
		public bool isDirty_P_Modyfikacja;
		
		RalsaDex.DataSySlownik data_v_Kod = new RalsaDex.DataSySlownik();
		
		RalsaDex.Datanazwa_1 data_v_NaTyp = new RalsaDex.Datanazwa_1();
		
		RalsaDex.DataS_Opis data_v_Opis = new RalsaDex.DataS_Opis();
		
		private const string format_v_juz_jest = "X";
		
		/// <summary>
		/// Set by the row loaders: true when a row with the current year and code exists.
		/// </summary>
		public bool field_v_juz_jest;
		public bool isDirty_v_juz_jest;
		
		private const string format_vOK = "XXXXX";
		
		/// <summary>
		/// Starts as the empty string normalized with format_vOK, so the setter compares against
		/// the same form that later assignments store.
		/// </summary>
		public string field_vOK = Builtin.Language.ZeroStr("", format_vOK);
		public bool isDirty_vOK;
		#endregion
		#region Data objects accessors

		public virtual string FormatP_Modyfikacja
		{
			get
			{
				return format_P_Modyfikacja;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool P_Modyfikacja
		{
			get
			{
				return field_P_Modyfikacja;
			}

			set
			{
				// The event and the dirty flag fire only on a real change, so assigning the same
				// value does not make IsDirty true.
				if (field_P_Modyfikacja != value)
				{
					field_P_Modyfikacja = value;
					isDirty_P_Modyfikacja = true;
					updateP_Modyfikacja?.Invoke(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string P_Modyfikacja_String
		{
			get
			{
				return Builtin.Language.Str(P_Modyfikacja, format_P_Modyfikacja);
			}

			set
			{
				// Parses with the same format the getter uses, so a round trip through the string
				// form keeps the value.
				P_Modyfikacja = Builtin.Language.ValBool(value, format_P_Modyfikacja, null, false);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik v_Kod
		{
			get
			{
				return data_v_Kod;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.Datanazwa_1 v_NaTyp
		{
			get
			{
				return data_v_NaTyp;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Opis v_Opis
		{
			get
			{
				return data_v_Opis;
			}
		}

		public virtual string Formatv_juz_jest
		{
			get
			{
				return format_v_juz_jest;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_juz_jest
		{
			get
			{
				return field_v_juz_jest;
			}

			set
			{
				if (field_v_juz_jest != value)
				{
					field_v_juz_jest = value;
					isDirty_v_juz_jest = true;
					updatev_juz_jest?.Invoke(this, null);
				}
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_juz_jest_String
		{
			get
			{
				return Builtin.Language.Str(v_juz_jest, format_v_juz_jest);
			}

			set
			{
				v_juz_jest = Builtin.Language.ValBool(value, format_v_juz_jest, null, false);
			}
		}

		public virtual string FormatvOK
		{
			get
			{
				return format_vOK;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vOK
		{
			get
			{
				return field_vOK;
			}

			set
			{
				// The incoming value is normalized with format_vOK before the comparison, so a
				// value that normalizes to the stored string counts as no change.
				if (field_vOK != Builtin.Language.ZeroStr(value, format_vOK))
				{
					field_vOK = Builtin.Language.ZeroStr(value, format_vOK);
					isDirty_vOK = true;
					updatevOK?.Invoke(this, null);
				}
			}
		}

		#endregion
		#region Data updates

		private EventHandler updateP_Modyfikacja;
		public event EventHandler eventUpdate_P_Modyfikacja
		{
			// Synchronized locks on the form instance, so concurrent add and remove calls cannot
			// lose a handler.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				updateP_Modyfikacja += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				updateP_Modyfikacja -= value;
			}
		}


		/// <summary>
		/// Runs when the code in v_Kod changes: it re-queries the table so v_juz_jest matches the
		/// new code, then refreshes the controls.
		/// </summary>
		private void Update_v_Kod(object sender, EventArgs e)
		{
			LoadTableRow8tableAMSTyp();
			BindControls();
		}

		private EventHandler updatev_juz_jest;
		public event EventHandler eventUpdate_v_juz_jest
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				updatev_juz_jest += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				updatev_juz_jest -= value;
			}
		}


		/// <summary>
		/// Same query as DataInitialize, but the update handlers stay registered, so the v_juz_jest
		/// change it makes also triggers BindControls. Example: a code already stored for the
		/// current year gives HasRow(0) true and v_juz_jest true; a free code clears the table
		/// fields and sets it false.
		/// </summary>
		void LoadTableRow8tableAMSTyp()
		{
			if (DataSource8tableAMSTyp != null)
			{
				// Min and Max get the same value, so the range covers exactly one year and one
				// code.
				DataSource8tableAMSTyp.AddQuery("RokMin", tableAMSTypLink8.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource8tableAMSTyp.AddQuery("RokMax", tableAMSTypLink8.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource8tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink8.PrepareSyTyp(v_Kod.SySlownik));
				DataSource8tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink8.PrepareSyTyp(v_Kod.SySlownik));
				DataSource8tableAMSTyp.ReinitSource();
			}

			if (DataSource8tableAMSTyp != null)
			{
				if (DataSource8tableAMSTyp.HasRow(0))
				{
					DataRowView row = DataSource8tableAMSTyp.ReadRow(0);

					tableAMSTypLink8.ReadIdentity(row);
					tableAMSTypLink8.ReadRok(row);
					tableAMSTypLink8.ReadSyTyp(row);
					v_juz_jest = true;
				}
				else
				{
					// With no match, the table's identity and key fields are cleared, so nothing
					// from an earlier read stays in the buffer.
					tableAMSTypLink8.ResetIdentity();
					tableAMSTypLink8.Rok = 0;
					tableAMSTypLink8.SyTyp = "";
					v_juz_jest = false;
				}

			}
		}

		private EventHandler updatevOK;
		public event EventHandler eventUpdate_vOK
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				updatevOK += value;
			}

			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				updatevOK -= value;
			}
		}




		/// <summary>
		/// Every value that BindControls shows is wired here. UnregisterUpdateHandlers must remove
		/// the same set, because DataInitialize registers again and any handler left attached would
		/// run twice.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			updateP_Modyfikacja += BindControls;
			v_Kod.eventUpdate_SySlownik += Update_v_Kod;
			v_NaTyp.eventUpdate_nazwa_1 += BindControls;
			v_Opis.eventUpdate_S_Opis += BindControls;
			updatev_juz_jest += BindControls;
			tableAMSTypLink8.eventUpdate_Rok += BindControls;
			tableAMSTypLink8.eventUpdate_SyTyp += BindControls;
			updatevOK += BindControls;
		}

		void UnregisterUpdateHandlers()
		{
			updateP_Modyfikacja -= BindControls;
			v_Kod.eventUpdate_SySlownik -= Update_v_Kod;
			v_NaTyp.eventUpdate_nazwa_1 -= BindControls;
			v_Opis.eventUpdate_S_Opis -= BindControls;
			updatev_juz_jest -= BindControls;
			tableAMSTypLink8.eventUpdate_Rok -= BindControls;
			tableAMSTypLink8.eventUpdate_SyTyp -= BindControls;
			updatevOK -= BindControls;
		}

		#endregion
		#region Data input/output

		void RegisterFields()
		{
			// Each field is registered with four delegates: a getter, an event-raising setter, a
			// raw setter that writes the backing field without events or dirty marking, and a
			// dirty probe.
			reflect = new KMPRuntime.Lang.FieldStack(this, false);
			reflect.Register("P Modyfikacja", 
				null,
				typeof(bool), 
				delegate()
				{
					return P_Modyfikacja;
				},
				delegate(object val)
				{
					P_Modyfikacja = (bool)val;
				},
				delegate(object val)
				{
					field_P_Modyfikacja = (bool)val;
				},
				delegate()
				{
					return isDirty_P_Modyfikacja;
				}
			);
			v_Kod.Register(reflect, "v Kod");
			v_NaTyp.Register(reflect, "v NaTyp");
			v_Opis.Register(reflect, "v Opis");
			reflect.Register("v już jest", 
				null,
				typeof(bool), 
				delegate()
				{
					return v_juz_jest;
				},
				delegate(object val)
				{
					v_juz_jest = (bool)val;
				},
				delegate(object val)
				{
					field_v_juz_jest = (bool)val;
				},
				delegate()
				{
					return isDirty_v_juz_jest;
				}
			);
			tableAMSTypLink8.RegisterRok(reflect);
			tableAMSTypLink8.RegisterSyTyp(reflect);
			reflect.Register("vOK", 
				null,
				typeof(string), 
				delegate()
				{
					return vOK;
				},
				delegate(object val)
				{
					vOK = (string)val;
				},
				delegate(object val)
				{
					field_vOK = (string)val;
				},
				delegate()
				{
					return isDirty_vOK;
				}
			);
		}

		/// <summary>
		/// Must cover the same fields as IsDirty; it is called after a row loads, so loaded values
		/// do not count as edits.
		/// </summary>
		void ResetDirty()
		{
			isDirty_P_Modyfikacja = false;
			v_Kod.isDirty_SySlownik = false;
			v_NaTyp.isDirty_nazwa_1 = false;
			v_Opis.isDirty_S_Opis = false;
			isDirty_v_juz_jest = false;
			isDirty_vOK = false;
			tableAMSTypLink8.ResetDirty();
		}

		/// <summary>
		/// True when any edited value or the table buffer changed since the last ResetDirty;
		/// Terminate and RowLoadData finalize the row only in that case.
		/// </summary>
		bool IsDirty()
		{
			bool result = false;
			result = result || isDirty_P_Modyfikacja;
			result = result || v_Kod.isDirty_SySlownik;
			result = result || v_NaTyp.isDirty_nazwa_1;
			result = result || v_Opis.isDirty_S_Opis;
			result = result || isDirty_v_juz_jest;
			result = result || isDirty_vOK;
			result = result || tableAMSTypLink8.IsDirty();
			return result;
		}

		#endregion
		#region Task-based flow implementation

		/// <summary>
		/// Binding is off while values are copied from the parent, so their update events do not
		/// redraw half-filled controls. The code change also reaches Update_v_Kod, which does
		/// nothing yet because InitDatabase has not run.
		/// </summary>
		void TaskInitialize()
		{
			executionControl.BindControls = false;
			if (P_Modyfikacja)
			{
				v_Kod.SySlownik = parent.tableAMSTyp.SyTyp;
				v_NaTyp.nazwa_1 = parent.tableAMSTyp.NaTyp;
				v_Opis.S_Opis = parent.tableAMSTyp.Opis;
			}
			
			// Without the modification right, the task shows a message and queues Esc for the key
			// loop instead of allowing edits.
			if (!Users.HasRight(AccessRights.ST_MODYKLA))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
				ProcessKeys(true);
				Builtin.Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			executionControl.BindControls = true;
		}

		/// <summary>
		/// Guarded, so repeated calls after deactivation do nothing.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
				return;

			executionControl.IsActive = false;
		}

		/// <summary>
		/// Hides the record-start marker and clears FinalizeRecord, which lets RowFinalize run once
		/// for this row.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			
			ProcessKeys(true);
		}

		/// <summary>
		/// Runs at most once per row because of the FinalizeRecord flag. Unless the last key was
		/// Esc, it saves through Zapisz, hands the code and name back to the grandparent and marks
		/// it as modified; if the parent reports that records exist, Esc is queued. The table
		/// Update then runs in update or create mode whatever the last key was.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
				return;

			executionControl.FinalizeRecord = true;
			if (!Builtin1.StrEquals(Builtin.Keyboard.GetLastKey(), "<Esc>"))
			{
				TaskZapisz = Zapisz.Provide(this);
				TaskZapisz.Run();
				ProcessKeys(true);
				
				parent.parent.v0_SyTyp.SySlownik = v_Kod.SySlownik;
				parent.parent.v0_NaTyp.nazwa_1 = v_NaTyp.nazwa_1;
				parent.parent.v0_modyfikacja = true;
				
				if (parent.V_Sa_rekordy.Tak_Nie_P)
				{
					Builtin.Keyboard.KeyPut(EventDefs.KeyEsc);
				}
			}
			
			ProcessKeys(true);
			if ((executionControl.IsUpdateMode))
			{
				tableAMSTypLink8.Update();
			}
			if ((executionControl.IsCreateMode))
			{
				tableAMSTypLink8.Update();
			}
		}

		/// <summary>
		/// Reached from ProcessKeys when the Anuluj button queues EventUserAction19; it runs the
		/// key-press subprogram with Esc and then processes the keys that result.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			
			ProcessKeys(true);
		}

		
		/// <summary>
		/// Sets the key fields, creates the table, filters on year and code through the Min
		/// parameters and orders by key 1. The data source must exist before RowLoadData, or the
		/// queries are skipped.
		/// </summary>
		void InitDatabase()
		{
			tableAMSTypLink8.SetFields("Rok,SyTyp");
			
			tableAMSTypLink8.CreateTable();
			tableAMSTypLink8.SetWhereFilter("(Rok = @RokMin) AND (SyTyp = @SyTypMin)");
			tableAMSTypLink8.SetOrder(tableAMSTypLink8.GetKey(1, true));
			
			DataSource8tableAMSTyp = tableAMSTypLink8.GetSource();
		}
		
		/// <summary>GUI program entry point wrapper</summary>
		public virtual void Run()
		{
			// The flow callback PerformGUI and the form-init and terminate hooks are attached
			// before the handlers are registered and the dialog is shown.
			executionControl = new ExecutionControl('M', true, true, true, true);
			executionControl.Flow = new GUIFlowControl(PerformGUI);
			executionControl.FormInitMethod = new ExecutionControl.NonparametricMethod(InitializeForm);
			executionControl.TerminateMethod = new ExecutionControl.NonparametricMethod(Terminate);

			RegisterUpdateHandlers();
			
			
			executionControl.ShowDialog(this);
		}

		/// <summary>
		/// Writes the backing field directly, so the flag is set without marking it dirty or
		/// raising its event; null keeps the current value.
		/// </summary>
		public virtual void Run(bool? ParamP_Modyfikacja)
		{
			if (ParamP_Modyfikacja != null)
				field_P_Modyfikacja = ParamP_Modyfikacja.Value;

			Run();
		}

		/// <summary>Safelly closes task execution</summary>
		public virtual void Terminate()
		{
			// IsTerminating blocks re-entry, because the steps below close the form and OnClosed
			// calls Terminate again.
			if (executionControl.IsTerminating)
				return;

			executionControl.IsTerminating = true;

			// Unsaved edits are finalized before the task is marked finished.
			if (executionControl.IsEditing)
			{
				if (IsDirty())
				{
					RowFinalize();
				}
			}
			TaskFinalize();
			
			if (TaskZapisz != null)
				TaskZapisz.Terminate();
			
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			
			if (ProgPlusiNacisnij_klawisz != null)
				ProgPlusiNacisnij_klawisz.Terminate();
			
			executionControl.IsActive = false;
			// Handlers are removed before the form closes, and the data source is dropped, so a
			// late code change finds no query to run.
			UnregisterUpdateHandlers();
			CloseForm();
			DataSource8tableAMSTyp = null;
			tableAMSTypLink8.ResetIdentity();
		}


		protected override void OnClosed(EventArgs e)
		{
			// Marking the close first stops CloseForm from calling Close on a form that is already
			// closing.
			executionControl.IsOnClosed = true;
			Terminate();
			Builtin.Runtime.FocusParent(this);
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the child programs first, then this form only if it is visible and not already
		/// inside OnClosed.
		/// </summary>
		public virtual void CloseForm()
		{
			if (TaskZapisz != null)
				TaskZapisz.CloseForm();
			
			if (ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			
			if (ProgPlusiNacisnij_klawisz != null)
				ProgPlusiNacisnij_klawisz.CloseForm();
			
			if (Visible && !executionControl.IsOnClosed)
				Close();
		}

		
		/// <summary>
		/// A click on the form background returns focus to the control the flow treats as current.
		/// </summary>
		void Edycja_Click(object sender, EventArgs e)
		{
			if (executionControl.IsActive)
				executionControl.FocusCurrent();
		}
		
		
		/// <summary>
		/// Only the first load proceeds. Once CurrentDataRow is not -1, dirty edits are finalized
		/// and the call returns false, and callers answer with Terminate; for example, PerformGUI
		/// asks for row 1 after row 0 and the task ends. On the first load, binding is off while
		/// the row is read; then the controls are bound, dirty flags are cleared and the row is
		/// started, with keys disabled until that point.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if (executionControl.IsEditing)
			{
				if (IsDirty())
				{
					if (executionControl.CurrentDataRow != -1)
					{
						RowFinalize();
					}
				}
			}
			
			{
				bool result = true;
				if (executionControl.CurrentDataRow != -1)
				{
					if (result)
					{
						executionControl.DisableKeys = false;
						return false;
					}
				}
				
				executionControl.BindControls = false;
				result = DataInitialize(RowNumber);
				executionControl.CurrentDataRow = RowNumber;
				executionControl.BindControls = true;
				
				if (result)
				{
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
		}

		/// <summary>
		/// Handlers are detached while the table is read, so setting v_juz_jest does not rebind
		/// mid-load; they are reattached before it returns true.
		/// </summary>
		bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			tableAMSTypLink8.ResetIdentity();
			
			if (DataSource8tableAMSTyp != null)
			{
				DataSource8tableAMSTyp.AddQuery("RokMin", tableAMSTypLink8.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource8tableAMSTyp.AddQuery("RokMax", tableAMSTypLink8.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSource8tableAMSTyp.AddQuery("SyTypMin", tableAMSTypLink8.PrepareSyTyp(v_Kod.SySlownik));
				DataSource8tableAMSTyp.AddQuery("SyTypMax", tableAMSTypLink8.PrepareSyTyp(v_Kod.SySlownik));
				DataSource8tableAMSTyp.ReinitSource();
			}

			if (DataSource8tableAMSTyp != null)
			{
				if (DataSource8tableAMSTyp.HasRow(0))
				{
					DataRowView row = DataSource8tableAMSTyp.ReadRow(0);

					tableAMSTypLink8.ReadIdentity(row);
					tableAMSTypLink8.ReadRok(row);
					tableAMSTypLink8.ReadSyTyp(row);
					v_juz_jest = true;
				}
				else
				{
					tableAMSTypLink8.ResetIdentity();
					tableAMSTypLink8.Rok = 0;
					tableAMSTypLink8.SyTyp = "";
					v_juz_jest = false;
				}

			}
			
			RegisterUpdateHandlers();
			return true;
		}



		
		/// <summary>
		/// Forwards pending keys to the child programs first, then takes one key from the buffer
		/// and offers it to each handler in turn; a handler consumes it by setting key to null. An
		/// unconsumed key goes to the global handler and, when sendKeyBack is true, is sent back to
		/// the form. The method then calls itself to drain the buffer, stopping when the buffer is
		/// empty or keys cannot be accepted. It returns true only when a next-field key moved focus
		/// and sendKeyBack is false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				if (TaskZapisz != null)
					TaskZapisz.ProcessKeys(sendKeyBack);
				
				if (ProgPlusiKomunikat_Plus_zabezp_ != null)
					ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
				
				if (ProgPlusiNacisnij_klawisz != null)
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
				
				// When the form cannot take keys the buffer is cleared, so stale keys are not
				// replayed later.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Builtin.Keyboard.KeyClear();
					return false;
				}
				executionControl.DisableKeys = true;
				
				// Peeking first lets an empty buffer end the recursion without popping anything.
				string key = Builtin.Keyboard.PeekKeyBuffer();
				if ((String.IsNullOrEmpty(key)))
				{
					return false;
				}
				key = Builtin.Keyboard.PoolKeyBuffer();
				
				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventUserAction19))
				{
					EventCustomActivationUser_Action_19();
					key = null;
				}
				
				// The main program sees every key before the local events do.
				if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(key, this))
				{
					key = null;
				}



				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventClose))
				{
					
					Terminate();
					key = null;
				}

				// Cancel and refresh both rebuild the data source and reload row 0; if that load
				// fails the task ends.
				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventCancel))
				{
					
					InitDatabase();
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

				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventExit))
				{
					
					Terminate();
					key = null;
				}

				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventViewRefresh))
				{
					
					InitDatabase();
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

				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventPreviousField))
				{
					
					// Shift+Tab is sent only when the active control does not use the key itself.
					if (!Builtin.Keyboard.AcceptsKey(key, ActiveControl))
					{
						Builtin.Keyboard.SendShiftTabKey();
					}
					key = null;
				}

				if (Builtin.Keyboard.IsEventKey(key, EventDefs.EventNextField))
				{
					
					if (!Builtin.Keyboard.AcceptsKey(key, ActiveControl))
					{
						if (SelectNextControl(ActiveControl, true, true, true, true))
						{
							if (!sendKeyBack)
							{
								return true;
							}
						}
					}
					key = null;
				}
				
				key = GlobalEventHandler.HandleGlobalEvents(key);
				if (sendKeyBack && key != null)
				{
					Builtin.Keyboard.SendKeys(key);
				}
			}
			finally
			{
				// Keys are re-enabled even when a handler throws.
				executionControl.DisableKeys = false;
			}
			
			ProcessKeys(sendKeyBack);
			return false;
		}
		
		
		/// <summary>
		/// Order matters: TaskInitialize copies the parent values before InitDatabase and the first
		/// RowLoadData, so the existence query uses the copied code. A failed load ends the task
		/// only after the flow and bindings have run.
		/// </summary>
		void InitializeForm()
		{
			TaskInitialize();
			bool result = true;
			InitDatabase();
			result = RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			BindControls();
			
			if (!result)
			{
				Terminate();
			}
		}

		
		void Edycja_Shown(object sender, EventArgs e)
		{
		}


		
		#endregion
		
		#region GUI flow
		/// <summary>
		/// Called by the flow with the tab index being entered; returning false keeps focus where
		/// it is. Example: the code editor has TabIndex 2, so entering index 3 checks it, and the
		/// name editor's TabIndex 4 makes index 5 its check. A new entry whose code already exists,
		/// or a blank name, shows a status message and refocuses the field unless the last key was
		/// Esc.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			if (tabIndex == Editv_Kod_SySlownik.TabIndex + 1)
			{
				if (!P_Modyfikacja)
				{
					if (v_juz_jest)
					{
						if (!Builtin1.StrEquals(Builtin.Keyboard.GetLastKey(), "<Esc>"))
						{
							FormStack.Stack.MainHandlers.SetStatusMessage("Typ " + v_Kod.SySlownik + " już występuje");
							Builtin.Runtime.Focus(Editv_Kod_SySlownik);
							return false;
						}
					}
				}
				ProcessKeys(true);
			}
			
			if (tabIndex == Editv_NaTyp_nazwa_1.TabIndex + 1)
			{
				if (Builtin1.SLength(Builtin1.STrim(v_NaTyp.nazwa_1)) == 0)
				{
					if (!Builtin1.StrEquals(Builtin.Keyboard.GetLastKey(), "<Esc>"))
					{
						FormStack.Stack.MainHandlers.SetStatusMessage("Wprowadź nazwę");
						Builtin.Runtime.Focus(Editv_NaTyp_nazwa_1);
						return false;
					}
				}
				ProcessKeys(true);
			}
			// Reaching the hidden finalize marker (TabIndex 16) parks the cursor on the
			// record-start marker and asks for the next row. Because a row is already current,
			// that call finalizes any edits and returns false, which ends the task.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}
		
		
		#endregion
		#region Control events

		/// <summary>
		/// Queues the key and processes it without sending unconsumed keys back to the form.
		/// </summary>
		void Edycja_KeyDown(Object sender, KeyEventArgs e)
		{
			Builtin.Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}

		
		public virtual void BindControls(object sender, EventArgs e)
		{
			BindControls();
		}
		
		/// <summary>
		/// Does nothing until executionControl exists with binding on. The code editor is enabled
		/// and a tab stop only for a new entry, and every editor is read-only in select mode.
		/// </summary>
		void BindControls()
		{
			if (executionControl == null || !executionControl.BindControls)
				return;
			
			this.ControlBox = false;
			Editv_Kod_SySlownik.Enabled = !P_Modyfikacja && !P_Modyfikacja;
			Editv_Kod_SySlownik.TabStop = !P_Modyfikacja && !P_Modyfikacja;
			Editv_Kod_SySlownik.EnabledLook = !P_Modyfikacja;
			Editv_Kod_SySlownik.ReadOnly = executionControl.IsSelectMode;
			Editv_Kod_SySlownik.SetTextIfDifferent(v_Kod.SySlownik);
			Editv_NaTyp_nazwa_1.ReadOnly = executionControl.IsSelectMode;
			Editv_NaTyp_nazwa_1.SetTextIfDifferent(v_NaTyp.nazwa_1);
			Editv_Opis_S_Opis.ReadOnly = executionControl.IsSelectMode;
			Editv_Opis_S_Opis.SetValueIfDifferent(KMPRuntime.Lang.Common.PrepareMultilineText(v_Opis.S_Opis));


			// The OK caption is vOK formatted with the button's own text as the format.
			ButtonO_K_.Text = Builtin.Language.Str(vOK, "&O.K.");
			Builtin.Runtime.UpdateActiveControl(this);
		}
		
		void Editv_Kod_SySlownik_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			
		}
		
		/// <summary>
		/// Copies the editor text into v_Kod only when binding is on, the editor is enabled and
		/// writable, and the user changed it; the resulting update event re-runs the existence
		/// query. The flow then advances from this control to the active one.
		/// </summary>
		void Editv_Kod_SySlownik_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (Editv_Kod_SySlownik.Enabled)
				{
					if (!Editv_Kod_SySlownik.ReadOnly)
					{
						if (Editv_Kod_SySlownik.IsUserModified)
						{
							
							v_Kod.SySlownik = Editv_Kod_SySlownik.Text;
						}
					}
				}
			}
			executionControl.PreviousControl = Editv_Kod_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		void Editv_NaTyp_nazwa_1_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			
		}
		
		void Editv_NaTyp_nazwa_1_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (Editv_NaTyp_nazwa_1.Enabled)
				{
					if (!Editv_NaTyp_nazwa_1.ReadOnly)
					{
						if (Editv_NaTyp_nazwa_1.IsUserModified)
						{
							
							v_NaTyp.nazwa_1 = Editv_NaTyp_nazwa_1.Text;
						}
					}
				}
			}
			executionControl.PreviousControl = Editv_NaTyp_nazwa_1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		void Editv_Opis_S_Opis_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			
		}
		
		void Editv_Opis_S_Opis_Validated(object sender, EventArgs e)
		{
			if (executionControl.BindControls)
			{
				if (Editv_Opis_S_Opis.Enabled)
				{
					if (!Editv_Opis_S_Opis.ReadOnly)
					{
						if (Editv_Opis_S_Opis.IsUserModified)
						{
							
							v_Opis.S_Opis = Editv_Opis_S_Opis.Text;
						}
					}
				}
			}
			executionControl.PreviousControl = Editv_Opis_S_Opis;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		void ButtonO_K__Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			
		}
		
		void ButtonO_K__Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		/// <summary>
		/// Acts only when the button is the current flow control; it queues a next-field event so
		/// the flow moves past the button.
		/// </summary>
		void ButtonO_K__Click(object sender, EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
				return;
			Builtin.Keyboard.KeyPut(EventDefs.EventNextField);
			
			ProcessKeys(true);
		}
		
		void ButtonAnuluj_Enter(object sender, EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged())
				FormStack.Stack.MainHandlers.SetStatusMessage("");
			
		}
		
		void ButtonAnuluj_Validated(object sender, EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		
		/// <summary>
		/// Returns focus to the previous control, makes it the reentry point, and queues the user
		/// action handled by EventCustomActivationUser_Action_19.
		/// </summary>
		void ButtonAnuluj_Click(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Builtin.Runtime.Focus(executionControl.PreviousControl);
			
			executionControl.SetReentryToPreviousControl();
			
			Builtin.Keyboard.KeyPut(EventDefs.EventUserAction19);
			
			ProcessKeys(true);
		}
		
		/// <summary>
		/// Runs the flow only when the marker was not already the previous control, so a repeated
		/// validation does not repeat the flow step.
		/// </summary>
		void recordInitControl_Validated(object sender, EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}


		void recordFinalizeControl_Enter(object sender, EventArgs e)
		{
		}


		#endregion
		
		#region System messages
		
		/// <summary>
		/// Keys flagged by IgnoreNextKey bypass the task. Other keys are recorded and processed,
		/// and a key is consumed only when ProcessKeys returns true.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (Builtin.Keyboard.IgnoreNextKey(keyData))
				return base.ProcessCmdKey(ref msg, keyData);
			
			Builtin.Keyboard.KeyPress(keyData);

			
			if (ProcessKeys(false))
			{
				return true;
			}
			
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

#region Windows Form Designer generated code 
		
		private void InitializeComponent()
		{
			this.LabelSymbol = new KMPRuntime.UI.WideLabel();
			this.Editv_Kod_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelNazwa = new KMPRuntime.UI.WideLabel();
			this.Editv_NaTyp_nazwa_1 = new KMPRuntime.UI.TextEditor();
			this.LabelOpis = new KMPRuntime.UI.WideLabel();
			this.Editv_Opis_S_Opis = new KMPRuntime.UI.MultilineEditor();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			// 
			// LabelSymbol
			// 
			this.LabelSymbol.AllowBreak = true;
			this.LabelSymbol.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelSymbol.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol.Location = new System.Drawing.Point(20, 13);
			this.LabelSymbol.Name = "LabelSymbol";
			this.LabelSymbol.Size = new System.Drawing.Size(42, 13);
			this.LabelSymbol.TabIndex = 0;
			this.LabelSymbol.TabStop = false;
			this.LabelSymbol.Text = "Symbol:";
			// 
			// Editv_Kod_SySlownik
			// 
			this.Editv_Kod_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Kod_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_Kod_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Kod_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Kod_SySlownik.Location = new System.Drawing.Point(65, 13);
			this.Editv_Kod_SySlownik.Mask = "UUUUUU";
			this.Editv_Kod_SySlownik.Name = "Editv_Kod_SySlownik";
			this.Editv_Kod_SySlownik.Size = new System.Drawing.Size(51, 16);
			this.Editv_Kod_SySlownik.TabIndex = 2;
			this.Editv_Kod_SySlownik.TabStop = true;
			this.Editv_Kod_SySlownik.Enter += new System.EventHandler(this.Editv_Kod_SySlownik_Enter);
			this.Editv_Kod_SySlownik.Validated += new System.EventHandler(this.Editv_Kod_SySlownik_Validated);
			// 
			// LabelNazwa
			// 
			this.LabelNazwa.AllowBreak = true;
			this.LabelNazwa.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelNazwa.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNazwa.Location = new System.Drawing.Point(20, 39);
			this.LabelNazwa.Name = "LabelNazwa";
			this.LabelNazwa.Size = new System.Drawing.Size(41, 13);
			this.LabelNazwa.TabIndex = 0;
			this.LabelNazwa.TabStop = false;
			this.LabelNazwa.Text = "Nazwa:";
			// 
			// Editv_NaTyp_nazwa_1
			// 
			this.Editv_NaTyp_nazwa_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_NaTyp_nazwa_1.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.Editv_NaTyp_nazwa_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_NaTyp_nazwa_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_NaTyp_nazwa_1.Location = new System.Drawing.Point(65, 39);
			this.Editv_NaTyp_nazwa_1.Mask = "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
			this.Editv_NaTyp_nazwa_1.Name = "Editv_NaTyp_nazwa_1";
			this.Editv_NaTyp_nazwa_1.Size = new System.Drawing.Size(219, 16);
			this.Editv_NaTyp_nazwa_1.TabIndex = 4;
			this.Editv_NaTyp_nazwa_1.TabStop = true;
			this.Editv_NaTyp_nazwa_1.Enter += new System.EventHandler(this.Editv_NaTyp_nazwa_1_Enter);
			this.Editv_NaTyp_nazwa_1.Validated += new System.EventHandler(this.Editv_NaTyp_nazwa_1_Validated);
			// 
			// LabelOpis
			// 
			this.LabelOpis.AllowBreak = true;
			this.LabelOpis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.LabelOpis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOpis.Location = new System.Drawing.Point(20, 65);
			this.LabelOpis.Name = "LabelOpis";
			this.LabelOpis.Size = new System.Drawing.Size(26, 13);
			this.LabelOpis.TabIndex = 0;
			this.LabelOpis.TabStop = false;
			this.LabelOpis.Text = "Opis";
			// 
			// Editv_Opis_S_Opis
			// 
			this.Editv_Opis_S_Opis.AcceptsReturn = false;
			this.Editv_Opis_S_Opis.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Editv_Opis_S_Opis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Editv_Opis_S_Opis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.Editv_Opis_S_Opis.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Editv_Opis_S_Opis.Location = new System.Drawing.Point(65, 65);
			this.Editv_Opis_S_Opis.Name = "Editv_Opis_S_Opis";
			this.Editv_Opis_S_Opis.Size = new System.Drawing.Size(215, 39);
			this.Editv_Opis_S_Opis.TabIndex = 6;
			this.Editv_Opis_S_Opis.TabStop = true;
			this.Editv_Opis_S_Opis.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.Editv_Opis_S_Opis.Enter += new System.EventHandler(this.Editv_Opis_S_Opis_Enter);
			this.Editv_Opis_S_Opis.Validated += new System.EventHandler(this.Editv_Opis_S_Opis_Validated);
			// 
			// ButtonO_K_
			// 
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(110, 117);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 14;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += new System.EventHandler(this.ButtonO_K__Click);
			this.ButtonO_K_.Enter += new System.EventHandler(this.ButtonO_K__Enter);
			this.ButtonO_K_.Validated += new System.EventHandler(this.ButtonO_K__Validated);
			// 
			// ButtonAnuluj
			// 
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(215, 117);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += new System.EventHandler(this.ButtonAnuluj_Click);
			// 
			// recordFinalizeControl
			// 
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 16;
			this.recordFinalizeControl.Enter += new System.EventHandler(this.recordFinalizeControl_Enter);
			// 
			// recordInitControl
			// 
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			// 
			// Edycja
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(320, 150);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Editv_Opis_S_Opis);
			this.Controls.Add(this.LabelOpis);
			this.Controls.Add(this.Editv_NaTyp_nazwa_1);
			this.Controls.Add(this.LabelNazwa);
			this.Controls.Add(this.Editv_Kod_SySlownik);
			this.Controls.Add(this.LabelSymbol);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(102, 177);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Edycja";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Edycja";
			this.Click += new System.EventHandler(this.Edycja_Click);
			this.Shown += new System.EventHandler(this.Edycja_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
#endregion

		#endregion
	}
}
