/*
 * A Windows Forms dialog that holds the values for a report on screen. It keeps three normalized
 * string settings, a set of yes/no option holders, and paired bound holders that share a type.
 * Each string setting has a constant format, a public field, a dirty flag and a change event. Its
 * setter normalizes through Language.ZeroStr and stores the value, marks it dirty and notifies
 * subscribers only when the normalized text differs. The data holders are created once with the
 * form and exposed through getter-only properties, so every reader works on the same instance.
 * Both constructors build the controls before calling RegisterFields.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Report;
using KMPRuntime.UI;
using RalsaDex;

namespace ZenteNor.PlusAnal_zest_WP_Um_Am_wgMatOdpW
{
	public partial class Online : System.Windows.Forms.Form
	{
		/// <summary>
		/// These constants are passed to Language.ZeroStr both in the field initializers and in
		/// every setter, so stored values are always normalized against the same format. Editing
		/// one changes how both the initial value and later assignments are shaped. The public
		/// Format* properties return them unchanged.
		/// </summary>
		private const string format_VE_Klucz = "X";
		private const string format_v_F7_Opcje = "XXXXXXXX";
		private const string format_vButtonOK = "XXXXXXX";

		/// <summary>
		/// Each holder is created once at construction and returned by a getter-only property.
		/// Nothing in this class replaces one, so callers change the held object's state rather
		/// than swapping the reference.
		/// </summary>
		private RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
		private RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
		private RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();
		/// <summary>
		/// Starts as ZeroStr of an empty string rather than null. The field is public, so writing
		/// it directly skips the setter's normalization, the dirty flag and the update event; go
		/// through VE_Klucz to keep all three in step.
		/// </summary>
		public string field_VE_Klucz = Language.ZeroStr("", "X");
		/// <summary>
		/// Two entries, each led by a different digit ("1" and "2"). The array is public and
		/// mutable, so other code can change its contents at run time.
		/// </summary>
		public string[] range_VE_Klucz = new string[] { "1 Zak.+Stan.+Mat.odp.", "2 Mat.odp.+Zak.+Stan." };
		/// <summary>
		/// These yes/no holders share one type but are separate instances, so each option is stored
		/// independently of the others.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_VE_S_Grupy = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_S_PodGrupy = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_S_Rodzaj = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Szeroki = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Opis_1 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Opis_2_3 = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Konstr_wyposaz = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Wymiary_i_uwagi = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Powierzchnia = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Kubatura = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Pojemnosc = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Konta_MPK = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Wart_przed_przec = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Daty = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Notatnik = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Cechy_odpisu_pod = new RalsaDex.DataTak_Nie_P();
		private RalsaDex.DataTak_Nie_P data_VE_Rozchodowane = new RalsaDex.DataTak_Nie_P();
		/// <summary>
		/// Bounds come in pairs whose names end in OD and DO, and each pair shares one type. The
		/// two members of a pair are distinct objects, so setting one never changes its partner.
		/// </summary>
		private RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
		private RalsaDex.DataKonto_anal_ data_qStanKoszOD = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataKonto_anal_ data_qStanKoszDO = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataKonto_anal_ data_qMatOdpOD = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataKonto_anal_ data_qMatOdpDO = new RalsaDex.DataKonto_anal_();
		private RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
		private RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
		private RalsaDex.DataS_Indeks data_qNrInwOD = new RalsaDex.DataS_Indeks();
		private RalsaDex.DataS_Indeks data_qNrInwDO = new RalsaDex.DataS_Indeks();
		private RalsaDex.DataSySlownik data_qGrMajOD = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qGrMajDO = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRoMajOD = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qSWGOD = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qSWGDO = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
		private RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
		/// <summary>
		/// Same pairing as above, here for two DataData holders.
		/// </summary>
		private RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
		private RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
		/// <summary>
		/// Same pattern as field_VE_Klucz: the initial value is normalized with the matching format
		/// constant, and a direct write bypasses the setter.
		/// </summary>
		public string field_v_F7_Opcje = Language.ZeroStr("", "XXXXXXXX");
		public string field_vButtonOK = Language.ZeroStr("", "XXXXXXX");
		/// <summary>
		/// Another yes/no holder, separate from the option holders above and exposed through the
		/// vOK property.
		/// </summary>
		private RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();
		
		/// <summary>
		/// Public fields with no initializer, so both are null until some code assigns them.
		/// </summary>
		public ExecutionControl executionControl;
		
		public FieldStack reflect;
		
		/// <summary>
		/// Each flag becomes true only when its setter stores a normalized value that differs from
		/// the current one. The setters never clear it, so code that consumes the change must reset
		/// the flag itself.
		/// </summary>
		public bool isDirty_VE_Klucz;
		public bool isDirty_v_F7_Opcje;
		public bool isDirty_vButtonOK;
		
		/// <summary>
		/// Backing delegates for the three custom events. Each is null while it has no subscribers,
		/// and the setters check for null before invoking.
		/// </summary>
		private System.EventHandler handlerUpdate_VE_Klucz = null;
		private System.EventHandler handlerUpdate_v_F7_Opcje = null;
		private System.EventHandler handlerUpdate_vButtonOK = null;
		
		/// <summary>
		/// Declared with no initializer, so it stays null unless assigned elsewhere.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Only the second constructor assigns this field. A form built with the parameterless
		/// constructor keeps it null.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusAnal_zest_WP_Um_Am_wgMatOdpW parent;   // service var, to access parent program
		
		/// <summary>
		/// Each field is typed by an interface, so it holds whatever implementation is assigned.
		/// With no initializer, each is null until set.
		/// </summary>
		public AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;   // service var, to execute subprogram
		public AllPrograms.IP_Zaklady ProgP_Zaklady;   // service var, to execute subprogram
		public AllPrograms.IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;   // service var, to execute subprogram
		public AllPrograms.IP_Mater_odpowiedzialni ProgP_Mater_odpowiedzialni;   // service var, to execute subprogram
		public AllPrograms.IPlusSKRST ProgPlusSKRST;   // service var, to execute subprogram
		public AllPrograms.IP_Kartoteka_PRZEG ProgP_Kartoteka_PRZEG;   // service var, to execute subprogram
		public AllPrograms.IP_SGrup ProgP_SGrup;   // service var, to execute subprogram
		public AllPrograms.IP_SRoMaj ProgP_SRoMaj;   // service var, to execute subprogram
		public AllPrograms.IP_SSGW ProgP_SSGW;   // service var, to execute subprogram
		public AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;   // service var, to execute subprogram
		public AllPrograms.IP_STyp ProgP_STyp;   // service var, to execute subprogram
		public AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;   // service var, to execute subprogram
		public AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;   // service var, to execute subprogram
		public AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;   // service var, to execute subprogram
		
		/// <summary>
		/// Leaves parent null. Any code reached from InitializeComponent or RegisterFields must not
		/// rely on parent in this path.
		/// </summary>
		public Online()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the controls created there already exist when
			// RegisterFields executes.
			RegisterFields();
		}
		
		/// <summary>
		/// Lets the owning program pass itself in.
		/// </summary>
		public Online(PlusAnal_zest_WP_Um_Am_wgMatOdpW parentControl)
		{
			InitializeComponent();
			// Assigned between the two calls, so RegisterFields sees parent already set but
			// InitializeComponent does not.
			parent = parentControl;
			RegisterFields();
		}
		
		/// <summary>
		/// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing
		/// this property into generated code. The property is read-only and returns the same holder
		/// instance every time.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr
		{
			get
			{
				return this.data_VE_M_c_obr;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca
		{
			get
			{
				return this.data_VE_Naz_m_ca;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok
		{
			get
			{
				return this.data_VE_Rok;
			}
		}

		/// <summary>
		/// Exposes the format constant so callers can normalize a value the same way the setter
		/// does before comparing.
		/// </summary>
		public virtual string FormatVE_Klucz
		{
			get
			{
				return format_VE_Klucz;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_Klucz
		{
			get
			{
				return this.field_VE_Klucz;
			}
			// Normalizes the incoming value, then compares it with the stored one using string
			// value equality. For example, assigning a value whose normalized form equals the
			// current text does nothing: the flag stays as it was and no event fires. A differing
			// value is stored, flagged and announced, so assigning the same new value twice raises
			// the event only once.
			set
			{
				// The comparison uses the normalized value, so inputs that differ only in ways
				// ZeroStr evens out count as unchanged.
				if (this.field_VE_Klucz != Language.ZeroStr(value, format_VE_Klucz))
				{
					// This second ZeroStr call must use the same format as the comparison above,
					// or the stored value could differ from the one that was tested.
					this.field_VE_Klucz = Language.ZeroStr(value, format_VE_Klucz);
					isDirty_VE_Klucz = true;
					// The event is raised after the field and flag are updated, so handlers read
					// the new value. It passes null EventArgs, so handlers must not dereference
					// the second argument. Handlers run synchronously on the caller's thread. An
					// exception thrown by one reaches the code that assigned the property, after
					// the change has already been stored.
					if (handlerUpdate_VE_Klucz != null)
						handlerUpdate_VE_Klucz(this, null);
				}
			}
		}

		/// <summary>
		/// The option properties below all return their private holder directly and have no setter,
		/// so a caller cannot replace a holder, only change its state.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Grupy
		{
			get
			{
				return this.data_VE_S_Grupy;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_PodGrupy
		{
			get
			{
				return this.data_VE_S_PodGrupy;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Rodzaj
		{
			get
			{
				return this.data_VE_S_Rodzaj;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_ST
		{
			get
			{
				return this.data_VE_ST;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_WNP
		{
			get
			{
				return this.data_VE_WNP;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Szeroki
		{
			get
			{
				return this.data_VE_Szeroki;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Naglowki
		{
			get
			{
				return this.data_VE_Naglowki;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Opis_1
		{
			get
			{
				return this.data_VE_Opis_1;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Opis_2_3
		{
			get
			{
				return this.data_VE_Opis_2_3;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Konstr_wyposaz
		{
			get
			{
				return this.data_VE_Konstr_wyposaz;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Wymiary_i_uwagi
		{
			get
			{
				return this.data_VE_Wymiary_i_uwagi;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Powierzchnia
		{
			get
			{
				return this.data_VE_Powierzchnia;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Kubatura
		{
			get
			{
				return this.data_VE_Kubatura;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Pojemnosc
		{
			get
			{
				return this.data_VE_Pojemnosc;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Konta_MPK
		{
			get
			{
				return this.data_VE_Konta_MPK;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Wart_przed_przec
		{
			get
			{
				return this.data_VE_Wart_przed_przec;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Daty
		{
			get
			{
				return this.data_VE_Daty;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Notatnik
		{
			get
			{
				return this.data_VE_Notatnik;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Cechy_odpisu_pod
		{
			get
			{
				return this.data_VE_Cechy_odpisu_pod;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Rozchodowane
		{
			get
			{
				return this.data_VE_Rozchodowane;
			}
		}

		/// <summary>
		/// Each OD and DO property returns its own private holder. Reading qZakOD and qZakDO gives
		/// two distinct objects even though they share a type.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD
		{
			get
			{
				return this.data_qZakOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO
		{
			get
			{
				return this.data_qZakDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ qStanKoszOD
		{
			get
			{
				return this.data_qStanKoszOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ qStanKoszDO
		{
			get
			{
				return this.data_qStanKoszDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ qMatOdpOD
		{
			get
			{
				return this.data_qMatOdpOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ qMatOdpDO
		{
			get
			{
				return this.data_qMatOdpDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD
		{
			get
			{
				return this.data_qKRSTOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO
		{
			get
			{
				return this.data_qKRSTDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Indeks qNrInwOD
		{
			get
			{
				return this.data_qNrInwOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataS_Indeks qNrInwDO
		{
			get
			{
				return this.data_qNrInwDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajOD
		{
			get
			{
				return this.data_qGrMajOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajDO
		{
			get
			{
				return this.data_qGrMajDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajOD
		{
			get
			{
				return this.data_qRoMajOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajDO
		{
			get
			{
				return this.data_qRoMajDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSWGOD
		{
			get
			{
				return this.data_qSWGOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSWGDO
		{
			get
			{
				return this.data_qSWGDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD
		{
			get
			{
				return this.data_qRodzDzOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO
		{
			get
			{
				return this.data_qRodzDzDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypOD
		{
			get
			{
				return this.data_qTypOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO
		{
			get
			{
				return this.data_qTypDO;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzOD
		{
			get
			{
				return this.data_qDzOD;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzDO
		{
			get
			{
				return this.data_qDzDO;
			}
		}

		/// <summary>
		/// Returns the constant used to normalize v_F7_Opcje.
		/// </summary>
		public virtual string Formatv_F7_Opcje
		{
			get
			{
				return format_v_F7_Opcje;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string v_F7_Opcje
		{
			get
			{
				return this.field_v_F7_Opcje;
			}
			// Same compare, store, flag and notify sequence as VE_Klucz, here with
			// format_v_F7_Opcje and handlerUpdate_v_F7_Opcje. Any change to one setter's order
			// should be applied to all three.
			set
			{
				if (this.field_v_F7_Opcje != Language.ZeroStr(value, format_v_F7_Opcje))
				{
					this.field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
					isDirty_v_F7_Opcje = true;
					if (handlerUpdate_v_F7_Opcje != null)
						handlerUpdate_v_F7_Opcje(this, null);
				}
			}
		}

		/// <summary>
		/// Returns the constant used to normalize vButtonOK.
		/// </summary>
		public virtual string FormatvButtonOK
		{
			get
			{
				return format_vButtonOK;
			}
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK
		{
			get
			{
				return this.field_vButtonOK;
			}
			// Same sequence again, with format_vButtonOK. isDirty_vButtonOK is set before
			// handlerUpdate_vButtonOK runs, so a handler can see the flag already raised.
			set
			{
				if (this.field_vButtonOK != Language.ZeroStr(value, format_vButtonOK))
				{
					this.field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if (handlerUpdate_vButtonOK != null)
						handlerUpdate_vButtonOK(this, null);
				}
			}
		}

		/// <summary>
		/// A yes/no holder, separate from field_vButtonOK. Neither setter touches it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK
		{
			get
			{
				return this.data_vOK;
			}
		}


		/// <summary>
		/// Custom accessors over the handlerUpdate_VE_Klucz delegate. Synchronized on instance
		/// methods locks this form object, so concurrent subscribe and unsubscribe calls cannot
		/// lose a handler.
		/// </summary>
		public event System.EventHandler eventUpdate_VE_Klucz
		{
			// Removing a handler that was never added leaves the delegate unchanged. Removing the
			// last handler sets the backing field back to null, which is the state the setter's
			// null check tests for.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.handlerUpdate_VE_Klucz += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.handlerUpdate_VE_Klucz  -= value; }
		}
		
		/// <summary>
		/// Same pattern over handlerUpdate_v_F7_Opcje, raised by the v_F7_Opcje setter.
		/// </summary>
		public event System.EventHandler eventUpdate_v_F7_Opcje
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.handlerUpdate_v_F7_Opcje += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.handlerUpdate_v_F7_Opcje  -= value; }
		}
		
		/// <summary>
		/// Same pattern over handlerUpdate_vButtonOK, raised by the vButtonOK setter.
		/// </summary>
		public event System.EventHandler eventUpdate_vButtonOK
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { this.handlerUpdate_vButtonOK += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { this.handlerUpdate_vButtonOK  -= value; }
		}
		
		/// <summary>
		/// Public control fields with no initializers. Each stays null until assigned, so code that
		/// touches a control must run only after it has been created.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		/// <summary>
		/// Editor names pair each control with a data holder and its type. For example,
		/// EditqZakOD_SY_zakladu_Z sits next to qZakOD, which is of type DataSY_zakladu_Z.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.WideLabel LabelUporzadkowanie;
		public KMPRuntime.UI.WideLabel LabelZaklad;
		public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;
		public KMPRuntime.UI.NumberEditor EditqStanKoszOD_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EditqStanKoszDO_Konto_anal_;
		public KMPRuntime.UI.WideLabel LabelMaterialnie_odpow_;
		public KMPRuntime.UI.NumberEditor EditqMatOdpOD_Konto_anal_;
		public KMPRuntime.UI.NumberEditor EditqMatOdpDO_Konto_anal_;
		public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
		public KMPRuntime.UI.WideLabel LabelNumer_inwentarzowy;
		public KMPRuntime.UI.TextEditor EditqNrInwOD_S_Indeks;
		public KMPRuntime.UI.TextEditor EditqNrInwDO_S_Indeks;
		public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
		public KMPRuntime.UI.TextEditor EditqGrMajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqGrMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
		public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
		public KMPRuntime.UI.TextEditor EditqSWGOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqSWGDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_dzialalnosci;
		public KMPRuntime.UI.TextEditor EditqRodzDzOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRodzDzDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelTyp_obiektu;
		public KMPRuntime.UI.TextEditor EditqTypOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqTypDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelPrzyjete_do_ekspl_;
		public KMPRuntime.UI.DateEditor EditqDzOD_Data;
		public KMPRuntime.UI.DateEditor EditqDzDO_Data;
		/// <summary>
		/// Check boxes are named after the yes/no holders, and the radio panel after VE_Klucz,
		/// whose range array has two entries.
		/// </summary>
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Klucz;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
		/// <summary>
		/// These buttons are told apart only by numeric suffixes. Their code here gives no role to
		/// any one of them, so check their wiring before reusing or renaming one.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Opis_1_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Opis_2_3_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Konstr_wyposaz_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__6;
		public KMPRuntime.UI.WideButton Button__7;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Wymiary_i_uwagi_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__8;
		public KMPRuntime.UI.WideButton Button__9;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Powierzchnia_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__10;
		public KMPRuntime.UI.WideButton Button__11;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Kubatura_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__12;
		public KMPRuntime.UI.WideButton Button__13;
		public KMPRuntime.UI.WideButton Button__14;
		public KMPRuntime.UI.WideButton Button__15;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Pojemnosc_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__16;
		public KMPRuntime.UI.WideButton Button__17;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Konta_MPK_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__18;
		public KMPRuntime.UI.WideButton Button__19;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Wart_przed_przec_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Daty_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Notatnik_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Cechy_odpisu_pod_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
		/// <summary>
		/// Three named buttons, declared like the others and given no initial value.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonF7_Opcje;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
	}
}
