/*
 * A Windows Forms dialog that holds a report's option values and looks up one group record from a
 * data source. It stores a four-way sort choice, a two-way period choice, many yes/no flags,
 * paired from/to range models and two string option fields. The string and bool properties
 * normalise new values, set a dirty flag and raise an update event only when the stored value
 * really changes. Update_VE_Grupa_WNP feeds the parent's year and the group editor's symbol into
 * DataSource19tableAMSGrpWNP, copies the first matching row into tableAMSGrpWNPLink19, records the
 * outcome in v_jest_grupa_WNP and then rebinds the controls. The parent must be set before any
 * lookup runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.UI;
using ZenteNor.AllPrograms;
using RalsaDex;

namespace ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1
{
	public partial class Online : Form
	{
		/// <summary>
		/// Leaves parent null, so a form built this way must have parent assigned before
		/// LoadTableRow19tableAMSGrpWNP runs with a data source present, because that method reads
		/// parent.v0_rok.
		/// </summary>
		public Online()
		{
			InitializeComponent();
			// Called after InitializeComponent, so the designer-created controls already exist
			// when registration runs.
			RegisterFields();
		}

		/// <summary>
		/// Stores the owning program before RegisterFields, so parent is already available during
		/// registration and to every later group lookup.
		/// </summary>
		public Online(ZenteNor.PlusAnalitytczn_zest_obr_i_stanW_1.PlusAnalitytczn_zest_obr_i_stanW_1 parentControl)
		{
			InitializeComponent();
			parent = parentControl;
			RegisterFields();
		}

		/// <summary>
		/// The order matters: the record is reloaded first, so BindControls then shows the freshly
		/// read values and not those from the previous group.
		/// </summary>
		private void Update_VE_Grupa_WNP(Object sender,EventArgs e)
		{
			LoadTableRow19tableAMSGrpWNP();
			BindControls();
		}

		/// <summary>
		/// Both bounds of each pair get the same prepared value, so the range query becomes an
		/// exact match; with group symbol "A1", SyGrWNPMin and SyGrWNPMax both receive the prepared
		/// form of "A1", and likewise for the year.
		/// </summary>
		private void LoadTableRow19tableAMSGrpWNP()
		{
			if(DataSource19tableAMSGrpWNP != null)
			{
				DataSource19tableAMSGrpWNP.AddQuery("RokMin",tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("RokMax",tableAMSGrpWNPLink19.PrepareRok(parent.v0_rok.Rok));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMin",tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				DataSource19tableAMSGrpWNP.AddQuery("SyGrWNPMax",tableAMSGrpWNPLink19.PrepareSyGrWNP(VE_Grupa_WNP.SySlownik));
				// The source is reinitialised only after all four bounds are added, so the query
				// runs with the complete filter.
				DataSource19tableAMSGrpWNP.ReinitSource();
			}
			// While the data source is null, neither the link record nor v_jest_grupa_WNP changes,
			// so both keep the values from the last lookup.
			if(DataSource19tableAMSGrpWNP != null)
			{
				// Only row 0 is read; if several rows match, the others are ignored.
				if(DataSource19tableAMSGrpWNP.HasRow(0))
				{
					// Each Read call copies one column from the same row view into the link
					// record, so the identity, year, symbol and name all come from one matching
					// row.
					DataRowView dataSource19tableAMSGrpWNPDataRow = DataSource19tableAMSGrpWNP.ReadRow(0);
					tableAMSGrpWNPLink19.ReadIdentity(dataSource19tableAMSGrpWNPDataRow);
					tableAMSGrpWNPLink19.ReadRok(dataSource19tableAMSGrpWNPDataRow);
					tableAMSGrpWNPLink19.ReadSyGrWNP(dataSource19tableAMSGrpWNPDataRow);
					tableAMSGrpWNPLink19.ReadNaGrWNP(dataSource19tableAMSGrpWNPDataRow);
					// Goes through the property, so the dirty flag and update event follow only if
					// the flag actually changes from false to true.
					v_jest_grupa_WNP = true;
				}
				else
				{
					// With no match, every link field is cleared to zero or an empty string, so no
					// values from an earlier successful lookup remain visible after BindControls.
					tableAMSGrpWNPLink19.ResetIdentity();
					tableAMSGrpWNPLink19.Rok = 0;
					tableAMSGrpWNPLink19.SyGrWNP = "";
					tableAMSGrpWNPLink19.NaGrWNP = "";
					v_jest_grupa_WNP = false;
				}
			}
		}

		#region Parameters

		/// <summary>
		/// These format strings are passed to Language.ZeroStr, Language.Str and Language.ValBool
		/// to normalise the matching fields; their meaning is defined by Language.
		/// </summary>
		private const String format_VE_Porzadek = "U";
		private const String format_VE_MiesNaraat = "U";
		private const String format_v_jest_grupa_WNP = "X";
		private const String format_v_F7_Opcje = "XXXXXXXX";
		private const String format_vButtonOK = "XXXXXXX";

		public ExecutionControl executionControl;
		public KMPRuntime.Lang.FieldStack reflect;
		/// <summary>
		/// Each isDirty flag is set by its property setter when the value changes; nothing in this
		/// class clears them. field_v_jest_grupa_WNP is the backing store of the bool property
		/// v_jest_grupa_WNP.
		/// </summary>
		public bool isDirty_VE_Porzadek, isDirty_VE_MiesNaraat, field_v_jest_grupa_WNP, isDirty_v_jest_grupa_WNP, isDirty_v_F7_Opcje, isDirty_vButtonOK;

		[ParentProgram(false,true)]
		public PlusAnalitytczn_zest_obr_i_stanW_1 parent;
		/// <summary>
		/// Neither constructor sets this field; it has to be assigned before a group lookup has any
		/// effect.
		/// </summary>
		DataEngine DataSource19tableAMSGrpWNP;
		public ZenteNor.AllPrograms.IPlusiDaj_nazwe_miesiaca_nr ProgPlusiDaj_nazwe_miesiaca_nr;
		public ZenteNor.AllPrograms.IPlusSGrupWNP ProgPlusSGrupWNP;
		public ZenteNor.AllPrograms.IP_Zaklady ProgP_Zaklady;
		public ZenteNor.AllPrograms.IPlusSKRST ProgPlusSKRST;
		public ZenteNor.AllPrograms.IP_SGrup ProgP_SGrup;
		public ZenteNor.AllPrograms.IP_SRoMaj ProgP_SRoMaj;
		public ZenteNor.AllPrograms.IP_SSGW ProgP_SSGW;
		public ZenteNor.AllPrograms.IP_Rodzaje_dzialalnosci ProgP_Rodzaje_dzialalnosci;
		public ZenteNor.AllPrograms.IP_STyp ProgP_STyp;
		public ZenteNor.AllPrograms.INacisnietoButtonOK ProgNacisnietoButtonOK;
		public ZenteNor.AllPrograms.IPlusiNacisnij_klawisz ProgPlusiNacisnij_klawisz;
		public ZenteNor.AllPrograms.IPlusWczytaj_Opcje_PROC ProgPlusWczytaj_Opcje_PROC;

		/// <summary>
		/// Created with the form, so the Read and Reset calls in LoadTableRow19tableAMSGrpWNP never
		/// hit a null record; it always holds the last group row read or the cleared values.
		/// </summary>
		public RalsaDex.TableAMSGrpWNP tableAMSGrpWNPLink19 = new RalsaDex.TableAMSGrpWNP();

		/// <summary>
		/// The setters raise these events with a null EventArgs, and only after the stored value
		/// and its dirty flag have been updated.
		/// </summary>
		public event System.EventHandler eventUpdate_VE_Porzadek,
			eventUpdate_VE_MiesNaraat,
			eventUpdate_v_jest_grupa_WNP,
			eventUpdate_v_F7_Opcje,
			eventUpdate_vButtonOK;
		// The update handlers subscribe to these under their hidden names; nothing here raises them.
		private System.EventHandler flr, fls, flt, flu, flv;

		/// <summary>
		/// Each model object is created once with the form, and its get-only property returns that
		/// same instance, so callers change its contents instead of replacing it.
		/// </summary>
		RalsaDex.DataMiesiac data_VE_M_c_obr = new RalsaDex.DataMiesiac();
		RalsaDex.DataNazwa_miesiaca data_VE_Naz_m_ca = new RalsaDex.DataNazwa_miesiaca();
		RalsaDex.DataRok data_VE_Rok = new RalsaDex.DataRok();

		// Model: RalsaDex.DataMiesiac
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataMiesiac VE_M_c_obr
		{
			get
			{
				return data_VE_M_c_obr;
			}
		}

		// Model: RalsaDex.DataNazwa_miesiaca
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataNazwa_miesiaca VE_Naz_m_ca
		{
			get
			{
				return data_VE_Naz_m_ca;
			}
		}

		// Model: RalsaDex.DataRok
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataRok VE_Rok
		{
			get
			{
				return data_VE_Rok;
			}
		}

		/// <summary>
		/// Starts as the normalised empty string, so the getter never returns an unformatted value.
		/// </summary>
		public String field_VE_Porzadek = Language.ZeroStr("","U");
		/// <summary>
		/// Labels for the four sort-order choices, marked A to D, from inventory number alone up to
		/// plant, cost centre, classification code and inventory number.
		/// </summary>
		public String[] range_VE_Porzadek = { "A Nr iwentarzowy", "B KRŚT+Nr inwetarzowy", "C Zakład+KRŚT+Nr inw.", "D Zakład+Stan.koszt.+KRŚT+Nr inw." };
		RalsaDex.DataTak_Nie_P data_VE_Miesiecznie = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Narastajaco = new RalsaDex.DataTak_Nie_P();

		public virtual String FormatVE_Porzadek
		{
			get
			{
				return format_VE_Porzadek;
			}
		}

		/// <summary>
		/// The setter compares against the normalised form of the new value, so assigning a value
		/// that normalises to the current string leaves the dirty flag and event untouched.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String VE_Porzadek
		{
			get
			{
				return field_VE_Porzadek;
			}
			set
			{
				// ZeroStr runs twice, once for the comparison and once for the stored value, and
				// both use the same format constant, so they yield the same string.
				if(field_VE_Porzadek != Language.ZeroStr(value,format_VE_Porzadek))
				{
					field_VE_Porzadek = Language.ZeroStr(value,format_VE_Porzadek);
					isDirty_VE_Porzadek = true;
					if(eventUpdate_VE_Porzadek != null)
					{
						eventUpdate_VE_Porzadek(this,null);
					}
				}
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Miesiecznie
		{
			get
			{
				return data_VE_Miesiecznie;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Narastajaco
		{
			get
			{
				return data_VE_Narastajaco;
			}
		}

		/// <summary>
		/// Same normalised empty start as field_VE_Porzadek, using the same "U" format.
		/// </summary>
		public String field_VE_MiesNaraat = Language.ZeroStr("","U");
		/// <summary>
		/// Two choices: monthly, or cumulative from the start of the year.
		/// </summary>
		public String[] range_VE_MiesNaraat = { "Miesięcznie", "Narastająco od pocz.roku" };

		public virtual String FormatVE_MiesNaraat
		{
			get
			{
				return format_VE_MiesNaraat;
			}
		}

		/// <summary>
		/// Follows the same normalise, compare, mark dirty and notify pattern as VE_Porzadek.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String VE_MiesNaraat
		{
			get
			{
				return field_VE_MiesNaraat;
			}
			set
			{
				if(field_VE_MiesNaraat != Language.ZeroStr(value,format_VE_MiesNaraat))
				{
					field_VE_MiesNaraat = Language.ZeroStr(value,format_VE_MiesNaraat);
					isDirty_VE_MiesNaraat = true;
					if(eventUpdate_VE_MiesNaraat != null)
					{
						eventUpdate_VE_MiesNaraat(this,null);
					}
				}
			}
		}

		/// <summary>
		/// Yes/no option models; the pairs ending in OD and DO below form from/to bounds for plant,
		/// classification code, asset group, asset kind, use, activity type, object type and
		/// commissioning date.
		/// </summary>
		RalsaDex.DataTak_Nie_P data_VE_ST = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_WNP = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataSySlownik data_VE_Grupa_WNP = new RalsaDex.DataSySlownik();
		RalsaDex.DataTak_Nie_P data_VE_S_Grupy = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_S_PodGrupy = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_S_Rodzaj = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Szeroki = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Naglowki = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Brutto = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Rozchodowane = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_Tylko_calk_umorz_ = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_InfOPrzerz = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataTak_Nie_P data_VE_OgrWlasn = new RalsaDex.DataTak_Nie_P();
		RalsaDex.DataSY_zakladu_Z data_qZakOD = new RalsaDex.DataSY_zakladu_Z();
		RalsaDex.DataSY_zakladu_Z data_qZakDO = new RalsaDex.DataSY_zakladu_Z();
		RalsaDex.DataKRST data_qKRSTOD = new RalsaDex.DataKRST();
		RalsaDex.DataKRST data_qKRSTDO = new RalsaDex.DataKRST();
		RalsaDex.DataSySlownik data_qGrmajOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qGrMajDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRomajOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRoMajDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qSGWOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qSGWDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRodzDzOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qRodzDzDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qTypOD = new RalsaDex.DataSySlownik();
		RalsaDex.DataSySlownik data_qTypDO = new RalsaDex.DataSySlownik();
		RalsaDex.DataData data_qDzOD = new RalsaDex.DataData();
		RalsaDex.DataData data_qDzDO = new RalsaDex.DataData();
		/// <summary>
		/// Initialised from the format constant, which is legal here because a const is available
		/// to field initialisers.
		/// </summary>
		public String field_v_F7_Opcje = Language.ZeroStr("",format_v_F7_Opcje);

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_ST
		{
			get
			{
				return data_VE_ST;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_WNP
		{
			get
			{
				return data_VE_WNP;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik VE_Grupa_WNP
		{
			// The group editor's symbol is read from this model's SySlownik by
			// LoadTableRow19tableAMSGrpWNP as the lookup key.
			get
			{
				return data_VE_Grupa_WNP;
			}
		}

		public virtual String Formatv_jest_grupa_WNP
		{
			get
			{
				return format_v_jest_grupa_WNP;
			}
		}

		/// <summary>
		/// Set by LoadTableRow19tableAMSGrpWNP: true when a group row matched, false when none did.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool v_jest_grupa_WNP
		{
			get
			{
				return field_v_jest_grupa_WNP;
			}
			set
			{
				// A bool needs no normalising, so the raw value is compared directly.
				if(field_v_jest_grupa_WNP != value)
				{
					field_v_jest_grupa_WNP = value;
					isDirty_v_jest_grupa_WNP = true;
					if(eventUpdate_v_jest_grupa_WNP != null)
					{
						eventUpdate_v_jest_grupa_WNP(this,null);
					}
				}
			}
		}

		/// <summary>
		/// A string view of the flag, formatted and parsed through Language with format "X".
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String v_jest_grupa_WNP_String
		{
			get
			{
				return Language.Str(v_jest_grupa_WNP,format_v_jest_grupa_WNP);
			}
			set
			{
				// The parsed value is assigned through the bool property, so assigning a string
				// that parses to the current value neither marks the flag dirty nor raises the
				// event.
				v_jest_grupa_WNP = Language.ValBool(value,format_v_jest_grupa_WNP,null,false);
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Grupy
		{
			get
			{
				return data_VE_S_Grupy;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_PodGrupy
		{
			get
			{
				return data_VE_S_PodGrupy;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_S_Rodzaj
		{
			get
			{
				return data_VE_S_Rodzaj;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Szeroki
		{
			get
			{
				return data_VE_Szeroki;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Naglowki
		{
			get
			{
				return data_VE_Naglowki;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Brutto
		{
			get
			{
				return data_VE_Brutto;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Rozchodowane
		{
			get
			{
				return data_VE_Rozchodowane;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_Tylko_calk_umorz_
		{
			get
			{
				return data_VE_Tylko_calk_umorz_;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_InfOPrzerz
		{
			get
			{
				return data_VE_InfOPrzerz;
			}
		}

		// Model: RalsaDex.DataTak_Nie_P
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataTak_Nie_P VE_OgrWlasn
		{
			get
			{
				return data_VE_OgrWlasn;
			}
		}

		// Model: RalsaDex.DataSY_zakladu_Z
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakOD
		{
			get
			{
				return data_qZakOD;
			}
		}

		// Model: RalsaDex.DataSY_zakladu_Z
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSY_zakladu_Z qZakDO
		{
			get
			{
				return data_qZakDO;
			}
		}

		// Model: RalsaDex.DataKRST
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTOD
		{
			get
			{
				return data_qKRSTOD;
			}
		}

		// Model: RalsaDex.DataKRST
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataKRST qKRSTDO
		{
			get
			{
				return data_qKRSTDO;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrmajOD
		{
			get
			{
				return data_qGrmajOD;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qGrMajDO
		{
			get
			{
				return data_qGrMajDO;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRomajOD
		{
			get
			{
				return data_qRomajOD;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRoMajDO
		{
			get
			{
				return data_qRoMajDO;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWOD
		{
			get
			{
				return data_qSGWOD;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qSGWDO
		{
			get
			{
				return data_qSGWDO;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzOD
		{
			get
			{
				return data_qRodzDzOD;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qRodzDzDO
		{
			get
			{
				return data_qRodzDzDO;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypOD
		{
			get
			{
				return data_qTypOD;
			}
		}

		// Model: RalsaDex.DataSySlownik
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataSySlownik qTypDO
		{
			get
			{
				return data_qTypDO;
			}
		}

		// Model: RalsaDex.DataData
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzOD
		{
			get
			{
				return data_qDzOD;
			}
		}

		// Model: RalsaDex.DataData
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual RalsaDex.DataData qDzDO
		{
			get
			{
				return data_qDzDO;
			}
		}

		/// <summary>
		/// Exposes the eight-character format used to normalise v_F7_Opcje.
		/// </summary>
		public virtual String Formatv_F7_Opcje
		{
			get
			{
				return format_v_F7_Opcje;
			}
		}

		/// <summary>
		/// Same pattern as VE_Porzadek, with values normalised by the eight-character format.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String v_F7_Opcje
		{
			get
			{
				return field_v_F7_Opcje;
			}
			set
			{
				if(field_v_F7_Opcje != Language.ZeroStr(value,format_v_F7_Opcje))
				{
					field_v_F7_Opcje = Language.ZeroStr(value,format_v_F7_Opcje);
					isDirty_v_F7_Opcje = true;
					if(eventUpdate_v_F7_Opcje != null)
					{
						eventUpdate_v_F7_Opcje(this,null);
					}
				}
			}
		}

		/// <summary>
		/// Starts as the empty string normalised with the seven-character format, matching what the
		/// setter stores.
		/// </summary>
		public String field_vButtonOK = Language.ZeroStr("",format_vButtonOK);

		public virtual String FormatvButtonOK
		{
			get
			{
				return format_vButtonOK;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual String vButtonOK
		{
			get
			{
				return field_vButtonOK;
			}
			// Stores only normalised values, so a later comparison with an equivalent input finds
			// no change.
			set
			{
				if(field_vButtonOK != Language.ZeroStr(value,format_vButtonOK))
				{
					field_vButtonOK = Language.ZeroStr(value,format_vButtonOK);
					isDirty_vButtonOK = true;
					if(eventUpdate_vButtonOK != null)
					{
						eventUpdate_vButtonOK(this,null);
					}
				}
			}
		}

		#endregion

		#region Controls

		/// <summary>
		/// Designer container for components that need disposing together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Controls created by InitializeComponent; the Edit names follow the model and column they
		/// show, such as EditVE_Rok_Rok for the Rok of VE_Rok.
		/// </summary>
		public KMPRuntime.UI.WideLabel LabelWg_stanu_na_koniec_miesiaca_obrotowego;
		public KMPRuntime.UI.NumberEditor EditVE_M_c_obr_Miesiac;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name;
		public KMPRuntime.UI.TextEditor EditVE_Naz_m_ca_Nazwa_miesiaca;
		public KMPRuntime.UI.WideLabel LabelEmpty_Name_1;
		public KMPRuntime.UI.NumberEditor EditVE_Rok_Rok;
		public KMPRuntime.UI.WideLabel Labelr_;
		public KMPRuntime.UI.TextEditor EditVE_Grupa_WNP_SySlownik;
		public KMPRuntime.UI.ExtendedPanel PanelEmpty_Name;
		/// <summary>
		/// Kept private, unlike the other controls, so code outside the form cannot reach these
		/// panels.
		/// </summary>
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name;
		private KMPRuntime.UI.ExtendedPanel LineEmpty_Name_1;
		public KMPRuntime.UI.TextEditor EditEmpty_Name;
		public KMPRuntime.UI.WideLabel LabelZakres;
		public KMPRuntime.UI.WideLabel LabelOd;
		public KMPRuntime.UI.WideLabel LabelDo;
		public KMPRuntime.UI.WideLabel LabelZaklad;
		public KMPRuntime.UI.NumberEditor EditqZakOD_SY_zakladu_Z;
		public KMPRuntime.UI.NumberEditor EditqZakDO_SY_zakladu_Z;
		public KMPRuntime.UI.WideLabel LabelSymbol_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTOD_KRST;
		public KMPRuntime.UI.NumberEditor EditqKRSTDO_KRST;
		public KMPRuntime.UI.WideLabel LabelGrupa_majatku;
		public KMPRuntime.UI.TextEditor EditqGrmajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqGrMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelRodzaj_majatku;
		public KMPRuntime.UI.TextEditor EditqRomajOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqRoMajDO_SySlownik;
		public KMPRuntime.UI.WideLabel LabelSposob_gosp_wykorz_;
		public KMPRuntime.UI.TextEditor EditqSGWOD_SySlownik;
		public KMPRuntime.UI.TextEditor EditqSGWDO_SySlownik;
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
		/// Radio panels for the two multiple-choice options, whose labels are in range_VE_Porzadek
		/// and range_VE_MiesNaraat.
		/// </summary>
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_Porzadek;
		public KMPRuntime.UI.MultiRadioButton RadioPanelVE_MiesNaraat;
		/// <summary>
		/// Check boxes named after the yes/no models they show, such as VE_ST and VE_WNP.
		/// </summary>
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_ST_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_WNP_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Grupy_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button_;
		public KMPRuntime.UI.WideButton Button__1;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_PodGrupy_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__2;
		public KMPRuntime.UI.WideButton Button__3;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_S_Rodzaj_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__4;
		public KMPRuntime.UI.WideButton Button__5;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Szeroki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__6;
		public KMPRuntime.UI.WideButton Button__7;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Naglowki_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__8;
		public KMPRuntime.UI.WideButton Button__9;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Brutto_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__10;
		public KMPRuntime.UI.WideButton Button__11;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Rozchodowane_Tak_Nie_P;
		public KMPRuntime.UI.WideButton Button__12;
		public KMPRuntime.UI.WideButton Button__13;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_Tylko_calk_umorz_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_InfOPrzerz_Tak_Nie_P;
		public KMPRuntime.UI.ExtendedCheckBox CheckBoxVE_OgrWlasn_Tak_Nie_P;
		/// <summary>
		/// The options, OK and cancel buttons of the dialog.
		/// </summary>
		public KMPRuntime.UI.WideButton ButtonF7_Opcje;
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;

		#endregion

		#region Views

		/// <summary>
		/// Two cursor park controls, declared separately from the form's other controls.
		/// </summary>
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;

		#endregion
	}
}
