/*
 * Looks up one row of the AMKonwersja table by year and five key values, then writes it back; when
 * no row matches, it creates one with ParKonto as both Konto and KontoOld. Run with arguments
 * stores the parameters straight into backing fields. Run then hooks the change handlers, opens
 * the table source and loops over RowLoadData, which queries and fills tableAMKonwersjaLink7
 * through DataInitialize. After a successful load, Run calls Write once for each mode flag that is
 * set. Once the handlers are hooked, changing ParRok or any of the five key objects reruns the
 * same lookup through LoadTableRow7tableAMKonwersja; changing ParKonto does not.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using RalsaDex;

namespace ZenteNor.DopiszKontoDoKonwersji
{
	public class DopiszKontoDoKonwersji: ZenteNor.AllPrograms.IDopiszKontoDoKonwersji
	{
		/// <summary>
		/// Format used both to parse and to print ParRok in ParRok_String.
		/// </summary>
		private const string format_ParRok = "####";
		/// <summary>
		/// Every ParKonto value goes through Language.ZeroStr with this format, both when stored
		/// and when compared, so the field is always held in that normalised form.
		/// </summary>
		private const string format_ParKonto = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		/// <summary>
		/// Created afresh by each Run; RowLoadData dereferences it, so RowLoadData must only run
		/// after Run has created it.
		/// </summary>
		public ExecutionControl executionControl;
		public FieldStack reflect;
		public int field_ParRok;
		/// <summary>
		/// Both dirty flags are set by the property setters and cleared by ResetDirty after every
		/// row load, so they mark changes made since the last load.
		/// </summary>
		public bool isDirty_ParRok;
		public bool isDirty_ParKonto;
		[ParentProgram(true, true)]
		public object parent;
		/// <summary>
		/// Stays null until InitDatabase runs; both query paths check for null, so a lookup
		/// triggered before then does nothing.
		/// </summary>
		private DataEngine DataSource7tableAMKonwersja;
		public TableAMKonwersja tableAMKonwersjaLink7 = new TableAMKonwersja();
		private DataKonto_synt_ data_ParSynt = new DataKonto_synt_();
		private DataKonto_subs_ data_ParSubs = new DataKonto_subs_();
		private DataKonto_anal_ data_ParAnal = new DataKonto_anal_();
		/// <summary>
		/// Starts in the same ZeroStr form that the ParKonto setter produces, so the first
		/// comparison in the setter is like-for-like.
		/// </summary>
		public string field_ParKonto = Language.ZeroStr("", format_ParKonto);
		private DataSymb_GRZ data_ParGrZd = new DataSymb_GRZ();
		private DataSYMB_Zdarzenia data_ParZdarz = new DataSYMB_Zdarzenia();
		/// <summary>
		/// Holds external subscribers added through eventUpdate_ParRok and, while
		/// RegisterUpdateHandlers is in effect, Update_ParRok as well.
		/// </summary>
		private EventHandler handler_ParRok;
		private EventHandler handler_ParKonto;
		
		/// <summary>
		/// Both constructors register the fields at once, so reflect is usable before Run is
		/// called.
		/// </summary>
		public DopiszKontoDoKonwersji()
		{
			RegisterFields();
		}
		
		public DopiszKontoDoKonwersji(object parentControl)
		{
			parent = parentControl;
			RegisterFields();
		}
		
		public virtual string FormatParRok
		{
			get
			{
				return format_ParRok;
			}
		}
		
		public virtual int ParRok
		{
			set
			{
				// Acts only on a real change; assigning the current year leaves the dirty flag and
				// listeners untouched.
				if (field_ParRok != value)
				{
					field_ParRok = value;
					isDirty_ParRok = true;
					if (handler_ParRok != null)
					{
						handler_ParRok(this, null);
					}
				}
			}
			get
			{
				return field_ParRok;
			}
		}
		
		public virtual string ParRok_String
		{
			set
			{
				// Parses the text with the year format and routes it through ParRok, so a changed
				// year still marks dirty and raises the event.
				ParRok = Language.ValInt(value, format_ParRok, null, 0);
			}
			get
			{
				return Language.Str(ParRok, format_ParRok);
			}
		}
		
		public virtual DataKonto_synt_ ParSynt
		{
			get
			{
				return data_ParSynt;
			}
		}
		
		public virtual DataKonto_subs_ ParSubs
		{
			get
			{
				return data_ParSubs;
			}
		}
		
		public virtual DataKonto_anal_ ParAnal
		{
			get
			{
				return data_ParAnal;
			}
		}
		
		public virtual string FormatParKonto
		{
			get
			{
				return format_ParKonto;
			}
		}
		
		public virtual string ParKonto
		{
			set
			{
				// Compares the normalised value, so input that normalises to the current value
				// does not count as a change.
				if (field_ParKonto != Language.ZeroStr(value, format_ParKonto))
				{
					field_ParKonto = Language.ZeroStr(value, format_ParKonto);
					isDirty_ParKonto = true;
					if (handler_ParKonto != null)
					{
						handler_ParKonto(this, null);
					}
				}
			}
			get
			{
				return field_ParKonto;
			}
		}
		
		public virtual DataSymb_GRZ ParGrZd
		{
			get
			{
				return data_ParGrZd;
			}
		}
		
		public virtual DataSYMB_Zdarzenia ParZdarz
		{
			get
			{
				return data_ParZdarz;
			}
		}
		
		/// <summary>
		/// The six Update_ handlers are identical; each reruns the row lookup with the current
		/// parameter values.
		/// </summary>
		private void Update_ParRok(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		
		private void Update_ParSynt(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		
		private void Update_ParSubs(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		
		private void Update_ParAnal(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		
		private void Update_ParGrZd(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		
		private void Update_ParZdarz(object sender, EventArgs e)
		{
			LoadTableRow7tableAMKonwersja();
		}
		
		/// <summary>
		/// Rebuilds the query from the current parameters and reloads tableAMKonwersjaLink7, with
		/// the same steps as DataInitialize but without unhooking the handlers or resetting
		/// identity first.
		/// </summary>
		private void LoadTableRow7tableAMKonwersja()
		{
			if (DataSource7tableAMKonwersja != null)
			{
				// Min and Max receive the same value, and the where filter set in InitDatabase
				// names only the Min parameters, so the lookup is an exact match on all six
				// values.
				DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(ParRok));
				DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(ParRok));
				DataSource7tableAMKonwersja.AddQuery("SyntMin", tableAMKonwersjaLink7.PrepareSynt(ParSynt.Konto_synt_));
				DataSource7tableAMKonwersja.AddQuery("SyntMax", tableAMKonwersjaLink7.PrepareSynt(ParSynt.Konto_synt_));
				DataSource7tableAMKonwersja.AddQuery("SubsMin", tableAMKonwersjaLink7.PrepareSubs(ParSubs.Konto_subs_));
				DataSource7tableAMKonwersja.AddQuery("SubsMax", tableAMKonwersjaLink7.PrepareSubs(ParSubs.Konto_subs_));
				DataSource7tableAMKonwersja.AddQuery("AnalMin", tableAMKonwersjaLink7.PrepareAnal(ParAnal.Konto_anal_));
				DataSource7tableAMKonwersja.AddQuery("AnalMax", tableAMKonwersjaLink7.PrepareAnal(ParAnal.Konto_anal_));
				DataSource7tableAMKonwersja.AddQuery("GrZdMin", tableAMKonwersjaLink7.PrepareGrZd(ParGrZd.Symb_GRZ));
				DataSource7tableAMKonwersja.AddQuery("GrZdMax", tableAMKonwersjaLink7.PrepareGrZd(ParGrZd.Symb_GRZ));
				DataSource7tableAMKonwersja.AddQuery("ZdarzMin", tableAMKonwersjaLink7.PrepareZdarz(ParZdarz.SYMB_Zdarzenia));
				DataSource7tableAMKonwersja.AddQuery("ZdarzMax", tableAMKonwersjaLink7.PrepareZdarz(ParZdarz.SYMB_Zdarzenia));
				DataSource7tableAMKonwersja.ReinitSource();
			}
			if (DataSource7tableAMKonwersja != null)
			{
				// Only row 0 is read; if several rows match, the order set in InitDatabase decides
				// which one is used.
				if (DataSource7tableAMKonwersja.HasRow(0))
				{
					DataRowView xxsource = DataSource7tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink7.ReadIdentity(xxsource);
					tableAMKonwersjaLink7.ReadRok(xxsource);
					tableAMKonwersjaLink7.ReadSynt(xxsource);
					tableAMKonwersjaLink7.ReadSubs(xxsource);
					tableAMKonwersjaLink7.ReadAnal(xxsource);
					tableAMKonwersjaLink7.ReadGrZd(xxsource);
					tableAMKonwersjaLink7.ReadZdarz(xxsource);
					tableAMKonwersjaLink7.ReadKonto(xxsource);
					tableAMKonwersjaLink7.ReadKontoOld(xxsource);
				}
				else
				{
					// No match builds a new record from the parameters; for example, year 2023
					// with ParKonto "X" yields a record with Rok 2023 and both Konto and KontoOld
					// set to the normalised "X".
					tableAMKonwersjaLink7.ResetIdentity();
					tableAMKonwersjaLink7.Rok = ParRok;
					tableAMKonwersjaLink7.Synt.Konto_synt_ = ParSynt.Konto_synt_;
					tableAMKonwersjaLink7.Subs.Konto_subs_ = ParSubs.Konto_subs_;
					tableAMKonwersjaLink7.Anal.Konto_anal_ = ParAnal.Konto_anal_;
					tableAMKonwersjaLink7.GrZd.Symb_GRZ = ParGrZd.Symb_GRZ;
					tableAMKonwersjaLink7.Zdarz.SYMB_Zdarzenia = ParZdarz.SYMB_Zdarzenia;
					tableAMKonwersjaLink7.Konto = ParKonto;
					tableAMKonwersjaLink7.KontoOld = ParKonto;
				}
			}
		}
		
		public event EventHandler eventUpdate_ParRok
		{
			add
			{
				handler_ParRok += value;
			}
			remove
			{
				handler_ParRok -= value;
			}
		}
		
		public event EventHandler eventUpdate_ParKonto
		{
			add
			{
				handler_ParKonto += value;
			}
			remove
			{
				handler_ParKonto -= value;
			}
		}
		
		/// <summary>
		/// Run hooks these before InitDatabase, so an event raised in between finds a null source
		/// and changes nothing.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			handler_ParRok += new EventHandler(Update_ParRok);
			ParSynt.eventUpdate_Konto_synt_ += new EventHandler(Update_ParSynt);
			ParSubs.eventUpdate_Konto_subs_ += new EventHandler(Update_ParSubs);
			ParAnal.eventUpdate_Konto_anal_ += new EventHandler(Update_ParAnal);
			ParGrZd.eventUpdate_Symb_GRZ += new EventHandler(Update_ParGrZd);
			ParZdarz.eventUpdate_SYMB_Zdarzenia += new EventHandler(Update_ParZdarz);
		}
		
		private void UnregisterUpdateHandlers()
		{
			// Removing a new delegate instance works because delegates compare equal when their
			// target and method match.
			handler_ParRok -= new EventHandler(Update_ParRok);
			ParSynt.eventUpdate_Konto_synt_ -= new EventHandler(Update_ParSynt);
			ParSubs.eventUpdate_Konto_subs_ -= new EventHandler(Update_ParSubs);
			ParAnal.eventUpdate_Konto_anal_ -= new EventHandler(Update_ParAnal);
			ParGrZd.eventUpdate_Symb_GRZ -= new EventHandler(Update_ParGrZd);
			ParZdarz.eventUpdate_SYMB_Zdarzenia -= new EventHandler(Update_ParZdarz);
		}
		
		private void RegisterFields()
		{
			reflect = new FieldStack(this, true);
			// Registers four delegates: a getter, a setter that goes through the property (dirty
			// flag plus event), a raw setter on the field (no flag, no event) and a dirty-flag
			// query.
			reflect.Register("ParRok", null, typeof(int), delegate
				{
					return ParRok;
				}, delegate(object val)
				{
					ParRok = (int) val;
				}, delegate(object val)
				{
					field_ParRok = (int) val;
				}, delegate
				{
					return isDirty_ParRok;
				}
				);
			// The nested objects register themselves under their own names, followed by the table
			// link's columns.
			data_ParSynt.Register(reflect, "ParSynt");
			data_ParSubs.Register(reflect, "ParSubs");
			data_ParAnal.Register(reflect, "ParAnal");
			reflect.Register("ParKonto", null, typeof(string), delegate
				{
					return ParKonto;
				}, delegate(object val)
				{
					ParKonto = (string) val;
				}, delegate(object val)
				{
					field_ParKonto = (string) val;
				}, delegate
				{
					return isDirty_ParKonto;
				}
				);
			data_ParGrZd.Register(reflect, "ParGrZd");
			data_ParZdarz.Register(reflect, "ParZdarz");
			tableAMKonwersjaLink7.RegisterRok(reflect);
			tableAMKonwersjaLink7.RegisterSynt(reflect);
			tableAMKonwersjaLink7.RegisterSubs(reflect);
			tableAMKonwersjaLink7.RegisterAnal(reflect);
			tableAMKonwersjaLink7.RegisterGrZd(reflect);
			tableAMKonwersjaLink7.RegisterZdarz(reflect);
			tableAMKonwersjaLink7.RegisterKonto(reflect);
			tableAMKonwersjaLink7.RegisterKontoOld(reflect);
		}
		
		/// <summary>
		/// Clears every parameter flag and the table link's flags, so values just loaded count as
		/// unchanged.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_ParRok = false;
			ParSynt.isDirty_Konto_synt_ = false;
			ParSubs.isDirty_Konto_subs_ = false;
			ParAnal.isDirty_Konto_anal_ = false;
			isDirty_ParKonto = false;
			ParGrZd.isDirty_Symb_GRZ = false;
			ParZdarz.isDirty_SYMB_Zdarzenia = false;
			tableAMKonwersjaLink7.ResetDirty();
		}
		
		/// <summary>
		/// Static factory that builds an instance bound to the given parent control.
		/// </summary>
		public static DopiszKontoDoKonwersji Provide(object parentControl)
		{
			return new DopiszKontoDoKonwersji(parentControl);
		}
		
		private void InitDatabase()
		{
			// The column list matches the Read and Register calls made for the table link.
			tableAMKonwersjaLink7.SetFields("Rok,Synt,Subs,Anal,GrZd,Zdarz,Konto,KontoOld");
			tableAMKonwersjaLink7.CreateTable();
			// Only the Min parameters appear here; the Max values added in the query paths are not
			// referenced by this filter.
			tableAMKonwersjaLink7.SetWhereFilter("(Rok = @RokMin) AND (Synt = @SyntMin) AND (Subs = @SubsMin) AND (Anal = @AnalMin) AND (GrZd = @GrZdMin) AND (Zdarz = @ZdarzMin)");
			tableAMKonwersjaLink7.SetOrder(tableAMKonwersjaLink7.GetKey(1, true));
			// The source is taken after the fields, filter and order are set, so it carries all
			// three.
			DataSource7tableAMKonwersja = this.tableAMKonwersjaLink7.GetSource();
		}
		
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			RegisterUpdateHandlers();
			FormStack.Stack.Add(executionControl);
			InitDatabase();
			// The first RowLoadData call loads the record and returns true if CurrentDataRow is
			// still -1; that call sets CurrentDataRow to 0, so the second call returns false and
			// at most one record is written per Run.
			for (int xxrow = 0;; xxrow++)
			{
				if (RowLoadData(xxrow) == false)
				{
					break;
				}
				// Each mode flag is checked on its own, so two flags set at once cause two Write
				// calls for the same record.
				if (executionControl.IsCreateMode)
				{
					tableAMKonwersjaLink7.Write();
				}
				if (executionControl.IsUpdateMode)
				{
					tableAMKonwersjaLink7.Write();
				}
				if (executionControl.IsSelectMode)
				{
					tableAMKonwersjaLink7.Write();
				}
				if (executionControl.IsDeleteMode)
				{
					tableAMKonwersjaLink7.Write();
				}
				executionControl.ApplicationEvents();
			}
			// Handlers are unhooked before the control leaves FormStack; an exception inside the
			// loop would skip both steps.
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		/// <summary>
		/// Assigns backing fields directly, so no dirty flag is set and no event fires before Run
		/// hooks the handlers.
		/// </summary>
		public virtual void Run(int? ParamParRok, int? ParamParSynt, int? ParamParSubs, int? ParamParAnal, string ParamParKonto, string ParamParGrZd, string ParamParZdarz)
		{
			if (ParamParRok.HasValue)
			{
				field_ParRok = ParamParRok.Value;
			}
			if (ParamParSynt.HasValue)
			{
				ParSynt.field_Konto_synt_ = ParamParSynt.Value;
			}
			if (ParamParSubs.HasValue)
			{
				ParSubs.field_Konto_subs_ = ParamParSubs.Value;
			}
			if (ParamParAnal.HasValue)
			{
				ParAnal.field_Konto_anal_ = ParamParAnal.Value;
			}
			// The string parameters are always assigned, even when null, whereas the int
			// parameters are skipped when they have no value.
			field_ParKonto = Language.ZeroStr(ParamParKonto, FormatParKonto);
			ParGrZd.field_Symb_GRZ = Language.ZeroStr(ParamParGrZd, ParGrZd.FormatSymb_GRZ);
			ParZdarz.field_SYMB_Zdarzenia = Language.ZeroStr(ParamParZdarz, ParZdarz.FormatSYMB_Zdarzenia);
			Run();
		}
		
		public virtual void Terminate()
		{
			UnregisterUpdateHandlers();
		}
		
		public virtual void CloseForm()
		{
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool useNextRecord;
			bool processNextRecord = true;
			// processNextRecord is already true, so the OR keeps it true.
			processNextRecord = processNextRecord || Keyboard.PoolEscKey();
			// After any row has been loaded, CurrentDataRow is no longer -1, and this returns
			// false to end the caller's loop.
			if (executionControl.CurrentDataRow != -1)
			{
				if (processNextRecord)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			useNextRecord = DataInitialize(RowNumber);
			// Records the row just loaded, which the check above relies on at the next call.
			executionControl.CurrentDataRow = RowNumber;
			if (useNextRecord)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		private bool DataInitialize(int RowNumber)
		{
			// Unhooks the change handlers while loading, so change events raised during the load
			// do not start a nested lookup.
			UnregisterUpdateHandlers();
			// Identity is cleared first, so a failed match cannot keep the identity of the
			// previous row.
			tableAMKonwersjaLink7.ResetIdentity();
			if (DataSource7tableAMKonwersja != null)
			{
				DataSource7tableAMKonwersja.AddQuery("RokMin", tableAMKonwersjaLink7.PrepareRok(ParRok));
				DataSource7tableAMKonwersja.AddQuery("RokMax", tableAMKonwersjaLink7.PrepareRok(ParRok));
				DataSource7tableAMKonwersja.AddQuery("SyntMin", tableAMKonwersjaLink7.PrepareSynt(ParSynt.Konto_synt_));
				DataSource7tableAMKonwersja.AddQuery("SyntMax", tableAMKonwersjaLink7.PrepareSynt(ParSynt.Konto_synt_));
				DataSource7tableAMKonwersja.AddQuery("SubsMin", tableAMKonwersjaLink7.PrepareSubs(ParSubs.Konto_subs_));
				DataSource7tableAMKonwersja.AddQuery("SubsMax", tableAMKonwersjaLink7.PrepareSubs(ParSubs.Konto_subs_));
				DataSource7tableAMKonwersja.AddQuery("AnalMin", tableAMKonwersjaLink7.PrepareAnal(ParAnal.Konto_anal_));
				DataSource7tableAMKonwersja.AddQuery("AnalMax", tableAMKonwersjaLink7.PrepareAnal(ParAnal.Konto_anal_));
				DataSource7tableAMKonwersja.AddQuery("GrZdMin", tableAMKonwersjaLink7.PrepareGrZd(ParGrZd.Symb_GRZ));
				DataSource7tableAMKonwersja.AddQuery("GrZdMax", tableAMKonwersjaLink7.PrepareGrZd(ParGrZd.Symb_GRZ));
				DataSource7tableAMKonwersja.AddQuery("ZdarzMin", tableAMKonwersjaLink7.PrepareZdarz(ParZdarz.SYMB_Zdarzenia));
				DataSource7tableAMKonwersja.AddQuery("ZdarzMax", tableAMKonwersjaLink7.PrepareZdarz(ParZdarz.SYMB_Zdarzenia));
				DataSource7tableAMKonwersja.ReinitSource();
			}
			if (DataSource7tableAMKonwersja != null)
			{
				if (DataSource7tableAMKonwersja.HasRow(0))
				{
					DataRowView xxsource = DataSource7tableAMKonwersja.ReadRow(0);
					tableAMKonwersjaLink7.ReadIdentity(xxsource);
					tableAMKonwersjaLink7.ReadRok(xxsource);
					tableAMKonwersjaLink7.ReadSynt(xxsource);
					tableAMKonwersjaLink7.ReadSubs(xxsource);
					tableAMKonwersjaLink7.ReadAnal(xxsource);
					tableAMKonwersjaLink7.ReadGrZd(xxsource);
					tableAMKonwersjaLink7.ReadZdarz(xxsource);
					tableAMKonwersjaLink7.ReadKonto(xxsource);
					tableAMKonwersjaLink7.ReadKontoOld(xxsource);
				}
				else
				{
					tableAMKonwersjaLink7.ResetIdentity();
					tableAMKonwersjaLink7.Rok = ParRok;
					tableAMKonwersjaLink7.Synt.Konto_synt_ = ParSynt.Konto_synt_;
					tableAMKonwersjaLink7.Subs.Konto_subs_ = ParSubs.Konto_subs_;
					tableAMKonwersjaLink7.Anal.Konto_anal_ = ParAnal.Konto_anal_;
					tableAMKonwersjaLink7.GrZd.Symb_GRZ = ParGrZd.Symb_GRZ;
					tableAMKonwersjaLink7.Zdarz.SYMB_Zdarzenia = ParZdarz.SYMB_Zdarzenia;
					tableAMKonwersjaLink7.Konto = ParKonto;
					tableAMKonwersjaLink7.KontoOld = ParKonto;
				}
			}
			// Rehooks the handlers after loading; the method returns true on every path, including
			// when the source is null.
			RegisterUpdateHandlers();
			return true;
		}
		
		/// <summary>
		/// Takes no keyboard handling and reports that no key was consumed.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			return false;
		}
	}
}
