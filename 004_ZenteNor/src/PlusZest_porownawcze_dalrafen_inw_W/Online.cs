/*
 * A dialog that takes report options from its parent program, lets the user edit them and writes
 * them back to the parent only when the OK action has set vOK. The options are month and year,
 * sort order, six yes/no print flags, and from–to ranges of inventory field, plant and KRŚT
 * symbol. Run sets up an ExecutionControl with PerformGUI, InitializeForm and Terminate as
 * callbacks and shows the form; InitializeForm copies the parent's values in, loads the record
 * with RowLoadData(0) and binds the controls. Every data holder's update event is routed to
 * BindControls, which pushes values into the controls, while the Validated and CheckedChanged
 * handlers copy user edits back. Keys, including the ones the buttons queue, pass through a shared
 * keyboard buffer that ProcessKeys drains, and Terminate finalizes once before closing the helper
 * programs and the form.
 */
using System;
using System.Windows.Forms;
using RalsaDex;
using KMPRuntime.UI;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System.Runtime.CompilerServices;
using KMPRuntime.Attribute;
using System.ComponentModel;
using Strings = KMPRuntime.Lang.Strings;
using GlobalHandlers = KMPRuntime.Flow.GlobalEventHandler;
using Runtime = KMPRuntime.Lang.Runtime;

