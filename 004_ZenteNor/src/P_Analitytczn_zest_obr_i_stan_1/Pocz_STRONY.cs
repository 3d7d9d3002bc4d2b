/*
 * Prints the start of a report page for the enclosing Wydruk program, reading and updating print
 * state held three parent levels up. Run pushes an ExecutionControl onto FormStack, loops
 * RowLoadData until it returns false, then calls TaskFinalize and Terminate. TaskFinalize either
 * prints the first header or closes the current page with a footer and prints a new header. The
 * boolean parameter, together with P_Nagl_na_stron_, picks a full or short header layout. The
 * page-header helper program is fetched only when a page is closed, and Terminate, CloseForm and
 * ProcessKeys pass their calls on to it.
 */
using System;
using KMPRuntime.Lang;
using KMPRuntime;
using KMPRuntime.Attribute;
using KMPRuntime.Report;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
using ZenteNor;

namespace ZenteNor.P_Analitytczn_zest_obr_i_stan_1
{
	public class Pocz_STRONY 
	{
		
		#region Fields
		private const string format_PAR_Pelny_naglowek = "X";
		public ExecutionControl executionControl;
		public FieldStack reflect;
		/// <summary>
		/// Raw value; writing here directly skips the dirty flag and the update event, as
		/// Run(bool?) and the FieldStack raw setter do.
		/// </summary>
		public bool field_PAR_Pelny_naglowek;
		/// <summary>
		/// Set only by the property setter on a real change; RowLoadData clears it with ResetDirty.
		/// </summary>
		public bool isDirty_PAR_Pelny_naglowek = false;
		/// <summary>
		/// parent.parent supplies the output (IODrukarkaEkranPlik), and parent.parent.parent holds
		/// the page counters, titles and header flags that TaskFinalize reads and rewrites.
		/// </summary>
		[ParentProgram(false, true)] public Wydruk parent;
		/// <summary>
		/// Stays null until TaskFinalize closes a page, so every method that uses it checks for
		/// null first.
		/// </summary>
		public IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		#endregion Fields
		
		#region Constructors
		/// <summary>
		/// This constructor leaves parent null, and TaskFinalize dereferences parent, so Run needs
		/// an instance built with a Wydruk, as Provide makes.
		/// </summary>
		public Pocz_STRONY()
		{
			RegisterFields(); 
		}
		
		public Pocz_STRONY(Wydruk parentControl)
		{
			parent = parentControl;
			RegisterFields(); 
		}
		#endregion Constructors
		
