/*
 * Checks whether the asset row held by the parent Kwoty program has a matching row in the AMSezon
 * table, and records the answer in v_jest_sezon. The asset is identified by KRST and NrInw from
 * tableAMNKaSTra, with the year taken from the program above. Run loops through RowLoadData like
 * the report classes. DataInitialize reads at most the first matching row, and RowInitialize then
 * starts Link_Create_Raport_1 with error number 50 when no row was found. Terminate, CloseForm and
 * ProcessKeys forward to that child only if it was created.
 */
using System;
using System.Collections.Generic;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

namespace ZenteNor.Test_kartotek
{
	public class Sezon
	{
		/// <summary>
		/// Format passed to Language.Str and Language.ValBool for the text form of v_jest_sezon.
		/// </summary>
		private const string format_v_jest_sezon = "X";
		public bool field_v_jest_sezon;
		public bool isDirty_v_jest_sezon;
		[ParentProgram(false, true)]
		public Kwoty parent;
		private event EventHandler handlerUpdate_v_jest_sezon;
		/// <summary>
		/// Null until InitDatabase assigns GetSource; both blocks in DataInitialize are skipped
		/// while it is null.
		/// </summary>
		private DataEngine DataSource1tableAMSezon;
		public RalsaDex.TableAMSezon tableAMSezonLink1 = new RalsaDex.TableAMSezon();
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Stays null unless RowInitialize finds no season row; the forwarding methods check it
		/// before use.
		/// </summary>
		public Link_Create_Raport_1 TaskLink_Create_Raport_1;

		public Sezon()
		{
			RegisterFields();
		}

		public Sezon(Kwoty parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		#region Pola_Programu
		/// <summary>Format pola v-jest sezon</summary>
		public virtual string Formatv_jest_sezon
		{
			get {return format_v_jest_sezon;}
		}

		/// <summary>Wartosc pola v-jest sezon</summary>
		public virtual bool v_jest_sezon
		{
			get
			{
				return field_v_jest_sezon;
			}
			set
			{
				// DataInitialize assigns this on every load, which can set the dirty flag;
				// ResetDirty in RowLoadData clears it again right after.
				if (field_v_jest_sezon != value)
				{
					field_v_jest_sezon = value;
					isDirty_v_jest_sezon = true;
					if (handlerUpdate_v_jest_sezon != null)
					{
						handlerUpdate_v_jest_sezon(this, null);
					}
				}
			}
		}

		/// <summary>Zwraca sformatowane wartosci pola 'v-jest sezon' jako String</summary>
		public virtual string v_jest_sezon_String
		{
			get
			{
				return Language.Str(v_jest_sezon, format_v_jest_sezon);
			}
			set
			{
				v_jest_sezon = Language.ValBool(value, format_v_jest_sezon);
			}
		}
		#endregion

		#region Uaktualnienia_Pol_Programu
		public event EventHandler eventUpdate_v_jest_sezon {
			add { handlerUpdate_v_jest_sezon += value; }
			remove { handlerUpdate_v_jest_sezon -= value; }
		}

		#endregion

		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);

			// The table's Rok, KRST and NrInw fields are registered on the same reflect stack
			// below.
			reflect.Register("v-jest sezon", null, typeof(Boolean), delegate() { return v_jest_sezon; }, delegate(object val) { v_jest_sezon = (Boolean)val; }, delegate(object val) { field_v_jest_sezon = (Boolean)val;  }, delegate() { return isDirty_v_jest_sezon; });
			tableAMSezonLink1.RegisterRok(reflect);
			tableAMSezonLink1.RegisterKRST(reflect);
			tableAMSezonLink1.RegisterNrInw(reflect);
		}

		private void ResetDirty()
		{
			isDirty_v_jest_sezon = false;
			tableAMSezonLink1.ResetDirty();
		}

		/// <summary>
		/// Tworzenie instacji klasy
		/// </summary>
		public static Sezon Provide(Kwoty parentControl)
		{
			return new Sezon(parentControl);
		}

		// Inicjalizacja wiersza
		private void RowInitialize()
		{
			// Example: no AMSezon row for the asset leaves v_jest_sezon false, so a
			// Link_Create_Raport_1 owned by this Sezon runs to completion with number 50 and the
			// description text before the loop continues.
			if (!v_jest_sezon)
			{
				TaskLink_Create_Raport_1 = Link_Create_Raport_1.Provide(this);
				TaskLink_Create_Raport_1.Run(50, "Obiekt jest sezonowy, ale brakdla niego definicji sezonowości");
			}
		}

