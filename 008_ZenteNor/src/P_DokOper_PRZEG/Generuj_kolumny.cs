/*
 * Looks up the column-definition table for the first row whose BAZA matches the parent's
 * P_Baza.SySlownik, whose Symbol matches P_Ident.Operator, and whose NrKolumny is at least 1. It
 * records in v_jest_definicja whether such a row was found. Run pushes an ExecutionControl onto
 * FormStack, builds the query in InitDatabase, and loads the row through RowLoadData and
 * DataInitialize. RowInitialize then starts a Generuj subtask only when no definition row exists.
 * Terminate, CloseForm and ProcessKeys pass through to that subtask once it has been created, and
 * do nothing before then.
 */
using System;
using KMPRuntime;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Windows.Forms;
using RalsaDex;
using System.Collections;
using System.Data;

namespace ZenteNor.P_DokOper_PRZEG
{
	public class Generuj_kolumny
	{
		/// <summary>
		/// Replaced by each Run. RowLoadData reads and writes its CurrentDataRow and DisableKeys,
		/// so RowLoadData needs Run to have created it first.
		/// </summary>
		public ExecutionControl        executionControl = null;
		public FieldStack              reflect          = null;

#pragma warning disable 0169, 0414
		private const string format_v_jest_definicja = "X";
		public bool          field_v_jest_definicja = false;
		public bool        isDirty_v_jest_definicja = false;
#pragma warning restore 0169, 0414

		[ParentProgram(false, true)]
		public P_DokOper_PRZEG       parent           = null;

		/// <summary>
		/// Row buffer for the definition table. DataSource1tableDefPrzegl is the data source
		/// InitDatabase obtains from it, and the source stays null until InitDatabase runs.
		/// </summary>
		public TableDefPrzegl    tableDefPrzeglLink1  = new TableDefPrzegl();
		private DataEngine       DataSource1tableDefPrzegl = null;

		/* constructors */
		public Generuj_kolumny()
		{
			RegisterFields();
		}

		public Generuj_kolumny(P_DokOper_PRZEG parentControl)
		{
			parent = parentControl;

			RegisterFields();
		}

		public virtual string Formatv_jest_definicja
		{
			get
			{
				return format_v_jest_definicja;
			}
		}

		/// <summary>
		/// The setter marks the field dirty and raises eventUpdate_v_jest_definicja only when the
		/// value really changes, so assigning the same value again does neither.
		/// </summary>
		public virtual bool v_jest_definicja
		{
			get
			{
				return field_v_jest_definicja;
			}
			set
			{
				if(field_v_jest_definicja != value)
				{
					field_v_jest_definicja = value;
					isDirty_v_jest_definicja = true;
					if(eventUpdateHandler_v_jest_definicja != null)
					{
						eventUpdateHandler_v_jest_definicja(this, null);
					}
				}
			}
		}

		public virtual string v_jest_definicja_String
		{
			get
			{
				return Language.Str(v_jest_definicja, format_v_jest_definicja);
			}
			set
			{
				v_jest_definicja = Language.ValBool(value, format_v_jest_definicja);
			}
		}

		private EventHandler eventUpdateHandler_v_jest_definicja;
		public event EventHandler eventUpdate_v_jest_definicja
		{
			add
			{
				eventUpdateHandler_v_jest_definicja    += value;
			}
			remove
			{
				eventUpdateHandler_v_jest_definicja    -= value;
			}
		}

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// Registers the flag with four delegates: a getter, a setter going through the
			// property (dirty flag and event), a raw setter writing the backing field with
			// neither, and a dirty-flag reader. The table's three columns are registered after it.
			reflect.Register("v-jest definicja", null, typeof(bool),
				delegate()
				{
					return v_jest_definicja;
				},
				delegate(object val)
				{
					v_jest_definicja = (bool)val;
				},
				delegate(object val)
				{
					field_v_jest_definicja = (bool)val;
				},
				delegate()
				{
					return isDirty_v_jest_definicja;
				}
			);

			tableDefPrzeglLink1.RegisterBAZA(reflect);

			tableDefPrzeglLink1.RegisterSymbol(reflect);

			tableDefPrzeglLink1.RegisterNrKolumny(reflect);
		}

		/// <summary>
		/// RowLoadData calls this right after loading, so the assignments DataInitialize makes to
		/// the flag and the buffer are not counted as changes.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_v_jest_definicja = false;

