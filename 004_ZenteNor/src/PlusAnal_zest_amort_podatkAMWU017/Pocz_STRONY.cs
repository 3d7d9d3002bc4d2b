/*
 * Prints the page-break and header part of a report. Run sets up an execution control and runs a
 * short row loop, then TaskFinalize writes header rows through parent.parent.IODrukarkaEkranPlik
 * and updates line and page counters held on parent.parent.parent. When no report header has been
 * printed yet, it appends the full header and adds the full-header length to the line counter.
 * Otherwise it ends the page with a page-number row, has a sub-program rebuild the second header
 * line, and prints a full or short header. Terminate and CloseForm then release that sub-program.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Attribute;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using KMPRuntime.Report;
namespace ZenteNor.PlusAnal_zest_amort_podatkAMWU017
{
	public class Pocz_STRONY
	{
		/// <summary>
		/// Created anew on each Run and pushed on FormStack.Stack only for that run. RowLoadData
		/// reads and writes its CurrentDataRow and DisableKeys.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		private const string format_PAR_Pelny_naglowek = "X";
		///<summary>PAR -Pelny naglowek</summary>
		public bool field_PAR_Pelny_naglowek = false;
		/// <summary>
		/// Set by the property setter only when the value changes, and cleared by ResetDirty after
		/// each RowLoadData. Run's argument and the raw registry setter write the field without
		/// touching this flag.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek = false;
		/// <summary>
		/// Route to all shared report state: parent's tables, parent.parent's output and
		/// parent.parent.parent's counters and header lines. It must be set before Run, since
		/// TaskFinalize dereferences it and the parameterless constructor leaves it null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram(false,true)] public Wydruk parent;
		/// <summary>
		/// Null until TaskFinalize reaches a page break. Terminate, CloseForm and ProcessKeys skip
		/// it while it is null.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		[CompilerGenerated]
		private EventHandler updateHandler_PAR_Pelny_naglowek;
		public Pocz_STRONY()
		{
			this.RegisterFields();

		}
		
		public Pocz_STRONY(Wydruk parentControl)
		{
			this.parent = parentControl;
			this.RegisterFields();

		}

		public virtual System.String FormatPAR_Pelny_naglowek
		{
			get
			{
				return @"X";
			}
		}

		public virtual System.Boolean PAR_Pelny_naglowek {
			get { 
				return this.field_PAR_Pelny_naglowek; 
			}
			set {
				// Assigning the current value changes nothing: no dirty flag is set and no event
				// is raised.
				if(this.field_PAR_Pelny_naglowek != value) {
					this.field_PAR_Pelny_naglowek = value;
					this.isDirty_PAR_Pelny_naglowek = true;
					if (this.updateHandler_PAR_Pelny_naglowek != null)
					{
						this.updateHandler_PAR_Pelny_naglowek(this, null);
					}
				}
			}
			
		}
		public virtual System.String PAR_Pelny_naglowek_String {
			get {
				// Text conversion goes through the runtime's Str and ValBool with the same mask as
				// FormatPAR_Pelny_naglowek, so a text write still passes through the setter,
				// including its change test and event.
				return Language.Str(this.PAR_Pelny_naglowek, "X");
			}
			set {
				this.PAR_Pelny_naglowek = Language.ValBool(value, "X");
			}
		}
		public event EventHandler eventUpdate_PAR_Pelny_naglowek 
		{
			[CompilerGenerated]
			add
			{
				// Subscribers are combined under a Monitor lock on this object, inside a
				// CompareExchange loop that retries if the handler field changed between the read
				// and the swap.
				bool lockTaken = false;
				System.Threading.Monitor.Enter(this, ref lockTaken);
				try
				{
					EventHandler eventHandler = this.updateHandler_PAR_Pelny_naglowek;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						EventHandler value2 = (EventHandler)System.Delegate.Combine(eventHandler2, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.updateHandler_PAR_Pelny_naglowek, value2, eventHandler2);
					}
					while (eventHandler != eventHandler2);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
			[CompilerGenerated]
			remove
			{
				bool lockTaken = false;
				System.Threading.Monitor.Enter(this, ref lockTaken);
				try
				{
					EventHandler eventHandler = this.updateHandler_PAR_Pelny_naglowek;
					EventHandler eventHandler2;
					do
					{
						eventHandler2 = eventHandler;
						EventHandler value2 = (EventHandler)System.Delegate.Remove(eventHandler2, value);
						eventHandler = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.updateHandler_PAR_Pelny_naglowek, value2, eventHandler2);
					}
					while (eventHandler != eventHandler2);
				}
				finally
				{
					if (lockTaken)
					{
						System.Threading.Monitor.Exit(this);
					}
				}
			}
		}



		private void RegisterFields()
		{
			this.reflect = new KMPRuntime.Lang.FieldStack(this, false);
			// Registers four accessors under the display name: a getter, a setter through the
			// property (dirty flag and event), a raw setter straight into the field, and a query
			// of the dirty flag.
			this.reflect.Register("PAR -Pelny naglowek", null, typeof(System.Boolean),
			() => {
				return this.PAR_Pelny_naglowek;
			},
			val => { 
				this.PAR_Pelny_naglowek = (System.Boolean)val;
			},
			val => { 
				this.field_PAR_Pelny_naglowek = (System.Boolean)val;
			},
			() => {
				return this.isDirty_PAR_Pelny_naglowek;
			});
		}
		
		
		private void ResetDirty()
		{
			this.isDirty_PAR_Pelny_naglowek = false;
		}
		
		public static ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY Provide(Wydruk parentControl)
		{
			return new ZenteNor.PlusAnal_zest_amort_podatkAMWU017.Pocz_STRONY(parentControl);
		}
		
		
		void TaskFinalize()
		{
			// Fires when no report header has been printed yet. The ternary in the first argument
			// sees the same false flag, so it passes an empty string. The line counter then grows
			// by the full-header length, e.g. 5 + 8 = 13. Nothing in this block sets the flag, so
			// the page-break branch below is skipped on the same pass.
			if(!this.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_9), new Object[]{ Language.Str((this.parent.parent.parent.Czy_byl_NAGL_wydruku?this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink79.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((this.parent.parent.parent.v_Brutto_AK?"brutto":"netto"), "XXXXXX")}, new Object[0], new Object[0]);
				this.parent.parent.parent.v_NR_Lini = this.parent.parent.parent.v_NR_Lini + this.parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			if(this.parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The page number is incremented before the page-end row is appended, so on a page
				// numbered 3 that row prints 4.
				this.parent.parent.parent.v_NR_Strony_wydruku = this.parent.parent.parent.v_NR_Strony_wydruku + 1;
				this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_10), new Object[]{ Language.Str(this.parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X")}, new Object[0], new Object[0]);
				// Fetched from the repository on each page break. Run receives the width, title,
				// page number and current header line, and all four are copied back from its
				// outputs, the header line from RET_Linia_2.
				this.ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				this.ProgPlusiNagl_strony_linia_2_PROC.Run((System.Int32?)this.parent.parent.parent.P_szerokosc_wydruku, this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, (System.Int32?)this.parent.parent.parent.v_NR_Strony_wydruku, this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				this.parent.parent.parent.P_szerokosc_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				this.parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				this.parent.parent.parent.v_NR_Strony_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = this.ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// This test and the one below are exact complements, so exactly one header row
				// follows. The short variant omits the final brutto/netto argument.
				if(this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_9), new Object[]{ Language.Str((this.parent.parent.parent.Czy_byl_NAGL_wydruku?this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink79.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str((this.parent.parent.parent.v_Brutto_AK?"brutto":"netto"), "XXXXXX")}, new Object[0], new Object[0]);
				}
				if(!this.PAR_Pelny_naglowek && !this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)
				{
					this.parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_9), new Object[]{ Language.Str((this.parent.parent.parent.Czy_byl_NAGL_wydruku?this.parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku:""), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(this.parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(this.parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(this.parent.tableAMSZaklLink79.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new Object[0], new Object[0]);
				}
				// The line counter is reset, not added to, since a new page starts. Its value is
				// the full-header length when PAR_Pelny_naglowek or the per-page header option is set,
				// as for the header above, otherwise the short length.
				this.parent.parent.parent.v_NR_Lini = ((this.PAR_Pelny_naglowek || this.parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)?this.parent.parent.parent.v_dl_nagl_PELNEGO:this.parent.parent.parent.v_dl_nagl_KROTK_);
			}
		}

		/// <summary>
		/// The sequence is: build and push the control, loop until RowLoadData returns false, print
		/// through TaskFinalize, release sub-programs through Terminate, then pop the control.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			long _track = 0;
			while(this.RowLoadData((int)_track))
			{ 
				executionControl.ApplicationEvents();
				_track++;
			}
			this.TaskFinalize();
			this.Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Run(System.Nullable<System.Boolean> ParamPAR_Pelny_naglowek)
		{
			// A null argument keeps the current flag. A value is written straight to the field, so
			// it raises no update event and sets no dirty flag.
			if(ParamPAR_Pelny_naglowek != null)
			{
				this.field_PAR_Pelny_naglowek = (System.Boolean)ParamPAR_Pelny_naglowek;
			}
			this.Run();
		}

		/// <summary>
		/// Because CloseForm is called after the sub-program's Terminate, the sub-program receives
		/// Terminate followed by CloseForm.
		/// </summary>
		public virtual void Terminate()
		{
			if(this.ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				this.ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}

		public virtual void CloseForm()
		{
			if(this.ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				this.ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
		

		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			// This condition always holds, so the loop ends as soon as CurrentDataRow is anything
			// but -1. If it is -1 on entry, the first call stores row 0 and returns true, and the
			// second call returns false, so the loop body runs once.
			if(true || Keyboard.PoolEscKey())
			{
				if(executionControl.CurrentDataRow != -1)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
			// DataInitialize returns true here, so only the check above can end the loop. On both
			// paths the dirty flags are cleared and keys are re-enabled before returning.
			bool DataInitialize_result = this.DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if (DataInitialize_result)
			{
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			}else {
				this.ResetDirty();
				executionControl.DisableKeys = false;
				return false;
			}
		}


		private bool DataInitialize(int RowNumber)
		{
			return true;
		}
		
		
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			// The sub-program's result is not used; this method returns false in every case.
			if(this.ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				this.ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			return false;
		}

	}

}