		private void InitDatabase()
		{
			tableAMSezonLink1.SetFields("Rok,KRST,NrInw");
			tableAMSezonLink1.CreateTable();
			// Only the Min parameters are named; the Max parameters repeat the same values.
			tableAMSezonLink1.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (NrInw = @NrInwMin)");
			tableAMSezonLink1.SetOrder(tableAMSezonLink1.GetKey(1));
			DataSource1tableAMSezon = tableAMSezonLink1.GetSource();
		}

		/// <summary>
		/// Metoda główna, startowa całości programu.
		/// Wykonuje pobranie pierwszego rekordu.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			// Stays on FormStack.Stack until the loop and Terminate finish.
			FormStack.Stack.Add(executionControl);

			// Stworzetnie połączeń do bazy danych
			InitDatabase();

			// Startowa pętla całego programu, wykonuje obsługę wszystkich rekordów
			for(int RowNumber = 0; RowLoadData(RowNumber); RowNumber++)
			{
				RowInitialize();
				// Update is used here, not Write, and select mode has no branch, so in select mode
				// only ApplicationEvents runs.
				if (executionControl.IsCreateMode)
				{
					tableAMSezonLink1.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMSezonLink1.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMSezonLink1.Update();
				}
				executionControl.ApplicationEvents();
			}

			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Terminate()
		{
			// Forwards to the report child only if RowInitialize created one.
			if (TaskLink_Create_Raport_1 != null) {
				TaskLink_Create_Raport_1.Terminate();
			}
		}

		public virtual void CloseForm()
		{
			if (TaskLink_Create_Raport_1 != null) {
				TaskLink_Create_Raport_1.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			if ((executionControl.CurrentDataRow != -1) && (true)) {
				executionControl.DisableKeys = false;
				return false;
			}
			if (DataInitialize(RowNumber))
			{
				executionControl.CurrentDataRow = RowNumber;
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			executionControl.CurrentDataRow = RowNumber;
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			tableAMSezonLink1.ResetIdentity();
			
			if (DataSource1tableAMSezon != null)
			{
				// The year comes from the top program's PAR_Rok_S; KRST and NrInw come from
				// Kwoty's tableAMNKaSTra.
				DataSource1tableAMSezon.AddQuery("RokMin", tableAMSezonLink1.PrepareRok(parent.parent.PAR_Rok_S));
				DataSource1tableAMSezon.AddQuery("RokMax", tableAMSezonLink1.PrepareRok(parent.parent.PAR_Rok_S));
				DataSource1tableAMSezon.AddQuery("KRSTMin", tableAMSezonLink1.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSource1tableAMSezon.AddQuery("KRSTMax", tableAMSezonLink1.PrepareKRST(parent.tableAMNKaSTra.KRST));
				DataSource1tableAMSezon.AddQuery("NrInwMin", tableAMSezonLink1.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource1tableAMSezon.AddQuery("NrInwMax", tableAMSezonLink1.PrepareNrInw(parent.tableAMNKaSTra.NrInw));
				DataSource1tableAMSezon.ReinitSource();
			}
			// If the source is null, v_jest_sezon keeps whatever value it had before.
			if (DataSource1tableAMSezon != null)
			{
				// Only row 0 is read, even if several rows match the filter.
				if (DataSource1tableAMSezon.HasRow(0))
				{
					System.Data.DataRowView DataRowVariable = DataSource1tableAMSezon.ReadRow(0);
					tableAMSezonLink1.ReadIdentity(DataRowVariable);
					tableAMSezonLink1.ReadRok(DataRowVariable);
					tableAMSezonLink1.ReadKRST(DataRowVariable);
					tableAMSezonLink1.ReadNrInw(DataRowVariable);
					v_jest_sezon = true;
				}
				else
				{
					// No match: the row buffer is reset to 0, 0 and an empty NrInw, and
					// v_jest_sezon becomes false.
					tableAMSezonLink1.ResetIdentity();
					tableAMSezonLink1.Rok = 0;
					tableAMSezonLink1.KRST = 0;
					tableAMSezonLink1.NrInw = "";
					v_jest_sezon = false;
				}
			}
			
			// Success is reported unconditionally, so the loop length depends only on
			// CurrentDataRow in RowLoadData.
			return true;
		}
		
		public virtual bool ProcessKeys(Boolean sendKeyBack)
		{
			// The child's return value is ignored; this method returns false either way.
			if (TaskLink_Create_Raport_1 != null) {
				TaskLink_Create_Raport_1.ProcessKeys(sendKeyBack);
			}
			return false;
		}
	}
}