			tableDefPrzeglLink1.ResetDirty();
		}

		public static Generuj_kolumny Provide(P_DokOper_PRZEG parentControl)
		{
			return new Generuj_kolumny(parentControl);
		}

		public Generuj TaskGeneruj = null;

		/// <summary>
		/// When DataInitialize found no matching definition row, v_jest_definicja is false and a
		/// Generuj subtask is built with this instance and run. TaskGeneruj keeps it so that
		/// Terminate, CloseForm and ProcessKeys can reach it.
		/// </summary>
		private void RowInitialize()
		{
			if(!v_jest_definicja)
			{
				TaskGeneruj = Generuj.Provide(this);

				TaskGeneruj.Run();
			}
		}

		private void InitDatabase()
		{
			tableDefPrzeglLink1.SetFields("BAZA,Symbol,NrKolumny");

			tableDefPrzeglLink1.CreateTable();

			// filtr i sortowanie
			tableDefPrzeglLink1.SetWhereFilter("(BAZA = @BAZAMin) AND (Symbol = @SymbolMin) AND (NrKolumny >= @NrKolumnyMin)");

			// Ordering by key 1 ascending means ReadRow(0) in DataInitialize yields the first
			// matching row in that key's order.
			tableDefPrzeglLink1.SetOrder(tableDefPrzeglLink1.GetKey(1, true));

			// ustawienia dostarczyciela danych (engine)
			DataSource1tableDefPrzegl = tableDefPrzeglLink1.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);

			InitDatabase();

			// DataInitialize always returns true, and RowLoadData stores the row number in
			// CurrentDataRow. The next call therefore finds it no longer -1 and ends the loop, so
			// the body normally runs once.
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();

				// Create, update and delete mode each make the same Update call on the table
				// buffer.
				if(executionControl.IsCreateMode)
				{
					tableDefPrzeglLink1.Update();
				}
				if(executionControl.IsUpdateMode)
				{
					tableDefPrzeglLink1.Update();
				}
				if(executionControl.IsDeleteMode)
				{
					tableDefPrzeglLink1.Update();
				}
				executionControl.ApplicationEvents();
			}

			// The subtask is ended while this level's ExecutionControl is still on FormStack, and
			// it is removed afterwards.
			Terminate();

			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			if(TaskGeneruj != null)
			{
				TaskGeneruj.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if(TaskGeneruj != null)
			{
				TaskGeneruj.CloseForm();
			}
		}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during loading and are re-enabled on every return path.
			executionControl.DisableKeys = true;

			if(executionControl.CurrentDataRow != -1)
			{
				if(true)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}

			bool LoadResult = DataInitialize(RowNumber);

			executionControl.CurrentDataRow = RowNumber;

			if(LoadResult)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}

			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}

		// wczytywanie danych
		private bool DataInitialize(int RowNumber)
		{
			// Identity is cleared before querying, so a lookup that finds nothing leaves no
			// identity from an earlier row.
			tableDefPrzeglLink1.ResetIdentity();

			// source reinit
			if(DataSource1tableDefPrzegl != null)
			{
				DataSource1tableDefPrzegl.AddQuery(
					"BAZAMin",
					tableDefPrzeglLink1.PrepareBAZA(parent.P_Baza.SySlownik)
				);

				DataSource1tableDefPrzegl.AddQuery(
					"BAZAMax",
					tableDefPrzeglLink1.PrepareBAZA(parent.P_Baza.SySlownik)
				);

				DataSource1tableDefPrzegl.AddQuery(
					"SymbolMin",
					tableDefPrzeglLink1.PrepareSymbol(parent.P_Ident.Operator)
				);

				DataSource1tableDefPrzegl.AddQuery(
					"SymbolMax",
					tableDefPrzeglLink1.PrepareSymbol(parent.P_Ident.Operator)
				);

				// A minimum of 1 restricts the match to column numbers 1 and up. For example, a
				// row with NrKolumny 0 is never picked.
				DataSource1tableDefPrzegl.AddQuery(
					"NrKolumnyMin",
					tableDefPrzeglLink1.PrepareNrKolumny(1)
				);

				DataSource1tableDefPrzegl.ReinitSource();
			}

			// source initialize
			if(DataSource1tableDefPrzegl != null)
			{
				// Only the first row is read. Any match sets v_jest_definicja to true; otherwise
				// the buffer is blanked to empty strings and 0, and the flag is set to false.
				if(DataSource1tableDefPrzegl.HasRow(0))
				{
					DataRowView SourceRow = DataSource1tableDefPrzegl.ReadRow(0);

					tableDefPrzeglLink1.ReadIdentity(SourceRow);
					tableDefPrzeglLink1.ReadBAZA(SourceRow);
					tableDefPrzeglLink1.ReadSymbol(SourceRow);
					tableDefPrzeglLink1.ReadNrKolumny(SourceRow);

					v_jest_definicja               = true;
				}
				else
				{
					tableDefPrzeglLink1.ResetIdentity();
					tableDefPrzeglLink1.BAZA.SySlownik = "";
					tableDefPrzeglLink1.Symbol.Operator = "";
					tableDefPrzeglLink1.NrKolumny.Nr_kolejny = 0;

					v_jest_definicja               = false;
				}
			}

			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(TaskGeneruj != null)
			{
				TaskGeneruj.ProcessKeys(sendKeyBack);
			}

			return false;
		}
	}
}