namespace ZenteNor.PlusZest_porownawcze_dalrafen_inw_W
{
	/// <summary>
	/// Form holding the dialog's working copy of the parent's options. The parent field must be
	/// set, through Provide or the parent constructor, before Run, because TaskInitialize,
	/// TaskFinalize and the zoom lookups all read it.
	/// </summary>
	public class Online
		: Form
	{
		#region Event handlers
		/// <summary>
		/// Raised by the VE_Porzadek setter only after a real change. RegisterUpdateHandlers
		/// subscribes BindControls to it, so the radio panel follows the value.
		/// </summary>
		public event EventHandler eventUpdate_VE_Porzadek;
		/// <summary>
		/// Raised by the vButtonOK setter after a real change, which makes BindControls refresh the
		/// OK button caption.
		/// </summary>
		public event EventHandler eventUpdate_vButtonOK;
		#endregion

		#region Formatted data definition
		/// <summary>
		/// Set by the VE_Porzadek setter, cleared by ResetDirty and read by IsDirty. The dirty
		/// getter registered in RegisterFields also reports it.
		/// </summary>
		public bool isDirty_VE_Porzadek;
		public bool isDirty_vButtonOK;
		/// <summary>
		/// Holders for the month number, the month name and the year. Each holder raises its own
		/// update event and keeps its own dirty flag, which RegisterUpdateHandlers, ResetDirty and
		/// IsDirty visit one by one.
		/// </summary>
		private DataMiesiac data_VE_M_c_obr = new DataMiesiac();
		private DataNazwa_miesiaca data_VE_Naz_m_ca = new DataNazwa_miesiaca();
		private DataRok data_VE_Rok = new DataRok();
		/// <summary>
		/// Hidden from designer serialization, so the designer does not write the holder into
		/// InitializeComponent. The getter hands out the instance created with the form, and no
		/// shown code replaces it.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataMiesiac VE_M_c_obr {
			get { return data_VE_M_c_obr; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataNazwa_miesiaca VE_Naz_m_ca {
			get { return data_VE_Naz_m_ca; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataRok VE_Rok {
			get { return data_VE_Rok; }
		}
		/// <summary>
		/// Format passed to Language.ZeroStr on each write through the VE_Porzadek property. The
		/// raw setter registered in RegisterFields skips this normalization.
		/// </summary>
		private const string format_VE_Porzadek = "U";
		/// <summary>
		/// Starts as the normalized empty value, so assigning an empty string through the setter
		/// finds no change and raises no event.
		/// </summary>
		public string field_VE_Porzadek = Language.ZeroStr("", format_VE_Porzadek);
		public virtual string FormatVE_Porzadek {
			get { return format_VE_Porzadek; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string VE_Porzadek {
			get { return field_VE_Porzadek; }
			set {
				// Compares the current value with the normalized incoming value, not the raw one.
				// Input that normalizes to the current value therefore leaves the dirty flag and
				// the event untouched. This also stops BindControls and
				// RadioPanelVE_Porzadek_CheckedChanged from looping when the panel is set back to
				// the same value.
				if ((field_VE_Porzadek != Language.ZeroStr(value, format_VE_Porzadek)))
				{
					field_VE_Porzadek = Language.ZeroStr(value, format_VE_Porzadek);
					isDirty_VE_Porzadek = true;
					// The event is null while it has no subscribers, which is the case before
					// RegisterUpdateHandlers runs in Run and after UnregisterUpdateHandlers. Null
					// is passed as EventArgs, and the BindControls overload that receives it
					// ignores both arguments.
					if ((eventUpdate_VE_Porzadek != null))
					{
						eventUpdate_VE_Porzadek(this, null);
					}

				}
				
			}
		}
		/// <summary>
		/// The six sort-order choices. InitializeComponent gives the same texts to
		/// RadioPanelVE_Porzadek.RadioItems, and the panel's Value is copied into VE_Porzadek by
		/// its CheckedChanged handler.
		/// </summary>
		public string[] range_VE_Porzadek = {"1 Numer arkusza i liczba porz.", "2 KRŚT+Nr inw", "3 Nr inwentarzowy", "4 Zak+KRŚT+Nr inw", "5 Zak+St.k+KRŚT+Nr inw", "6 Zak+Stan.k+M.odp.+KRŚT+Nr inw"};
		/// <summary>
		/// Yes/no holders for the six print options shown as check boxes. TaskInitialize fills each
		/// one from a parent option, and TaskFinalize copies it back when OK was pressed.
		/// </summary>
		private DataTak_Nie_P data_VE_NalowekNaStr = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_PodkrPozycje = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Tylko_roznice = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Uwagi = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Komentarz = new DataTak_Nie_P();
		private DataTak_Nie_P data_VE_Podmiot = new DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_NalowekNaStr {
			get { return data_VE_NalowekNaStr; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_PodkrPozycje {
			get { return data_VE_PodkrPozycje; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Tylko_roznice {
			get { return data_VE_Tylko_roznice; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Uwagi {
			get { return data_VE_Uwagi; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Komentarz {
			get { return data_VE_Komentarz; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P VE_Podmiot {
			get { return data_VE_Podmiot; }
		}
		/// <summary>
		/// Bounds of the three from–to ranges: the inventory field code is text, while the plant
		/// and KRŚT symbols are integers. Each bound has a zoom lookup in ProcessKeys and a "..."
		/// button beside its editor.
		/// </summary>
		private DataSySlownik data_qPoleOD = new DataSySlownik();
		private DataSySlownik data_qPoleDO = new DataSySlownik();
		private DataSY_zakladu_Z data_qZakOD = new DataSY_zakladu_Z();
		private DataSY_zakladu_Z data_qZakDO = new DataSY_zakladu_Z();
		private DataKRST data_qKRSTOD = new DataKRST();
		private DataKRST data_qKRSTDO = new DataKRST();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qPoleOD {
			get { return data_qPoleOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSySlownik qPoleDO {
			get { return data_qPoleDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakOD {
			get { return data_qZakOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataSY_zakladu_Z qZakDO {
			get { return data_qZakDO; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTOD {
			get { return data_qKRSTOD; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataKRST qKRSTDO {
			get { return data_qKRSTDO; }
		}
		/// <summary>
		/// Format used to normalize vButtonOK, the value BindControls shows as the OK button
		/// caption.
		/// </summary>
		private const string format_vButtonOK = "XXXXXXX";
		/// <summary>
		/// Starts as the normalized empty value. BindControls passes it to Language.Str together
		/// with the default caption.
		/// </summary>
		public string field_vButtonOK = Language.ZeroStr("", format_vButtonOK);
		public virtual string FormatvButtonOK {
			get { return format_vButtonOK; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string vButtonOK {
			get { return field_vButtonOK; }
			set {
				// Same change test as VE_Porzadek: the dirty flag and the event fire only when the
				// normalized value differs.
				if ((field_vButtonOK != Language.ZeroStr(value, format_vButtonOK)))
				{
					field_vButtonOK = Language.ZeroStr(value, format_vButtonOK);
					isDirty_vButtonOK = true;
					if ((eventUpdate_vButtonOK != null))
					{
						eventUpdate_vButtonOK(this, null);
					}

				}
				
			}
		}
		/// <summary>
		/// Result flag of the OK action. EventCustomActivationUser_Action_20 sets it from the
		/// helper program's answer, and TaskFinalize copies values to the parent only while it is
		/// true.
		/// </summary>
		private DataTak_Nie_P data_vOK = new DataTak_Nie_P();
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual DataTak_Nie_P vOK {
			get { return data_vOK; }
		}
		#endregion

		/// <summary>
		/// Subscribes BindControls to every holder's update event, so any value change refreshes
		/// all controls. Run calls this before ShowDialog. DataInitialize calls
		/// UnregisterUpdateHandlers first and then this, which keeps each subscription single.
		/// </summary>
		private void RegisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac += this.BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca += this.BindControls;
			VE_Rok.eventUpdate_Rok += this.BindControls;
			eventUpdate_VE_Porzadek += this.BindControls;
			VE_NalowekNaStr.eventUpdate_Tak_Nie_P += this.BindControls;
			VE_PodkrPozycje.eventUpdate_Tak_Nie_P += this.BindControls;
			VE_Tylko_roznice.eventUpdate_Tak_Nie_P += this.BindControls;
			VE_Uwagi.eventUpdate_Tak_Nie_P += this.BindControls;
			VE_Komentarz.eventUpdate_Tak_Nie_P += this.BindControls;
			VE_Podmiot.eventUpdate_Tak_Nie_P += this.BindControls;
			qPoleOD.eventUpdate_SySlownik += this.BindControls;
			qPoleDO.eventUpdate_SySlownik += this.BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z += this.BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z += this.BindControls;
			qKRSTOD.eventUpdate_KRST += this.BindControls;
			qKRSTDO.eventUpdate_KRST += this.BindControls;
			eventUpdate_vButtonOK += this.BindControls;
			vOK.eventUpdate_Tak_Nie_P += this.BindControls;
		}
		/// <summary>
		/// Removes exactly the subscriptions added above. Terminate calls it before CloseForm, so
		/// value changes made while closing no longer trigger a bind.
		/// </summary>
		private void UnregisterUpdateHandlers()
		{
			VE_M_c_obr.eventUpdate_Miesiac -= this.BindControls;
			VE_Naz_m_ca.eventUpdate_Nazwa_miesiaca -= this.BindControls;
			VE_Rok.eventUpdate_Rok -= this.BindControls;
			eventUpdate_VE_Porzadek -= this.BindControls;
			VE_NalowekNaStr.eventUpdate_Tak_Nie_P -= this.BindControls;
			VE_PodkrPozycje.eventUpdate_Tak_Nie_P -= this.BindControls;
			VE_Tylko_roznice.eventUpdate_Tak_Nie_P -= this.BindControls;
			VE_Uwagi.eventUpdate_Tak_Nie_P -= this.BindControls;
			VE_Komentarz.eventUpdate_Tak_Nie_P -= this.BindControls;
			VE_Podmiot.eventUpdate_Tak_Nie_P -= this.BindControls;
			qPoleOD.eventUpdate_SySlownik -= this.BindControls;
			qPoleDO.eventUpdate_SySlownik -= this.BindControls;
			qZakOD.eventUpdate_SY_zakladu_Z -= this.BindControls;
			qZakDO.eventUpdate_SY_zakladu_Z -= this.BindControls;
			qKRSTOD.eventUpdate_KRST -= this.BindControls;
			qKRSTDO.eventUpdate_KRST -= this.BindControls;
			eventUpdate_vButtonOK -= this.BindControls;
			vOK.eventUpdate_Tak_Nie_P -= this.BindControls;
		}
		/// <summary>
		/// Builds the FieldStack that exposes each field to the runtime under a name. Holder
		/// classes register themselves. The two plain string fields each register four parts: a
		/// getter, a setter that goes through the property (normalization, dirty flag, event), a
		/// raw setter that writes the field directly, and a dirty getter.
		/// </summary>
		private void RegisterFields()
		{
			// A new FieldStack is created on each call, so calling this again replaces the earlier
			// registrations rather than adding to them.
			reflect = new FieldStack(this, false);
			data_VE_M_c_obr.Register(reflect, "VE-M-c obr");
			data_VE_Naz_m_ca.Register(reflect, "VE-Naz m-ca");
			data_VE_Rok.Register(reflect, "VE-Rok");
			// The raw setter stores the value as given. A value restored this way is not
			// normalized, raises no event and leaves isDirty_VE_Porzadek as it was.
			reflect.Register("VE-Porzadek", null, typeof(string), () => { return VE_Porzadek; }, (val) => { VE_Porzadek = (string)val; }, (val) => { field_VE_Porzadek = (string)val; }, () => { return isDirty_VE_Porzadek; });
			data_VE_NalowekNaStr.Register(reflect, "VE-NalowekNaStr");
			data_VE_PodkrPozycje.Register(reflect, "VE-PodkrPozycje");
			data_VE_Tylko_roznice.Register(reflect, "VE-Tylko roznice");
			data_VE_Uwagi.Register(reflect, "VE-Uwagi");
			data_VE_Komentarz.Register(reflect, "VE-Komentarz");
			data_VE_Podmiot.Register(reflect, "VE-Podmiot");
			data_qPoleOD.Register(reflect, "qPoleOD");
			data_qPoleDO.Register(reflect, "qPoleDO");
			data_qZakOD.Register(reflect, "qZakOD");
			data_qZakDO.Register(reflect, "qZakDO");
			data_qKRSTOD.Register(reflect, "qKRSTOD");
			data_qKRSTDO.Register(reflect, "qKRSTDO");
			// Same four-part registration, this time for the caption field vButtonOK.
			reflect.Register("vButtonOK", null, typeof(string), () => { return vButtonOK; }, (val) => { vButtonOK = (string)val; }, (val) => { field_vButtonOK = (string)val; }, () => { return isDirty_vButtonOK; });
			data_vOK.Register(reflect, "vOK");
		}
		/// <summary>
		/// Created only in Run and null until then. BindControls checks for that, but most other
		/// members assume Run has already happened.
		/// </summary>
		public KMPRuntime.Flow.ExecutionControl executionControl;
		/// <summary>
		/// Name-based view of the fields, built by RegisterFields in both constructors.
		/// </summary>
		public FieldStack reflect;
		/// <summary>
		/// Leaves parent null, so this instance can run only if parent is assigned before Run.
		/// </summary>
		public Online() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// Runs after InitializeComponent. The holders it registers already exist, because
			// field initializers run before the constructor body.
			RegisterFields();
		}
		/// <summary>
		/// Constructor used by Provide. It stores the calling program so values can be read from it
		/// at start and written back to it on OK.
		/// </summary>
		public Online(PlusZest_porownawcze_dalrafen_inw_W parentControl) : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}
		/// <summary>
		/// Clears every dirty flag. RowLoadData calls it right after a load, so the values copied
		/// in by TaskInitialize do not count as user edits.
		/// </summary>
		private void ResetDirty()
		{
			VE_M_c_obr.isDirty_Miesiac = false;
			VE_Naz_m_ca.isDirty_Nazwa_miesiaca = false;
			VE_Rok.isDirty_Rok = false;
			isDirty_VE_Porzadek = false;
			VE_NalowekNaStr.isDirty_Tak_Nie_P = false;
			VE_PodkrPozycje.isDirty_Tak_Nie_P = false;
			VE_Tylko_roznice.isDirty_Tak_Nie_P = false;
			VE_Uwagi.isDirty_Tak_Nie_P = false;
			VE_Komentarz.isDirty_Tak_Nie_P = false;
			VE_Podmiot.isDirty_Tak_Nie_P = false;
			qPoleOD.isDirty_SySlownik = false;
			qPoleDO.isDirty_SySlownik = false;
			qZakOD.isDirty_SY_zakladu_Z = false;
			qZakDO.isDirty_SY_zakladu_Z = false;
			qKRSTOD.isDirty_KRST = false;
			qKRSTDO.isDirty_KRST = false;
			isDirty_vButtonOK = false;
			vOK.isDirty_Tak_Nie_P = false;
		}
		/// <summary>
		/// Returns true when any holder or either string field changed since the last ResetDirty.
		/// Terminate and RowLoadData use the result to decide whether RowFinalize must run.
		/// </summary>
		private bool IsDirty()
		{
			bool result = false;
			result = result || VE_M_c_obr.isDirty_Miesiac;
			result = result || VE_Naz_m_ca.isDirty_Nazwa_miesiaca;
			result = result || VE_Rok.isDirty_Rok;
			result = result || isDirty_VE_Porzadek;
			result = result || VE_NalowekNaStr.isDirty_Tak_Nie_P;
			result = result || VE_PodkrPozycje.isDirty_Tak_Nie_P;
			result = result || VE_Tylko_roznice.isDirty_Tak_Nie_P;
			result = result || VE_Uwagi.isDirty_Tak_Nie_P;
			result = result || VE_Komentarz.isDirty_Tak_Nie_P;
			result = result || VE_Podmiot.isDirty_Tak_Nie_P;
			result = result || qPoleOD.isDirty_SySlownik;
			result = result || qPoleDO.isDirty_SySlownik;
			result = result || qZakOD.isDirty_SY_zakladu_Z;
			result = result || qZakDO.isDirty_SY_zakladu_Z;
			result = result || qKRSTOD.isDirty_KRST;
			result = result || qKRSTDO.isDirty_KRST;
			result = result || isDirty_vButtonOK;
			result = result || vOK.isDirty_Tak_Nie_P;
			return result;
		}

		#region External PROVIDE interface
		/// <summary>
		/// Factory for a dialog bound to the given parent. It only constructs the form; Run is what
		/// shows it.
		/// </summary>
		public static Online Provide(PlusZest_porownawcze_dalrafen_inw_W parentControl)
		{
			return new Online(parentControl);
		}
		#endregion

		#region Task default initializator
		/// <summary>
		/// Copies the parent's options into the dialog. Binding is switched off for the whole copy,
		/// so the update event of each assignment does not rebind every control. It is switched
		/// back on at the end, and InitializeForm binds once afterwards.
		/// </summary>
		void TaskInitialize()
		{
			executionControl.BindControls = false;
			VE_M_c_obr.Miesiac = parent.P_mc.Miesiac;
			// The month goes through the month-name program first. The program receives the
			// parent's month and the current name, and its P_Numer_miesiaca and RET_nazwa results
			// replace both. The instance is kept in a field so that ProcessKeys, Terminate and
			// CloseForm can reach it later.
			ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
			ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
			VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
			VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
			// Lets the helper program and this form process buffered keys before the rest of the
			// copy continues.
			ProcessKeys(true);
			VE_Rok.Rok = parent.P_rok.Rok;
			// Goes through the VE_Porzadek setter, so the value is normalized and marked dirty if
			// it differs. RowLoadData clears that flag later.
			VE_Porzadek = parent.P_Klucz;
			VE_NalowekNaStr.Tak_Nie_P = parent.P_Nagl_na_str.Tak_Nie_P;
			VE_PodkrPozycje.Tak_Nie_P = parent.P_Podkreslac_pozycje.Tak_Nie_P;
			// Some parent options are plain values and others are holder objects, hence the mixed
			// member access. TaskFinalize writes back using the same shapes.
			VE_Tylko_roznice.Tak_Nie_P = parent.P_Tylko_roznice;
			VE_Uwagi.Tak_Nie_P = parent.P_Uwagi_komisji;
			VE_Komentarz.Tak_Nie_P = parent.P_Komentarz;
			VE_Podmiot.Tak_Nie_P = parent.P_PodmiotNowyWydruk;
			qPoleOD.SySlownik = parent.P_PoleSpis_od.SySlownik;
			qPoleDO.SySlownik = parent.P_PoleSpis_do.SySlownik;
			qZakOD.SY_zakladu_Z = parent.P_zakl_od.SY_zakladu_Z;
			qZakDO.SY_zakladu_Z = parent.P_zakl_do.SY_zakladu_Z;
			qKRSTOD.KRST = parent.P_KRST_od;
			qKRSTDO.KRST = parent.P_KRST_do;
			executionControl.BindControls = true;
		}
		#endregion

		#region Task finalizator
		/// <summary>
		/// Writes the dialog's values back to the parent and ends the task. The IsActive check
		/// makes it effective once: the first full run sets IsActive to false, so any later call
		/// returns at once.
		/// </summary>
		public virtual void TaskFinalize()
		{
			if (!executionControl.IsActive)
			{
				return;
				
			}
			
			// Values go back only if the OK action set vOK; otherwise the parent keeps its
			// original options. Only the month number is returned, not the month name.
			if (vOK.Tak_Nie_P)
			{
				parent.P_mc.Miesiac = VE_M_c_obr.Miesiac;
			parent.P_rok.Rok = VE_Rok.Rok;
			parent.P_Klucz = VE_Porzadek;
			parent.P_Nagl_na_str.Tak_Nie_P = VE_NalowekNaStr.Tak_Nie_P;
			parent.P_Podkreslac_pozycje.Tak_Nie_P = VE_PodkrPozycje.Tak_Nie_P;
			parent.P_Tylko_roznice = VE_Tylko_roznice.Tak_Nie_P;
			parent.P_Uwagi_komisji = VE_Uwagi.Tak_Nie_P;
			parent.P_Komentarz = VE_Komentarz.Tak_Nie_P;
			parent.P_PodmiotNowyWydruk = VE_Podmiot.Tak_Nie_P;
			parent.P_PoleSpis_od.SySlownik = qPoleOD.SySlownik;
			parent.P_PoleSpis_do.SySlownik = qPoleDO.SySlownik;
			parent.P_zakl_od.SY_zakladu_Z = qZakOD.SY_zakladu_Z;
			parent.P_zakl_do.SY_zakladu_Z = qZakDO.SY_zakladu_Z;
			parent.P_KRST_od = qKRSTOD.KRST;
			parent.P_KRST_do = qKRSTDO.KRST;
			}
			
			#region re-key key
			// If the last key was Esc, it is put back into the keyboard buffer so it is still
			// there for whatever reads the buffer after this dialog.
			if (KMPRuntime.Lang.Strings.StrEquals(Keyboard.GetLastKey(), EventDefs.KeyEsc))
			{
				Keyboard.KeyPut(EventDefs.KeyEsc);
			}
			#endregion
			executionControl.IsActive = false;
		}
		#endregion

		#region Record default initializator
		/// <summary>
		/// Start of a record. It hides the start marker, clears FinalizeRecord so RowFinalize will
		/// run for this record, and processes pending keys.
		/// </summary>
		public virtual void RowInitialize()
		{
			recordInitControl.Visible = false;
			executionControl.FinalizeRecord = false;
			ProcessKeys(true);
		}
		#endregion

		#region Record finalizator
		/// <summary>
		/// Runs at most once per record, because FinalizeRecord is set here and cleared by
		/// RowInitialize. Nothing is saved here; values reach the parent only in TaskFinalize.
		/// </summary>
		public virtual void RowFinalize()
		{
			if (executionControl.FinalizeRecord)
			{
				return;
				
			}
			executionControl.FinalizeRecord = true;
			ProcessKeys(true);
		}
		#endregion

		#region Custom event methods
		/// <summary>
		/// OK action, reached when the OK button queues EventUserAction20. The helper program
		/// receives the current vOK, and its RET_BylOK becomes the new vOK, which TaskFinalize
		/// reads to decide whether to write back.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_20()
		{
			ProgNacisnietoButtonOK = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.INacisnietoButtonOK>(this);
			ProgNacisnietoButtonOK.Run(vOK.Tak_Nie_P);
			vOK.Tak_Nie_P = ProgNacisnietoButtonOK.RET_BylOK.Tak_Nie_P;
			ProcessKeys(true);
			ProcessKeys(true);
		}
		/// <summary>
		/// Cancel action, queued by ButtonAnuluj. The helper program is run with the Esc key and
		/// vOK is left as it is, so unless OK was pressed earlier, TaskFinalize writes nothing
		/// back.
		/// </summary>
		public virtual void EventCustomActivationUser_Action_19()
		{
			ProgPlusiNacisnij_klawisz = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiNacisnij_klawisz>(this);
			ProgPlusiNacisnij_klawisz.Run(EventDefs.KeyEsc);
			ProcessKeys(true);
			ProcessKeys(true);
		}
		#endregion

		#region Form execution control methods
		/// <summary>
		/// Calling program whose option fields this dialog reads at start and writes back on OK.
		/// The parent constructor sets it.
		/// </summary>
		[ParentProgram(false, true)]
		public PlusZest_porownawcze_dalrafen_inw_W parent;
		/// <summary>
		/// Entry point after construction. The ExecutionControl is created here and given its
		/// callbacks: PerformGUI as Flow, InitializeForm as FormInitMethod and Terminate as
		/// TerminateMethod. Handlers are registered before ShowDialog, so changes made while the
		/// dialog is up reach BindControls.
		/// </summary>
		public virtual void Run()
		{
			executionControl = new KMPRuntime.Flow.ExecutionControl('M', true, true, true, true);
			executionControl.Flow = PerformGUI;
			executionControl.FormInitMethod = InitializeForm;
			executionControl.TerminateMethod = Terminate;
			RegisterUpdateHandlers();
			executionControl.ShowDialog(this);
		}
		/// <summary>
		/// Shuts the dialog down once. The IsTerminating guard matters because the calls come back
		/// around: CloseForm calls Close, closing raises OnClosed, and OnClosed calls Terminate
		/// again, which then returns immediately.
		/// </summary>
		public virtual void Terminate()
		{
			if (executionControl.IsTerminating)
			{
				return ;
				
			}
			executionControl.IsTerminating = true;
			// A dirty open record is finalized first, so RowFinalize sees the record before
			// TaskFinalize copies the values out.
			if (executionControl.IsEditing && IsDirty())
			{
				RowFinalize();
				
			}
			TaskFinalize();
			// Each helper field stays null until its program is first used, so only programs that
			// were actually started get terminated.
			if ((ProgPlusiDaj_nazwe_miesiaca_nr != null))
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.Terminate();
				
			}
			if ((ProgPlusPola_Spisowe_F5_SL != null))
			{
				ProgPlusPola_Spisowe_F5_SL.Terminate();
				
			}
			if ((ProgP_Zaklady != null))
			{
				ProgP_Zaklady.Terminate();
				
			}
			if ((ProgPlusSKRST != null))
			{
				ProgPlusSKRST.Terminate();
				
			}
			if ((ProgNacisnietoButtonOK != null))
			{
				ProgNacisnietoButtonOK.Terminate();
				
			}
			if ((ProgPlusiNacisnij_klawisz != null))
			{
				ProgPlusiNacisnij_klawisz.Terminate();
				
			}
			executionControl.IsActive = false;
			UnregisterUpdateHandlers();
			CloseForm();
		}
		/// <summary>
		/// Runs whenever the form closes, including through the window itself. IsOnClosed is set
		/// first so that the nested Terminate and CloseForm path does not call Close again. Focus
		/// then returns to the parent.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			executionControl.IsOnClosed = true;
			Terminate();
			Runtime.FocusParent(this);
			base.OnClosed(e);
		}
		/// <summary>
		/// Helper programs obtained from ClassRepository on first use, each null until then.
		/// ProcessKeys, Terminate and CloseForm null-check all six before forwarding to them.
		/// </summary>
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusPola_Spisowe_F5_SL ProgPlusPola_Spisowe_F5_SL;
		public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
		public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		/// <summary>
		/// Closes the helper programs' forms, then this form. Close is skipped when the form is
		/// already hidden or when the call comes from OnClosed, where the form is closing already.
		/// </summary>
		public virtual void CloseForm()
		{
			if ((ProgPlusiDaj_nazwe_miesiaca_nr != null))
			{
				ProgPlusiDaj_nazwe_miesiaca_nr.CloseForm();
				
			}
			if ((ProgPlusPola_Spisowe_F5_SL != null))
			{
				ProgPlusPola_Spisowe_F5_SL.CloseForm();
				
			}
			if ((ProgP_Zaklady != null))
			{
				ProgP_Zaklady.CloseForm();
				
			}
			if ((ProgPlusSKRST != null))
			{
				ProgPlusSKRST.CloseForm();
				
			}
			if ((ProgNacisnietoButtonOK != null))
			{
				ProgNacisnietoButtonOK.CloseForm();
				
			}
			if ((ProgPlusiNacisnij_klawisz != null))
			{
				ProgPlusiNacisnij_klawisz.CloseForm();
				
			}
			if (Visible && !executionControl.IsOnClosed)
			{
				Close();
				
			}
			
		}
		/// <summary>
		/// A click on the form background while the task is active returns focus to the control the
		/// flow treats as current.
		/// </summary>
		private void Online_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.IsActive)
			{
				executionControl.FocusCurrent();
				
			}
			
		}
		#endregion

		#region Task Previous/Next
		/// <summary>
		/// Loads a record into the dialog and returns whether it did. It loads only while
		/// CurrentDataRow is -1; with any other row current it returns false, and callers then
		/// terminate. Example: after InitializeForm loads row 0, reaching recordFinalizeControl
		/// calls RowLoadData(1), CurrentDataRow is 0, so the result is false and PerformGUI calls
		/// Terminate.
		/// </summary>
		public virtual bool RowLoadData(int RowNumber)
		{
			// Keys stay disabled during the load and are re-enabled on each of the three return
			// paths.
			executionControl.DisableKeys = true;
			// A dirty record is finalized before the check below decides whether to load. The -1
			// test skips finalizing when no record is loaded.
			if (executionControl.IsEditing && IsDirty() && executionControl.CurrentDataRow != -1)
			{
				RowFinalize();
				
			}
			bool loaded;
			if ((executionControl.CurrentDataRow != -1))
			{
				// A row is already current: nothing is loaded, and keys are re-enabled before
				// returning false.
				executionControl.DisableKeys = false;
				return false;
				
			}
			// Binding is off while DataInitialize re-subscribes the handlers and the row number is
			// recorded. It is back on before the first BindControls.
			executionControl.BindControls = false;
			loaded = DataInitialize(RowNumber);
			// Recording the row here is what makes later RowLoadData calls return false.
			executionControl.CurrentDataRow = RowNumber;
			executionControl.BindControls = true;
			if (loaded)
			{
				// Controls are bound once before RowInitialize and again after it, because the key
				// processing inside RowInitialize can change values.
				BindControls();
				// Dirty flags are cleared after the first bind, so values copied in by
				// TaskInitialize do not make Terminate call RowFinalize.
				ResetDirty();
				executionControl.DisableKeys = false;
				RowInitialize();
				BindControls();
				return true;
				
			}
			ResetDirty();
			executionControl.DisableKeys = false;
			return false;
		}
		/// <summary>
		/// Has no data source. It re-subscribes BindControls, removing the handlers first so none
		/// is added twice, and reports success for any row number.
		/// </summary>
		private bool DataInitialize(int RowNumber)
		{
			UnregisterUpdateHandlers();
			RegisterUpdateHandlers();
			return true;
		}
		#endregion

		/// <summary>
		/// Central key dispatcher. Each call first forwards to the helper programs, then takes one
		/// key from the shared buffer and tests it against each branch in turn; a branch that
		/// handles the key sets ActiveKeyCode to null. An unhandled key is sent back out when
		/// sendKeyBack is true, and the method then calls itself for the next key. The recursion
		/// stops when the buffer is empty, when keys cannot be accepted, or when the Next-field
		/// branch returns true.
		/// </summary>
		public virtual bool ProcessKeys(bool sendKeyBack)
		{
			try
			{
				
				if ((ProgPlusiDaj_nazwe_miesiaca_nr != null))
				{
					ProgPlusiDaj_nazwe_miesiaca_nr.ProcessKeys(sendKeyBack);
					
				}
				if ((ProgPlusPola_Spisowe_F5_SL != null))
				{
					ProgPlusPola_Spisowe_F5_SL.ProcessKeys(sendKeyBack);
					
				}
				if ((ProgP_Zaklady != null))
				{
					ProgP_Zaklady.ProcessKeys(sendKeyBack);
					
				}
				if ((ProgPlusSKRST != null))
				{
					ProgPlusSKRST.ProcessKeys(sendKeyBack);
					
				}
				if ((ProgNacisnietoButtonOK != null))
				{
					ProgNacisnietoButtonOK.ProcessKeys(sendKeyBack);
					
				}
				if ((ProgPlusiNacisnij_klawisz != null))
				{
					ProgPlusiNacisnij_klawisz.ProcessKeys(sendKeyBack);
					
				}
				// If the execution control refuses keys for this form, the buffer is cleared
				// instead of being kept for later, and nothing is dispatched.
				if (!executionControl.CanAcceptKeys(this, recordInitControl))
				{
					Keyboard.KeyClear();
					return false;
					
				}
				// Blocks nested key handling while this key is dispatched. The finally block
				// re-enables it on every exit, including the early returns.
				executionControl.DisableKeys = true;
				string ActiveKeyCode;
			// Peeking first means an empty buffer returns without consuming anything.
			// PoolKeyBuffer then removes the key being handled.
			ActiveKeyCode = Keyboard.PeekKeyBuffer();
			
			if (string.IsNullOrEmpty(ActiveKeyCode)) return false;
			
				ActiveKeyCode = Keyboard.PoolKeyBuffer();
			
			#region User action 20 key
			// Queued by ButtonO_K__Click; runs the OK action.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventUserAction20))
			{
				EventCustomActivationUser_Action_20();
				ActiveKeyCode = null;
			}
			#endregion
			
			#region User action 19 key
			// Queued by ButtonAnuluj_Click; runs the cancel action.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventUserAction19))
			{
				EventCustomActivationUser_Action_19();
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Global Hot-Keys
			// Application-wide hot keys get their turn after the form's custom actions and before
			// the standard close, cancel and exit branches.
			if (ZenteNor.Main_Program.Main_Program.This.ProcessKeys(ActiveKeyCode, this))
			{
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Close key - Close the form and terminate the task
			// Close and Exit both go through Terminate, which still writes values back if vOK is
			// set.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventClose))
			{
				Terminate();
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Cancel key - Set previous/default values
			// Cancel tries to reload the record. RowLoadData(0) succeeds only while no row is
			// current, so once a row is loaded the result is false and the dialog terminates
			// instead.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventCancel))
			{
				if (RowLoadData(0))
				{
					BindControls();
					
				} else
				{
					Terminate();
					
				}
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Exit key - Perform task finalize and terminate
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventExit))
			{
				Terminate();
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Zoom key
			// Zoom opens the lookup for whichever range editor has focus. The editor's pending
			// input is copied into its holder first, so the lookup starts from what was typed. The
			// lookup's result then replaces the holder value, and its update event rebinds the
			// editor.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventZoom))
			{
				if(EditqPoleOD_SySlownik.ContainsFocus || ActiveControl==EditqPoleOD_SySlownik)
				{
					// The null check keeps a later editor block from running once one lookup has
					// consumed the key, even if focus moved during that lookup.
					if (ActiveKeyCode != null)
					{
						// Uses the same guard as the Validated handler, because Validated has not
						// run yet while focus is still inside the editor.
						if (executionControl.BindControls && EditqPoleOD_SySlownik.Enabled && !EditqPoleOD_SySlownik.ReadOnly && EditqPoleOD_SySlownik.IsUserModified) qPoleOD.SySlownik = EditqPoleOD_SySlownik.Text;
						ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPola_Spisowe_F5_SL>(this);
						ProgPlusPola_Spisowe_F5_SL.Run(parent.P_rok.Rok, parent.P_mc.Miesiac, qPoleOD.SySlownik, true);
						qPoleOD.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						ActiveKeyCode = null;
					}
				}
				if(EditqPoleDO_SySlownik.ContainsFocus || ActiveControl==EditqPoleDO_SySlownik)
				{
					if (ActiveKeyCode != null)
					{
						if (executionControl.BindControls && EditqPoleDO_SySlownik.Enabled && !EditqPoleDO_SySlownik.ReadOnly && EditqPoleDO_SySlownik.IsUserModified) qPoleDO.SySlownik = EditqPoleDO_SySlownik.Text;
						ProgPlusPola_Spisowe_F5_SL = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusPola_Spisowe_F5_SL>(this);
						ProgPlusPola_Spisowe_F5_SL.Run(parent.P_rok.Rok, parent.P_mc.Miesiac, qPoleDO.SySlownik, true);
						qPoleDO.SySlownik = ProgPlusPola_Spisowe_F5_SL.RET_SyPoSpis.SySlownik;
						ProcessKeys(true);
						ProcessKeys(true);
						ActiveKeyCode = null;
					}
				}
				if(EditqZakOD_SY_zakladu_Z.ContainsFocus || ActiveControl==EditqZakOD_SY_zakladu_Z)
				{
					if (ActiveKeyCode != null)
					{
						// The editor's decimal Value is cast to int. The designer limits these
						// editors to 0–999, so the cast stays within int range.
						if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
						ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
						ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakOD.SY_zakladu_Z, true);
						qZakOD.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						ActiveKeyCode = null;
					}
				}
				if(EditqZakDO_SY_zakladu_Z.ContainsFocus || ActiveControl==EditqZakDO_SY_zakladu_Z)
				{
					if (ActiveKeyCode != null)
					{
						if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
						ProgP_Zaklady = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IP_Zaklady>(this);
						ProgP_Zaklady.Run(parent.v0_rok.Rok, qZakDO.SY_zakladu_Z, true);
						qZakDO.SY_zakladu_Z = ProgP_Zaklady.RET_Symbol.SY_zakladu_Z;
						ProcessKeys(true);
						ProcessKeys(true);
						ActiveKeyCode = null;
					}
				}
				if(EditqKRSTOD_KRST.ContainsFocus || ActiveControl==EditqKRSTOD_KRST)
				{
					if (ActiveKeyCode != null)
					{
						if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
						ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
						ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTOD.KRST, true);
						qKRSTOD.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						ActiveKeyCode = null;
					}
				}
				if(EditqKRSTDO_KRST.ContainsFocus || ActiveControl==EditqKRSTDO_KRST)
				{
					if (ActiveKeyCode != null)
					{
						if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
						ProgPlusSKRST = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusSKRST>(this);
						ProgPlusSKRST.Run(parent.v0_rok.Rok, qKRSTDO.KRST, true);
						qKRSTDO.KRST = ProgPlusSKRST.RET_SKRST;
						ProcessKeys(true);
						ProcessKeys(true);
						ActiveKeyCode = null;
					}
				}
				// The zoom key counts as handled even when no range editor had focus, so it is
				// never sent back out.
				ActiveKeyCode = null;
			}
			#endregion
			
			#region View refresh key
			// View refresh uses the same reload-or-terminate path as Cancel.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventViewRefresh))
			{
				if (RowLoadData(0))
				{
					BindControls();
					
				} else
				{
					Terminate();
					
				}
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Previous tab key
			// Shift+Tab is sent only when the focused control does not use the key itself.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventPreviousField))
			{
				if(!Keyboard.AcceptsKey(ActiveKeyCode, ActiveControl))
					Keyboard.SendShiftTabKey();
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Next tab key
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventNextField))
			{
				// When focus can move forward and the call came from ProcessCmdKey (sendKeyBack is
				// false), the method returns true. The form then reports the key as processed, and
				// the buffer is not drained further on this call.
				if(!Keyboard.AcceptsKey(ActiveKeyCode, ActiveControl) && SelectNextControl(ActiveControl, true, true, true, true) && !sendKeyBack) return true;
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Switch to Update mode key
			// BindControls sets each editor's ReadOnly from IsSelectMode, so both mode switches
			// are followed by a bind to apply the new state at once.
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventModifyRecords))
			{
				executionControl.SwitchToUpdate();
				BindControls();
				ActiveKeyCode = null;
			}
			#endregion
			
			#region Switch to Select mode key
			if (Keyboard.IsEventKey(ActiveKeyCode, EventDefs.EventQueryRecords))
			{
				executionControl.SwitchToSelect();
				BindControls();
				ActiveKeyCode = null;
			}
			#endregion
			
			// Whatever the global handlers return is still treated as unhandled unless it is null.
			ActiveKeyCode = GlobalHandlers.HandleGlobalEvents(ActiveKeyCode);
			// The resend is skipped when sendKeyBack is false, as in ProcessCmdKey, where the base
			// class receives the key instead.
			if (sendKeyBack && (ActiveKeyCode != null)) Keyboard.SendKeys(ActiveKeyCode);
			}
			finally
			{
				executionControl.DisableKeys = false;
			}
			// Processes the next buffered key, one key per call. For example, three queued keys
			// lead to three dispatches and a fourth call that finds the buffer empty and returns
			// false.
			ProcessKeys(sendKeyBack);
			return false;
		}
		/// <summary>
		/// FormInitMethod of the execution control. It copies the parent's values in, loads record
		/// 0, runs the flow from the active control and binds; if the load fails, the dialog
		/// terminates at once.
		/// </summary>
		private void InitializeForm()
		{
			TaskInitialize();
			bool load = true;
			load = this.RowLoadData(0);
			executionControl.ExecuteFlow(this, null, ActiveControl);
			this.BindControls();
			if ((!load))
			{
				this.Terminate();
				
			}
			
		}
		private void Online_Shown(System.Object sender, System.EventArgs e)
		{
		}
		/// <summary>
		/// Flow callback invoked with the tab position being reached. It handles two positions,
		/// after the month editor and the end marker, and returns true in every case.
		/// </summary>
		public virtual bool PerformGUI(int tabIndex, bool direction, bool keyboard)
		{
			// The month editor has TabIndex 1, so this branch fires at position 2. On a keyboard
			// move, the month-name program recomputes the name and may adjust the number, keeping
			// the disabled name field in step.
			if (tabIndex == (EditVE_M_c_obr_Miesiac.TabIndex+1))
			{
				if (keyboard)
				{
					ProgPlusiDaj_nazwe_miesiaca_nr = ClassRepository.Repository.Provide<ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr>(this);
					ProgPlusiDaj_nazwe_miesiaca_nr.Run(VE_M_c_obr.Miesiac, VE_Naz_m_ca.Nazwa_miesiaca, true);
					VE_M_c_obr.Miesiac = ProgPlusiDaj_nazwe_miesiaca_nr.P_Numer_miesiaca;
					VE_Naz_m_ca.Nazwa_miesiaca = ProgPlusiDaj_nazwe_miesiaca_nr.RET_nazwa.Nazwa_miesiaca;
					ProcessKeys(true);
				}
				ProcessKeys(true);
			}
			// Reaching the end marker (recordFinalizeControl, TabIndex 31) finishes the record.
			// The start marker is made visible and current, focus moves forward in tab order, and
			// the next row is requested; because RowLoadData loads only while no row is current,
			// this request normally ends the dialog.
			if (tabIndex == recordFinalizeControl.TabIndex)
			{
				recordInitControl.Visible = true;
				executionControl.CurrentControl = recordInitControl;
				SelectNextControl(this, true, true, true, true);
				if (!RowLoadData(executionControl.CurrentDataRow + 1))
				{
					Terminate();
				}
			}
			return true;
		}
		/// <summary>
		/// Queues the raw key and dispatches it with sendKeyBack false, the same way ProcessCmdKey
		/// does.
		/// </summary>
		private void Online_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			Keyboard.KeyPut(e.KeyData);
			ProcessKeys(false);
		}
		/// <summary>
		/// Event-handler form of BindControls for the holders' update events; both arguments are
		/// ignored.
		/// </summary>
		public virtual void BindControls(object sender, System.EventArgs e)
		{
			BindControls();
		}
		/// <summary>
		/// Pushes every held value into its control. It does nothing before Run creates
		/// executionControl, or while binding is switched off, which is how TaskInitialize and
		/// RowLoadData batch their changes.
		/// </summary>
		private void BindControls()
		{
			if (executionControl == null)
			{
				return;
				
			}
			if (!executionControl.BindControls)
			{
				return;
				
			}
			// Hides the title-bar control box on each bind.
			this.ControlBox = false;
			// Editors are read-only in Select mode and editable in every other mode.
			EditVE_M_c_obr_Miesiac.ReadOnly = executionControl.IsSelectMode;
			decimal monthValue;
			// Holders store integers and NumberEditor takes decimals, hence the casts; month 3
			// becomes 3m.
			monthValue = (decimal)VE_M_c_obr.Miesiac;
			EditVE_M_c_obr_Miesiac.SetValueIfDifferent(monthValue);
			EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly = executionControl.IsSelectMode;
			string monthName;
			monthName = VE_Naz_m_ca.Nazwa_miesiaca;
			EditVE_Naz_m_ca_Nazwa_miesiaca.SetTextIfDifferent(monthName);
			EditVE_Rok_Rok.ReadOnly = executionControl.IsSelectMode;
			decimal yearValue;
			yearValue = (decimal)VE_Rok.Rok;
			EditVE_Rok_Rok.SetValueIfDifferent(yearValue);
			EditqPoleOD_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string fieldFrom;
			fieldFrom = qPoleOD.SySlownik;
			EditqPoleOD_SySlownik.SetTextIfDifferent(fieldFrom);
			EditqPoleDO_SySlownik.ReadOnly = executionControl.IsSelectMode;
			string fieldTo;
			fieldTo = qPoleDO.SySlownik;
			EditqPoleDO_SySlownik.SetTextIfDifferent(fieldTo);
			EditqZakOD_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal plantFrom;
			plantFrom = (decimal)qZakOD.SY_zakladu_Z;
			EditqZakOD_SY_zakladu_Z.SetValueIfDifferent(plantFrom);
			EditqZakDO_SY_zakladu_Z.ReadOnly = executionControl.IsSelectMode;
			decimal plantTo;
			plantTo = (decimal)qZakDO.SY_zakladu_Z;
			EditqZakDO_SY_zakladu_Z.SetValueIfDifferent(plantTo);
			EditqKRSTOD_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal krstFrom;
			krstFrom = (decimal)qKRSTOD.KRST;
			EditqKRSTOD_KRST.SetValueIfDifferent(krstFrom);
			EditqKRSTDO_KRST.ReadOnly = executionControl.IsSelectMode;
			decimal krstTo;
			krstTo = (decimal)qKRSTDO.KRST;
			EditqKRSTDO_KRST.SetValueIfDifferent(krstTo);
			// Setting the radio panel and check boxes can raise their CheckedChanged handlers,
			// which write the same value back. The VE_Porzadek setter ignores an unchanged value,
			// so no further event follows from it.
			RadioPanelVE_Porzadek.Value = VE_Porzadek;
			CheckBoxVE_NalowekNaStr_Tak_Nie_P.Checked = VE_NalowekNaStr.Tak_Nie_P;
			CheckBoxVE_PodkrPozycje_Tak_Nie_P.Checked = VE_PodkrPozycje.Tak_Nie_P;
			CheckBoxVE_Tylko_roznice_Tak_Nie_P.Checked = VE_Tylko_roznice.Tak_Nie_P;
			CheckBoxVE_Uwagi_Tak_Nie_P.Checked = VE_Uwagi.Tak_Nie_P;
			CheckBoxVE_Komentarz_Tak_Nie_P.Checked = VE_Komentarz.Tak_Nie_P;
			CheckBoxVE_Podmiot_Tak_Nie_P.Checked = VE_Podmiot.Tak_Nie_P;
			// The caption comes from vButtonOK, with "&O.K." passed as the second argument; the
			// ampersand makes O the access key.
			ButtonO_K_.Text = Language.Str(vButtonOK, "&O.K.");
			Runtime.UpdateActiveControl(this);
		}
		/// <summary>
		/// Enter handlers record the focused control as current. The status line is reset only when
		/// HasControlChanged reports a move to a different control.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		/// <summary>
		/// Validated handlers copy the edited value back only when binding is on, the editor is
		/// enabled and editable, and IsUserModified is set. They then record the previous and
		/// current controls and run the flow from the control being left to the new active control.
		/// </summary>
		private void EditVE_M_c_obr_Miesiac_Validated(System.Object sender, System.EventArgs e)
		{
		// The month editor's range of 0–99 fits the int cast.
		if (executionControl.BindControls && EditVE_M_c_obr_Miesiac.Enabled && !EditVE_M_c_obr_Miesiac.ReadOnly && EditVE_M_c_obr_Miesiac.IsUserModified) VE_M_c_obr.Miesiac = (int)EditVE_M_c_obr_Miesiac.Value;
			executionControl.PreviousControl = EditVE_M_c_obr_Miesiac;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditVE_Naz_m_ca_Nazwa_miesiaca_Validated(System.Object sender, System.EventArgs e)
		{
		// The designer disables the name editor, so this test is false unless something enables
		// it. When it does pass, Common.FindRangedText matches the typed text against the holder's
		// range of names, and the result is written to both the holder and the editor.
		if (executionControl.BindControls && EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled && !EditVE_Naz_m_ca_Nazwa_miesiaca.ReadOnly && EditVE_Naz_m_ca_Nazwa_miesiaca.IsUserModified)
		{
			string newstr = Common.FindRangedText(EditVE_Naz_m_ca_Nazwa_miesiaca.Text, VE_Naz_m_ca.Nazwa_miesiaca, VE_Naz_m_ca.range_Nazwa_miesiaca);
			VE_Naz_m_ca.Nazwa_miesiaca = newstr; EditVE_Naz_m_ca_Nazwa_miesiaca.Text = newstr;
		}
			executionControl.PreviousControl = EditVE_Naz_m_ca_Nazwa_miesiaca;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditVE_Rok_Rok_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditVE_Rok_Rok_Validated(System.Object sender, System.EventArgs e)
		{
		// The year editor's range of 0–9999 fits the int cast.
		if (executionControl.BindControls && EditVE_Rok_Rok.Enabled && !EditVE_Rok_Rok.ReadOnly && EditVE_Rok_Rok.IsUserModified) VE_Rok.Rok = (int)EditVE_Rok_Rok.Value;
			executionControl.PreviousControl = EditVE_Rok_Rok;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqPoleOD_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditqPoleOD_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
		if (executionControl.BindControls && EditqPoleOD_SySlownik.Enabled && !EditqPoleOD_SySlownik.ReadOnly && EditqPoleOD_SySlownik.IsUserModified) qPoleOD.SySlownik = EditqPoleOD_SySlownik.Text;
			executionControl.PreviousControl = EditqPoleOD_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqPoleDO_SySlownik_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditqPoleDO_SySlownik_Validated(System.Object sender, System.EventArgs e)
		{
		if (executionControl.BindControls && EditqPoleDO_SySlownik.Enabled && !EditqPoleDO_SySlownik.ReadOnly && EditqPoleDO_SySlownik.IsUserModified) qPoleDO.SySlownik = EditqPoleDO_SySlownik.Text;
			executionControl.PreviousControl = EditqPoleDO_SySlownik;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqZakOD_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditqZakOD_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
		{
		// Plant and KRŚT editors follow the same pattern, each with a 0–999 range.
		if (executionControl.BindControls && EditqZakOD_SY_zakladu_Z.Enabled && !EditqZakOD_SY_zakladu_Z.ReadOnly && EditqZakOD_SY_zakladu_Z.IsUserModified) qZakOD.SY_zakladu_Z = (int)EditqZakOD_SY_zakladu_Z.Value;
			executionControl.PreviousControl = EditqZakOD_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqZakDO_SY_zakladu_Z_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditqZakDO_SY_zakladu_Z_Validated(System.Object sender, System.EventArgs e)
		{
		if (executionControl.BindControls && EditqZakDO_SY_zakladu_Z.Enabled && !EditqZakDO_SY_zakladu_Z.ReadOnly && EditqZakDO_SY_zakladu_Z.IsUserModified) qZakDO.SY_zakladu_Z = (int)EditqZakDO_SY_zakladu_Z.Value;
			executionControl.PreviousControl = EditqZakDO_SY_zakladu_Z;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqKRSTOD_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditqKRSTOD_KRST_Validated(System.Object sender, System.EventArgs e)
		{
		if (executionControl.BindControls && EditqKRSTOD_KRST.Enabled && !EditqKRSTOD_KRST.ReadOnly && EditqKRSTOD_KRST.IsUserModified) qKRSTOD.KRST = (int)EditqKRSTOD_KRST.Value;
			executionControl.PreviousControl = EditqKRSTOD_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void EditqKRSTDO_KRST_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void EditqKRSTDO_KRST_Validated(System.Object sender, System.EventArgs e)
		{
		if (executionControl.BindControls && EditqKRSTDO_KRST.Enabled && !EditqKRSTDO_KRST.ReadOnly && EditqKRSTDO_KRST.IsUserModified) qKRSTDO.KRST = (int)EditqKRSTDO_KRST.Value;
			executionControl.PreviousControl = EditqKRSTDO_KRST;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void RadioPanelVE_Porzadek_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void RadioPanelVE_Porzadek_Validated(System.Object sender, System.EventArgs e)
		{
			// No value is copied here, because the CheckedChanged handler has already written the
			// selection.
			executionControl.PreviousControl = RadioPanelVE_Porzadek;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Every selection change goes straight to VE_Porzadek through the setter, so normalization
		/// and the dirty flag apply immediately rather than on Validated.
		/// </summary>
		private void RadioPanelVE_Porzadek_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_Porzadek = RadioPanelVE_Porzadek.Value;
		}
		private void CheckBoxVE_NalowekNaStr_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			// Check box Enter handlers show a hint that Space toggles the option, but only when
			// focus arrives from another control.
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_NalowekNaStr_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_NalowekNaStr_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_NalowekNaStr_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			// Check boxes write to their holders on every change, not on Validated.
			VE_NalowekNaStr.Tak_Nie_P = CheckBoxVE_NalowekNaStr_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_PodkrPozycje_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_PodkrPozycje_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_PodkrPozycje_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_PodkrPozycje_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_PodkrPozycje.Tak_Nie_P = CheckBoxVE_PodkrPozycje_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_Tylko_roznice_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_Tylko_roznice_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Tylko_roznice_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_Tylko_roznice_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_Tylko_roznice.Tak_Nie_P = CheckBoxVE_Tylko_roznice_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_Uwagi_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_Uwagi_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Uwagi_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_Uwagi_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_Uwagi.Tak_Nie_P = CheckBoxVE_Uwagi_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_Komentarz_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_Komentarz_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Komentarz_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_Komentarz_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_Komentarz.Tak_Nie_P = CheckBoxVE_Komentarz_Tak_Nie_P.Checked;
		}
		private void CheckBoxVE_Podmiot_Tak_Nie_P_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("Spacja włącza/wyłącza opcję");
		}
		private void CheckBoxVE_Podmiot_Tak_Nie_P_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = CheckBoxVE_Podmiot_Tak_Nie_P;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		private void CheckBoxVE_Podmiot_Tak_Nie_P_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			VE_Podmiot.Tak_Nie_P = CheckBoxVE_Podmiot_Tak_Nie_P.Checked;
		}
		private void Button__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// The small "..." buttons start the lookup for the editor beside them. Focus returns to
		/// the previous control, which is the editor just left; reentry there is arranged, and a
		/// Zoom key is queued and dispatched. The Zoom branch picks its lookup from the focused
		/// editor, so the refocus decides which lookup runs.
		/// </summary>
		private void Button__Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__1_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__1_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__1;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same steps as Button__Click; Button__1 sits beside EditqPoleDO_SySlownik.
		/// </summary>
		private void Button__1_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__2_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__2_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__2;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same steps; Button__2 sits beside EditqZakOD_SY_zakladu_Z.
		/// </summary>
		private void Button__2_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__3_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__3_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__3;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same steps; Button__3 sits beside EditqZakDO_SY_zakladu_Z.
		/// </summary>
		private void Button__3_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void ButtonO_K__Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonO_K__Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonO_K_;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Acts only when the OK button is the flow's current control, which its Enter handler
		/// sets. Then EventUserAction20 is queued and dispatched to run the OK action.
		/// </summary>
		private void ButtonO_K__Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.CurrentControl != sender)
			{
				return;
				
			}
			Keyboard.KeyPut(EventDefs.EventUserAction20);
			ProcessKeys(true);
		}
		private void ButtonAnuluj_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void ButtonAnuluj_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = ButtonAnuluj;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Refocuses the previous control like the lookup buttons, then queues EventUserAction19,
		/// which runs the cancel action.
		/// </summary>
		private void ButtonAnuluj_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventUserAction19);
			ProcessKeys(true);
		}
		private void Button__4_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__4_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__4;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same steps as the other lookup buttons; Button__4 sits beside EditqKRSTOD_KRST.
		/// </summary>
		private void Button__4_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		private void Button__5_Enter(System.Object sender, System.EventArgs e)
		{
			executionControl.CurrentControl = (Control)sender;
			if (executionControl.HasControlChanged()) KMPRuntime.Flow.FormStack.Stack.MainHandlers.SetStatusMessage("");
		}
		private void Button__5_Validated(System.Object sender, System.EventArgs e)
		{
			executionControl.PreviousControl = Button__5;
			executionControl.CurrentControl = ActiveControl;
			executionControl.ExecuteFlow(this, (Control)sender, ActiveControl);
		}
		/// <summary>
		/// Same steps; Button__5 sits beside EditqKRSTDO_KRST.
		/// </summary>
		private void Button__5_Click(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != null)
				Runtime.Focus(executionControl.PreviousControl);
			executionControl.SetReentryToPreviousControl();
			Keyboard.KeyPut(EventDefs.EventZoom);
			ProcessKeys(true);
		}
		/// <summary>
		/// The start marker runs the flow only when it was not already the previous control, so
		/// repeated Validated events on it do not restart the flow.
		/// </summary>
		private void recordInitControl_Validated(System.Object sender, System.EventArgs e)
		{
			if (executionControl.PreviousControl != sender)
			{
				executionControl.PreviousControl = (Control)sender;
				executionControl.CurrentControl = ActiveControl;
				executionControl.ExecuteFlow(this, null, executionControl.CurrentControl);
			}
		}
		private void recordFinalizeControl_Enter(System.Object sender, System.EventArgs e)
		{
		}
		// Control Overrides
		protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
		{
			// Keys the keyboard layer marks as ignored go straight to the base class. Every other
			// key is recorded and dispatched, and counts as handled only when ProcessKeys returns
			// true.
			if (Keyboard.IgnoreNextKey(keyData)) return base.ProcessCmdKey(ref msg, keyData);
			Keyboard.KeyPress(keyData);
			if (ProcessKeys(false)) return true;
			return base.ProcessCmdKey(ref msg, keyData);
		}
		// Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// Releases designer components only. The helper programs are closed through Terminate
			// and CloseForm.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components;
		public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		/// <summary>
		/// Edit controls map one-to-one to holder fields; BindControls fills them, and their
		/// Validated handlers copy user edits back.
		/// </summary>
		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.WideLabel LabelNaglowek_na_stronie;
		public KMPRuntime.UI.WideLabel LabelPodkreslac_pozycje;
		public KMPRuntime.UI.WideLabel LabelDrukowac_tylko_pozycje;
		public KMPRuntime.UI.WideLabel Labelwykazujace_roznice;
		public KMPRuntime.UI.WideLabel LabelDrukowac_uwagi_komisji;
		public KMPRuntime.UI.WideLabel LabelDrukowac_komentarz;
		public KMPRuntime.UI.WideLabel LabelPodmiot_Nowy_wydruk;
		public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
		/// <summary>
		/// Thin 2-pixel panels drawn as dividers in the range header row.
		/// </summary>
		ExtendedPanel LineEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelZakres;
		public KMPRuntime.UI.WideLabel LabelOd;
		public KMPRuntime.UI.WideLabel LabelDo;
		public KMPRuntime.UI.WideLabel LabelPole_spisowe;
		public KMPRuntime.UI.TextEditor EditqPoleOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqPoleDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelZaklad;
		public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
		/// <summary>
		/// Single-column radio panel whose items repeat range_VE_Porzadek.
		/// </summary>
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_NalowekNaStr_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_PodkrPozycje_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Tylko_roznice_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Uwagi_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Komentarz_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Podmiot_Tak_Nie_P;
		/// <summary>
		/// Lookup buttons, each placed beside one range editor: Button_ and Button__1 by the field
		/// editors, Button__2 and Button__3 by the plant editors, Button__4 and Button__5 by the
		/// KRŚT editors.
		/// </summary>
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		/// <summary>
		/// Off-screen markers at -500,-500. recordInitControl has TabIndex 0 and marks the record
		/// start; recordFinalizeControl has TabIndex 31, after the OK button's 28, and PerformGUI
		/// treats reaching it as the end of the record.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		private ExtendedPanel LineEmpty_Name_1;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego = new KMPRuntime.UI.WideLabel();
			this.EditVE_M_c_obr_Miesiac = new KMPRuntime.UI.NumberEditor();
			this.LabelEmpty_Name = new KMPRuntime.UI.WideLabel();
			this.EditVE_Naz_m_ca_Nazwa_miesiaca = new KMPRuntime.UI.TextEditor();
			this.LabelEmpty_Name_1 = new KMPRuntime.UI.WideLabel();
			this.EditVE_Rok_Rok = new KMPRuntime.UI.NumberEditor();
			this.Labelr_ = new KMPRuntime.UI.WideLabel();
			this.LabelNaglowek_na_stronie = new KMPRuntime.UI.WideLabel();
			this.LabelPodkreslac_pozycje = new KMPRuntime.UI.WideLabel();
			this.LabelDrukowac_tylko_pozycje = new KMPRuntime.UI.WideLabel();
			this.Labelwykazujace_roznice = new KMPRuntime.UI.WideLabel();
			this.LabelDrukowac_uwagi_komisji = new KMPRuntime.UI.WideLabel();
			this.LabelDrukowac_komentarz = new KMPRuntime.UI.WideLabel();
			this.LabelPodmiot_Nowy_wydruk = new KMPRuntime.UI.WideLabel();
			this.PanelEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			this.LineEmpty_Name = new KMPRuntime.UI.ExtendedPanel();
			this.LineEmpty_Name_1 = new KMPRuntime.UI.ExtendedPanel();
			this.LabelZakres = new KMPRuntime.UI.WideLabel();
			this.LabelOd = new KMPRuntime.UI.WideLabel();
			this.LabelDo = new KMPRuntime.UI.WideLabel();
			this.LabelPole_spisowe = new KMPRuntime.UI.WideLabel();
			this.EditqPoleOD_SySlownik = new KMPRuntime.UI.TextEditor();
			this.EditqPoleDO_SySlownik = new KMPRuntime.UI.TextEditor();
			this.LabelZaklad = new KMPRuntime.UI.WideLabel();
			this.EditqZakOD_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.EditqZakDO_SY_zakladu_Z = new KMPRuntime.UI.NumberEditor();
			this.LabelSymbol_KRST = new KMPRuntime.UI.WideLabel();
			this.EditqKRSTOD_KRST = new KMPRuntime.UI.NumberEditor();
			this.EditqKRSTDO_KRST = new KMPRuntime.UI.NumberEditor();
			this.RadioPanelVE_Porzadek = new KMPRuntime.UI.MultiRadioButton();
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Uwagi_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Komentarz_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.CheckBoxVE_Podmiot_Tak_Nie_P = new KMPRuntime.UI.ExtendedCheckBox();
			this.Button_ = new KMPRuntime.UI.WideButton();
			this.Button__1 = new KMPRuntime.UI.WideButton();
			this.Button__2 = new KMPRuntime.UI.WideButton();
			this.Button__3 = new KMPRuntime.UI.WideButton();
			this.ButtonO_K_ = new KMPRuntime.UI.WideButton();
			this.ButtonAnuluj = new KMPRuntime.UI.WideButton();
			this.Button__4 = new KMPRuntime.UI.WideButton();
			this.Button__5 = new KMPRuntime.UI.WideButton();
			this.recordFinalizeControl = new KMPRuntime.UI.CursorParkControl();
			this.recordInitControl = new KMPRuntime.UI.CursorParkControl();
			this.SuspendLayout();
			//
			//LabelWg_stanu_na_koniec_miesiaca_obrotowego
			//
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.AllowBreak = true;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Location = new System.Drawing.Point(20, 13);
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Name = "LabelWg_stanu_na_koniec_miesiaca_obrotowego";
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Size = new System.Drawing.Size(258, 16);
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabIndex = 0;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.TabStop = false;
			this.LabelWg_stanu_na_koniec_miesiaca_obrotowego.Text = "Wg stanu na koniec miesiąca obrotowego";
			//
			//EditVE_M_c_obr_Miesiac
			//
			this.EditVE_M_c_obr_Miesiac.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_M_c_obr_Miesiac.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_M_c_obr_Miesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditVE_M_c_obr_Miesiac.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_M_c_obr_Miesiac.Location = new System.Drawing.Point(278, 13);
			this.EditVE_M_c_obr_Miesiac.Maximum = new decimal(new int[] {99, 0, 0, 0});
			this.EditVE_M_c_obr_Miesiac.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditVE_M_c_obr_Miesiac.Name = "EditVE_M_c_obr_Miesiac";
			this.EditVE_M_c_obr_Miesiac.Size = new System.Drawing.Size(25, 18);
			this.EditVE_M_c_obr_Miesiac.TabIndex = 1;
			this.EditVE_M_c_obr_Miesiac.TabStop = true;
			this.EditVE_M_c_obr_Miesiac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.EditVE_M_c_obr_Miesiac.Enter += this.EditVE_M_c_obr_Miesiac_Enter;
			this.EditVE_M_c_obr_Miesiac.Validated += this.EditVE_M_c_obr_Miesiac_Validated;
			//
			//LabelEmpty_Name
			//
			this.LabelEmpty_Name.AllowBreak = true;
			this.LabelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name.Location = new System.Drawing.Point(312, 13);
			this.LabelEmpty_Name.Name = "LabelEmpty_Name";
			this.LabelEmpty_Name.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name.TabIndex = 0;
			this.LabelEmpty_Name.TabStop = false;
			this.LabelEmpty_Name.Text = "(";
			//
			//EditVE_Naz_m_ca_Nazwa_miesiaca
			//
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enabled = false;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Location = new System.Drawing.Point(322, 13);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Mask = "XXXXXXXXXXX";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Name = "EditVE_Naz_m_ca_Nazwa_miesiaca";
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Size = new System.Drawing.Size(98, 18);
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabIndex = 3;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.TabStop = false;
			
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Enter += this.EditVE_Naz_m_ca_Nazwa_miesiaca_Enter;
			this.EditVE_Naz_m_ca_Nazwa_miesiaca.Validated += this.EditVE_Naz_m_ca_Nazwa_miesiaca_Validated;
			//
			//LabelEmpty_Name_1
			//
			this.LabelEmpty_Name_1.AllowBreak = true;
			this.LabelEmpty_Name_1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelEmpty_Name_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelEmpty_Name_1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelEmpty_Name_1.Location = new System.Drawing.Point(420, 13);
			this.LabelEmpty_Name_1.Name = "LabelEmpty_Name_1";
			this.LabelEmpty_Name_1.Size = new System.Drawing.Size(11, 16);
			this.LabelEmpty_Name_1.TabIndex = 0;
			this.LabelEmpty_Name_1.TabStop = false;
			this.LabelEmpty_Name_1.Text = ")";
			//
			//EditVE_Rok_Rok
			//
			this.EditVE_Rok_Rok.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditVE_Rok_Rok.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditVE_Rok_Rok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditVE_Rok_Rok.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditVE_Rok_Rok.Location = new System.Drawing.Point(432, 13);
			this.EditVE_Rok_Rok.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.EditVE_Rok_Rok.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditVE_Rok_Rok.Name = "EditVE_Rok_Rok";
			this.EditVE_Rok_Rok.Size = new System.Drawing.Size(41, 18);
			this.EditVE_Rok_Rok.TabIndex = 4;
			this.EditVE_Rok_Rok.TabStop = true;
			this.EditVE_Rok_Rok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.EditVE_Rok_Rok.Enter += this.EditVE_Rok_Rok_Enter;
			this.EditVE_Rok_Rok.Validated += this.EditVE_Rok_Rok_Validated;
			//
			//Labelr_
			//
			this.Labelr_.AllowBreak = true;
			this.Labelr_.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelr_.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Labelr_.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelr_.Location = new System.Drawing.Point(475, 13);
			this.Labelr_.Name = "Labelr_";
			this.Labelr_.Size = new System.Drawing.Size(14, 16);
			this.Labelr_.TabIndex = 0;
			this.Labelr_.TabStop = false;
			this.Labelr_.Text = "r.";
			//
			//LabelNaglowek_na_stronie
			//
			this.LabelNaglowek_na_stronie.AllowBreak = true;
			this.LabelNaglowek_na_stronie.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelNaglowek_na_stronie.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelNaglowek_na_stronie.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelNaglowek_na_stronie.Location = new System.Drawing.Point(382, 49);
			this.LabelNaglowek_na_stronie.Name = "LabelNaglowek_na_stronie";
			this.LabelNaglowek_na_stronie.Size = new System.Drawing.Size(129, 16);
			this.LabelNaglowek_na_stronie.TabIndex = 0;
			this.LabelNaglowek_na_stronie.TabStop = false;
			this.LabelNaglowek_na_stronie.Text = "Nagłówek na stronie";
			//
			//LabelPodkreslac_pozycje
			//
			this.LabelPodkreslac_pozycje.AllowBreak = true;
			this.LabelPodkreslac_pozycje.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodkreslac_pozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelPodkreslac_pozycje.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodkreslac_pozycje.Location = new System.Drawing.Point(382, 75);
			this.LabelPodkreslac_pozycje.Name = "LabelPodkreslac_pozycje";
			this.LabelPodkreslac_pozycje.Size = new System.Drawing.Size(126, 16);
			this.LabelPodkreslac_pozycje.TabIndex = 0;
			this.LabelPodkreslac_pozycje.TabStop = false;
			this.LabelPodkreslac_pozycje.Text = "Podkreślać pozycje";
			//
			//LabelDrukowac_tylko_pozycje
			//
			this.LabelDrukowac_tylko_pozycje.AllowBreak = true;
			this.LabelDrukowac_tylko_pozycje.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDrukowac_tylko_pozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelDrukowac_tylko_pozycje.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDrukowac_tylko_pozycje.Location = new System.Drawing.Point(382, 101);
			this.LabelDrukowac_tylko_pozycje.Name = "LabelDrukowac_tylko_pozycje";
			this.LabelDrukowac_tylko_pozycje.Size = new System.Drawing.Size(148, 16);
			this.LabelDrukowac_tylko_pozycje.TabIndex = 0;
			this.LabelDrukowac_tylko_pozycje.TabStop = false;
			this.LabelDrukowac_tylko_pozycje.Text = "Drukować tylko pozycje";
			//
			//Labelwykazujace_roznice
			//
			this.Labelwykazujace_roznice.AllowBreak = true;
			this.Labelwykazujace_roznice.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Labelwykazujace_roznice.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.Labelwykazujace_roznice.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Labelwykazujace_roznice.Location = new System.Drawing.Point(530, 101);
			this.Labelwykazujace_roznice.Name = "Labelwykazujace_roznice";
			this.Labelwykazujace_roznice.Size = new System.Drawing.Size(122, 16);
			this.Labelwykazujace_roznice.TabIndex = 0;
			this.Labelwykazujace_roznice.TabStop = false;
			this.Labelwykazujace_roznice.Text = "wykazujące różnice";
			//
			//LabelDrukowac_uwagi_komisji
			//
			this.LabelDrukowac_uwagi_komisji.AllowBreak = true;
			this.LabelDrukowac_uwagi_komisji.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDrukowac_uwagi_komisji.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelDrukowac_uwagi_komisji.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDrukowac_uwagi_komisji.Location = new System.Drawing.Point(382, 127);
			this.LabelDrukowac_uwagi_komisji.Name = "LabelDrukowac_uwagi_komisji";
			this.LabelDrukowac_uwagi_komisji.Size = new System.Drawing.Size(150, 16);
			this.LabelDrukowac_uwagi_komisji.TabIndex = 0;
			this.LabelDrukowac_uwagi_komisji.TabStop = false;
			this.LabelDrukowac_uwagi_komisji.Text = "Drukować uwagi komisji";
			//
			//LabelDrukowac_komentarz
			//
			this.LabelDrukowac_komentarz.AllowBreak = true;
			this.LabelDrukowac_komentarz.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDrukowac_komentarz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelDrukowac_komentarz.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDrukowac_komentarz.Location = new System.Drawing.Point(382, 153);
			this.LabelDrukowac_komentarz.Name = "LabelDrukowac_komentarz";
			this.LabelDrukowac_komentarz.Size = new System.Drawing.Size(132, 16);
			this.LabelDrukowac_komentarz.TabIndex = 0;
			this.LabelDrukowac_komentarz.TabStop = false;
			this.LabelDrukowac_komentarz.Text = "Drukować komentarz";
			//
			//LabelPodmiot_Nowy_wydruk
			//
			this.LabelPodmiot_Nowy_wydruk.AllowBreak = true;
			this.LabelPodmiot_Nowy_wydruk.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPodmiot_Nowy_wydruk.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelPodmiot_Nowy_wydruk.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPodmiot_Nowy_wydruk.Location = new System.Drawing.Point(382, 179);
			this.LabelPodmiot_Nowy_wydruk.Name = "LabelPodmiot_Nowy_wydruk";
			this.LabelPodmiot_Nowy_wydruk.Size = new System.Drawing.Size(149, 16);
			this.LabelPodmiot_Nowy_wydruk.TabIndex = 0;
			this.LabelPodmiot_Nowy_wydruk.TabStop = false;
			this.LabelPodmiot_Nowy_wydruk.Text = "Podmiot = Nowy wydruk";
			//
			//PanelEmpty_Name
			//
			this.PanelEmpty_Name.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.PanelEmpty_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.PanelEmpty_Name.ForeColor = System.Drawing.SystemColors.WindowText;
			this.PanelEmpty_Name.Location = new System.Drawing.Point(22, 208);
			this.PanelEmpty_Name.Name = "PanelEmpty_Name";
			this.PanelEmpty_Name.Size = new System.Drawing.Size(310, 42);
			this.PanelEmpty_Name.TabIndex = 0;
			this.PanelEmpty_Name.TabStop = false;
			//
			//LineEmpty_Name
			//
			this.LineEmpty_Name.Location = new System.Drawing.Point(122, 210);
			this.LineEmpty_Name.Name = "LineEmpty_Name";
			this.LineEmpty_Name.Size = new System.Drawing.Size(2, 30);
			this.LineEmpty_Name.TabIndex = 0;
			//
			//LineEmpty_Name_1
			//
			this.LineEmpty_Name_1.Location = new System.Drawing.Point(232, 210);
			this.LineEmpty_Name_1.Name = "LineEmpty_Name_1";
			this.LineEmpty_Name_1.Size = new System.Drawing.Size(2, 30);
			this.LineEmpty_Name_1.TabIndex = 0;
			//
			//LabelZakres
			//
			this.LabelZakres.AllowBreak = true;
			this.LabelZakres.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZakres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelZakres.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZakres.Location = new System.Drawing.Point(42, 221);
			this.LabelZakres.Name = "LabelZakres";
			this.LabelZakres.Size = new System.Drawing.Size(49, 16);
			this.LabelZakres.TabIndex = 0;
			this.LabelZakres.TabStop = false;
			this.LabelZakres.Text = "Zakres";
			//
			//LabelOd
			//
			this.LabelOd.AllowBreak = true;
			this.LabelOd.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelOd.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelOd.Location = new System.Drawing.Point(148, 221);
			this.LabelOd.Name = "LabelOd";
			this.LabelOd.Size = new System.Drawing.Size(28, 16);
			this.LabelOd.TabIndex = 0;
			this.LabelOd.TabStop = false;
			this.LabelOd.Text = "Od:";
			//
			//LabelDo
			//
			this.LabelDo.AllowBreak = true;
			this.LabelDo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelDo.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelDo.Location = new System.Drawing.Point(252, 221);
			this.LabelDo.Name = "LabelDo";
			this.LabelDo.Size = new System.Drawing.Size(28, 16);
			this.LabelDo.TabIndex = 0;
			this.LabelDo.TabStop = false;
			this.LabelDo.Text = "Do:";
			//
			//LabelPole_spisowe
			//
			this.LabelPole_spisowe.AllowBreak = true;
			this.LabelPole_spisowe.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelPole_spisowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelPole_spisowe.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelPole_spisowe.Location = new System.Drawing.Point(21, 258);
			this.LabelPole_spisowe.Name = "LabelPole_spisowe";
			this.LabelPole_spisowe.Size = new System.Drawing.Size(88, 16);
			this.LabelPole_spisowe.TabIndex = 0;
			this.LabelPole_spisowe.TabStop = false;
			this.LabelPole_spisowe.Text = "Pole spisowe";
			//
			//EditqPoleOD_SySlownik
			//
			this.EditqPoleOD_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqPoleOD_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqPoleOD_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditqPoleOD_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqPoleOD_SySlownik.Location = new System.Drawing.Point(131, 258);
			this.EditqPoleOD_SySlownik.Mask = "UUUUUU";
			this.EditqPoleOD_SySlownik.Name = "EditqPoleOD_SySlownik";
			this.EditqPoleOD_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqPoleOD_SySlownik.TabIndex = 16;
			this.EditqPoleOD_SySlownik.TabStop = true;
			
			this.EditqPoleOD_SySlownik.Enter += this.EditqPoleOD_SySlownik_Enter;
			this.EditqPoleOD_SySlownik.Validated += this.EditqPoleOD_SySlownik_Validated;
			//
			//EditqPoleDO_SySlownik
			//
			this.EditqPoleDO_SySlownik.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqPoleDO_SySlownik.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqPoleDO_SySlownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditqPoleDO_SySlownik.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqPoleDO_SySlownik.Location = new System.Drawing.Point(241, 258);
			this.EditqPoleDO_SySlownik.Mask = "UUUUUU";
			this.EditqPoleDO_SySlownik.Name = "EditqPoleDO_SySlownik";
			this.EditqPoleDO_SySlownik.Size = new System.Drawing.Size(59, 20);
			this.EditqPoleDO_SySlownik.TabIndex = 18;
			this.EditqPoleDO_SySlownik.TabStop = true;
			
			this.EditqPoleDO_SySlownik.Enter += this.EditqPoleDO_SySlownik_Enter;
			this.EditqPoleDO_SySlownik.Validated += this.EditqPoleDO_SySlownik_Validated;
			//
			//LabelZaklad
			//
			this.LabelZaklad.AllowBreak = true;
			this.LabelZaklad.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelZaklad.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelZaklad.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelZaklad.Location = new System.Drawing.Point(21, 284);
			this.LabelZaklad.Name = "LabelZaklad";
			this.LabelZaklad.Size = new System.Drawing.Size(49, 16);
			this.LabelZaklad.TabIndex = 0;
			this.LabelZaklad.TabStop = false;
			this.LabelZaklad.Text = "Zakład";
			//
			//EditqZakOD_SY_zakladu_Z
			//
			this.EditqZakOD_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakOD_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakOD_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditqZakOD_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakOD_SY_zakladu_Z.HasPadding = true;
			this.EditqZakOD_SY_zakladu_Z.Location = new System.Drawing.Point(131, 284);
			this.EditqZakOD_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EditqZakOD_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditqZakOD_SY_zakladu_Z.Name = "EditqZakOD_SY_zakladu_Z";
			this.EditqZakOD_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqZakOD_SY_zakladu_Z.TabIndex = 20;
			this.EditqZakOD_SY_zakladu_Z.TabStop = true;
			this.EditqZakOD_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.EditqZakOD_SY_zakladu_Z.Enter += this.EditqZakOD_SY_zakladu_Z_Enter;
			this.EditqZakOD_SY_zakladu_Z.Validated += this.EditqZakOD_SY_zakladu_Z_Validated;
			//
			//EditqZakDO_SY_zakladu_Z
			//
			this.EditqZakDO_SY_zakladu_Z.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqZakDO_SY_zakladu_Z.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqZakDO_SY_zakladu_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditqZakDO_SY_zakladu_Z.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqZakDO_SY_zakladu_Z.HasPadding = true;
			this.EditqZakDO_SY_zakladu_Z.Location = new System.Drawing.Point(241, 284);
			this.EditqZakDO_SY_zakladu_Z.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EditqZakDO_SY_zakladu_Z.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditqZakDO_SY_zakladu_Z.Name = "EditqZakDO_SY_zakladu_Z";
			this.EditqZakDO_SY_zakladu_Z.Size = new System.Drawing.Size(35, 20);
			this.EditqZakDO_SY_zakladu_Z.TabIndex = 22;
			this.EditqZakDO_SY_zakladu_Z.TabStop = true;
			this.EditqZakDO_SY_zakladu_Z.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.EditqZakDO_SY_zakladu_Z.Enter += this.EditqZakDO_SY_zakladu_Z_Enter;
			this.EditqZakDO_SY_zakladu_Z.Validated += this.EditqZakDO_SY_zakladu_Z_Validated;
			//
			//LabelSymbol_KRST
			//
			this.LabelSymbol_KRST.AllowBreak = true;
			this.LabelSymbol_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.LabelSymbol_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LabelSymbol_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.LabelSymbol_KRST.Location = new System.Drawing.Point(21, 310);
			this.LabelSymbol_KRST.Name = "LabelSymbol_KRST";
			this.LabelSymbol_KRST.Size = new System.Drawing.Size(92, 16);
			this.LabelSymbol_KRST.TabIndex = 0;
			this.LabelSymbol_KRST.TabStop = false;
			this.LabelSymbol_KRST.Text = "Symbol KRŚT";
			//
			//EditqKRSTOD_KRST
			//
			this.EditqKRSTOD_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTOD_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTOD_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditqKRSTOD_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTOD_KRST.Location = new System.Drawing.Point(131, 310);
			this.EditqKRSTOD_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EditqKRSTOD_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditqKRSTOD_KRST.Name = "EditqKRSTOD_KRST";
			this.EditqKRSTOD_KRST.Size = new System.Drawing.Size(35, 20);
			this.EditqKRSTOD_KRST.TabIndex = 24;
			this.EditqKRSTOD_KRST.TabStop = true;
			this.EditqKRSTOD_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.EditqKRSTOD_KRST.Enter += this.EditqKRSTOD_KRST_Enter;
			this.EditqKRSTOD_KRST.Validated += this.EditqKRSTOD_KRST_Validated;
			//
			//EditqKRSTDO_KRST
			//
			this.EditqKRSTDO_KRST.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.EditqKRSTDO_KRST.Border3DStyle = System.Windows.Forms.Border3DStyle.Sunken;
			this.EditqKRSTDO_KRST.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.EditqKRSTDO_KRST.ForeColor = System.Drawing.SystemColors.WindowText;
			this.EditqKRSTDO_KRST.Location = new System.Drawing.Point(241, 310);
			this.EditqKRSTDO_KRST.Maximum = new decimal(new int[] {999, 0, 0, 0});
			this.EditqKRSTDO_KRST.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.EditqKRSTDO_KRST.Name = "EditqKRSTDO_KRST";
			this.EditqKRSTDO_KRST.Size = new System.Drawing.Size(35, 20);
			this.EditqKRSTDO_KRST.TabIndex = 26;
			this.EditqKRSTDO_KRST.TabStop = true;
			this.EditqKRSTDO_KRST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.EditqKRSTDO_KRST.Enter += this.EditqKRSTDO_KRST_Enter;
			this.EditqKRSTDO_KRST.Validated += this.EditqKRSTDO_KRST_Validated;
			//
			//RadioPanelVE_Porzadek
			//
			this.RadioPanelVE_Porzadek.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.RadioPanelVE_Porzadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.RadioPanelVE_Porzadek.Columns = 1;
			this.RadioPanelVE_Porzadek.ForeColor = System.Drawing.SystemColors.WindowText;
			this.RadioPanelVE_Porzadek.Location = new System.Drawing.Point(20, 39);
			this.RadioPanelVE_Porzadek.Name = "RadioPanelVE_Porzadek";
			this.RadioPanelVE_Porzadek.RadioItems = "1 Numer arkusza i liczba porz.,2 KRŚT+Nr inw,3 Nr inwentarzowy,4 Zak+KRŚT+Nr inw" +
",5 Zak+St.k+KRŚT+Nr inw,6 Zak+Stan.k+M.odp.+KRŚT+Nr inw";
			this.RadioPanelVE_Porzadek.Size = new System.Drawing.Size(240, 166);
			this.RadioPanelVE_Porzadek.TabIndex = 6;
			this.RadioPanelVE_Porzadek.TabStop = true;
			this.RadioPanelVE_Porzadek.CheckedChanged += this.RadioPanelVE_Porzadek_CheckedChanged;
			
			this.RadioPanelVE_Porzadek.Enter += this.RadioPanelVE_Porzadek_Enter;
			this.RadioPanelVE_Porzadek.Validated += this.RadioPanelVE_Porzadek_Validated;
			//
			//CheckBoxVE_NalowekNaStr_Tak_Nie_P
			//
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Location = new System.Drawing.Point(355, 49);
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Name = "CheckBoxVE_NalowekNaStr_Tak_Nie_P";
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.TabIndex = 8;
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Text = null;
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.CheckedChanged += this.CheckBoxVE_NalowekNaStr_Tak_Nie_P_CheckedChanged;
			
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Enter += this.CheckBoxVE_NalowekNaStr_Tak_Nie_P_Enter;
			this.CheckBoxVE_NalowekNaStr_Tak_Nie_P.Validated += this.CheckBoxVE_NalowekNaStr_Tak_Nie_P_Validated;
			//
			//CheckBoxVE_PodkrPozycje_Tak_Nie_P
			//
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Location = new System.Drawing.Point(355, 75);
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Name = "CheckBoxVE_PodkrPozycje_Tak_Nie_P";
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.TabIndex = 9;
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Text = null;
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.CheckedChanged += this.CheckBoxVE_PodkrPozycje_Tak_Nie_P_CheckedChanged;
			
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Enter += this.CheckBoxVE_PodkrPozycje_Tak_Nie_P_Enter;
			this.CheckBoxVE_PodkrPozycje_Tak_Nie_P.Validated += this.CheckBoxVE_PodkrPozycje_Tak_Nie_P_Validated;
			//
			//CheckBoxVE_Tylko_roznice_Tak_Nie_P
			//
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Location = new System.Drawing.Point(355, 101);
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Name = "CheckBoxVE_Tylko_roznice_Tak_Nie_P";
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.TabIndex = 10;
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.CheckedChanged += this.CheckBoxVE_Tylko_roznice_Tak_Nie_P_CheckedChanged;
			
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Enter += this.CheckBoxVE_Tylko_roznice_Tak_Nie_P_Enter;
			this.CheckBoxVE_Tylko_roznice_Tak_Nie_P.Validated += this.CheckBoxVE_Tylko_roznice_Tak_Nie_P_Validated;
			//
			//CheckBoxVE_Uwagi_Tak_Nie_P
			//
			this.CheckBoxVE_Uwagi_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.CheckBoxVE_Uwagi_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Location = new System.Drawing.Point(355, 127);
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Name = "CheckBoxVE_Uwagi_Tak_Nie_P";
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Uwagi_Tak_Nie_P.TabIndex = 11;
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Uwagi_Tak_Nie_P.CheckedChanged += this.CheckBoxVE_Uwagi_Tak_Nie_P_CheckedChanged;
			
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Enter += this.CheckBoxVE_Uwagi_Tak_Nie_P_Enter;
			this.CheckBoxVE_Uwagi_Tak_Nie_P.Validated += this.CheckBoxVE_Uwagi_Tak_Nie_P_Validated;
			//
			//CheckBoxVE_Komentarz_Tak_Nie_P
			//
			this.CheckBoxVE_Komentarz_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.CheckBoxVE_Komentarz_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Location = new System.Drawing.Point(355, 153);
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Name = "CheckBoxVE_Komentarz_Tak_Nie_P";
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Komentarz_Tak_Nie_P.TabIndex = 12;
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Komentarz_Tak_Nie_P.CheckedChanged += this.CheckBoxVE_Komentarz_Tak_Nie_P_CheckedChanged;
			
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Enter += this.CheckBoxVE_Komentarz_Tak_Nie_P_Enter;
			this.CheckBoxVE_Komentarz_Tak_Nie_P.Validated += this.CheckBoxVE_Komentarz_Tak_Nie_P_Validated;
			//
			//CheckBoxVE_Podmiot_Tak_Nie_P
			//
			this.CheckBoxVE_Podmiot_Tak_Nie_P.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.CheckBoxVE_Podmiot_Tak_Nie_P.ForeColor = System.Drawing.SystemColors.WindowText;
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Location = new System.Drawing.Point(355, 179);
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Name = "CheckBoxVE_Podmiot_Tak_Nie_P";
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Size = new System.Drawing.Size(22, 15);
			this.CheckBoxVE_Podmiot_Tak_Nie_P.TabIndex = 13;
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Text = null;
			this.CheckBoxVE_Podmiot_Tak_Nie_P.CheckedChanged += this.CheckBoxVE_Podmiot_Tak_Nie_P_CheckedChanged;
			
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Enter += this.CheckBoxVE_Podmiot_Tak_Nie_P_Enter;
			this.CheckBoxVE_Podmiot_Tak_Nie_P.Validated += this.CheckBoxVE_Podmiot_Tak_Nie_P_Validated;
			//
			//Button_
			//
			this.Button_.BackColor = System.Drawing.SystemColors.Control;
			this.Button_.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
			this.Button_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button_.Location = new System.Drawing.Point(191, 258);
			this.Button_.Name = "Button_";
			this.Button_.Size = new System.Drawing.Size(18, 18);
			this.Button_.TabIndex = 0;
			this.Button_.TabStop = false;
			this.Button_.Text = "...";
			this.Button_.Click += this.Button__Click;
			//
			//Button__1
			//
			this.Button__1.BackColor = System.Drawing.SystemColors.Control;
			this.Button__1.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
			this.Button__1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__1.Location = new System.Drawing.Point(305, 258);
			this.Button__1.Name = "Button__1";
			this.Button__1.Size = new System.Drawing.Size(18, 18);
			this.Button__1.TabIndex = 0;
			this.Button__1.TabStop = false;
			this.Button__1.Text = "...";
			this.Button__1.Click += this.Button__1_Click;
			//
			//Button__2
			//
			this.Button__2.BackColor = System.Drawing.SystemColors.Control;
			this.Button__2.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
			this.Button__2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__2.Location = new System.Drawing.Point(169, 284);
			this.Button__2.Name = "Button__2";
			this.Button__2.Size = new System.Drawing.Size(18, 18);
			this.Button__2.TabIndex = 0;
			this.Button__2.TabStop = false;
			this.Button__2.Text = "...";
			this.Button__2.Click += this.Button__2_Click;
			//
			//Button__3
			//
			this.Button__3.BackColor = System.Drawing.SystemColors.Control;
			this.Button__3.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
			this.Button__3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__3.Location = new System.Drawing.Point(281, 284);
			this.Button__3.Name = "Button__3";
			this.Button__3.Size = new System.Drawing.Size(18, 18);
			this.Button__3.TabIndex = 0;
			this.Button__3.TabStop = false;
			this.Button__3.Text = "...";
			this.Button__3.Click += this.Button__3_Click;
			//
			//ButtonO_K_
			//
			this.ButtonO_K_.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonO_K_.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
			this.ButtonO_K_.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonO_K_.Location = new System.Drawing.Point(398, 309);
			this.ButtonO_K_.Name = "ButtonO_K_";
			this.ButtonO_K_.Size = new System.Drawing.Size(96, 23);
			this.ButtonO_K_.TabIndex = 28;
			this.ButtonO_K_.Text = "&O.K.";
			this.ButtonO_K_.Click += this.ButtonO_K__Click;
			this.ButtonO_K_.Enter += this.ButtonO_K__Enter;
			this.ButtonO_K_.Validated += this.ButtonO_K__Validated;
			//
			//ButtonAnuluj
			//
			this.ButtonAnuluj.BackColor = System.Drawing.SystemColors.Control;
			this.ButtonAnuluj.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)177);
			this.ButtonAnuluj.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ButtonAnuluj.Location = new System.Drawing.Point(522, 309);
			this.ButtonAnuluj.Name = "ButtonAnuluj";
			this.ButtonAnuluj.Size = new System.Drawing.Size(96, 23);
			this.ButtonAnuluj.TabIndex = 0;
			this.ButtonAnuluj.TabStop = false;
			this.ButtonAnuluj.Text = "&Anuluj";
			this.ButtonAnuluj.Click += this.ButtonAnuluj_Click;
			//
			//Button__4
			//
			this.Button__4.BackColor = System.Drawing.SystemColors.Control;
			this.Button__4.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
			this.Button__4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__4.Location = new System.Drawing.Point(169, 310);
			this.Button__4.Name = "Button__4";
			this.Button__4.Size = new System.Drawing.Size(18, 18);
			this.Button__4.TabIndex = 0;
			this.Button__4.TabStop = false;
			this.Button__4.Text = "...";
			this.Button__4.Click += this.Button__4_Click;
			//
			//Button__5
			//
			this.Button__5.BackColor = System.Drawing.SystemColors.Control;
			this.Button__5.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)238);
			this.Button__5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button__5.Location = new System.Drawing.Point(281, 310);
			this.Button__5.Name = "Button__5";
			this.Button__5.Size = new System.Drawing.Size(18, 18);
			this.Button__5.TabIndex = 0;
			this.Button__5.TabStop = false;
			this.Button__5.Text = "...";
			this.Button__5.Click += this.Button__5_Click;
			//
			//recordFinalizeControl
			//
			this.recordFinalizeControl.Location = new System.Drawing.Point(-500, -500);
			this.recordFinalizeControl.Name = "recordFinalizeControl";
			this.recordFinalizeControl.Size = new System.Drawing.Size(10, 20);
			this.recordFinalizeControl.TabIndex = 31;
			
			this.recordFinalizeControl.Enter += this.recordFinalizeControl_Enter;
			//
			//recordInitControl
			//
			this.recordInitControl.Location = new System.Drawing.Point(-500, -500);
			this.recordInitControl.Name = "recordInitControl";
			this.recordInitControl.Size = new System.Drawing.Size(10, 20);
			this.recordInitControl.TabIndex = 0;
			//
			//Online
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.ClientSize = new System.Drawing.Size(655, 351);
			this.Controls.Add(this.Button__5);
			this.Controls.Add(this.Button__4);
			this.Controls.Add(this.ButtonAnuluj);
			this.Controls.Add(this.ButtonO_K_);
			this.Controls.Add(this.Button__3);
			this.Controls.Add(this.Button__2);
			this.Controls.Add(this.Button__1);
			this.Controls.Add(this.Button_);
			this.Controls.Add(this.CheckBoxVE_Podmiot_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_Komentarz_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_Uwagi_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_Tylko_roznice_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_PodkrPozycje_Tak_Nie_P);
			this.Controls.Add(this.CheckBoxVE_NalowekNaStr_Tak_Nie_P);
			this.Controls.Add(this.RadioPanelVE_Porzadek);
			this.Controls.Add(this.EditqKRSTDO_KRST);
			this.Controls.Add(this.EditqKRSTOD_KRST);
			this.Controls.Add(this.LabelSymbol_KRST);
			this.Controls.Add(this.EditqZakDO_SY_zakladu_Z);
			this.Controls.Add(this.EditqZakOD_SY_zakladu_Z);
			this.Controls.Add(this.LabelZaklad);
			this.Controls.Add(this.EditqPoleDO_SySlownik);
			this.Controls.Add(this.EditqPoleOD_SySlownik);
			this.Controls.Add(this.LabelPole_spisowe);
			this.Controls.Add(this.LabelDo);
			this.Controls.Add(this.LabelOd);
			this.Controls.Add(this.LabelZakres);
			this.Controls.Add(this.LineEmpty_Name_1);
			this.Controls.Add(this.LineEmpty_Name);
			this.Controls.Add(this.PanelEmpty_Name);
			this.Controls.Add(this.LabelPodmiot_Nowy_wydruk);
			this.Controls.Add(this.LabelDrukowac_komentarz);
			this.Controls.Add(this.LabelDrukowac_uwagi_komisji);
			this.Controls.Add(this.Labelwykazujace_roznice);
			this.Controls.Add(this.LabelDrukowac_tylko_pozycje);
			this.Controls.Add(this.LabelPodkreslac_pozycje);
			this.Controls.Add(this.LabelNaglowek_na_stronie);
			this.Controls.Add(this.Labelr_);
			this.Controls.Add(this.EditVE_Rok_Rok);
			this.Controls.Add(this.LabelEmpty_Name_1);
			this.Controls.Add(this.EditVE_Naz_m_ca_Nazwa_miesiaca);
			this.Controls.Add(this.LabelEmpty_Name);
			this.Controls.Add(this.EditVE_M_c_obr_Miesiac);
			this.Controls.Add(this.LabelWg_stanu_na_koniec_miesiaca_obrotowego);
			this.Controls.Add(this.recordFinalizeControl);
			this.Controls.Add(this.recordInitControl);
			this.ForeColor = System.Drawing.SystemColors.WindowText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(0, 0);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(1, 1);
			this.Name = "Online";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Zestaw. porówn. arkuszy spisow";
			
			this.Click += this.Online_Click;
			this.Shown += this.Online_Shown;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
