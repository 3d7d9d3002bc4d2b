/*
 * Runs one interactive program that holds a year parameter, a set of return values and a few
 * working variables as properties. Each property has a dirty flag and a change event, and each is
 * also registered by name in a FieldStack. Run pushes an ExecutionControl onto FormStack and calls
 * TaskInitialize, which runs a start program, settles the working year and runs the
 * Pierwszy_locate task. Run then repeats RowLoadData and RowInitialize, each pass replacing the
 * StAmorBrowse task and pumping application events, and ends with TaskFinalize and Terminate. The
 * parameterised Run overloads only write backing fields and then call Run().
 */
using System;
using System.Windows.Forms;
using KMPRuntime;
using KMPRuntime.Lang;
using KMPRuntime.Flow;
using ZenteNor.AllPrograms;
namespace ZenteNor.StAmor
{
	public  class StAmor : IStAmor
	{
		/// <summary>
		/// Format strings are passed to the Language conversion calls by the matching Format*
		/// property; string-typed fields also use them in Language.ZeroStr, both in the setter and
		/// in the field initializer.
		/// </summary>
		private const string format_PAR_Rok = "####";
		private const string format_RET_SKRST = "###Z0";
		private const string format_RET_SDSP = "UUUU";
		private const string format_RET_StAmorMin = "###.##";
		private const string format_RET_StAmorMax = "###.##";
		private const string format_RET_WspPodw = "##.##";
		private const string format_P_Slownik = "X";
		private const string format_P_Range = "X";
		private const string format_P_RangeOd = "###Z0";
		private const string format_P_RangeDo = "###Z0";
		private const string format_v0_Modyfikacja = "X";
		private const string format_v0_Rok = "####";
		private const string format_v0_SKRST = "###Z0";
		private const string format_v0_SDSP = "UUUU";
		/// <summary>
		/// Created fresh by each Run() call and removed from FormStack when it ends; it stays null
		/// until Run is first called, so RowLoadData needs a prior Run.
		/// </summary>
		public ExecutionControl executionControl;
		/// <summary>
		/// Name-based access to every field, rebuilt by RegisterFields in each constructor; each
		/// entry goes either through a property or straight to its backing field.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Each value has a field_ backing store and an isDirty_ flag; property setters raise the
		/// flag only when the stored value actually changes, and RowLoadData clears all flags
		/// through ResetDirty.
		/// </summary>
		public int field_PAR_Rok;
		public bool isDirty_PAR_Rok;
		public int field_RET_SKRST;
		public bool isDirty_RET_SKRST;
		/// <summary>
		/// Initialised through the same ZeroStr call and format that the setter uses, so the
		/// starting value has the form the setter stores and compares against.
		/// </summary>
		public string field_RET_SDSP = Language.ZeroStr( "", format_RET_SDSP );
		public bool isDirty_RET_SDSP;
		public decimal field_RET_StAmorMin;
		public bool isDirty_RET_StAmorMin;
		public decimal field_RET_StAmorMax;
		public bool isDirty_RET_StAmorMax;
		public decimal field_RET_WspPodw;
		public bool isDirty_RET_WspPodw;
		public bool field_P_Slownik;
		public bool isDirty_P_Slownik;
		public bool field_P_Range;
		public bool isDirty_P_Range;
		public int field_P_RangeOd;
		public bool isDirty_P_RangeOd;
		public int field_P_RangeDo;
		public bool isDirty_P_RangeDo;
		public bool field_v0_Modyfikacja;
		public bool isDirty_v0_Modyfikacja;
		public int field_v0_Rok;
		public bool isDirty_v0_Rok;
		public int field_v0_SKRST;
		public bool isDirty_v0_SKRST;
		public string field_v0_SDSP = Language.ZeroStr( "", format_v0_SDSP );
		public bool isDirty_v0_SDSP;
		/// <summary>
		/// Set only by the constructor that takes a parent control (and so by Provide); the
		/// parameterless constructor leaves it null.
		/// </summary>
		[KMPRuntime.Attribute.ParentProgram( true, true )]
		public object parent;
		/// <summary>
		/// Child task objects: Pierwszy_locate is created once in TaskInitialize, while
		/// StAmorBrowse is replaced on each RowInitialize pass; both stay null until then.
		/// </summary>
		public ZenteNor.StAmor.Pierwszy_locate TaskPierwszy_locate;
		public ZenteNor.StAmor.StAmorBrowse TaskStAmorBrowse;
		/// <summary>
		/// Called programs come from ClassRepository.Repository.Provide with this instance as
		/// owner; each stays null until its step runs, which is why Terminate, CloseForm and
		/// ProcessKeys check for null first.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiZapisz_START_pozycja_menu_PR ProgPlusiZapisz_START_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IPlusDaj_Rok_ZENREREX ProgPlusDaj_Rok_ZENREREX;
		public ZenteNor.AllPrograms.IPlusiZapisz_STOP_pozycja_menu_PR ProgPlusiZapisz_STOP_pozycja_menu_PR;
		public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;

