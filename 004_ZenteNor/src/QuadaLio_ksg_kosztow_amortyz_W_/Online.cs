/*
 * A Windows Forms dialog that holds its option values either as data objects (month, year, yes/no
 * flags, paired from/to bounds) or as string fields normalised through Language.ZeroStr. Each
 * string setter stores a value only when it differs from the current one, then sets a dirty flag
 * and raises an update event. RegisterUpdateHandlers routes every one of these change
 * notifications, plus one event on the parent program, into BindControls, and
 * UnregisterUpdateHandlers removes exactly the same set. The parent must be assigned before those
 * handlers are registered, because registration dereferences it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using KMPRuntime.UI;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.QuadaLio_ksg_kosztow_amortyz_W_
{
	/// <summary>
	/// Summary description for Online.
	/// </summary>
	public partial class Online : System.Windows.Forms.Form
	{

   		/// <summary>
   		/// Every VE_Zbiorowka value passes through Language.ZeroStr with this format: at
   		/// initialisation, in the setter comparison and in the store. The old and new values are
   		/// therefore normalised the same way, and changing the format changes both sides of the
   		/// equality test at once.
   		/// </summary>
   		private const String format_VE_Zbiorowka = "U";

   		/// <summary>
   		/// Format for VE_Wartosci. It is applied in the same three places as the VE_Zbiorowka
   		/// format, so stored and incoming values stay comparable.
   		/// </summary>
   		private const String format_VE_Wartosci = "X";

   		/// <summary>
   		/// Format for v_F7_Opcje. It is used for the initial value, the setter comparison and the
   		/// stored value alike.
   		/// </summary>
   		private const String format_v_F7_Opcje = "XXXXXXXX";

   		/// <summary>
   		/// Format for vButtonOK, applied in the same way as the other string formats.
   		/// </summary>
   		private const String format_vButtonOK = "XXXXXXX";

		 public KMPRuntime.Flow.ExecutionControl executionControl;

		 public KMPRuntime.Lang.FieldStack reflect;

		/// <summary>
		/// Dirty flags are set to true only inside the matching setter, and only when the
		/// normalised value really changes. No member in this class sets them back to false.
		/// </summary>
		public bool isDirty_VE_Zbiorowka;

		public bool isDirty_VE_Wartosci;

		public bool isDirty_v_F7_Opcje;

		public bool isDirty_vButtonOK;

		//FORM2 parent FORM
		[ParentProgram(false, true)]
		public QuadaLio_ksg_kosztow_amortyz_W_ parent;

		//FORM programs

		public IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;

		/// <summary>
		/// These interface-typed program references are public and start as null. They hold
		/// whatever is assigned to them from outside the constructors.
		/// </summary>
		public IPlusDaj_Rok_AMOR_dla_RPlusM_PROC ProgPlusDaj_Rok_AMOR_dla_RPlusM_PROC;

		public IP_Zaklady ProgP_Zaklady;

		public IP_Stanowiska_kosztow ProgP_Stanowiska_kosztow;

		public IPlusSKRST ProgPlusSKRST;

		public IP_SRoMaj ProgP_SRoMaj;

		public INacisnietoButtonOK ProgNacisnietoButtonOK;

		public IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;

		public IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;

		/// <summary>
		/// Each Data* object is created once, when the form is constructed, and is exposed through
		/// a getter-only property. Callers can change its contents but cannot swap the instance
		/// through the property. Its own update event is hooked to BindControls in
		/// RegisterUpdateHandlers.
		/// </summary>
		RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();

		/// <summary>
		/// Hidden keeps the Windows Forms designer from serialising this property into
		/// designer-generated code. The object is therefore built by the field initialiser rather
		/// than by designer code.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr { get { return this.data_VE_M_c_obr; } }

		RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca { get { return this.data_VE_Naz_m_ca; } }

		RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok { get { return this.data_VE_Rok; } }

		/// <summary>
		/// The field starts as the normalised empty string, so a setter call whose normalised value
		/// equals that raises no event. The field is public, and assigning it directly skips
		/// normalisation, the dirty flag and the update event.
		/// </summary>
		public String field_VE_Zbiorowka = Language.ZeroStr("",format_VE_Zbiorowka);

		/// <summary>
		/// Three display labels for the grouping level. The setter accepts any string and does not
		/// check it against this array.
		/// </summary>
		public String[] range_VE_Zbiorowka = new String[] { "Przedsiębiorstwa", "Zakładu", "Stanowiska kosztów" };

			public virtual String FormatVE_Zbiorowka { get { return format_VE_Zbiorowka; } }
	
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String VE_Zbiorowka
		{
			set {
			    // If Language.ZeroStr(value) equals the stored string, nothing happens: no store,
			    // no dirty flag, no event. Because BindControls is subscribed to this event,
			    // writing back an unchanged value does not raise it again.
			    if(field_VE_Zbiorowka != Language.ZeroStr(value,format_VE_Zbiorowka) ) {
			    	// ZeroStr is called a second time here, so the stored value is always the
			    	// normalised form and never the raw argument.
			    	field_VE_Zbiorowka = Language.ZeroStr(value, format_VE_Zbiorowka);
				    // The flag is set before the event fires, so handlers already see
				    // isDirty_VE_Zbiorowka as true.
				    isDirty_VE_Zbiorowka = true;
				    // The event has no subscribers until RegisterUpdateHandlers runs; the null
				    // check keeps earlier assignments from throwing.
				    if (eventUpdate_VE_Zbiorowka!=null)
				    {
				        // The sender is this form and the EventArgs is null, so handlers must not
				        // read properties from the second argument.
				        eventUpdate_VE_Zbiorowka(this, null);
				    }
				
				}			
			}
			get { return field_VE_Zbiorowka; }
		}

		public String field_VE_Wartosci = Language.ZeroStr("",format_VE_Wartosci);

		/// <summary>
		/// Three display labels for the values filter. As with the grouping field, the setter
		/// stores any string after normalisation.
		/// </summary>
		public String[] range_VE_Wartosci = new String[] { "Wszystkie", "Nie przekazane do FK", "Przekazane do FK" };

			public virtual String FormatVE_Wartosci { get { return format_VE_Wartosci; } }
	
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String VE_Wartosci
		{
			set {
			    // Same compare, normalise, flag and raise sequence as VE_Zbiorowka, using the
			    // VE_Wartosci format and event.
			    if(field_VE_Wartosci != Language.ZeroStr(value,format_VE_Wartosci) ) {
			    	field_VE_Wartosci = Language.ZeroStr(value, format_VE_Wartosci);
				    isDirty_VE_Wartosci = true;
				    if (eventUpdate_VE_Wartosci!=null)
				    {
				        eventUpdate_VE_Wartosci(this, null);
				    }
				
				}			
			}
			get { return field_VE_Wartosci; }
		}

		/// <summary>
		/// Several yes/no options share the DataTak_Nie_P type. Each instance has its own event, so
		/// each needs its own subscription in RegisterUpdateHandlers.
		/// </summary>
		RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_ST { get { return this.data_VE_ST; } }

		RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_WNP { get { return this.data_VE_WNP; } }

		RalsaDex.DataTak_Nie_P data_VE_S_Subsyntet_ = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Subsyntet_ { get { return this.data_VE_S_Subsyntet_; } }

		RalsaDex.DataTak_Nie_P data_VE_S_Syntetyka = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Syntetyka { get { return this.data_VE_S_Syntetyka; } }

		RalsaDex.DataTak_Nie_P data_VE_Nagl_Zaklad = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Nagl_Zaklad { get { return this.data_VE_Nagl_Zaklad; } }

		RalsaDex.DataTak_Nie_P data_VE_Nagl_Stanowisko = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Nagl_Stanowisko { get { return this.data_VE_Nagl_Stanowisko; } }

		RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Naglowki { get { return this.data_VE_Naglowki; } }

		RalsaDex.DataTak_Nie_P data_VE_PB_u_m = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_PB_u_m { get { return this.data_VE_PB_u_m; } }

		RalsaDex.DataTak_Nie_P data_VE_PB_b_m = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_PB_b_m { get { return this.data_VE_PB_b_m; } }

		RalsaDex.DataTak_Nie_P data_VE_PB = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_PB { get { return this.data_VE_PB; } }

		RalsaDex.DataTak_Nie_P data_VE_PB_1 = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_PB_1 { get { return this.data_VE_PB_1; } }

		/// <summary>
		/// The OD/DO objects form lower and upper bounds of a range (month, year, plant, cost
		/// account, KRST, dictionary entry). Each bound is a separate instance with a separate
		/// subscription, so editing either bound triggers BindControls.
		/// </summary>
		RalsaDex.DataMiesiac data_qMcOD = new RalsaDex.DataMiesiac();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac qMcOD { get { return this.data_qMcOD; } }

		RalsaDex.DataRok data_qRokOD = new RalsaDex.DataRok();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok qRokOD { get { return this.data_qRokOD; } }

		RalsaDex.DataMiesiac data_qMcDO = new RalsaDex.DataMiesiac();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac qMcDO { get { return this.data_qMcDO; } }

		RalsaDex.DataRok data_qRokDO = new RalsaDex.DataRok();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok qRokDO { get { return this.data_qRokDO; } }

		RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD { get { return this.data_qZakOD; } }

		RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO { get { return this.data_qZakDO; } }

		RalsaDex.DataKonto_anal_ data_qStanKoszOD = new RalsaDex.DataKonto_anal_();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ qStanKoszOD { get { return this.data_qStanKoszOD; } }

		RalsaDex.DataKonto_anal_ data_qStanKoszDO = new RalsaDex.DataKonto_anal_();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKonto_anal_ qStanKoszDO { get { return this.data_qStanKoszDO; } }

		RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD { get { return this.data_qKRSTOD; } }

		RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO { get { return this.data_qKRSTDO; } }

		RalsaDex.DataSySlownik data_qRoMajOD = new RalsaDex.DataSySlownik();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajOD { get { return this.data_qRoMajOD; } }

		RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajDO { get { return this.data_qRoMajDO; } }

		/// <summary>
		/// Public backing field; writing it directly bypasses normalisation, isDirty_v_F7_Opcje and
		/// eventUpdate_v_F7_Opcje.
		/// </summary>
		public String field_v_F7_Opcje = Language.ZeroStr("",format_v_F7_Opcje);

			public virtual String Formatv_F7_Opcje { get { return format_v_F7_Opcje; } }
	
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String v_F7_Opcje
		{
			set {
			    // An unchanged normalised value leaves the flag and event untouched, just as in
			    // the other string setters.
			    if(field_v_F7_Opcje != Language.ZeroStr(value,format_v_F7_Opcje) ) {
			    	field_v_F7_Opcje = Language.ZeroStr(value, format_v_F7_Opcje);
				    isDirty_v_F7_Opcje = true;
				    if (eventUpdate_v_F7_Opcje!=null)
				    {
				        eventUpdate_v_F7_Opcje(this, null);
				    }
				
				}			
			}
			get { return field_v_F7_Opcje; }
		}

		/// <summary>
		/// Public backing field for vButtonOK, initialised to the normalised empty string with its
		/// own format.
		/// </summary>
		public String field_vButtonOK = Language.ZeroStr("",format_vButtonOK);

			public virtual String FormatvButtonOK { get { return format_vButtonOK; } }
	
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vButtonOK
		{
			set {
			    // The vButtonOK setter follows the same guard: it stores, flags and raises only on
			    // a real change of the normalised value.
			    if(field_vButtonOK != Language.ZeroStr(value,format_vButtonOK) ) {
			    	field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
				    isDirty_vButtonOK = true;
				    if (eventUpdate_vButtonOK!=null)
				    {
				        eventUpdate_vButtonOK(this, null);
				    }
				
				}			
			}
			get { return field_vButtonOK; }
		}

		/// <summary>
		/// Yes/no object subscribed to BindControls alongside the other data objects.
		/// </summary>
		RalsaDex.DataTak_Nie_P data_vOK = new RalsaDex.DataTak_Nie_P();

		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P vOK { get { return this.data_vOK; } }

		public KMPRuntime.UI.WideLabel LabelAktualny_miesiac_obrotowy;

		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;

		public KMPRuntime.UI.WideLabel LabelEmpty_Name;

		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;

		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;

		public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;

		public KMPRuntime.UI.WideLabel Labelr_;

		public KMPRuntime.UI.WideLabel LabelZbiorowka_na_szczeblu;

		public KMPRuntime.UI.WideLabel LabelS_u_m_o_w_a_c;

		public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;

		/// <summary>
		/// Unlike the other control fields, these two panels are private, so they are reachable
		/// only from inside the class.
		/// </summary>
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;

		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;

		public KMPRuntime.UI.WideLabel LabelZakres;

		public KMPRuntime.UI.WideLabel LabelOd;

		public KMPRuntime.UI.WideLabel LabelDo;

		public KMPRuntime.UI.WideLabel LabelZa_miesiace;

		public KMPRuntime.UI.NumberEditor EditqMcOD_Miesiac;

		public KMPRuntime.UI.WideLabel LabelEmpty_Name_2;

		public KMPRuntime.UI.NumberEditor EditqRokOD_Rok;

		public KMPRuntime.UI.NumberEditor EditqMcDO_Miesiac;

		public KMPRuntime.UI.WideLabel LabelEmpty_Name_3;

		public KMPRuntime.UI.NumberEditor EditqRokDO_Rok;

		public KMPRuntime.UI.WideLabel LabelZaklad;

		public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;

		public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;

		public KMPRuntime.UI.WideLabel LabelStanowisko_kosztow;

		public KMPRuntime.UI.NumberEditor EditqStanKoszOD_Konto_anal_;

		public KMPRuntime.UI.NumberEditor EditqStanKoszDO_Konto_anal_;

		public KMPRuntime.UI.WideLabel LabelSymbol_KRST;

		public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;

		public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;

		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;

		public KMPRuntime.UI.TextEditor EditqRoMajOD_SySlownik;

		public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;

		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Zbiorowka;

		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Wartosci;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Subsyntet_Tak_Nie_P;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Nagl_Zaklad_Tak_Nie_P;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Nagl_Stanowisko_Tak_Nie_P;

		public KMPRuntime.UI.WideButton Button_;

		public KMPRuntime.UI.WideButton Button__1;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;

		public KMPRuntime.UI.WideButton Button__2;

		public KMPRuntime.UI.WideButton Button__3;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_u_m_Tak_Nie_P;

		public KMPRuntime.UI.WideButton Button__4;

		public KMPRuntime.UI.WideButton Button__5;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_Tak_Nie_P;

		public KMPRuntime.UI.WideButton Button__6;

		public KMPRuntime.UI.WideButton Button__7;

		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PB_1_Tak_Nie_P;

		public KMPRuntime.UI.WideButton ButtonF7_Opcje;

		public KMPRuntime.UI.WideButton ButtonO_K_;

		public KMPRuntime.UI.WideButton ButtonAnuluj;

		public KMPRuntime.UI.CursorParkControl recordInitControl;

		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		/// <summary>
		/// parent stays null with this constructor, and RegisterUpdateHandlers reads
		/// parent.eventUpdate_v_Opcja_Aktywna. Registering handlers on an instance built this way
		/// throws a NullReferenceException.
		/// </summary>
		public Online()
		{
		  	InitializeComponent();
		   	RegisterFields();
		}

		/// <summary>
		/// parent is assigned after InitializeComponent but before RegisterFields, so
		/// RegisterFields and anything it calls can already read parent.
		/// </summary>
		public Online(QuadaLio_ksg_kosztow_amortyz_W_ parentControl)
		{
		  	InitializeComponent();
		  		parent = parentControl;
		   	RegisterFields();
		}

		/// <summary>
		/// These four events are raised only by the string property setters above, and only when
		/// the normalised value changes.
		/// </summary>
		public event System.EventHandler eventUpdate_VE_Zbiorowka;

		public event System.EventHandler eventUpdate_VE_Wartosci;

		public event System.EventHandler eventUpdate_v_F7_Opcje;

		public event System.EventHandler eventUpdate_vButtonOK;

        /// <summary>
        /// Standard designer component container; it is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Adds BindControls to 32 sources: 27 data objects, the four string-property events and
		/// the parent's event. A change in any one of them calls BindControls once. Calling this
		/// method twice doubles every subscription, so each change would then call BindControls
		/// twice.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			// The first three subscriptions cover the displayed month, month name and year.
			VE_M_c_obr.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			this.VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += new System.EventHandler(this.BindControls);
			this.VE_Rok.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			// The form's own string-property events are raised by the setters above, so a setter
			// change leads straight into BindControls.
			eventUpdate_VE_Zbiorowka += new System.EventHandler(this.BindControls);
			eventUpdate_VE_Wartosci += new System.EventHandler(this.BindControls);
			this.VE_ST.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_WNP.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_S_Subsyntet_.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_S_Syntetyka.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_Nagl_Zaklad.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_Nagl_Stanowisko.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_Naglowki.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_PB_u_m.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_PB_b_m.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_PB.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			this.VE_PB_1.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			// Range bounds are subscribed in OD/DO pairs so that either end of a range reacts.
			this.qMcOD.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			this.qRokOD.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			this.qMcDO.eventUpdate_Miesiac += new System.EventHandler(this.BindControls);
			this.qRokDO.eventUpdate_Rok += new System.EventHandler(this.BindControls);
			this.qZakOD.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
			this.qZakDO.eventUpdate_SY_zakladu_Z += new System.EventHandler(this.BindControls);
			this.qStanKoszOD.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			this.qStanKoszDO.eventUpdate_Konto_anal_ += new System.EventHandler(this.BindControls);
			this.qKRSTOD.eventUpdate_KRST += new System.EventHandler(this.BindControls);
			this.qKRSTDO.eventUpdate_KRST += new System.EventHandler(this.BindControls);
			this.qRoMajOD.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
			this.qRoMajDO.eventUpdate_SySlownik += new System.EventHandler(this.BindControls);
			eventUpdate_v_F7_Opcje += new System.EventHandler(this.BindControls);
			eventUpdate_vButtonOK += new System.EventHandler(this.BindControls);
			this.vOK.eventUpdate_Tak_Nie_P += new System.EventHandler(this.BindControls);
			// Requires parent to be non-null. Through this subscription the parent holds a
			// delegate to this form, which keeps the form reachable and receiving calls until
			// UnregisterUpdateHandlers removes it.
			parent.eventUpdate_v_Opcja_Aktywna += new System.EventHandler(this.BindControls);
		}

		/// <summary>
		/// Mirrors RegisterUpdateHandlers line for line. A freshly created delegate removes a
		/// matching subscription because delegates compare equal by target and method. Each -=
		/// removes one occurrence, and removing one that is not present does nothing. After a
		/// double registration, a single call here still leaves one subscription per source.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= new System.EventHandler(this.BindControls);
			this.VE_Rok.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			// Own-event removals must match the additions one-to-one, or BindControls keeps firing
			// on later setter changes.
			eventUpdate_VE_Zbiorowka -= new System.EventHandler(this.BindControls);
			eventUpdate_VE_Wartosci -= new System.EventHandler(this.BindControls);
			this.VE_ST.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_WNP.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_S_Subsyntet_.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_S_Syntetyka.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_Nagl_Zaklad.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_Nagl_Stanowisko.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_Naglowki.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_PB_u_m.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_PB_b_m.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_PB.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.VE_PB_1.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			this.qMcOD.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.qRokOD.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.qMcDO.eventUpdate_Miesiac -= new System.EventHandler(this.BindControls);
			this.qRokDO.eventUpdate_Rok -= new System.EventHandler(this.BindControls);
			this.qZakOD.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
			this.qZakDO.eventUpdate_SY_zakladu_Z -= new System.EventHandler(this.BindControls);
			this.qStanKoszOD.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			this.qStanKoszDO.eventUpdate_Konto_anal_ -= new System.EventHandler(this.BindControls);
			this.qKRSTOD.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.qKRSTDO.eventUpdate_KRST -= new System.EventHandler(this.BindControls);
			this.qRoMajOD.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
			this.qRoMajDO.eventUpdate_SySlownik -= new System.EventHandler(this.BindControls);
			eventUpdate_v_F7_Opcje -= new System.EventHandler(this.BindControls);
			eventUpdate_vButtonOK -= new System.EventHandler(this.BindControls);
			this.vOK.eventUpdate_Tak_Nie_P -= new System.EventHandler(this.BindControls);
			// Without this removal the parent keeps a reference to this form and keeps calling
			// BindControls on it whenever its option event fires.
			parent.eventUpdate_v_Opcja_Aktywna -= new System.EventHandler(this.BindControls);
		}

	}

}
