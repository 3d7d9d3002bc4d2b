/*
 * Two programs work on TableAMSDSP rows keyed by year (Rok), KRST and DSP, with the key taken from
 * their parent forms. Zapis looks up the matching row, or builds one from the parent's key with an
 * empty NaDSP, copies the parent's description into NaDSP and writes the row. Usun reads the
 * selected row, checks whether the same key appears in TableStAmor, and then either shows a
 * refusal message or asks whether to delete. Each Run pushes its ExecutionControl onto FormStack,
 * calls InitDatabase before the row loop, and removes the control after Terminate. RowLoadData
 * decides when the loop stops.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Auth;
using KMPRuntime.Flow;
using KMPRuntime.Database;
using KMPRuntime.Attribute;


namespace ZenteNor
{
namespace PlusSDSP
{
	/// <summary>
	/// Writes one TableAMSDSP row for the year from parent.parent.parent.v0_Rok and the KRST and
	/// DSP held by the Edycja parent.
	/// </summary>
	public class Zapis
	{
		/// <summary>
		/// Created anew by each Run, and read by RowLoadData and the mode checks, so those members
		/// need Run to have started first.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;

		[ParentProgram(false, true)]
		public Edycja parent;

		/// <summary>
		/// Set once by InitDatabase and re-queried on every DataInitialize call; when it is null,
		/// DataInitialize neither reads nor defaults any column.
		/// </summary>
		private DataEngine DataSource0tableAMSDSP;

		/// <summary>
		/// Holds the current row's values, which are filled by DataInitialize, changed by
		/// RowInitialize and saved by Write in Run.
		/// </summary>
		public RalsaDex.TableAMSDSP tableAMSDSPLink0 = new RalsaDex.TableAMSDSP();

		public Zapis()
		{
			RegisterFields();
		}

		public Zapis(Edycja parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		private void RegisterFields()
		{
			// The FieldStack is created before the table columns register into it, and both
			// constructors call this method, so reflect is set after either one.
			reflect = new FieldStack(this, false);

			tableAMSDSPLink0.RegisterRok(reflect);
			tableAMSDSPLink0.RegisterKRST(reflect);
			tableAMSDSPLink0.RegisterDSP(reflect);
			tableAMSDSPLink0.RegisterNaDSP(reflect);
		}

		private void ResetDirty()
		{
			tableAMSDSPLink0.ResetDirty();
		}

		public static Zapis Provide(Edycja parentControl)
		{
			return new Zapis(parentControl);
		}

		/* Initializer of the row (implicit values) */
		private void RowInitialize()
		{
			// Replaces whatever NaDSP was loaded or defaulted, so every written row carries the
			// parent's S_Opis text; this needs parent, which the parameterless constructor leaves
			// null.
			tableAMSDSPLink0.NaDSP = parent.v_nazwa.S_Opis;
		}

		private void InitDatabase()
		{
			tableAMSDSPLink0.SetFields("Rok,KRST,DSP,NaDSP");
			tableAMSDSPLink0.CreateTable();
			// The filter uses only the Min parameters, which makes the lookup an exact match on
			// all three key columns; DataInitialize reads just row 0 of the result.
			tableAMSDSPLink0.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
			tableAMSDSPLink0.SetOrder(tableAMSDSPLink0.GetKey(1, true));
			DataSource0tableAMSDSP = tableAMSDSPLink0.GetSource();
		}

		/* Program body */
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			InitDatabase();

			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();

				// Every mode branch calls the same Write, so the row is saved in any of the four
				// modes, once for each mode flag that is true.
				if(executionControl.IsCreateMode)
				{
					tableAMSDSPLink0.Write();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSDSPLink0.Write();
				}
				if(executionControl.IsSelectMode)
				{
					tableAMSDSPLink0.Write();
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSDSPLink0.Write();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{

		}

		public virtual void CloseForm()
		{

		}

		/* Phase 1 - Load data for a row */
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during the load and are re-enabled on every return path below.
			executionControl.DisableKeys = true;
			bool result;

			bool exitControl = true;

			// exitControl is already true, so the || short-circuits and PoolEscKey is not called
			// here.
			exitControl = exitControl || Keyboard.PoolEscKey();

			// Whenever CurrentDataRow is not -1, the method returns false. For example, if it
			// starts at -1, call 0 loads the row and sets CurrentDataRow to 0, and call 1 returns
			// false, so the loop body runs once.
			if(executionControl.CurrentDataRow != -1)
				if(exitControl)
				{
					executionControl.DisableKeys = false;
					return false;
				}

			result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			if(result)
			{
				// Clears dirty flags so values just read or defaulted are not treated as edits.
				ResetDirty();

				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();

			executionControl.DisableKeys = false;
			return false;
		}

		/* Data Preparation */
		private bool DataInitialize(int RowNumber)
		{
			// Clears the identity before the lookup so a previous row's identity does not carry
			// over when nothing is found.
			tableAMSDSPLink0.ResetIdentity();

			if(DataSource0tableAMSDSP != null)
			{
					// Parameters are re-added from the parent's current values on every call, and
					// ReinitSource then reruns the query with them.
					DataSource0tableAMSDSP.AddQuery("RokMin", tableAMSDSPLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource0tableAMSDSP.AddQuery("RokMax", tableAMSDSPLink0.PrepareRok(parent.parent.parent.v0_Rok.Rok));
					DataSource0tableAMSDSP.AddQuery("KRSTMin", tableAMSDSPLink0.PrepareKRST(parent.v_SKRST));
					DataSource0tableAMSDSP.AddQuery("KRSTMax", tableAMSDSPLink0.PrepareKRST(parent.v_SKRST));
					DataSource0tableAMSDSP.AddQuery("DSPMin", tableAMSDSPLink0.PrepareDSP(parent.v_DSP.DSP));
					DataSource0tableAMSDSP.AddQuery("DSPMax", tableAMSDSPLink0.PrepareDSP(parent.v_DSP.DSP));
				DataSource0tableAMSDSP.ReinitSource();
			}

			// The else below belongs to the inner HasRow test, so a null source skips both
			// branches and the fields keep their earlier values.
			if(DataSource0tableAMSDSP != null)
			if(DataSource0tableAMSDSP.HasRow(0))
			{
				System.Data.DataRowView row = DataSource0tableAMSDSP.ReadRow(0);
				tableAMSDSPLink0.ReadIdentity(row);
				tableAMSDSPLink0.ReadRok(row);
				tableAMSDSPLink0.ReadKRST(row);
				tableAMSDSPLink0.ReadDSP(row);
				tableAMSDSPLink0.ReadNaDSP(row);
			}
			else
			{
				// No matching row: the key comes from the parent and NaDSP is empty, and
				// RowInitialize fills NaDSP afterwards.
				tableAMSDSPLink0.ResetIdentity();
				tableAMSDSPLink0.Rok = (long)parent.parent.parent.v0_Rok.Rok;
				tableAMSDSPLink0.KRST = (long)parent.v_SKRST;
				tableAMSDSPLink0.DSP = parent.v_DSP.DSP;
				tableAMSDSPLink0.NaDSP = "";
			}
			return true;
		}

		/// <summary>
		/// Forwards nothing and always reports false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			bool allOK = false;
			return allOK;
		}
	}

	/// <summary>
	/// Deletes a TableAMSDSP row chosen in the Browse parent, unless its key is also present in
	/// TableStAmor.
	/// </summary>
	public class Usun
	{
		/* Rendering formats */
		private const string format_v_koniec = "X";
		private const string format_v_odp = "X";
		private const string format_v_jest_staw_amort_ = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;

		/* Field storage */
		public bool field_v_koniec;
		/// <summary>
		/// Set by the property setter when the value changes, and cleared by ResetDirty after each
		/// row load.
		/// </summary>
		public bool isDirty_v_koniec;
		public bool field_v_odp;
		public bool isDirty_v_odp;
		public bool field_v_jest_staw_amort_;
		public bool isDirty_v_jest_staw_amort_;

		[ParentProgram(false, true)]
		public Browse parent;

		/// <summary>
		/// Filled once in InitDatabase, while DataSource8tableStAmor is re-queried for each row in
		/// DataInitialize.
		/// </summary>
		public DataEngine DataSourcetableAMSDSP;
		private DataEngine DataSource8tableStAmor;

		/// <summary>
		/// The child programs are created on first use through ClassRepository and stay null until
		/// then, hence the null checks in Terminate, CloseForm and ProcessKeys.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
		public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;

		public RalsaDex.TableAMSDSP tableAMSDSP = new RalsaDex.TableAMSDSP();
		public RalsaDex.TableStAmor tableStAmorLink8 = new RalsaDex.TableStAmor();

		public Usun()
		{
			RegisterFields();
		}

		public Usun(Browse parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		/* Renders a value of the field */
		public virtual string Formatv_koniec { get { return format_v_koniec; } }

		public virtual bool v_koniec
		{
			get { return field_v_koniec; }
			set
			{
				// Only a real change marks the field dirty and raises eventUpdate_v_koniec with
				// null EventArgs; assigning the same value does nothing.
				if(field_v_koniec != value)
				{
					field_v_koniec = value;
					isDirty_v_koniec = true;

					if(eventUpdate_v_koniec != null)
						eventUpdate_v_koniec(this, null);
				}
			}
		}
		public virtual string v_koniec_String
		{
			get
			{
				return Language.Str(v_koniec, format_v_koniec);
			}
			set
			{
				// Parsed text goes through the property, so the dirty flag and the event apply as
				// for a direct assignment.
				this.v_koniec = Language.ValBool(value, format_v_koniec, null, false);
			}
		}

		/* Format of a value on display */
		public virtual string Formatv_odp { get { return format_v_odp; } }

		public virtual bool v_odp
		{
			get { return field_v_odp; }
			set
			{
				if(field_v_odp != value)
				{
					field_v_odp = value;
					isDirty_v_odp = true;

					if(eventUpdate_v_odp != null)
						eventUpdate_v_odp(this, null);
				}
			}
		}
		public virtual string v_odp_String
		{
			get
			{
				return Language.Str(v_odp, format_v_odp);
			}
			set
			{
				this.v_odp = Language.ValBool(value, format_v_odp, null, false);
			}
		}

		/* Format of a value on display */
		public virtual string Formatv_jest_staw_amort_ { get { return format_v_jest_staw_amort_; } }

		public virtual bool v_jest_staw_amort_
		{
			get { return field_v_jest_staw_amort_; }
			set
			{
				if(field_v_jest_staw_amort_ != value)
				{
					field_v_jest_staw_amort_ = value;
					isDirty_v_jest_staw_amort_ = true;

					if(eventUpdate_v_jest_staw_amort_ != null)
						eventUpdate_v_jest_staw_amort_(this, null);
				}
			}
		}
		public virtual string v_jest_staw_amort__String
		{
			get
			{
				return Language.Str(v_jest_staw_amort_, format_v_jest_staw_amort_);
			}
			set
			{
				this.v_jest_staw_amort_ = Language.ValBool(value, format_v_jest_staw_amort_, null, false);
			}
		}


		/* Attach event to catch updates of v_koniec field */
		public event System.EventHandler eventUpdate_v_koniec;

		/* Attach event to catch updates of v_odp field */
		public event System.EventHandler eventUpdate_v_odp;

		/* Attach event to catch updates of v_jest_staw_amort_ field */
		public event System.EventHandler eventUpdate_v_jest_staw_amort_;

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Each registration supplies a name, a type, a getter, a setter through the property
			// (dirty flag and event), a raw setter that writes the field without either, and a
			// dirty-flag reader.
			reflect.Register("v-koniec", null, typeof(bool),
			delegate
			{
				return v_koniec;
			},
			delegate(object val)
			{
				v_koniec = (bool)val;
			},
			delegate(object val)
			{
				field_v_koniec = (bool)val;
			},
			delegate
			{
				return isDirty_v_koniec;
			});
			reflect.Register("v-odp", null, typeof(bool),
			delegate
			{
				return v_odp;
			},
			delegate(object val)
			{
				v_odp = (bool)val;
			},
			delegate(object val)
			{
				field_v_odp = (bool)val;
			},
			delegate
			{
				return isDirty_v_odp;
			});

			tableAMSDSP.RegisterRok(reflect);
			tableAMSDSP.RegisterKRST(reflect);
			tableAMSDSP.RegisterDSP(reflect);

			reflect.Register("v-jest staw.amort.", null, typeof(bool),
			delegate
			{
				return v_jest_staw_amort_;
			},
			delegate(object val)
			{
				v_jest_staw_amort_ = (bool)val;
			},
			delegate(object val)
			{
				field_v_jest_staw_amort_ = (bool)val;
			},
			delegate
			{
				return isDirty_v_jest_staw_amort_;
			});

			tableStAmorLink8.RegisterRok(reflect);
			tableStAmorLink8.RegisterKRST(reflect);
			tableStAmorLink8.RegisterDSP(reflect);
		}

		private void ResetDirty()
		{
			isDirty_v_koniec = false;
			isDirty_v_odp = false;
			isDirty_v_jest_staw_amort_ = false;

			tableAMSDSP.ResetDirty();
			tableStAmorLink8.ResetDirty();
		}

		public static Usun Provide(Browse parentControl)
		{
			return new Usun(parentControl);
		}

		/* Task Preparation */
		private void TaskInitialize()
		{
			// Without ST_MODYGUS, a message is shown and v_koniec becomes true. RowLoadData tests
			// v_koniec after loading, so its first call returns false and no row is processed.
			if(!KMPRuntime.Auth.Users.HasRight(ZenteNor.Const.AccessRights.ST_MODYGUS))
			{
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");

				v_koniec = true;
			}
		}

		/* Initializer of the row (implicit values) */
		private void RowInitialize()
		{
			// If the key is used in TableStAmor, the answer is forced to false and a message is
			// shown. Otherwise the decision dialog starts from the current v_odp and its Odpowiedz
			// becomes v_odp.
			if(v_jest_staw_amort_)
			{
				v_odp = false;
				ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiKomunikat_Plus_zabezp_>(this);
				ProgPlusiKomunikat_Plus_zabezp_.Run("Symbol DSP występuje w słowniku&stawek amortyzacji.&Usuwanie niemożliwe.");
			}
			if(!v_jest_staw_amort_)
			{
				ProgiTN_decyzja = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IiTN_decyzja>(this);
				ProgiTN_decyzja.Run("Usunąć pozycję?", v_odp);
				v_odp = ProgiTN_decyzja.Odpowiedz;
			}
		}

		/* Finalizer of the row (implicit values) */
		private void RowFinalize()
		{
			// Together with v_koniec = true, this makes the next RowLoadData return false, so Run
			// handles at most one row.
			Keyboard.KeyPut(EventDefs.KeyF2);

			v_koniec = true;
		}

		private void InitDatabase()
		{
			// The current mode is restored before the sort is chosen and the queries are built.
			executionControl.RestoreCurrentMode();

			tableAMSDSP.SetFields("Rok,KRST,DSP");
			tableAMSDSP.CreateTable();
			// When @DSPMinOption equals 1, the OR is true for every DSP, so all rows of that year
			// and KRST match. DSP goes in through AddOption, while Rok and KRST go through
			// AddQuery.
			tableAMSDSP.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND ((@DSPMinOption = 1) OR ((DSP = @DSPMin)))");
			tableAMSDSP.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableAMSDSP.GetKey(1, true));
			DataSourcetableAMSDSP = tableAMSDSP.GetSource();

			if(DataSourcetableAMSDSP != null)
			{
				DataSourcetableAMSDSP.AddQuery("RokMin", tableAMSDSP.PrepareRok(parent.parent.v0_Rok.Rok));
				DataSourcetableAMSDSP.AddQuery("RokMax", tableAMSDSP.PrepareRok(parent.parent.v0_Rok.Rok));
				// The key comes from parent.tableAMSDSP, the Browse parent's current row.
				DataSourcetableAMSDSP.AddQuery("KRSTMin", tableAMSDSP.PrepareKRST(parent.tableAMSDSP.KRST));
				DataSourcetableAMSDSP.AddQuery("KRSTMax", tableAMSDSP.PrepareKRST(parent.tableAMSDSP.KRST));
				DataSourcetableAMSDSP.AddOption("DSPMin", tableAMSDSP.PrepareDSP(parent.tableAMSDSP.DSP));
				DataSourcetableAMSDSP.AddOption("DSPMax", tableAMSDSP.PrepareDSP(parent.tableAMSDSP.DSP));
				DataSourcetableAMSDSP.InitSource();
			}

			tableStAmorLink8.SetFields("Rok,KRST,DSP");
			tableStAmorLink8.CreateTable();
			tableStAmorLink8.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
			tableStAmorLink8.SetOrder(tableStAmorLink8.GetKey(1, true));
			// Only prepared here; DataInitialize adds the parameters and reruns this lookup for
			// each row.
			DataSource8tableStAmor = tableStAmorLink8.GetSource();
		}

		/* Program body */
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			TaskInitialize();

			InitDatabase();

			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				RowFinalize();

				// Create mode inserts without asking. Update mode deletes only when v_odp is true
				// after confirmation. Delete mode deletes regardless of v_odp. TableStAmor gets
				// Update in all three modes.
				if(executionControl.IsCreateMode)
				{
					tableAMSDSP.Insert();
					tableStAmorLink8.Update();
				}
				if(executionControl.IsUpdateMode)
				{
					tableAMSDSP.Update();
					tableStAmorLink8.Update();

					if(v_odp)
					{
						tableAMSDSP.Delete();
					}
				}
				if(executionControl.IsDeleteMode)
				{
					tableAMSDSP.Delete();
					tableStAmorLink8.Update();
				}

				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			// Only child programs that were actually created are terminated.
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.Terminate();
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
			{
				ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
			}
			if(ProgiTN_decyzja != null)
			{
				ProgiTN_decyzja.CloseForm();
			}

		}

		/* Phase 1 - Load data for a row */
		public virtual bool RowLoadData(int RowNumber)
		{
			// Unlike Zapis, data loads before the exit test, so the row is read even when v_koniec
			// already blocks processing.
			executionControl.DisableKeys = true;

			bool result = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;

			// v_koniec is set by TaskInitialize when the right is missing, or by RowFinalize after
			// the first row.
			bool exitControl = v_koniec;

			exitControl = exitControl || Keyboard.PoolEscKey();

			if(result && !exitControl)
			{
				ResetDirty();

				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();

			executionControl.DisableKeys = false;
			return false;
		}

		/* Data Preparation */
		private bool DataInitialize(int RowNumber)
		{
			if(!executionControl.IsCreateMode)
			{
				// Clears both identities so that a failed lookup leaves neither table pointing at
				// an earlier row.
				tableAMSDSP.ResetIdentity();
				tableStAmorLink8.ResetIdentity();

				if(DataSourcetableAMSDSP == null)
				{
					return false;
				}

				// Rows are read by RowNumber, so running past the last row ends the loop.
				if(!DataSourcetableAMSDSP.HasRow(RowNumber))
				{
					return false;
				}

				System.Data.DataRowView row = DataSourcetableAMSDSP.ReadRow(RowNumber);
				tableAMSDSP.ReadIdentity(row);
				tableAMSDSP.ReadRok(row);
				tableAMSDSP.ReadKRST(row);
				tableAMSDSP.ReadDSP(row);

				// The TableStAmor lookup uses the parent's key, not the row just read into
				// tableAMSDSP.
				if(DataSource8tableStAmor != null)
				{
					DataSource8tableStAmor.AddQuery("RokMin", tableStAmorLink8.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource8tableStAmor.AddQuery("RokMax", tableStAmorLink8.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource8tableStAmor.AddQuery("KRSTMin", tableStAmorLink8.PrepareKRST(parent.tableAMSDSP.KRST));
					DataSource8tableStAmor.AddQuery("KRSTMax", tableStAmorLink8.PrepareKRST(parent.tableAMSDSP.KRST));
					DataSource8tableStAmor.AddQuery("DSPMin", tableStAmorLink8.PrepareDSP(parent.tableAMSDSP.DSP));
					DataSource8tableStAmor.AddQuery("DSPMax", tableStAmorLink8.PrepareDSP(parent.tableAMSDSP.DSP));
					DataSource8tableStAmor.ReinitSource();
				}

				// The else binds to the inner HasRow test; with a null source, v_jest_staw_amort_
				// keeps its previous value.
				if(DataSource8tableStAmor != null)
				if(DataSource8tableStAmor.HasRow(0))
				{
					System.Data.DataRowView rateRow = DataSource8tableStAmor.ReadRow(0);
					tableStAmorLink8.ReadIdentity(rateRow);
					tableStAmorLink8.ReadRok(rateRow);
					tableStAmorLink8.ReadKRST(rateRow);
					tableStAmorLink8.ReadDSP(rateRow);
					// Presence of a TableStAmor row is what RowInitialize tests to refuse
					// deletion.
					v_jest_staw_amort_ = true;
				}
				else
				{
					tableStAmorLink8.ResetIdentity();
					tableStAmorLink8.Rok.Rok = 0;
					tableStAmorLink8.KRST.KRST = 0;
					tableStAmorLink8.DSP.DSP = "";
					v_jest_staw_amort_ = false;
				}
			}
			else
			{
				tableAMSDSP.ResetIdentity();
				tableStAmorLink8.ResetIdentity();
				// Create mode starts from a blank key but still runs the same TableStAmor lookup
				// with the parent's key.
				tableAMSDSP.Rok = 0L;
				tableAMSDSP.KRST = 0L;
				tableAMSDSP.DSP = "";

				if(DataSource8tableStAmor != null)
				{
					DataSource8tableStAmor.AddQuery("RokMin", tableStAmorLink8.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource8tableStAmor.AddQuery("RokMax", tableStAmorLink8.PrepareRok(parent.parent.v0_Rok.Rok));
					DataSource8tableStAmor.AddQuery("KRSTMin", tableStAmorLink8.PrepareKRST(parent.tableAMSDSP.KRST));
					DataSource8tableStAmor.AddQuery("KRSTMax", tableStAmorLink8.PrepareKRST(parent.tableAMSDSP.KRST));
					DataSource8tableStAmor.AddQuery("DSPMin", tableStAmorLink8.PrepareDSP(parent.tableAMSDSP.DSP));
					DataSource8tableStAmor.AddQuery("DSPMax", tableStAmorLink8.PrepareDSP(parent.tableAMSDSP.DSP));
					DataSource8tableStAmor.ReinitSource();
				}

				if(DataSource8tableStAmor != null)
				if(DataSource8tableStAmor.HasRow(0))
				{
					System.Data.DataRowView rateRow = DataSource8tableStAmor.ReadRow(0);
					tableStAmorLink8.ReadIdentity(rateRow);
					tableStAmorLink8.ReadRok(rateRow);
					tableStAmorLink8.ReadKRST(rateRow);
					tableStAmorLink8.ReadDSP(rateRow);
					v_jest_staw_amort_ = true;
				}
				else
				{
					tableStAmorLink8.ResetIdentity();
					tableStAmorLink8.Rok.Rok = 0;
					tableStAmorLink8.KRST.KRST = 0;
					tableStAmorLink8.DSP.DSP = "";
					v_jest_staw_amort_ = false;
				}
			}

			// Only a missing source or row, in the non-create branch, makes this method return
			// false.
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Keys go to each child program that exists; their results are ignored and false is
			// always returned.
			if(ProgPlusiKomunikat_Plus_zabezp_ != null)
				ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
			if(ProgiTN_decyzja != null)
				ProgiTN_decyzja.ProcessKeys(sendKeyBack);

			return false;
		}
	}
} // namespace PlusSDSP
} // namespace AMor
