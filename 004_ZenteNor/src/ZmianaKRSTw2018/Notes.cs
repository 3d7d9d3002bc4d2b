/*
 * Walks the rows of tableNotes one at a time. For each row it looks up a matching tableKonw2018
 * row, using a number and an inventory text cut from the row's Klucz20 key, and vJest records
 * whether the lookup found one. Run opens both sources through InitDatabase and then loops. In
 * each pass, RowLoadData reads a row through DataInitialize, RowInitialize may rebuild Klucz20
 * from the found row's new values, and the mode flags of executionControl choose insert, update or
 * delete. The Klucz20 update handler is detached while a row is read and reattached afterwards, so
 * an update event raised between reads repeats the lookup.
 */
#pragma warning disable 0219
#region "Imports"
using ZenteNor.ZmianaKRSTw2018;

using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;

using System;
using System.Data;
using System.Runtime.CompilerServices;

using RalsaDex;
#endregion

#pragma warning disable 219
namespace ZenteNor.ZmianaKRSTw2018
#pragma warning restore 219
{
#region "Program"
	public class Notes
	{
		/// <summary>
		/// Format text passed to Language.ValBool together with range_vJest when vJest_String is
		/// assigned; FormatvJest exposes it.
		/// </summary>
		private const string format_vJest = "X";

		public ExecutionControl executionControl;
		public FieldStack reflect;
		public TableNotes tableNotes = new TableNotes();
		/// <summary>
		/// Holds the first tableKonw2018 row matched for the current Notes row, or zeroed values
		/// when none matched; its four fields are registered in reflect.
		/// </summary>
		public TableKonw2018 tableKonw2018Link3 = new TableKonw2018();

		public bool field_vJest;
		/// <summary>
		/// Set only when vJest really changes; ResetDirty clears it after each row load, and
		/// reflect reads it through the IsDirty delegate.
		/// </summary>
		public bool isDirty_vJest;
		/// <summary>
		/// Accepted texts for vJest_String; the getter returns the first for true and the second
		/// for false.
		/// </summary>
		public string[] range_vJest = { "Tak", "Nie" };

		[ParentProgram(false, true)]
		public ZmianaKRSTw2018 parent;
		public DataEngine DataSourcetableNotes;
		/// <summary>
		/// Parameterised lookup source; it stays null until InitDatabase runs, and every lookup
		/// path checks it for null first.
		/// </summary>
		DataEngine DataSource3tableKonw2018;
		EventHandler handlerUpdate_vJest;

		/// <summary>
		/// Both constructors call RegisterFields, so reflect and its registrations exist before
		/// Run.
		/// </summary>
		public Notes()
		{
			RegisterFields();
		}

		public Notes(ZmianaKRSTw2018 parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}

		public virtual string FormatvJest
		{
			get
			{
				return Notes.format_vJest;
			}
		}

		public virtual bool vJest
		{
			get
			{
				return field_vJest;
			}
			set
			{
				// Assigning the current value does nothing: no dirty flag and no event, so a
				// lookup that gives the same answer again raises nothing.
				if (field_vJest != value)
				{
					field_vJest = value;
					isDirty_vJest = true;
					if (handlerUpdate_vJest != null) {
						handlerUpdate_vJest(this, null);
					}
				}
			}
		}

		public virtual string vJest_String
		{
			get
			{
				if (vJest) return "Tak";
				if (!vJest) return "Nie";
				return "";
			}
			set
			{
				vJest = Language.ValBool(value, format_vJest, range_vJest, false);
			}
		}

		public event EventHandler eventUpdate_vJest
		{
			// Both accessors are marked Synchronized, so concurrent adds and removes on one
			// instance run one at a time.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				handlerUpdate_vJest += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				handlerUpdate_vJest -= value;
			}
		}

		/// <summary>
		/// Reached through the Klucz20 update event of tableNotes; it repeats the lookup so
		/// tableKonw2018Link3 and vJest follow the new key.
		/// </summary>
		void Update_Klucz20TableNotes(Object sender, EventArgs e)
		{
			{
				LoadTableRow3tableKonw2018();
			}
		}

		/// <summary>
		/// The key is split by position. The three characters at position 5 are parsed with "###"
		/// for KRSTOld, and the ten characters at position 8, trimmed, become NrInwOld. For
		/// example, "2018012ABC7" gives "012" and "ABC7". Min and Max get the same values before
		/// the source is re-queried.
		/// </summary>
		void LoadTableRow3tableKonw2018()
		{
			if (DataSource3tableKonw2018 != null)
			{
				DataSource3tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link3.PrepareKRSTOld(Language.Val(Strings.SSubstring(tableNotes.Klucz20, 5, 3), "###")));
				DataSource3tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link3.PrepareKRSTOld(Language.Val(Strings.SSubstring(tableNotes.Klucz20, 5, 3), "###")));
				DataSource3tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link3.PrepareNrInwOld(Strings.STrim(Strings.SSubstring(tableNotes.Klucz20, 8, 10))));
				DataSource3tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link3.PrepareNrInwOld(Strings.STrim(Strings.SSubstring(tableNotes.Klucz20, 8, 10))));
				DataSource3tableKonw2018.ReinitSource();
			}
			if (DataSource3tableKonw2018 != null)
			{
				// Only row 0 of the result is used. With no match the identity is reset and all
				// four link fields are blanked, so values from the previous row do not carry over.
				if (DataSource3tableKonw2018.HasRow(0))
				{
					DataRowView dataRow3tableKonw2018Link3 = DataSource3tableKonw2018.ReadRow(0);
					tableKonw2018Link3.ReadIdentity(dataRow3tableKonw2018Link3);
					tableKonw2018Link3.ReadKRSTOld(dataRow3tableKonw2018Link3);
					tableKonw2018Link3.ReadNrInwOld(dataRow3tableKonw2018Link3);
					tableKonw2018Link3.ReadKRSTNew(dataRow3tableKonw2018Link3);
					tableKonw2018Link3.ReadNrInwNew(dataRow3tableKonw2018Link3);
					vJest = true;
				}
				else
				{
					tableKonw2018Link3.ResetIdentity();
					tableKonw2018Link3.KRSTOld = 0;
					tableKonw2018Link3.NrInwOld = "";
					tableKonw2018Link3.KRSTNew = 0;
					tableKonw2018Link3.NrInwNew = "";
					vJest = false;
				}
			}
		}

		/// <summary>
		/// Adding and removing a fresh delegate of the same method cancels out, because C# delegate
		/// removal matches by target and method.
		/// </summary>
		void RegisterUpdateHandlers()
		{
			tableNotes.eventUpdate_Klucz20 += new EventHandler(Update_Klucz20TableNotes);
		}

		void UnregisterUpdateHandlers()
		{
			tableNotes.eventUpdate_Klucz20 -= new EventHandler(Update_Klucz20TableNotes);
		}

		void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			tableNotes.RegisterKlucz20(reflect);
			// vJest is registered with a getter, a setter that goes through the property (dirty
			// flag and event), a setter that writes field_vJest directly without either, and a
			// dirty check.
			reflect.Register("vJest", null, typeof(bool), new FieldStack.GetValue(delegate() { return vJest; }), new FieldStack.SetValue(delegate(Object val) { this.vJest = (bool)val; }), new FieldStack.SetValue(delegate(Object val) { this.field_vJest = (bool)val; }), new FieldStack.IsDirty(delegate() { return isDirty_vJest; }));
			tableKonw2018Link3.RegisterKRSTOld(reflect);
			tableKonw2018Link3.RegisterNrInwOld(reflect);
			tableKonw2018Link3.RegisterKRSTNew(reflect);
			tableKonw2018Link3.RegisterNrInwNew(reflect);
		}

		void ResetDirty()
		{
			// Called after every read attempt, successful or not, so dirty flags show only changes
			// made after loading.
			isDirty_vJest = false;
			tableNotes.ResetDirty();
			tableKonw2018Link3.ResetDirty();
		}

		public static Notes Provide(ZmianaKRSTw2018 parentControl)
		{
			return new Notes(parentControl);
		}

		void RowInitialize()
		{
			// Oblicza wartoœæ pola "tableNotes.Klucz20"
			if (vJest && Language.Val(Strings.SSubstring(tableNotes.Klucz20, 1, 4), "####") == 2018)
			{
				// The rewrite needs both a found link row and a key whose first four characters
				// parse as 2018. The new key is "2018", then KRSTNew formatted with "###P0Z0",
				// then the trimmed NrInwNew.
				tableNotes.Klucz20 = "2018" + Language.Str(tableKonw2018Link3.KRSTNew, "###P0Z0") + Strings.STrim(tableKonw2018Link3.NrInwNew);
			}
		}

		void InitDatabase()
		{
			// The mode is restored before any source is built, since Run checks the mode flags on
			// every row.
			executionControl.RestoreCurrentMode();
			tableNotes.SetFields("Klucz20,Indeks");
			tableNotes.CreateTable();
			tableNotes.SetWhereFilter("");
			// A custom sort from executionControl replaces the default order on the first key.
			tableNotes.SetOrder(executionControl.IsCustomSort ? executionControl.CustomSort : tableNotes.GetKey(1, true));
			DataSourcetableNotes = tableNotes.GetSource();
			if (DataSourcetableNotes != null) DataSourcetableNotes.InitSource();
			tableKonw2018Link3.SetFields("KRSTOld,NrInwOld,KRSTNew,NrInwNew");
			tableKonw2018Link3.CreateTable();
			// The filter binds @KRSTOldMin and @NrInwOldMin, which the lookup code sets for each
			// row before calling ReinitSource.
			tableKonw2018Link3.SetWhereFilter("(KRSTOld = @KRSTOldMin) AND (NrInwOld = @NrInwOldMin)");
			tableKonw2018Link3.SetOrder(tableKonw2018Link3.GetKey(1, true));
			// This source is not initialised here; its first query runs at the first
			// DataInitialize.
			DataSource3tableKonw2018 = tableKonw2018Link3.GetSource();
		}

		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			// Stays on FormStack for the whole loop and is removed only after Terminate.
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			int RowNumber = 0;
			while (RowLoadData(RowNumber))
			{
				// RowInitialize runs before any write, so a rebuilt Klucz20 is what gets inserted
				// or updated.
				RowInitialize();
				if (executionControl.IsCreateMode)
				{
					tableNotes.Insert();
					// Every mode branch also calls Update on the link table row.
					tableKonw2018Link3.Update();
				}
				if (executionControl.IsUpdateMode)
				{
					tableNotes.Update();
					tableKonw2018Link3.Update();
				}
				if (executionControl.IsDeleteMode)
				{
					tableNotes.Delete();
					tableKonw2018Link3.Update();
				}
				executionControl.ApplicationEvents();
				RowNumber = RowNumber + 1;
			}
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}

		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}

		public virtual void CloseForm()
		{}

		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled while the row loads and are re-enabled on both paths. The result
			// is true only when DataInitialize succeeded and the Esc poll found nothing.
			executionControl.DisableKeys = true;
			bool okDataInitialize = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			bool badInput = false;
			badInput = badInput || Keyboard.PoolEscKey();
			if (okDataInitialize == true && !badInput)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			else
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}

		bool DataInitialize(int RowNumber)
		{
			// Handlers are detached so that reading Klucz20 does not trigger the lookup a second
			// time; every return path reattaches them.
			UnregisterUpdateHandlers();
			if (!executionControl.IsCreateMode)
			{
				tableNotes.ResetIdentity();
				tableKonw2018Link3.ResetIdentity();
				// Outside create mode, a null source or a missing row returns false, which ends
				// the Run loop.
				if (DataSourcetableNotes == null)
				{
					RegisterUpdateHandlers();
					return false;
				}
				if (!DataSourcetableNotes.HasRow(RowNumber))
				{
					RegisterUpdateHandlers();
					return false;
				}
				DataRowView dataRow = DataSourcetableNotes.ReadRow(RowNumber);
				tableNotes.ReadIdentity(dataRow);
				tableNotes.ReadKlucz20(dataRow);
				if (DataSource3tableKonw2018 != null)
				{
					DataSource3tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link3.PrepareKRSTOld(Language.Val(Strings.SSubstring(tableNotes.Klucz20, 5, 3), "###")));
					DataSource3tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link3.PrepareKRSTOld(Language.Val(Strings.SSubstring(tableNotes.Klucz20, 5, 3), "###")));
					DataSource3tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link3.PrepareNrInwOld(Strings.STrim(Strings.SSubstring(tableNotes.Klucz20, 8, 10))));
					DataSource3tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link3.PrepareNrInwOld(Strings.STrim(Strings.SSubstring(tableNotes.Klucz20, 8, 10))));
					DataSource3tableKonw2018.ReinitSource();
				}
				if (DataSource3tableKonw2018 != null)
				{
					if (DataSource3tableKonw2018.HasRow(0))
					{
						DataRowView dataRow3tableKonw2018Link3 = DataSource3tableKonw2018.ReadRow(0);
						tableKonw2018Link3.ReadIdentity(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadKRSTOld(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadNrInwOld(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadKRSTNew(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadNrInwNew(dataRow3tableKonw2018Link3);
						vJest = true;
					}
					else
					{
						tableKonw2018Link3.ResetIdentity();
						tableKonw2018Link3.KRSTOld = 0;
						tableKonw2018Link3.NrInwOld = "";
						tableKonw2018Link3.KRSTNew = 0;
						tableKonw2018Link3.NrInwNew = "";
						vJest = false;
					}
				}
			}
			else
			{
				// In create mode Klucz20 is blanked and the lookup runs on the empty key's parts.
				// The method then returns true, so the Run loop keeps going until the Esc poll
				// reports a key.
				tableNotes.ResetIdentity();
				tableKonw2018Link3.ResetIdentity();
				tableNotes.Klucz20 = "";
				if (DataSource3tableKonw2018 != null)
				{
					DataSource3tableKonw2018.AddQuery("KRSTOldMin", tableKonw2018Link3.PrepareKRSTOld(Language.Val(Strings.SSubstring(tableNotes.Klucz20, 5, 3), "###")));
					DataSource3tableKonw2018.AddQuery("KRSTOldMax", tableKonw2018Link3.PrepareKRSTOld(Language.Val(Strings.SSubstring(tableNotes.Klucz20, 5, 3), "###")));
					DataSource3tableKonw2018.AddQuery("NrInwOldMin", tableKonw2018Link3.PrepareNrInwOld(Strings.STrim(Strings.SSubstring(tableNotes.Klucz20, 8, 10))));
					DataSource3tableKonw2018.AddQuery("NrInwOldMax", tableKonw2018Link3.PrepareNrInwOld(Strings.STrim(Strings.SSubstring(tableNotes.Klucz20, 8, 10))));
					DataSource3tableKonw2018.ReinitSource();
				}
				if (DataSource3tableKonw2018 != null)
				{
					if (DataSource3tableKonw2018.HasRow(0))
					{
						DataRowView dataRow3tableKonw2018Link3 = DataSource3tableKonw2018.ReadRow(0);
						tableKonw2018Link3.ReadIdentity(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadKRSTOld(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadNrInwOld(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadKRSTNew(dataRow3tableKonw2018Link3);
						tableKonw2018Link3.ReadNrInwNew(dataRow3tableKonw2018Link3);
						vJest = true;
					}
					else
					{
						tableKonw2018Link3.ResetIdentity();
						tableKonw2018Link3.KRSTOld = 0;
						tableKonw2018Link3.NrInwOld = "";
						tableKonw2018Link3.KRSTNew = 0;
						tableKonw2018Link3.NrInwNew = "";
						vJest = false;
					}
				}
			}
			RegisterUpdateHandlers();
			return true;
		}

		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// Returns false whatever sendKeyBack is.
			return false;
		}
	}
#endregion
}