		/// <summary>
		/// Backing delegates for the custom event accessors below; setters invoke them directly and
		/// leave them null while there are no subscribers.
		/// </summary>
		private EventHandler handlerUpdate_PAR_Rok;
		private EventHandler handlerUpdate_RET_SKRST;
		private EventHandler handlerUpdate_RET_SDSP;
		private EventHandler handlerUpdate_RET_StAmorMin;
		private EventHandler handlerUpdate_RET_StAmorMax;
		private EventHandler handlerUpdate_RET_WspPodw;
		private EventHandler handlerUpdate_P_Slownik;
		private EventHandler handlerUpdate_P_Range;
		private EventHandler handlerUpdate_P_RangeOd;
		private EventHandler handlerUpdate_P_RangeDo;
		private EventHandler handlerUpdate_v0_Modyfikacja;
		private EventHandler handlerUpdate_v0_Rok;
		private EventHandler handlerUpdate_v0_SKRST;
		private EventHandler handlerUpdate_v0_SDSP;

		///<summary>Konstruktor klasy programu
		/// </summary>
		/// <remarks>
		/// Wielokrotnego używania klasy można dokonywać wielokrotnie odwołując się do static metody Provide. Tworzy to nową instancje programu.
		/// Używane w C# do tworzenia zmiennych typu programu.
		///</remarks>
		public StAmor()
		{
			// Builds the FieldStack here so that name-based access is ready before any Run call.
			RegisterFields();
		}
		///<summary>Konstruktor klasy programu
		/// </summary>
		/// <remarks>
		/// Używane w C# do tworzenia zmiennych typu programu i ustanawiania, rodzica formatki do którego program ma dołączyć. 
		/// Wielokrotnego używania klasy można dokonywać wielokrotnie odwołując się do static metody Provide. Tworzy to nową instancje programu
		///</remarks>
		public StAmor( object parentControl )
		{
			// The parent is stored before RegisterFields, so the FieldStack built next already
			// sees it set.
			parent = parentControl;
			RegisterFields();
		}
		public virtual string FormatPAR_Rok
		{
			get
			{
				return format_PAR_Rok;
			}
		}
		///<remarks>PAR_Rok - Rok z menu głównego jako parametr.</remarks>
		public virtual int PAR_Rok
		{
			set
			{
				// Equality guard: assigning the current value, for example 5 over a stored 5, sets
				// no dirty flag and raises no event; only a different value like 7 does both.
				if (field_PAR_Rok != value) 
				{
					field_PAR_Rok = value;
					isDirty_PAR_Rok = true;
					if ( handlerUpdate_PAR_Rok != null )
					{
						// Sender is this instance and the event args are null, so subscribers
						// learn which object changed but must read the property for the new value.
						handlerUpdate_PAR_Rok(this, null);
					};
				};
			}
			get
			{
				return field_PAR_Rok;
			}
		}
		public virtual string PAR_Rok_String
		{
			set
			{
				// Parses through ValInt with the overridable format and then goes through the
				// typed setter, so the dirty flag and change event apply to text input as well.
				PAR_Rok = Language.ValInt( value, FormatPAR_Rok);
			}
			get
			{
				return Language.Str( PAR_Rok, FormatPAR_Rok);
			}
		}
		public virtual string FormatRET_SKRST
		{
			get
			{
				return format_RET_SKRST;
			}
		}
		///<remarks>RET_SKRST - Iśtniejący SKRST.</remarks>
		public virtual int RET_SKRST
		{
			set
			{
				if (field_RET_SKRST != value) 
				{
					field_RET_SKRST = value;
					isDirty_RET_SKRST = true;
					if ( handlerUpdate_RET_SKRST != null )
					{
						handlerUpdate_RET_SKRST(this, null);
					};
				};
			}
			get
			{
				return field_RET_SKRST;
			}
		}
		public virtual string RET_SKRST_String
		{
			set
			{
				RET_SKRST = Language.ValInt( value, FormatRET_SKRST);
			}
			get
			{
				return Language.Str( RET_SKRST, FormatRET_SKRST);
			}
		}
		public virtual string FormatRET_SDSP
		{
			get
			{
				return format_RET_SDSP;
			}
		}
		///<remarks>RET_SDSP - Średnio ważony</remarks>
		public virtual string RET_SDSP
		{
			set
			{
				// The incoming value is normalised with ZeroStr before both the comparison and the
				// store, so two inputs that normalise to the same string count as no change.
				if (field_RET_SDSP != Language.ZeroStr( value, format_RET_SDSP )) 
				{
					field_RET_SDSP = Language.ZeroStr( value, format_RET_SDSP );
					isDirty_RET_SDSP = true;
					if ( handlerUpdate_RET_SDSP != null )
					{
						handlerUpdate_RET_SDSP(this, null);
					};
				};
			}
			get
			{
				return field_RET_SDSP;
			}
		}
		public virtual string FormatRET_StAmorMin
		{
			get
			{
				return format_RET_StAmorMin;
			}
		}
		///<remarks>RET_StAmorMin - S min</remarks>
		public virtual decimal RET_StAmorMin
		{
			set
			{
				// The comparison uses the Numbers.Round(value, 2) result, not the raw value, so
				// the stored field and the change test always agree on the same rounded number.
				if (field_RET_StAmorMin != Numbers.Round(value, 2)) 
				{
					field_RET_StAmorMin = Numbers.Round(value, 2);
					isDirty_RET_StAmorMin = true;
					if ( handlerUpdate_RET_StAmorMin != null )
					{
						handlerUpdate_RET_StAmorMin(this, null);
					};
				};
			}
			get
			{
				return field_RET_StAmorMin;
			}
		}
		public virtual string RET_StAmorMin_String
		{
			set
			{
				RET_StAmorMin = Language.ValDec( value, FormatRET_StAmorMin);
			}
			get
			{
				return Language.Str( RET_StAmorMin, FormatRET_StAmorMin);
			}
		}
		public virtual string FormatRET_StAmorMax
		{
			get
			{
				return format_RET_StAmorMax;
			}
		}
		///<remarks>RET_StAmorMax - S max</remarks>
		public virtual decimal RET_StAmorMax
		{
			set
			{
				if (field_RET_StAmorMax != Numbers.Round(value, 2)) 
				{
					field_RET_StAmorMax = Numbers.Round(value, 2);
					isDirty_RET_StAmorMax = true;
					if ( handlerUpdate_RET_StAmorMax != null )
					{
						handlerUpdate_RET_StAmorMax(this, null);
					};
				};
			}
			get
			{
				return field_RET_StAmorMax;
			}
		}
		public virtual string RET_StAmorMax_String
		{
			set
			{
				RET_StAmorMax = Language.ValDec( value, FormatRET_StAmorMax);
			}
			get
			{
				return Language.Str( RET_StAmorMax, FormatRET_StAmorMax);
			}
		}
		public virtual string FormatRET_WspPodw
		{
			get
			{
				return format_RET_WspPodw;
			}
		}
		///<remarks>RET_WspPodw - % podwyższenia</remarks>
		public virtual decimal RET_WspPodw
		{
			set
			{
				if (field_RET_WspPodw != Numbers.Round(value, 2)) 
				{
					field_RET_WspPodw = Numbers.Round(value, 2);
					isDirty_RET_WspPodw = true;
					if ( handlerUpdate_RET_WspPodw != null )
					{
						handlerUpdate_RET_WspPodw(this, null);
					};
				};
			}
			get
			{
				return field_RET_WspPodw;
			}
		}
		public virtual string RET_WspPodw_String
		{
			set
			{
				// Uses the format constant directly rather than the virtual FormatRET_WspPodw, so
				// overriding that property does not change how this text is parsed or printed.
				RET_WspPodw = Language.ValDec( value, format_RET_WspPodw);
			}
			get
			{
				return Language.Str( RET_WspPodw, format_RET_WspPodw);
			}
		}
		public virtual string FormatP_Slownik
		{
			get
			{
				return format_P_Slownik;
			}
		}
		///<remarks>P_Slownik - Taki sam stawki</remarks>
		public virtual bool P_Slownik
		{
			set
			{
				if (field_P_Slownik != value) 
				{
					field_P_Slownik = value;
					isDirty_P_Slownik = true;
					if ( handlerUpdate_P_Slownik != null )
					{
						handlerUpdate_P_Slownik(this, null);
					};
				};
			}
			get
			{
				return field_P_Slownik;
			}
		}
		public virtual string P_Slownik_String
		{
			set
			{
				P_Slownik = Language.ValBool( value, FormatP_Slownik);
			}
			get
			{
				return Language.Str( P_Slownik, FormatP_Slownik);
			}
		}
		public virtual string FormatP_Range
		{
			get
			{
				return format_P_Range;
			}
		}
		///<remarks>P_Range - Tylko okres</remarks>
		public virtual bool P_Range
		{
			set
			{
				if (field_P_Range != value) 
				{
					field_P_Range = value;
					isDirty_P_Range = true;
					if ( handlerUpdate_P_Range != null )
					{
						handlerUpdate_P_Range(this, null);
					};
				};
			}
			get
			{
				return field_P_Range;
			}
		}
		public virtual string P_Range_String
		{
			set
			{
				P_Range = Language.ValBool( value, FormatP_Range);
			}
			get
			{
				return Language.Str( P_Range, FormatP_Range);
			}
		}
		public virtual string FormatP_RangeOd
		{
			get
			{
				return format_P_RangeOd;
			}
		}
		///<remarks>P_RangeOd - Tylko okres od</remarks>
		public virtual int P_RangeOd
		{
			set
			{
				if (field_P_RangeOd != value) 
				{
					field_P_RangeOd = value;
					isDirty_P_RangeOd = true;
					if ( handlerUpdate_P_RangeOd != null )
					{
						handlerUpdate_P_RangeOd(this, null);
					};
				};
			}
			get
			{
				return field_P_RangeOd;
			}
		}
		public virtual string P_RangeOd_String
		{
			set
			{
				P_RangeOd = Language.ValInt( value, FormatP_RangeOd);
			}
			get
			{
				return Language.Str( P_RangeOd, FormatP_RangeOd);
			}
		}
		public virtual string FormatP_RangeDo
		{
			get
			{
				return format_P_RangeDo;
			}
		}
		///<remarks>P_RangeDo - Tylko okres do</remarks>
		public virtual int P_RangeDo
		{
			set
			{
				if (field_P_RangeDo != value) 
				{
					field_P_RangeDo = value;
					isDirty_P_RangeDo = true;
					if ( handlerUpdate_P_RangeDo != null )
					{
						handlerUpdate_P_RangeDo(this, null);
					};
				};
			}
			get
			{
				return field_P_RangeDo;
			}
		}
		public virtual string P_RangeDo_String
		{
			set
			{
				P_RangeDo = Language.ValInt( value, FormatP_RangeDo);
			}
			get
			{
				return Language.Str( P_RangeDo, FormatP_RangeDo);
			}
		}
		public virtual string Formatv0_Modyfikacja
		{
			get
			{
				return format_v0_Modyfikacja;
			}
		}
		///<remarks>v0_Modyfikacja - Czyli wiersz istnieje</remarks>
		public virtual bool v0_Modyfikacja
		{
			set
			{
				if (field_v0_Modyfikacja != value) 
				{
					field_v0_Modyfikacja = value;
					isDirty_v0_Modyfikacja = true;
					if ( handlerUpdate_v0_Modyfikacja != null )
					{
						handlerUpdate_v0_Modyfikacja(this, null);
					};
				};
			}
			get
			{
				return field_v0_Modyfikacja;
			}
		}
		public virtual string v0_Modyfikacja_String
		{
			set
			{
				v0_Modyfikacja = Language.ValBool( value, Formatv0_Modyfikacja);
			}
			get
			{
				return Language.Str( v0_Modyfikacja, Formatv0_Modyfikacja);
			}
		}
		public virtual string Formatv0_Rok
		{
			get
			{
				return format_v0_Rok;
			}
		}
		///<remarks>v0_Rok - Rok startowy okresu</remarks>
		public virtual int v0_Rok
		{
			set
			{
				if (field_v0_Rok != value) 
				{
					field_v0_Rok = value;
					isDirty_v0_Rok = true;
					if ( handlerUpdate_v0_Rok != null )
					{
						handlerUpdate_v0_Rok(this, null);
					};
				};
			}
			get
			{
				return field_v0_Rok;
			}
		}
		public virtual string v0_Rok_String
		{
			set
			{
				v0_Rok = Language.ValInt( value, Formatv0_Rok);
			}
			get
			{
				return Language.Str( v0_Rok, Formatv0_Rok);
			}
		}
		public virtual string Formatv0_SKRST
		{
			get
			{
				return format_v0_SKRST;
			}
		}
		///<remarks>v0_SKRST - Stawki i wartość</remarks>
		public virtual int v0_SKRST
		{
			set
			{
				if (field_v0_SKRST != value) 
				{
					field_v0_SKRST = value;
					isDirty_v0_SKRST = true;
					if ( handlerUpdate_v0_SKRST != null )
					{
						handlerUpdate_v0_SKRST(this, null);
					};
				};
			}
			get
			{
				return field_v0_SKRST;
			}
		}
		public virtual string v0_SKRST_String
		{
			set
			{
				v0_SKRST = Language.ValInt( value, Formatv0_SKRST);
			}
			get
			{
				return Language.Str( v0_SKRST, Formatv0_SKRST);
			}
		}
		public virtual string Formatv0_SDSP
		{
			get
			{
				return format_v0_SDSP;
			}
		}
		///<remarks>v0_SDSP - Symbol</remarks>
		public virtual string v0_SDSP
		{
			set
			{
				if (field_v0_SDSP != Language.ZeroStr( value, format_v0_SDSP )) 
				{
					field_v0_SDSP = Language.ZeroStr( value, format_v0_SDSP );
					isDirty_v0_SDSP = true;
					if ( handlerUpdate_v0_SDSP != null )
					{
						handlerUpdate_v0_SDSP(this, null);
					};
				};
			}
			get
			{
				return field_v0_SDSP;
			}
		}
		public event EventHandler eventUpdate_PAR_Rok
		{
			// Explicit add and remove keep subscribers in the private handler field, the same
			// delegate the PAR_Rok setter invokes.
			add
			{
				handlerUpdate_PAR_Rok += value;
			}
			remove
			{
				handlerUpdate_PAR_Rok -= value;
			}
		}
		public event EventHandler eventUpdate_RET_SKRST
		{
			add
			{
				handlerUpdate_RET_SKRST += value;
			}
			remove
			{
				handlerUpdate_RET_SKRST -= value;
			}
		}
		public event EventHandler eventUpdate_RET_SDSP
		{
			add
			{
				handlerUpdate_RET_SDSP += value;
			}
			remove
			{
				handlerUpdate_RET_SDSP -= value;
			}
		}
		public event EventHandler eventUpdate_RET_StAmorMin
		{
			add
			{
				handlerUpdate_RET_StAmorMin += value;
			}
			remove
			{
				handlerUpdate_RET_StAmorMin -= value;
			}
		}
		public event EventHandler eventUpdate_RET_StAmorMax
		{
			add
			{
				handlerUpdate_RET_StAmorMax += value;
			}
			remove
			{
				handlerUpdate_RET_StAmorMax -= value;
			}
		}
		public event EventHandler eventUpdate_RET_WspPodw
		{
			add
			{
				handlerUpdate_RET_WspPodw += value;
			}
			remove
			{
				handlerUpdate_RET_WspPodw -= value;
			}
		}
		public event EventHandler eventUpdate_P_Slownik
		{
			add
			{
				handlerUpdate_P_Slownik += value;
			}
			remove
			{
				handlerUpdate_P_Slownik -= value;
			}
		}
		public event EventHandler eventUpdate_P_Range
		{
			add
			{
				handlerUpdate_P_Range += value;
			}
			remove
			{
				handlerUpdate_P_Range -= value;
			}
		}
		public event EventHandler eventUpdate_P_RangeOd
		{
			add
			{
				handlerUpdate_P_RangeOd += value;
			}
			remove
			{
				handlerUpdate_P_RangeOd -= value;
			}
		}
		public event EventHandler eventUpdate_P_RangeDo
		{
			add
			{
				handlerUpdate_P_RangeDo += value;
			}
			remove
			{
				handlerUpdate_P_RangeDo -= value;
			}
		}
		public event EventHandler eventUpdate_v0_Modyfikacja
		{
			add
			{
				handlerUpdate_v0_Modyfikacja += value;
			}
			remove
			{
				handlerUpdate_v0_Modyfikacja -= value;
			}
		}
		public event EventHandler eventUpdate_v0_Rok
		{
			add
			{
				handlerUpdate_v0_Rok += value;
			}
			remove
			{
				handlerUpdate_v0_Rok -= value;
			}
		}
		public event EventHandler eventUpdate_v0_SKRST
		{
			add
			{
				handlerUpdate_v0_SKRST += value;
			}
			remove
			{
				handlerUpdate_v0_SKRST -= value;
			}
		}
		public event EventHandler eventUpdate_v0_SDSP
		{
			add
			{
				handlerUpdate_v0_SDSP += value;
			}
			remove
			{
				handlerUpdate_v0_SDSP -= value;
			}
		}
		/// <summary>
		/// Registers all fourteen fields with a name, their type, a getter, a property setter, a
		/// raw setter and a dirty-flag reader.
		/// </summary>
		private void RegisterFields()
		{
			reflect = new FieldStack( this, true);
			// The first setter delegate goes through the property (normalisation, dirty flag,
			// event); the second writes field_ directly with none of those, and the casts unbox,
			// so a boxed value of another type throws InvalidCastException.
			reflect.Register("PAR_Rok", null, typeof(int), 
				delegate() { return PAR_Rok; }, 
				delegate( object val ) { PAR_Rok = (int)val; },
				delegate( object val ) { field_PAR_Rok = (int)val; },
				delegate() { return isDirty_PAR_Rok; } );
			reflect.Register("RET_SKRST", null, typeof(int), 
				delegate() { return RET_SKRST; }, 
				delegate( object val ) { RET_SKRST = (int)val; },
				delegate( object val ) { field_RET_SKRST = (int)val; },
				delegate() { return isDirty_RET_SKRST; } );
			// Unlike the property, the raw setter for this string field skips ZeroStr, so values
			// written through it are stored exactly as given.
			reflect.Register("RET_SDSP", null, typeof(string), 
				delegate() { return RET_SDSP; }, 
				delegate( object val ) { RET_SDSP = (string)val; },
				delegate( object val ) { field_RET_SDSP = (string)val; },
				delegate() { return isDirty_RET_SDSP; } );
			reflect.Register("RET_StAmorMin", null, typeof(decimal), 
				delegate() { return RET_StAmorMin; }, 
				delegate( object val ) { RET_StAmorMin = (decimal)val; },
				delegate( object val ) { field_RET_StAmorMin = (decimal)val; },
				delegate() { return isDirty_RET_StAmorMin; } );
			reflect.Register("RET_StAmorMax", null, typeof(decimal), 
				delegate() { return RET_StAmorMax; }, 
				delegate( object val ) { RET_StAmorMax = (decimal)val; },
				delegate( object val ) { field_RET_StAmorMax = (decimal)val; },
				delegate() { return isDirty_RET_StAmorMax; } );
			reflect.Register("RET_WspPodw", null, typeof(decimal), 
				delegate() { return RET_WspPodw; }, 
				delegate( object val ) { RET_WspPodw = (decimal)val; },
				delegate( object val ) { field_RET_WspPodw = (decimal)val; },
				delegate() { return isDirty_RET_WspPodw; } );
			reflect.Register("P_Slownik", null, typeof(bool), 
				delegate() { return P_Slownik; }, 
				delegate( object val ) { P_Slownik = (bool)val; },
				delegate( object val ) { field_P_Slownik = (bool)val; },
				delegate() { return isDirty_P_Slownik; } );
			reflect.Register("P_Range", null, typeof(bool), 
				delegate() { return P_Range; }, 
				delegate( object val ) { P_Range = (bool)val; },
				delegate( object val ) { field_P_Range = (bool)val; },
				delegate() { return isDirty_P_Range; } );
			reflect.Register("P_RangeOd", null, typeof(int), 
				delegate() { return P_RangeOd; }, 
				delegate( object val ) { P_RangeOd = (int)val; },
				delegate( object val ) { field_P_RangeOd = (int)val; },
				delegate() { return isDirty_P_RangeOd; } );
			reflect.Register("P_RangeDo", null, typeof(int), 
				delegate() { return P_RangeDo; }, 
				delegate( object val ) { P_RangeDo = (int)val; },
				delegate( object val ) { field_P_RangeDo = (int)val; },
				delegate() { return isDirty_P_RangeDo; } );
			reflect.Register("v0_Modyfikacja", null, typeof(bool), 
				delegate() { return v0_Modyfikacja; }, 
				delegate( object val ) { v0_Modyfikacja = (bool)val; },
				delegate( object val ) { field_v0_Modyfikacja = (bool)val; },
				delegate() { return isDirty_v0_Modyfikacja; } );
			reflect.Register("v0_Rok", null, typeof(int), 
				delegate() { return v0_Rok; }, 
				delegate( object val ) { v0_Rok = (int)val; },
				delegate( object val ) { field_v0_Rok = (int)val; },
				delegate() { return isDirty_v0_Rok; } );
			reflect.Register("v0_SKRST", null, typeof(int), 
				delegate() { return v0_SKRST; }, 
				delegate( object val ) { v0_SKRST = (int)val; },
				delegate( object val ) { field_v0_SKRST = (int)val; },
				delegate() { return isDirty_v0_SKRST; } );
			reflect.Register("v0_SDSP", null, typeof(string), 
				delegate() { return v0_SDSP; }, 
				delegate( object val ) { v0_SDSP = (string)val; },
				delegate( object val ) { field_v0_SDSP = (string)val; },
				delegate() { return isDirty_v0_SDSP; } );
		}
		/// <summary>
		/// Called by RowLoadData after each load, so dirty flags describe only changes made since
		/// the most recent row was loaded.
		/// </summary>
		private void ResetDirty()
		{
			isDirty_PAR_Rok = false; 
			isDirty_RET_SKRST = false; 
			isDirty_RET_SDSP = false; 
			isDirty_RET_StAmorMin = false; 
			isDirty_RET_StAmorMax = false; 
			isDirty_RET_WspPodw = false; 
			isDirty_P_Slownik = false; 
			isDirty_P_Range = false; 
			isDirty_P_RangeOd = false; 
			isDirty_P_RangeDo = false; 
			isDirty_v0_Modyfikacja = false; 
			isDirty_v0_Rok = false; 
			isDirty_v0_SKRST = false; 
			isDirty_v0_SDSP = false; 
		}
		///<summary>Statyczna metoda tworząca nową instancję programu i ustanawiająca go jako rodzica. Używana do wywoływania programu z zewnątrz.
		/// </summary>
		/// <remarks>
		///</remarks>
		public static StAmor Provide( object parentControl )
		{
			// Each call returns a new instance attached to parentControl; no state is shared
			// between instances.
			return new StAmor( parentControl );
		}
		///<summary>Inicializuj program.
		/// </summary>
		/// <remarks>
		///</remarks>
		private void TaskInitialize()
		{
			// The start program runs before the year is settled, so it always runs first, even
			// when the year must be fetched.
			ProgPlusiZapisz_START_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_START_pozycja_menu_PR>(this); 
			ProgPlusiZapisz_START_pozycja_menu_PR.Run();
			// A nonzero PAR_Rok is copied into v0_Rok as is; for example PAR_Rok 5 gives v0_Rok 5
			// and skips the fetch below.
			v0_Rok = PAR_Rok; 
			// Zero means no year was supplied, so the year-lookup program is run with v0_Rok
			// (still zero here) and its RET_Rok.Rok replaces v0_Rok.
			if(PAR_Rok == 0)
			{
				ProgPlusDaj_Rok_ZENREREX = ClassRepository.Repository.Provide<IPlusDaj_Rok_ZENREREX>(this); 
				ProgPlusDaj_Rok_ZENREREX.Run( v0_Rok );
				v0_Rok = ProgPlusDaj_Rok_ZENREREX.RET_Rok.Rok; 
			}
			// The locate task runs last, after v0_Rok holds its final value.
			TaskPierwszy_locate = Pierwszy_locate.Provide(this);
			TaskPierwszy_locate.Run(); 
		}
		///<summary>Zakonćz program
		/// </summary>
		/// <remarks>
		///</remarks>
		private void TaskFinalize()
		{
			ProgPlusiZapisz_STOP_pozycja_menu_PR = ClassRepository.Repository.Provide<IPlusiZapisz_STOP_pozycja_menu_PR>(this); 
			ProgPlusiZapisz_STOP_pozycja_menu_PR.Run();
		}
		///<summary>Inicjalizuj wiersz danych w programie.
		/// </summary>
		/// <remarks>
		///</remarks>
		private void RowInitialize()
		{
			// Clears the flag that RowLoadData reads, so the next loop pass stops unless something
			// sets v0_Modyfikacja to true again while the browse task runs.
			v0_Modyfikacja = false;
			// Any earlier browse task is terminated before a new one is made, so this instance
			// holds at most one live StAmorBrowse.
			if ( TaskStAmorBrowse != null )
			{
				TaskStAmorBrowse.Terminate();
			};
			TaskStAmorBrowse = StAmorBrowse.Provide(this);
			TaskStAmorBrowse.Run(); 
		}
		///<summary>Uruchom program bez parametrów
		/// </summary>
		/// <remarks>
		///</remarks>
		public virtual void Run()
		{
			// A new ExecutionControl per Run call; it is pushed onto FormStack before any
			// initialisation and removed only after Terminate.
			executionControl = new ExecutionControl( 'M', true, true, true, true );
			FormStack.Stack.Add( executionControl );
			TaskInitialize();
			// DataInitialize always returns true, so the loop ends only through the escape path in
			// RowLoadData. Trace: row 0 loads, RowInitialize clears v0_Modyfikacja, then row 1
			// sees escape true and returns false, unless the flag was set back to true in between
			// and Esc was not polled.
			for (int row=0; RowLoadData(row); row++)
			{
				RowInitialize();
				// Pumps pending application events once per row, after the browse task for that
				// row has run.
				executionControl.ApplicationEvents();
			};
			// Finalisation runs the stop program before Terminate, which then terminates that same
			// program along with the other children.
			TaskFinalize();
			Terminate();
			FormStack.Stack.Remove( executionControl ); 
		}
		///<summary>Uruchom program z parametrami
		/// </summary>
		/// <remarks>
		///</remarks>
		public virtual void Run( int? ParamPAR_Rok, int? ParamRET_SKRST, string ParamRET_SDSP, decimal? ParamRET_StAmorMin, decimal? ParamRET_StAmorMax, decimal? ParamRET_WspPodw, bool? ParamP_Slownik, bool? ParamP_Range, int? ParamP_RangeOd, int? ParamP_RangeDo )
		{
			// Each supplied argument is written straight into its backing field, bypassing the
			// setters: no dirty flag, no change event and, for the decimals, no Numbers.Round;
			// null arguments leave the current value unchanged.
			if ( ParamPAR_Rok.HasValue )
			{
				this.field_PAR_Rok = ParamPAR_Rok.Value;
			}
			if ( ParamRET_SKRST.HasValue )
			{
				this.field_RET_SKRST = ParamRET_SKRST.Value;
			}
			// RET_SDSP is assigned on every call, even when the argument is null, after passing
			// through ZeroStr with its format.
			field_RET_SDSP = Language.ZeroStr(ParamRET_SDSP, FormatRET_SDSP );
			if ( ParamRET_StAmorMin.HasValue )
			{
				this.field_RET_StAmorMin = ParamRET_StAmorMin.Value;
			}
			if ( ParamRET_StAmorMax.HasValue )
			{
				this.field_RET_StAmorMax = ParamRET_StAmorMax.Value;
			}
			if ( ParamRET_WspPodw.HasValue )
			{
				this.field_RET_WspPodw = ParamRET_WspPodw.Value;
			}
			if ( ParamP_Slownik.HasValue )
			{
				this.field_P_Slownik = ParamP_Slownik.Value;
			}
			if ( ParamP_Range.HasValue )
			{
				this.field_P_Range = ParamP_Range.Value;
			}
			if ( ParamP_RangeOd.HasValue )
			{
				this.field_P_RangeOd = ParamP_RangeOd.Value;
			}
			if ( ParamP_RangeDo.HasValue )
			{
				this.field_P_RangeDo = ParamP_RangeDo.Value;
			}
			Run ();
		}
		/// <summary>
		/// Only the year may be supplied here; all other fields keep their current values before
		/// Run() starts.
		/// </summary>
		public virtual void Run( int? ParamPAR_Rok )
		{
			if ( ParamPAR_Rok.HasValue )
			{
				this.field_PAR_Rok = ParamPAR_Rok.Value;
			}
			Run ();
		}
		///<summary>Bezwzględnie zamknij program
		/// </summary>
		/// <remarks>
		///</remarks>
		public virtual void Terminate()
		{
			// Each child task and called program that was created is terminated, in declaration
			// order, before CloseForm closes their forms.
			if ( TaskPierwszy_locate != null )
			{
				TaskPierwszy_locate.Terminate();
			};
			if ( TaskStAmorBrowse != null )
			{
				TaskStAmorBrowse.Terminate();
			};
			if ( ProgPlusiZapisz_START_pozycja_menu_PR != null )
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.Terminate();
			};
			if ( ProgPlusDaj_Rok_ZENREREX != null )
			{
				ProgPlusDaj_Rok_ZENREREX.Terminate();
			};
			if ( ProgPlusiZapisz_STOP_pozycja_menu_PR != null )
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.Terminate();
			};
			if ( ProgPlusSKRST != null )
			{
				ProgPlusSKRST.Terminate();
			};
			// CloseForm is called after the terminations above, on the same child references,
			// which are not cleared and stay non-null.
			CloseForm();
		}
		///<summary>Zamknij wszystkie formatki tworzone przez program
		/// </summary>
		/// <remarks>
		///</remarks>
		public virtual void CloseForm()
		{
			// Forwards the close to each non-null child; this class closes no form of its own
			// here.
			if ( TaskPierwszy_locate != null )
			{
				TaskPierwszy_locate.CloseForm();
			};
			if ( TaskStAmorBrowse != null )
			{
				TaskStAmorBrowse.CloseForm();
			};
			if ( ProgPlusiZapisz_START_pozycja_menu_PR != null )
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.CloseForm();
			};
			if ( ProgPlusDaj_Rok_ZENREREX != null )
			{
				ProgPlusDaj_Rok_ZENREREX.CloseForm();
			};
			if ( ProgPlusiZapisz_STOP_pozycja_menu_PR != null )
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.CloseForm();
			};
			if ( ProgPlusSKRST != null )
			{
				ProgPlusSKRST.CloseForm();
			};
		}
		///<summary>Wczytaj wiersz danych z wyłuskaniem (Execute after TaskInitialize())
		/// </summary>
		/// <remarks>This is done at least once when the record set is empty
		///</remarks>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Returns true when a row was loaded and the Run loop should process it, false when
			// the loop must stop.
			bool exitLoop = false;
			// Keys stay disabled while a row loads and are re-enabled on each of the three return
			// paths.
			executionControl.DisableKeys = true;
			// Short-circuit: the Esc key is polled only when v0_Modyfikacja is true; when the flag
			// is false, escape is already true and no key is read.
			bool escape = !v0_Modyfikacja || Keyboard.PoolEscKey();
			// The escape check applies only when CurrentDataRow is not -1; when it is -1, the row
			// loads without it.
			if ( executionControl.CurrentDataRow != -1 )
			{
				if( escape )
				{
					executionControl.DisableKeys = false;
					return false; 
				}
			}
			// Row loading is delegated to DataInitialize, and CurrentDataRow is updated whatever
			// it returns.
			exitLoop = DataInitialize(RowNumber);
			executionControl.CurrentDataRow = RowNumber;
			if( exitLoop )
			{
				ResetDirty();
				executionControl.DisableKeys = false;
				return true;
			};
			// Also reached when DataInitialize returns false; dirty flags are cleared and keys
			// re-enabled just as on the success path.
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		///<summary>Przygotuj instrukcje wyboru danych (Execute before RowLoadData)
		/// </summary>
		/// <remarks>Return false if no more rows are avaialble for selection
		///</remarks>
		private bool DataInitialize(int RowNumber)
		{
			// Always true: no data source is queried and every row number counts as loaded.
			return true;
		}
		/// <summary>
		/// Passes the key flag to the locate task and the four called programs that exist, ignoring
		/// their results.
		/// </summary>
		public virtual bool ProcessKeys( bool sendKeyBack )
		{
			if( TaskPierwszy_locate != null )
			{
				TaskPierwszy_locate.ProcessKeys( sendKeyBack );
			};
			if( ProgPlusiZapisz_START_pozycja_menu_PR != null )
			{
				ProgPlusiZapisz_START_pozycja_menu_PR.ProcessKeys( sendKeyBack );
			};
			if( ProgPlusDaj_Rok_ZENREREX != null )
			{
				ProgPlusDaj_Rok_ZENREREX.ProcessKeys( sendKeyBack );
			};
			if( ProgPlusiZapisz_STOP_pozycja_menu_PR != null )
			{
				ProgPlusiZapisz_STOP_pozycja_menu_PR.ProcessKeys( sendKeyBack );
			};
			if( ProgPlusSKRST != null )
			{
				ProgPlusSKRST.ProcessKeys( sendKeyBack );
			};
			// Always returns false, whatever the children report.
			return false;
		}
	}
}