		#region Properties
		public virtual string FormatPAR_Pelny_naglowek { get { return "X";}}
		public virtual bool PAR_Pelny_naglowek
		{
			get
			{
				return field_PAR_Pelny_naglowek;
			}
			set
			{
				// Assigning the current value does nothing: no dirty mark and no event.
				if(field_PAR_Pelny_naglowek != value)
				{
					field_PAR_Pelny_naglowek = value;
					isDirty_PAR_Pelny_naglowek = true;
					if (eventUpdate_PAR_Pelny_naglowek != null)
					{
						eventUpdate_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}
		public virtual string PAR_Pelny_naglowek_String
		{
			get
			{
				// Round-trips the bool through the one-character picture "X", the same one
				// FormatPAR_Pelny_naglowek returns.
				return Language.Str(PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set
			{
				PAR_Pelny_naglowek = Language.ValBool(value, "X");;
			}
		}
		#endregion Properties
		
		#region Events
		public event EventHandler eventUpdate_PAR_Pelny_naglowek;
		#endregion Events
		
		#region Methods
		void RegisterFields()
		{
			reflect = new FieldStack(this); 
			// Registers a read accessor, a write through the property (marks dirty, raises the
			// event), a write straight to the field with no side effects, and a dirty query.
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool),
				() => 
				{
					return PAR_Pelny_naglowek;
				}, 
				(val) => 
				{
					PAR_Pelny_naglowek = (bool)val; 
				}, 
				(val) => 
				{
					 field_PAR_Pelny_naglowek = (bool)val; 
				}, 
				() => 
				{
					return isDirty_PAR_Pelny_naglowek;
				});
		}
		
		void ResetDirty()
		{
			isDirty_PAR_Pelny_naglowek = false;
		}
		
		public static Pocz_STRONY Provide(Wydruk parentControl) 
		{
			return new Pocz_STRONY(parentControl); 
		}
		
		void TaskFinalize()
		{
			// First header of the report: since the flag is false here, the ternary passes "" as
			// the page header line.
			if(!parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_7), new object[] {Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink34.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
				// Advances, not resets, the line counter, e.g. 3 lines used plus a full header of
				// 8 gives 11.
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			// Tested again on its own rather than as an else branch.
			if(parent.parent.parent.Czy_byl_NAGL_wydruku)
			{
				// The footer prints the page number after this increment, e.g. 4 becomes 5 and "5"
				// goes out with picture "####".
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Koniec_STR_8), new object[] {Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"), Language.Str(Language.ToOldChar(12), "X")}, new object[] {}, new object[] {});
				// Fetched anew each time a page is closed, replacing any earlier reference.
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<IPlusiNagl_strony_linia_2_PROC>(this);
				ProgPlusiNagl_strony_linia_2_PROC.Run(parent.parent.parent.P_szerokosc_wydruku, parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, parent.parent.parent.v_NR_Strony_wydruku, parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				// Copies back the four values the helper may have changed, so the grandparent's
				// fields act as in/out arguments; the header line from RET_Linia_2 is the one
				// printed below.
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				// The second test is the negation of this one, so with unchanged values exactly
				// one header layout is printed.
				if((PAR_Pelny_naglowek) || (parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_7), new object[] {Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink34.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
				}
				if((!(PAR_Pelny_naglowek)) && (!(parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)))
				{
					parent.parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_7), new object[] {Language.Str((parent.parent.parent.Czy_byl_NAGL_wydruku) ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.tableROB_KarDok_II.SyZak.SY_zakladu_Z, "###P0Z0"), Language.Str(parent.tableAMSZaklLink34.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[] {}, new object[] {});
				}
				// The counter is reset, not increased, so each page starts at the header length.
				// It uses PAR_Pelny_naglowek or P_Nagl_na_stron_, as the choice of layout above, so it
				// matches the layout just printed.
				parent.parent.parent.v_NR_Lini = ((PAR_Pelny_naglowek) || (parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P)) ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
			}
		}
			
		public virtual void Run()
		{
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Ends as soon as RowLoadData returns false; ApplicationEvents runs once per loaded
			// row.
			for(int RowCount = 0; RowLoadData(RowCount); RowCount++)
			{
				executionControl.ApplicationEvents();
			}
			
			// Runs after the loop whatever number of rows was loaded.
			TaskFinalize();
			
			//Application Terminate 
			Terminate();
			FormStack.Stack.Remove(executionControl);
		}
		
		public virtual void Run(bool? ParamPAR_Pelny_naglowek)
		{
			#region ParamAssignment
			// A null argument keeps the current value; the direct field write sets no dirty mark
			// and raises no event.
			if(ParamPAR_Pelny_naglowek != null)
			{
				field_PAR_Pelny_naglowek = (bool)ParamPAR_Pelny_naglowek;
			}
			#endregion ParamAssignment
			Run();
		}
		
		public virtual void Terminate()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			CloseForm();
		}
		
		public virtual void CloseForm()
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}
		
		public virtual bool RowLoadData(int RowNumber)
		{
			executionControl.DisableKeys = true;
			bool hasNext = true;
			hasNext = hasNext || Keyboard.PoolEscKey();
			// Once CurrentDataRow holds anything but -1, the call returns false without loading,
			// because hasNext is true here; a loaded row therefore ends Run's loop on the next
			// call.
			if(executionControl.CurrentDataRow != -1)
			{
				if(hasNext)
				{
					executionControl.DisableKeys = false;
					return false;
				}
			}
				
			// DataInitialize always returns true, so a first pass stores RowNumber and returns
			// true.
			hasNext = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if(hasNext)
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return hasNext;
			}
			// Both outcomes clear the dirty flag and re-enable keys before returning.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		
		
		bool DataInitialize(int RowNumber)
		{
			return true;
		}

		/// <summary>
		/// The helper's own result is ignored; this method always returns false.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			if(ProgPlusiNagl_strony_linia_2_PROC != null)
			{
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			
			#region ReturnValueSection
			return false;
			#endregion ReturnValueSection
		}
		#endregion Methods
	}
}
