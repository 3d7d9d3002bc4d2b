/*
 * For each row of the column-definition table that passes its filter, this code loads the linked
 * ROB_Sumy_wydruku row that matches the column number and PAR_Znak_OnChange, sets its Wartosc
 * amount to zero and writes it back. Run creates the ExecutionControl, attaches the change
 * handlers and pushes the control onto FormStack. It then prepares both data sources in
 * InitDatabase and calls RowLoadData with row numbers 0, 1, 2 and so on until it returns false.
 * DataInitialize reads each row with the handlers detached, and Terminate detaches them before the
 * control is popped from FormStack.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
namespace ZenteNor
{
	namespace PlusKaOpis_WYDR
	{
		public class ZERUJ
		{
			private const string format_PAR_Znak_OnChange = "X";
			/// <summary>
			/// Created anew by each Run call and null before it, so InitDatabase, RowLoadData and
			/// DataInitialize only work when reached from Run.
			/// </summary>
			public ExecutionControl executionControl;
			[ParentProgram(false, true)]
			public Wydruk parent;
			/// <summary>
			/// Source of the driving rows, indexed by RowNumber; if GetSource gives null,
			/// DataInitialize reports no rows and the loop in Run does not start.
			/// </summary>
			public DataEngine DataSourcetableDefPrzegl;
			/// <summary>
			/// Source for the linked sums row; it is re-queried for every driving row, and only its
			/// row 0 is ever read.
			/// </summary>
			private DataEngine DataSource7tableROB_Sumy_wydruku;
			public TableDefPrzegl tableDefPrzegl = new TableDefPrzegl();
			public TableROB_Sumy_wydruku tableROB_Sumy_wydrukuLink7 = new TableROB_Sumy_wydruku();
			public FieldStack reflect;
			/// <summary>
			/// Backing value of PAR_Znak_OnChange; the second ZeroStr argument is the same "X"
			/// format returned by FormatPAR_Znak_OnChange.
			/// </summary>
			public string field_PAR_Znak_OnChange = Language.ZeroStr("", "X");
			/// <summary>
			/// Set by the property setter on a real change and cleared by ResetDirty after each row
			/// load.
			/// </summary>
			public bool isDirty_PAR_Znak_OnChange;
			/// <summary>
			/// Delegate list behind eventUpdate_PAR_Znak_OnChange; RegisterUpdateHandlers also
			/// combines Update_PAR_Znak_OnChange into it directly, bypassing the event accessors.
			/// </summary>
			private EventHandler handlerUpdate_PAR_Znak_OnChange;
			/// <summary>
			/// Leaves parent null, which InitDatabase dereferences.
			/// </summary>
			public ZERUJ()
			{
				RegisterFields();
			}
			public ZERUJ(Wydruk parentControl)
			{
				this.parent = parentControl;
				RegisterFields();
			}
			public virtual string FormatPAR_Znak_OnChange
			{
				get
				{
					return "X";
				}
			}
			public virtual string PAR_Znak_OnChange
			{
				get
				{
					return this.field_PAR_Znak_OnChange;
				}
				set
				{
					// Both sides are compared after ZeroStr, so assigning a value that normalises
					// to the current one neither marks the field dirty nor raises the event.
					if (this.field_PAR_Znak_OnChange != Language.ZeroStr(value, "X"))
					{
						this.field_PAR_Znak_OnChange = Language.ZeroStr(value, "X");
						this.isDirty_PAR_Znak_OnChange = true;
						if (this.handlerUpdate_PAR_Znak_OnChange != null)
						{
							this.handlerUpdate_PAR_Znak_OnChange(this, null);
						}
					}
				}
			}
			/// <summary>
			/// Add and remove repeat CompareExchange until the delegate field did not change
			/// between the read and the swap, so concurrent subscriptions are not lost.
			/// </summary>
			public event EventHandler eventUpdate_PAR_Znak_OnChange
			{
				add
				{
					EventHandler eventHandler = this.handlerUpdate_PAR_Znak_OnChange;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.handlerUpdate_PAR_Znak_OnChange, (EventHandler)global::System.Delegate.Combine(eventHandler2, value), eventHandler);
					}
					while (eventHandler != eventHandler2);
				}
				remove
				{
					EventHandler eventHandler = this.handlerUpdate_PAR_Znak_OnChange;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.handlerUpdate_PAR_Znak_OnChange, (EventHandler)global::System.Delegate.Remove(eventHandler2, value), eventHandler);
					}
					while (eventHandler != eventHandler2);
				}
			}
			/// <summary>
			/// Runs when PAR_Znak_OnChange changes while handlers are attached, so the linked sums
			/// row follows the new value.
			/// </summary>
			private void Update_PAR_Znak_OnChange(object sender, EventArgs e)
			{
				this.LoadTableRow7tableROB_Sumy_wydruku();
			}
			/// <summary>
			/// Same reload when the column number of the current definition row changes.
			/// </summary>
			private void Update_NrKolumnyTableDefPrzegl(object sender, EventArgs e)
			{
				this.LoadTableRow7tableROB_Sumy_wydruku();
			}
			/// <summary>
			/// Re-queries the sums source with NrSumy equal to the current column number and
			/// ZnakOnChange equal to the parameter, then copies row 0 into the link table; column
			/// number 3, for example, selects the sums row with NrSumy 3.
			/// </summary>
			private void LoadTableRow7tableROB_Sumy_wydruku()
			{
				if (this.DataSource7tableROB_Sumy_wydruku != null)
				{
					// Nr_kolejny is cast to decimal for PrepareNrSumy, and the same value is
					// passed as both Min and Max.
					this.DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMin", this.tableROB_Sumy_wydrukuLink7.PrepareNrSumy((decimal)this.tableDefPrzegl.NrKolumny.Nr_kolejny));
					this.DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMax", this.tableROB_Sumy_wydrukuLink7.PrepareNrSumy((decimal)this.tableDefPrzegl.NrKolumny.Nr_kolejny));
					this.DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", this.tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(this.PAR_Znak_OnChange));
					this.DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", this.tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(this.PAR_Znak_OnChange));
					this.DataSource7tableROB_Sumy_wydruku.ReinitSource();
				}
				if (this.DataSource7tableROB_Sumy_wydruku != null)
				{
					if (this.DataSource7tableROB_Sumy_wydruku.HasRow(0))
					{
						DataRowView currentRow7tableROB_Sumy_wydruku = this.DataSource7tableROB_Sumy_wydruku.ReadRow(0);
						this.tableROB_Sumy_wydrukuLink7.ReadIdentity(currentRow7tableROB_Sumy_wydruku);
						this.tableROB_Sumy_wydrukuLink7.ReadNrSumy(currentRow7tableROB_Sumy_wydruku);
						this.tableROB_Sumy_wydrukuLink7.ReadZnakOnChange(currentRow7tableROB_Sumy_wydruku);
						this.tableROB_Sumy_wydrukuLink7.ReadWartosc(currentRow7tableROB_Sumy_wydruku);
						return;
					}
					// With no matching row the link fields are cleared, so identity and amount
					// from the previous driving row are not carried over.
					this.tableROB_Sumy_wydrukuLink7.ResetIdentity();
					this.tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
					this.tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
					this.tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0m;
				}
			}
			/// <summary>
			/// Each call combines another copy of Update_PAR_Znak_OnChange into the list, so every
			/// call must be paired with UnregisterUpdateHandlers.
			/// </summary>
			private void RegisterUpdateHandlers()
			{
				this.handlerUpdate_PAR_Znak_OnChange = (EventHandler)Delegate.Combine(this.handlerUpdate_PAR_Znak_OnChange, new EventHandler(this.Update_PAR_Znak_OnChange));
				this.tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny += new EventHandler(this.Update_NrKolumnyTableDefPrzegl);
			}
			private void UnregisterUpdateHandlers()
			{
				// Delegate.Remove matches by target and method, so a fresh EventHandler instance
				// still removes the copy added earlier.
				this.handlerUpdate_PAR_Znak_OnChange = (EventHandler)Delegate.Remove(this.handlerUpdate_PAR_Znak_OnChange, new EventHandler(this.Update_PAR_Znak_OnChange));
				this.tableDefPrzegl.NrKolumny.eventUpdate_Nr_kolejny -= new EventHandler(this.Update_NrKolumnyTableDefPrzegl);
			}
			private void RegisterFields()
			{
				this.reflect = new FieldStack(this, false);
				// The parameter is registered with its getter, a setter through the property that
				// can raise the event, a raw setter that writes the field only, and its dirty
				// flag.
				this.reflect.Register("PAR Znak OnChange", null, typeof(string), () => PAR_Znak_OnChange, (object val) => PAR_Znak_OnChange = (string)val, (object val) => field_PAR_Znak_OnChange = (string)val, () => isDirty_PAR_Znak_OnChange);
				this.tableDefPrzegl.RegisterBAZA(this.reflect);
				this.tableDefPrzegl.RegisterSymbol(this.reflect);
				this.tableDefPrzegl.RegisterNrKolumny(this.reflect);
				this.tableDefPrzegl.RegisterPodsumowywac(this.reflect);
				this.tableROB_Sumy_wydrukuLink7.RegisterNrSumy(this.reflect);
				this.tableROB_Sumy_wydrukuLink7.RegisterZnakOnChange(this.reflect);
				this.tableROB_Sumy_wydrukuLink7.RegisterWartosc(this.reflect);
			}
			/// <summary>
			/// Called after every row load, so values just read from the database do not count as
			/// changes.
			/// </summary>
			private void ResetDirty()
			{
				this.isDirty_PAR_Znak_OnChange = false;
				this.tableDefPrzegl.ResetDirty();
				this.tableROB_Sumy_wydrukuLink7.ResetDirty();
			}
			public static ZERUJ Provide(Wydruk parentControl)
			{
				return new ZERUJ(parentControl);
			}
			/// <summary>
			/// Runs for every loaded row before the mode-specific writes, so the sums row is always
			/// written with a zero amount.
			/// </summary>
			private void RowInitialize()
			{
				this.tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0m;
			}
			private void InitDatabase()
			{
				this.executionControl.RestoreCurrentMode();
				this.tableDefPrzegl.SetFields("BAZA,Symbol,NrKolumny,Podsumowywac");
				this.tableDefPrzegl.CreateTable();
				// The @…Option parameters let the BAZA and Symbol conditions be switched off;
				// NrKolumny must be at least 1 and Podsumowywac true, as set by the queries below.
				this.tableDefPrzegl.SetWhereFilter("((@BAZAMinOption = 1) OR ((BAZA = @BAZAMin))) AND ((@SymbolMinOption = 1) OR ((Symbol = @SymbolMin))) AND (NrKolumny >= @NrKolumnyMin) AND (Podsumowywac = @PodsumowywacMin)");
				// A custom sort from the execution control takes priority over key 1 of the table.
				this.tableDefPrzegl.SetOrder(this.executionControl.IsCustomSort ? this.executionControl.CustomSort : this.tableDefPrzegl.GetKey(1, true));
				this.DataSourcetableDefPrzegl = this.tableDefPrzegl.GetSource();
				if (this.DataSourcetableDefPrzegl != null)
				{
					// BAZA comes from PAR_Baza.SySlownik and Symbol from PAR_Ident_.Operator, both
					// three parent levels up.
					this.DataSourcetableDefPrzegl.AddOption("BAZAMin", this.tableDefPrzegl.PrepareBAZA(this.parent.parent.parent.PAR_Baza.SySlownik));
					this.DataSourcetableDefPrzegl.AddOption("BAZAMax", this.tableDefPrzegl.PrepareBAZA(this.parent.parent.parent.PAR_Baza.SySlownik));
					this.DataSourcetableDefPrzegl.AddOption("SymbolMin", this.tableDefPrzegl.PrepareSymbol(this.parent.parent.parent.PAR_Ident_.Operator));
					this.DataSourcetableDefPrzegl.AddOption("SymbolMax", this.tableDefPrzegl.PrepareSymbol(this.parent.parent.parent.PAR_Ident_.Operator));
					this.DataSourcetableDefPrzegl.AddQuery("NrKolumnyMin", this.tableDefPrzegl.PrepareNrKolumny(1m));
					this.DataSourcetableDefPrzegl.AddQuery("PodsumowywacMin", this.tableDefPrzegl.PreparePodsumowywac(true));
					this.DataSourcetableDefPrzegl.AddQuery("PodsumowywacMax", this.tableDefPrzegl.PreparePodsumowywac(true));
					// Initialised once here, while the sums source uses ReinitSource per row
					// because its parameters change with each driving row.
					this.DataSourcetableDefPrzegl.InitSource();
				}
				this.tableROB_Sumy_wydrukuLink7.SetFields("NrSumy,ZnakOnChange,Wartosc");
				this.tableROB_Sumy_wydrukuLink7.CreateTable();
				// Only the Min parameters appear in this filter.
				this.tableROB_Sumy_wydrukuLink7.SetWhereFilter("(NrSumy = @NrSumyMin) AND (ZnakOnChange = @ZnakOnChangeMin)");
				this.tableROB_Sumy_wydrukuLink7.SetOrder(this.tableROB_Sumy_wydrukuLink7.GetKey(1, true));
				// No parameters are set here; DataInitialize and
				// LoadTableRow7tableROB_Sumy_wydruku add them before each ReinitSource.
				this.DataSource7tableROB_Sumy_wydruku = this.tableROB_Sumy_wydrukuLink7.GetSource();
			}
			public virtual void Run()
			{
				this.executionControl = new ExecutionControl('M', true, true, true, true);
				this.RegisterUpdateHandlers();
				// Pushed before InitDatabase and removed only after Terminate, so it stays on
				// FormStack for the whole row loop.
				FormStack.Stack.Add(this.executionControl);
				this.InitDatabase();
				// The loop stops at the first row number for which RowLoadData returns false.
				for (int RowCounter = 0; this.RowLoadData(RowCounter); RowCounter++)
				{
					this.RowInitialize();
					// The three mode checks are independent ifs: the definition row is inserted,
					// updated or deleted by mode, and each branch writes the sums row with Update.
					if (this.executionControl.IsCreateMode)
					{
						this.tableDefPrzegl.Insert();
						this.tableROB_Sumy_wydrukuLink7.Update();
					}
					if (this.executionControl.IsUpdateMode)
					{
						this.tableDefPrzegl.Update();
						this.tableROB_Sumy_wydrukuLink7.Update();
					}
					if (this.executionControl.IsDeleteMode)
					{
						this.tableDefPrzegl.Delete();
						this.tableROB_Sumy_wydrukuLink7.Update();
					}
					this.executionControl.ApplicationEvents();
				}
				this.Terminate();
				FormStack.Stack.Remove(this.executionControl);
			}
			public virtual void Run(string ParamPAR_Znak_OnChange)
			{
				// Writes the field directly, not through the property, so no dirty flag is set and
				// no event is raised; handlers are attached only later inside Run.
				this.field_PAR_Znak_OnChange = Language.ZeroStr(ParamPAR_Znak_OnChange, this.FormatPAR_Znak_OnChange);
				this.Run();
			}
			public virtual void Terminate()
			{
				this.UnregisterUpdateHandlers();
			}
			public virtual void CloseForm()
			{
			}
			/// <summary>
			/// Keys are disabled while the row loads and re-enabled on both outcomes;
			/// CurrentDataRow is set even when no row exists.
			/// </summary>
			public virtual bool RowLoadData(int RowNumber)
			{
				this.executionControl.DisableKeys = true;
				bool validation = this.DataInitialize(RowNumber);
				this.executionControl.CurrentDataRow = RowNumber;
				bool inhibited = false;
				if (validation && !inhibited)
				{
					this.ResetDirty();
					this.executionControl.DisableKeys = false;
					return true;
				}
				this.ResetDirty();
				this.executionControl.DisableKeys = false;
				return false;
			}
			/// <summary>
			/// Handlers are detached first because the Read calls and resets below change
			/// NrKolumny, which would otherwise reload the sums row midway; the reload is done once
			/// all definition fields are read, and handlers are reattached on every exit.
			/// </summary>
			private bool DataInitialize(int RowNumber)
			{
				this.UnregisterUpdateHandlers();
				if (!this.executionControl.IsCreateMode)
				{
					this.tableDefPrzegl.ResetIdentity();
					this.tableROB_Sumy_wydrukuLink7.ResetIdentity();
					// A null source or a missing row ends the loop in Run; handlers are reattached
					// before returning.
					if (this.DataSourcetableDefPrzegl == null)
					{
						this.RegisterUpdateHandlers();
						return false;
					}
					if (!this.DataSourcetableDefPrzegl.HasRow(RowNumber))
					{
						this.RegisterUpdateHandlers();
						return false;
					}
					DataRowView currentRow = this.DataSourcetableDefPrzegl.ReadRow(RowNumber);
					this.tableDefPrzegl.ReadIdentity(currentRow);
					this.tableDefPrzegl.ReadBAZA(currentRow);
					this.tableDefPrzegl.ReadSymbol(currentRow);
					this.tableDefPrzegl.ReadNrKolumny(currentRow);
					this.tableDefPrzegl.ReadPodsumowywac(currentRow);
					if (this.DataSource7tableROB_Sumy_wydruku != null)
					{
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMin", this.tableROB_Sumy_wydrukuLink7.PrepareNrSumy((decimal)this.tableDefPrzegl.NrKolumny.Nr_kolejny));
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMax", this.tableROB_Sumy_wydrukuLink7.PrepareNrSumy((decimal)this.tableDefPrzegl.NrKolumny.Nr_kolejny));
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", this.tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(this.PAR_Znak_OnChange));
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", this.tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(this.PAR_Znak_OnChange));
						this.DataSource7tableROB_Sumy_wydruku.ReinitSource();
					}
					if (this.DataSource7tableROB_Sumy_wydruku != null)
					{
						if (this.DataSource7tableROB_Sumy_wydruku.HasRow(0))
						{
							DataRowView currentRow2 = this.DataSource7tableROB_Sumy_wydruku.ReadRow(0);
							this.tableROB_Sumy_wydrukuLink7.ReadIdentity(currentRow2);
							this.tableROB_Sumy_wydrukuLink7.ReadNrSumy(currentRow2);
							this.tableROB_Sumy_wydrukuLink7.ReadZnakOnChange(currentRow2);
							this.tableROB_Sumy_wydrukuLink7.ReadWartosc(currentRow2);
						}
						else
						{
							this.tableROB_Sumy_wydrukuLink7.ResetIdentity();
							this.tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
							this.tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
							this.tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0m;
						}
					}
				}
				else
				{
					// In create mode nothing is read: the definition fields are cleared, so the
					// sums lookup uses NrSumy 0 with the current parameter.
					this.tableDefPrzegl.ResetIdentity();
					this.tableROB_Sumy_wydrukuLink7.ResetIdentity();
					this.tableDefPrzegl.BAZA.SySlownik = "";
					this.tableDefPrzegl.Symbol.Operator = "";
					this.tableDefPrzegl.NrKolumny.Nr_kolejny = 0;
					this.tableDefPrzegl.Podsumowywac.Tak_Nie_P = false;
					if (this.DataSource7tableROB_Sumy_wydruku != null)
					{
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMin", this.tableROB_Sumy_wydrukuLink7.PrepareNrSumy((decimal)this.tableDefPrzegl.NrKolumny.Nr_kolejny));
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("NrSumyMax", this.tableROB_Sumy_wydrukuLink7.PrepareNrSumy((decimal)this.tableDefPrzegl.NrKolumny.Nr_kolejny));
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMin", this.tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(this.PAR_Znak_OnChange));
						this.DataSource7tableROB_Sumy_wydruku.AddQuery("ZnakOnChangeMax", this.tableROB_Sumy_wydrukuLink7.PrepareZnakOnChange(this.PAR_Znak_OnChange));
						this.DataSource7tableROB_Sumy_wydruku.ReinitSource();
					}
					if (this.DataSource7tableROB_Sumy_wydruku != null)
					{
						if (this.DataSource7tableROB_Sumy_wydruku.HasRow(0))
						{
							DataRowView currentRow3 = this.DataSource7tableROB_Sumy_wydruku.ReadRow(0);
							this.tableROB_Sumy_wydrukuLink7.ReadIdentity(currentRow3);
							this.tableROB_Sumy_wydrukuLink7.ReadNrSumy(currentRow3);
							this.tableROB_Sumy_wydrukuLink7.ReadZnakOnChange(currentRow3);
							this.tableROB_Sumy_wydrukuLink7.ReadWartosc(currentRow3);
						}
						else
						{
							this.tableROB_Sumy_wydrukuLink7.ResetIdentity();
							this.tableROB_Sumy_wydrukuLink7.NrSumy.Nr_kolejny = 0;
							this.tableROB_Sumy_wydrukuLink7.ZnakOnChange = "";
							this.tableROB_Sumy_wydrukuLink7.Wartosc.S_Kwota = 0m;
						}
					}
				}
				this.RegisterUpdateHandlers();
				return true;
			}
			/// <summary>
			/// Handles no keys and reports false.
			/// </summary>
			public virtual bool ProcessKeys(bool sendKeyBack)
			{
				return false;
			}
		}
	}
}
