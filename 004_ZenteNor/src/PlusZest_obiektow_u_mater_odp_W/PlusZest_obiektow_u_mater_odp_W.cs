using System;
using System.Collections;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using KMPRuntime.Report;
using KMPRuntime.Attribute;
using ZenteNor.PlusZest_obiektow_u_mater_odp_W;
namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
	/// <summary> class: PROGRAM_LOCAL: Linia_na_wydruk
	/// . 

	/// EN: ''
	/// </summary>
	public class Linia_na_wydruk
	{

		/// <summary> Constant declarations </summary>
		
		
		private const string format_P_SZEROKI = "X";
		
		// Standard class members.
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		// Local variables.
		public bool field_P_SZEROKI;
		public bool isDirty_P_SZEROKI;
		
		// Specifies parent control.
		[ParentProgram(false, true)]
		public Opcje_wydruku parent;
		
		// Program (instance wariables).
		public ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC ProgPlusCentruj_tekst_PROC;
		
		/// <summary> 
		/// Contructor. Create class. 
		/// </summary>
		public Linia_na_wydruk()
		{
			// Without a parent, Run fails at the first parent access; this form is for creation
			// through the repository only.
			RegisterFields();
		}
		
		/// <summary> 
		/// Create new instance. 
		/// </summary>
		public Linia_na_wydruk(Opcje_wydruku parentControl)
		{
			parent = parentControl;
			// The parent must be set before Run, because RowInitialize reaches owner fields
			// through four parent levels.
			RegisterFields();
		}
		
		// Math formats used.
		public virtual string FormatP_SZEROKI
{
			get{
				return format_P_SZEROKI;
			}
		}
		
		// Define fields.
		public virtual bool P_SZEROKI
{
			get{
				return this.field_P_SZEROKI;
			}
			set{				
				// If changed.
				if(this.field_P_SZEROKI != value)
				{
					this.field_P_SZEROKI = value;
					this.isDirty_P_SZEROKI = true;
					if(updateHandler_P_SZEROKI != null){
						updateHandler_P_SZEROKI(this, null);
					}
				}
			}
		}
		
		// Define string interface.
		public virtual string P_SZEROKI_String
{
			get{
				// Formats the flag with the one-character "X" format; the setter parses it back
				// with the same format.
				return Language.Str((object) P_SZEROKI, format_P_SZEROKI);
			}
			set{
				P_SZEROKI = Language.ValBool(value, format_P_SZEROKI);
			}
		}
		
		private EventHandler updateHandler_P_SZEROKI;
		public event EventHandler eventUpdate_P_SZEROKI
		{
			// Synchronized accessors lock the instance, so subscriptions from several threads do
			// not lose handlers.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				updateHandler_P_SZEROKI += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				updateHandler_P_SZEROKI -= value;
			}
		}

		/// <summary> Create register fields. Used to get expressions. </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			// The registered name "P SZEROKI" is the one expressions look the field up by; the
			// third delegate writes the backing field without events or the dirty flag.
			reflect.Register("P SZEROKI", null, typeof(bool),
				delegate{ return P_SZEROKI; },
				delegate(object val){ P_SZEROKI = (bool) val; },
				delegate(object val){ field_P_SZEROKI = (bool) val; },
				delegate{ return isDirty_P_SZEROKI; }
			);
		}

		/// <summary> Reset dirty flags. </summary>
		private void ResetDirty()
		{

			isDirty_P_SZEROKI = false;
		}

		/// <summary> Open (create) form class in repository. </summary>
		public static Linia_na_wydruk Provide(Opcje_wydruku parentControl)
		{
			
			return new Linia_na_wydruk(parentControl);
		}

		private void RowInitialize()
		{
			//FORM LINE: V/LINE/LINIA/3210/START
			ProgPlusCentruj_tekst_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusCentruj_tekst_PROC>(this);
			
			// Program call.
			ProgPlusCentruj_tekst_PROC.Run(
				/* PAR Wejściowy tekst */ parent.parent.parent.parent.v_linia.Linia_wydruku, 
				/* PAR Szerokość wydruku */ (Nullable<int>) parent.parent.parent.parent.P_szerokosc_wydruku, 
				/* PAR Pełna szerokość */ (Nullable<bool>) (this.P_SZEROKI));
			
			// Process field copies.
			parent.parent.parent.parent.v_linia.Linia_wydruku = ProgPlusCentruj_tekst_PROC.RET_Tekst;
			//FORM PR LINE:   OUTPUT: LINE:      3270/START
			TextOutputEngine toe = parent.parent.parent.IODrukarkaEkranPlik;
			toe.Append(
				typeof(Report_PlusZest_obiektow_u_mater_odp_W_Linia),
				new object[]{ 

					/* 0030 0/0L=== @P A/A /-PR/    S X '&(:PZST obiektow u mater odp W '+:V:LINE:LINIA)' */
					Language.Str(parent.parent.parent.parent.v_linia.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
					
				},
				new object[0],
				new object[0]);
			//FORM TH LINE:   OUTPUT: NR_Lin    1
			parent.parent.parent.parent.v_NR_Lini = parent.parent.parent.parent.v_NR_Lini + 1L;
			//FORM LINE: V/LINE/LINIA/3210/END
		}

		/// <summary> Program entry point. </summary>
		public virtual void Run()
		{
			// Create execution control.
			executionControl = new ExecutionControl('M', true, true, true, true);
			// The control stays on the stack for the whole run and is removed after Terminate; an
			// exception skips the removal.
			FormStack.Stack.Add(executionControl);
			
			// Process table.
			for(
				int RowNumber = 0;
				RowLoadData(RowNumber);
				RowNumber++)
			{
				// Centres the line, prints it and adds one to the line counter; runs once per Run
				// call.
				RowInitialize();
				
				// Application events.
				executionControl.ApplicationEvents();
			}
			
			// Call all TERM routines.
			Terminate();
			
			// Remove execution control.
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary> Program overloaded entry point. </summary>
		public virtual void Run(Nullable<bool> ParamP_SZEROKI)
		{

			// A null argument keeps the current value. The backing field is set directly, so no
			// dirty flag or update event fires.
			if(ParamP_SZEROKI != null){
				field_P_SZEROKI = (bool) ParamP_SZEROKI;
			}

			Run();
		}

		/// <summary> Call termination routines. </summary>
		public virtual void Terminate()
		{
			

			// Close sub forms.
			
			if(ProgPlusCentruj_tekst_PROC != null){
				ProgPlusCentruj_tekst_PROC.Terminate();
			}
		}


		/// <summary> Close all sub forms in program. </summary>
		public virtual void CloseForm()
					{
			

			// Close sub forms.
			
			if(ProgPlusCentruj_tekst_PROC != null){
				ProgPlusCentruj_tekst_PROC.CloseForm();
			}
		}

		/// <summary> Load form data. </summary>
		public virtual bool RowLoadData(Int32 RowNumber)
		{
			// Disable event handlers.
			executionControl.DisableKeys = true;
			
			// End of table.
			bool retValue;
			bool condition = true;
			
			// End of table.
			if(executionControl.CurrentDataRow != -1)
			{
				// Condition is always true, so the loop ends as soon as a row has been loaded and
				// RowInitialize runs exactly once per Run.
				if(condition == true)
				{
					// Re-enable event handlers.
					executionControl.DisableKeys = false;
					
					// End of table.
					return false;
				}
			}
			
			// Load data.
			retValue = DataInitialize(RowNumber);
			
			// Set current row.
			executionControl.CurrentDataRow = RowNumber;
			
			// Done.
			if(retValue == true)
			{
				// Reset dirty flags.
				ResetDirty();
				
				// Re-enable event handlers.
				executionControl.DisableKeys = false;
				
				// All done.
				return true;
			}
			
			// Reset dirty flags.
			ResetDirty();
			
			// Re-enable event handlers.
			executionControl.DisableKeys = false;
			
			// End of table.
			return false;
		}

		/// <summary> Custom data initializers. </summary>
		private bool DataInitialize(Int32 RowNumber)
		{
			

			// Always true, so the first row always loads.
			return true;
		}

		/// <summary> Process events. </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			// Send to main form.
			
			if(ProgPlusCentruj_tekst_PROC != null){
				ProgPlusCentruj_tekst_PROC.ProcessKeys(sendKeyBack);
			}
			

			// Always reports the key as not handled, whatever the sub program did with it.
			return false;
		}
	}


	/// <summary> class: PROGRAM_LOCAL: Pocz_STRONY
	/// . 

	/// EN: 'Początek strony'
	/// </summary>
	public class Pocz_STRONY
	{

		/// <summary> Constant declarations </summary>
		
		
		private const string format_PAR_Pelny_naglowek = "X";
		
		// Standard class members.
		public ExecutionControl executionControl;
		public FieldStack reflect;
		
		// Local variables.
		public bool field_PAR_Pelny_naglowek;
		public bool isDirty_PAR_Pelny_naglowek;
		
		// Specifies parent control.
		[ParentProgram(false, true)]
		public Wydruk parent;
		
		// Program (instance wariables).
		public ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC ProgPlusiNagl_strony_linia_2_PROC;
		
		/// <summary> 
		/// Contructor. Create class. 
		/// </summary>
		public Pocz_STRONY()
		{
			RegisterFields();
		}
		
		/// <summary> 
		/// Create new instance. 
		/// </summary>
		public Pocz_STRONY(Wydruk parentControl)
		{
			parent = parentControl;
			// The parent must be set before Run, because TaskFinalize reaches the owner through
			// parent.parent.parent and its tables through parent.
			RegisterFields();
		}
		
		// Math formats used.
		public virtual string FormatPAR_Pelny_naglowek
{
			get{
				return format_PAR_Pelny_naglowek;
			}
		}
		
		// Define fields.
		public virtual bool PAR_Pelny_naglowek
{
			get{
				return this.field_PAR_Pelny_naglowek;
			}
			set{				
				// If changed.
				if(this.field_PAR_Pelny_naglowek != value)
				{
					this.field_PAR_Pelny_naglowek = value;
					this.isDirty_PAR_Pelny_naglowek = true;
					if(updateHandler_PAR_Pelny_naglowek != null){
						updateHandler_PAR_Pelny_naglowek(this, null);
					}
				}
			}
		}
		
		// Define string interface.
		public virtual string PAR_Pelny_naglowek_String
{
			get{
				return Language.Str((object) PAR_Pelny_naglowek, format_PAR_Pelny_naglowek);
			}
			set{
				PAR_Pelny_naglowek = Language.ValBool(value, format_PAR_Pelny_naglowek);
			}
		}
		
		private EventHandler updateHandler_PAR_Pelny_naglowek;
		public event EventHandler eventUpdate_PAR_Pelny_naglowek
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				updateHandler_PAR_Pelny_naglowek += value;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				updateHandler_PAR_Pelny_naglowek -= value;
			}
		}

		/// <summary> Create register fields. Used to get expressions. </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack(this, false);
			
			// The registered name "PAR -Pelny naglowek" is the one expressions look the field up
			// by; the third delegate writes the backing field without events or the dirty flag.
			reflect.Register("PAR -Pelny naglowek", null, typeof(bool),
				delegate{ return PAR_Pelny_naglowek; },
				delegate(object val){ PAR_Pelny_naglowek = (bool) val; },
				delegate(object val){ field_PAR_Pelny_naglowek = (bool) val; },
				delegate{ return isDirty_PAR_Pelny_naglowek; }
			);
		}

		/// <summary> Reset dirty flags. </summary>
		private void ResetDirty()
		{

			isDirty_PAR_Pelny_naglowek = false;
		}

		/// <summary> Open (create) form class in repository. </summary>
		public static Pocz_STRONY Provide(Wydruk parentControl)
		{
			
			return new Pocz_STRONY(parentControl);
		}

		private void TaskFinalize()
		{
			//FORM LINE: P/WYDNaglowek/NAGL_wydruku/9510/START
			if(parent.parent.parent.Czy_byl_NAGL_wydruku == false){
				// The two width checks test the same flag for true and then false, so exactly one
				// of the two full headers is printed.
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P == true){
					//FORM PR LINE:    OUTPUT: NAGL_wydruku 10/START
					TextOutputEngine toe = parent.parent.IODrukarkaEkranPlik;
					toe.Append(
						typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_15),
						new object[]{ 

							/* 0105 @<@/@ /-PR/    S X '&(@C#<:V:LineNaglStrony>,...)' */
							Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0105 @<@/@ /-PR/    S X '&(@C#<:V:Symbol_WYDRUKU.Symbol_wydawnictwa>,'UUUUUUUUU') */
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:zakladu:Z|###P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSZaklLink88:NaZak|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Stan:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMStanKoszLink94:NaStan|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Mod:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSMOdLink102:NaMOd|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
							
						},
						new object[0],
						new object[0]);
				}
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P == false){
					//FORM PR LINE:    OUTPUT: NAGL_wydruku 23/START
					TextOutputEngine toe = parent.parent.IODrukarkaEkranPlik;
					toe.Append(
						typeof(Report_Wydruk_Naglowek_STR_pelny_waski_12),
						new object[]{ 

							/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:LineNaglStrony>,...)' */
							Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:Symbol_WYDRUKU.Symbol_wydawnictwa,'UUUUUUUUU') */
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
							/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:Linia_OPER.Linia_wydruku,...)' */
							Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:zakladu:Z|###P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSZaklLink88:NaZak|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Stan:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMStanKoszLink94:NaStan|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Mod:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSMOdLink102:NaMOd|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
							
						},
						new object[0],
						new object[0]);
				}
				//FORM TH LINE:    OUTPUT: NR_Lin    125
				parent.parent.parent.v_NR_Lini = parent.parent.parent.v_NR_Lini + parent.parent.parent.v_dl_nagl_PELNEGO;
			}
			//FORM LINE: P/WYDNaglowek/NAGL_wydruku/9510/END
			//FORM LINE: V/AMS50NAG6CstrPl/NAGL_wydruku/REK_3::3::::::1356000200/START
			if(parent.parent.parent.Czy_byl_NAGL_wydruku == true){
				//FORM TH LINE:     OUTPUT: NR_Str_wyd 101::::::-133
				parent.parent.parent.v_NR_Strony_wydruku = parent.parent.parent.v_NR_Strony_wydruku + 1;
				//FORM PR LINE:     OUTPUT: NAGL_wydruku 135/START
				TextOutputEngine toe = parent.parent.IODrukarkaEkranPlik;
				// Closing line of a page: the page number followed by one control character given
				// by ToOldChar(12).
				toe.Append(
					typeof(Report_Wydruk_Koniec_STR_16),
					new object[]{ 

						/* 0135 ##### 135/SILENT/FILE=Wyd_to_200g_15 (PR) */
						Language.Str(parent.parent.parent.v_NR_Strony_wydruku, "####"), 
						/* 0136 @C%0D 136/SILENT/FILE=Wyd_to_200g_15 (PR) */
						Language.Str(Language.ToOldChar(12), "X")
						
					},
					new object[0],
					new object[0]);
				//FORM PROGRAM CALL: V/BIBLIONaglSTR/LinNaglStr/2 START
				ProgPlusiNagl_strony_linia_2_PROC = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNagl_strony_linia_2_PROC>(this);
				
				// Program call.
				ProgPlusiNagl_strony_linia_2_PROC.Run(
					/* PAR Szerokosc wydruku */ (Nullable<int>) parent.parent.parent.P_szerokosc_wydruku, 
					/* PAR Linia_1 na strone */ parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku, 
					/* PAR Nr strony wydruku */ (Nullable<int>) parent.parent.parent.v_NR_Strony_wydruku, 
					/* PAR Linia_2 na strone */ parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku);
				
				// Process field copies.
				parent.parent.parent.P_szerokosc_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Szerokosc_wydruku;
				parent.parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_Tytul_wydruku.Linia_wydruku;
				parent.parent.parent.v_NR_Strony_wydruku = ProgPlusiNagl_strony_linia_2_PROC.P_strona.Nr_strony_wydruku;
				parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku = ProgPlusiNagl_strony_linia_2_PROC.RET_Linia_2.Linia_wydruku;
				//FORM LINE: V/AMS50NAG6CstrPl/NAGL_wydruku/REK_3::3::::::1356000200/END
				//FORM LINE: P/WYDNaglowek/NAGL_wydruku/9510/START
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P == true){
					if(PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true){
						//FORM PR LINE:    OUTPUT: NAGL_wydruku 10/START
						TextOutputEngine toe_2 = parent.parent.IODrukarkaEkranPlik;
						toe_2.Append(
							typeof(Report_Wydruk_Naglowek_STR_pelny_szeroki_15),
							new object[]{ 

								/* 0105 @<@/@ /-PR/    S X '&(@C#<:V:LineNaglStrony>,...)' */
								Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0105 @<@/@ /-PR/    S X '&(@C#<:V:Symbol_WYDRUKU.Symbol_wydawnictwa,'UUUUUUUUU') */
								Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
								/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:zakladu:Z|###P0Z0)' */
								Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), 
								/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSZaklLink88:NaZak|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
								Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Stan:Konto:anal|#######P0Z0)' */
								Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), 
								/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMStanKoszLink94:NaStan|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
								Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Mod:Konto:anal|#######P0Z0)' */
								Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), 
								/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSMOdLink102:NaMOd|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
								Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
								
							},
							new object[0],
							new object[0]);
					}
				}
				// This is the exact complement, within the wide layout, of the test above, so
				// exactly one wide header is printed.
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P == true && PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false){
					//FORM PR LINE:    OUTPUT: NAGL_wydruku 10/START
					TextOutputEngine toe_2 = parent.parent.IODrukarkaEkranPlik;
					toe_2.Append(
						typeof(Report_Wydruk_Naglowek_STR_krot_szeroki_15),
						new object[]{ 

							/* 0105 @<@/@ /-PR/    S X '&(@C#<:V:LineNaglStrony>,...)' */
							Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0105 @<@/@ /-PR/    S X '&(@C#<:V:Symbol_WYDRUKU.Symbol_wydawnictwa,'UUUUUUUUU') */
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:zakladu:Z|###P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSZaklLink88:NaZak|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Stan:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMStanKoszLink94:NaStan|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Mod:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), 
							/* 0105 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSMOdLink102:NaMOd|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
							
						},
						new object[0],
						new object[0]);
				}
				// Narrow layout mirrors the wide one: full header on request or when
				// P_Nagl_na_stron_ is set, otherwise the short narrow header below.
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P == false){
					if(PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true){
						//FORM PR LINE:    OUTPUT: NAGL_wydruku 23/START
						TextOutputEngine toe_2 = parent.parent.IODrukarkaEkranPlik;
						toe_2.Append(
							typeof(Report_Wydruk_Naglowek_STR_pelny_waski_12),
							new object[]{ 

								/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:LineNaglStrony>,...)' */
								Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:Symbol_WYDRUKU.Symbol_wydawnictwa,'UUUUUUUUU') */
								Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
								/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:Linia_OPER.Linia_wydruku,...)' */
								Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:zakladu:Z|###P0Z0)' */
								Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), 
								/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSZaklLink88:NaZak|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
								Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Stan:Konto:anal|#######P0Z0)' */
								Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), 
								/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMStanKoszLink94:NaStan|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
								Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
								/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Mod:Konto:anal|#######P0Z0)' */
								Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), 
								/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSMOdLink102:NaMOd|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
								Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
								
							},
							new object[0],
							new object[0]);
					}
				}
				// Complement of the narrow test above, so exactly one narrow header is printed.
				if(parent.parent.parent.P_Szeroki.Tak_Nie_P == false && PAR_Pelny_naglowek == false && parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == false){
					//FORM PR LINE:    OUTPUT: NAGL_wydruku 23/START
					TextOutputEngine toe_2 = parent.parent.IODrukarkaEkranPlik;
					toe_2.Append(
						typeof(Report_Wydruk_Naglowek_STR_krot_waski_12),
						new object[]{ 

							/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:LineNaglStrony>,...)' */
							Language.Str(parent.parent.parent.Czy_byl_NAGL_wydruku ? parent.parent.parent.v_Linia_nagl_strony.Linia_wydruku : "", "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:Symbol_WYDRUKU.Symbol_wydawnictwa,'UUUUUUUUU') */
							Language.Str(parent.parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), 
							/* 0122 @<@/@ /-PR/    S X '&(@C#<:V:Linia_OPER.Linia_wydruku,...)' */
							Language.Str(parent.parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:zakladu:Z|###P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyZak.SY_zakladu_Z, "###P0Z0"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSZaklLink88:NaZak|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSZaklLink88.NaZak, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Stan:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyStan.Konto_anal_, "#######P0Z0"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMStanKoszLink94:NaStan|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMStanKoszLink94.NaStan, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:SY:Mod:Konto:anal|#######P0Z0)' */
							Language.Str(parent.tableROB_KASTRA.SyMod.Konto_anal_, "#######P0Z0"), 
							/* 0122 @<@/@ /-PR/    S X '&(:A/NaglWYD:AMSMOdLink102:NaMOd|UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX)' */
							Language.Str(parent.tableAMSMOdLink102.NaMOd, "UXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")
							
						},
						new object[0],
						new object[0]);
				}
				//FORM TH LINE:    OUTPUT: NR_Lin    125
				parent.parent.parent.v_NR_Lini = (PAR_Pelny_naglowek == true || parent.parent.parent.P_Nagl_na_stron_.Tak_Nie_P == true) ? parent.parent.parent.v_dl_nagl_PELNEGO : parent.parent.parent.v_dl_nagl_KROTK_;
			}
		}

		/// <summary> Program entry point. </summary>
		public virtual void Run()
		{
			// Create execution control.
			executionControl = new ExecutionControl('M', true, true, true, true);
			FormStack.Stack.Add(executionControl);
			
			// Process table.
			for(
				int RowNumber = 0;
				RowLoadData(RowNumber);
				RowNumber++)
			{
				// Application events.
				executionControl.ApplicationEvents();
			}
			
			// Runs after the row loop, which always ends after one pass, so the page header is
			// produced exactly once per Run call.
			TaskFinalize();
			
			// Call all TERM routines.
			Terminate();
			
			// Remove execution control.
			FormStack.Stack.Remove(executionControl);
		}

		/// <summary> Program overloaded entry point. </summary>
		public virtual void Run(Nullable<bool> ParamPAR_Pelny_naglowek)
		{

			// A null argument keeps the current value. The backing field is set directly, so no
			// dirty flag or update event fires.
			if(ParamPAR_Pelny_naglowek != null){
				field_PAR_Pelny_naglowek = (bool) ParamPAR_Pelny_naglowek;
			}

			Run();
		}

		/// <summary> Call termination routines. </summary>
		public virtual void Terminate()
		{
			

			// Close sub forms.
			
			if(ProgPlusiNagl_strony_linia_2_PROC != null){
				ProgPlusiNagl_strony_linia_2_PROC.Terminate();
			}
			// Terminate also closes sub forms, unlike the Terminate of Linia_na_wydruku, so
			// CloseForm reaches the header program twice in a row.
			CloseForm();
		}


		/// <summary> Close all sub forms in program. </summary>
		public virtual void CloseForm()
					{
			

			// Close sub forms.
			
			if(ProgPlusiNagl_strony_linia_2_PROC != null){
				ProgPlusiNagl_strony_linia_2_PROC.CloseForm();
			}
		}

		/// <summary> Load form data. </summary>
		public virtual bool RowLoadData(Int32 RowNumber)
		{
			// Disable event handlers.
			executionControl.DisableKeys = true;
			
			// End of table.
			bool retValue;
			bool condition = true;
			
			// ESC pressed.
			condition = (condition || Keyboard.PoolEscKey() == true);
			
			// End of table.
			if(executionControl.CurrentDataRow != -1)
			{
				// Condition is always true here, so the second call to RowLoadData, made once
				// CurrentDataRow has been set, always ends the loop; the polled key result does
				// not change that.
				if(condition == true)
				{
					// Re-enable event handlers.
					executionControl.DisableKeys = false;
					
					// End of table.
					return false;
				}
			}
			
			// Load data.
			retValue = DataInitialize(RowNumber);
			
			// Set current row.
			executionControl.CurrentDataRow = RowNumber;
			
			// Done.
			if(retValue == true)
			{
				// Reset dirty flags.
				ResetDirty();
				
				// Re-enable event handlers.
				executionControl.DisableKeys = false;
				
				// All done.
				return true;
			}
			
			// Reset dirty flags.
			ResetDirty();
			
			// Re-enable event handlers.
			executionControl.DisableKeys = false;
			
			// End of table.
			return false;
		}

		/// <summary> Custom data initializers. </summary>
		private bool DataInitialize(Int32 RowNumber)
		{
			

			// Always true, so the first row always loads.
			return true;
		}

		/// <summary> Process events. </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			
			// Send to main form.
			
			if(ProgPlusiNagl_strony_linia_2_PROC != null){
				ProgPlusiNagl_strony_linia_2_PROC.ProcessKeys(sendKeyBack);
			}
			

			return false;
		}
	}
}
