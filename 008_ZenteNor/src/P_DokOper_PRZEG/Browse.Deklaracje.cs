/*
 * Holds the state of the partial class Browse: table rows and data sources, handler stores, task
 * references and the browse values with their formats. No member here runs a query or starts a
 * task; the fields only hold state. Each string value is stored through Language.ZeroStr with its
 * own format, both in the field initialiser and in the setter. Each setter marks its isDirty_ flag
 * and calls its handler only when the stored value really changes.
 */
using System;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.P_DokOper_PRZEG
{
	/// <summary>
	/// What the operations browse's fragments use and none declares: the shared form, the field
	/// stack, the linked card (93) and dictionary (105) rows and the data sources, the browse's own
	/// values (in the order RegisterFields registers them; each setter raises the store of its
	/// update event, handlerUpdate_<property>, that Browse.UpdateHandlers subscribes to; v_ and v__1 keep
	/// Browse.ProcessKeys's properties, their stores afu and afv are declared as they stand), the
	/// column and line fields and the tasks the browse starts.
	/// </summary>
	public partial class Browse
	{
		/// <summary>
		/// Static, so one slot is shared by every Browse instance in the process.
		/// </summary>
		private static Browse singleton;
		public FieldStack reflect;
		public TableAMNKaSTra tableAMNKaSTraLink93 = new TableAMNKaSTra();
		public TableAMSlDok tableAMSlDokLink105 = new TableAMSlDok();
		/// <summary>
		/// Public, unlike the linked sources 93 and 105, so code outside Browse can reach it.
		/// </summary>
		public DataEngine DataSourcetableAMDokOper;
		private DataEngine DataSource93tableAMNKaSTra;
		private DataEngine DataSource105tableAMSlDok;
		/// <summary>
		/// Each is a plain delegate field, not an event. It is invoked only when non-null, and
		/// assigning to it replaces any handler already stored.
		/// </summary>
		private EventHandler handlerUpdate_v_ZMIENNE_START, handlerUpdate_v_ZMIENNE_STOP, handlerUpdate_v_warunek, handlerUpdate_v_war_1, handlerUpdate_v_KL_F5_Definicja, handlerUpdate_v_KL_F6_Druk, handlerUpdate_v_kl_SF6, handlerUpdate_v_KL_F7_Opis, handlerUpdate_v_KL_F8_Konta, handlerUpdate_v_KL_F9_Klucz, handlerUpdate_v_KL_SF7_Szuk, afu, afv, handlerUpdate_v_TAB, handlerUpdate_vs_sa_rekordy;
		public Klucz TaskKlucz;
		public Szukaj TaskSzukaj;
		public Rok TaskRok;
		public Rok_Mies TaskRok_Mies;
		/// <summary>
		/// These Data objects are created with each instance, and the getters hand out the object
		/// itself, so a change made through it is seen by every reader.
		/// </summary>
		private DataS_Kwota data_v_AmBil_Narast = new DataS_Kwota();
		public virtual DataS_Kwota v_AmBil_Narast { get { return data_v_AmBil_Narast; } }
		private DataS_Kwota data_v_AmPod_Narast = new DataS_Kwota();
		public virtual DataS_Kwota v_AmPod_Narast { get { return data_v_AmPod_Narast; } }
		private DataS_Opis data_v_kolumna_1 = new DataS_Opis();
		public virtual DataS_Opis v_kolumna_1 { get { return data_v_kolumna_1; } }
		private DataS_Opis data_v_kolumna_2 = new DataS_Opis();
		public virtual DataS_Opis v_kolumna_2 { get { return data_v_kolumna_2; } }
		private DataS_Opis data_v_kolumna_3 = new DataS_Opis();
		public virtual DataS_Opis v_kolumna_3 { get { return data_v_kolumna_3; } }
		private DataS_Opis data_v_kolumna_4 = new DataS_Opis();
		public virtual DataS_Opis v_kolumna_4 { get { return data_v_kolumna_4; } }
		private DataS_Opis data_v_kolumna_5 = new DataS_Opis();
		public virtual DataS_Opis v_kolumna_5 { get { return data_v_kolumna_5; } }
		private DataS_Opis data_v_kolumna_6 = new DataS_Opis();
		public virtual DataS_Opis v_kolumna_6 { get { return data_v_kolumna_6; } }
		/// <summary>
		/// Has no property of its own; ExtractRow is the way this declaration exposes it.
		/// </summary>
		private DataS_Opis data_v_linia = new DataS_Opis();
		/// <summary>
		/// Plain stores with dirty flags; this declaration gives them no property and no handler
		/// call.
		/// </summary>
		public string field_v_;
		public bool isDirty_v_;
		public string field_v__1;
		public bool isDirty_v__1;

		/// <summary>The line of the defined columns (v_linia) of the current row.</summary>
		private T ExtractRow<T>() where T : class
		{
			return data_v_linia as T;
		}

		private const string format_v_ZMIENNE_START = "X";
		/// <summary>
		/// The initial value is ZeroStr of an empty string, the same normalising the setter
		/// applies, so a new Browse starts with what a setter call with "" would store.
		/// </summary>
		public string field_v_ZMIENNE_START = Language.ZeroStr("", format_v_ZMIENNE_START);
		public bool isDirty_v_ZMIENNE_START;
		public virtual string v_ZMIENNE_START
		{
			get { return field_v_ZMIENNE_START; }
			set
			{
				// The compare uses the normalised value, so an input that ZeroStr maps to the
				// stored string counts as no change: no dirty flag and no handler call.
				if (field_v_ZMIENNE_START != Language.ZeroStr(value, format_v_ZMIENNE_START))
				{
					field_v_ZMIENNE_START = Language.ZeroStr(value, format_v_ZMIENNE_START);
					isDirty_v_ZMIENNE_START = true;
					if (handlerUpdate_v_ZMIENNE_START != null) handlerUpdate_v_ZMIENNE_START(this, null);
				}
			}
		}
		private const string format_v_ZMIENNE_STOP = "X";
		public string field_v_ZMIENNE_STOP = Language.ZeroStr("", format_v_ZMIENNE_STOP);
		public bool isDirty_v_ZMIENNE_STOP;
		public virtual string v_ZMIENNE_STOP
		{
			get { return field_v_ZMIENNE_STOP; }
			set
			{
				if (field_v_ZMIENNE_STOP != Language.ZeroStr(value, format_v_ZMIENNE_STOP))
				{
					field_v_ZMIENNE_STOP = Language.ZeroStr(value, format_v_ZMIENNE_STOP);
					isDirty_v_ZMIENNE_STOP = true;
					if (handlerUpdate_v_ZMIENNE_STOP != null) handlerUpdate_v_ZMIENNE_STOP(this, null);
				}
			}
		}
		/// <summary>
		/// Flags compare the raw bool with no normalising, so the handler runs only when the flag
		/// flips.
		/// </summary>
		public bool field_v_warunek;
		public bool isDirty_v_warunek;
		public virtual bool v_warunek
		{
			get { return field_v_warunek; }
			set
			{
				if (field_v_warunek != value)
				{
					field_v_warunek = value;
					isDirty_v_warunek = true;
					if (handlerUpdate_v_warunek != null) handlerUpdate_v_warunek(this, null);
				}
			}
		}
		public bool field_v_war_1;
		public bool isDirty_v_war_1;
		public virtual bool v_war_1
		{
			get { return field_v_war_1; }
			set
			{
				if (field_v_war_1 != value)
				{
					field_v_war_1 = value;
					isDirty_v_war_1 = true;
					if (handlerUpdate_v_war_1 != null) handlerUpdate_v_war_1(this, null);
				}
			}
		}
		/// <summary>
		/// Each key value has its own format, so ZeroStr may store the same input differently for
		/// each field.
		/// </summary>
		private const string format_v_KL_F5_Definicja = "XXXXXX";
		public string field_v_KL_F5_Definicja = Language.ZeroStr("", format_v_KL_F5_Definicja);
		public bool isDirty_v_KL_F5_Definicja;
		public virtual string v_KL_F5_Definicja
		{
			get { return field_v_KL_F5_Definicja; }
			set
			{
				if (field_v_KL_F5_Definicja != Language.ZeroStr(value, format_v_KL_F5_Definicja))
				{
					field_v_KL_F5_Definicja = Language.ZeroStr(value, format_v_KL_F5_Definicja);
					isDirty_v_KL_F5_Definicja = true;
					if (handlerUpdate_v_KL_F5_Definicja != null) handlerUpdate_v_KL_F5_Definicja(this, null);
				}
			}
		}
		private const string format_v_KL_F6_Druk = "XXXXXXX";
		public string field_v_KL_F6_Druk = Language.ZeroStr("", format_v_KL_F6_Druk);
		public bool isDirty_v_KL_F6_Druk;
		public virtual string v_KL_F6_Druk
		{
			get { return field_v_KL_F6_Druk; }
			set
			{
				if (field_v_KL_F6_Druk != Language.ZeroStr(value, format_v_KL_F6_Druk))
				{
					field_v_KL_F6_Druk = Language.ZeroStr(value, format_v_KL_F6_Druk);
					isDirty_v_KL_F6_Druk = true;
					if (handlerUpdate_v_KL_F6_Druk != null) handlerUpdate_v_KL_F6_Druk(this, null);
				}
			}
		}
		private const string format_v_kl_SF6 = "XXXXXXXX";
		public string field_v_kl_SF6 = Language.ZeroStr("", format_v_kl_SF6);
		public bool isDirty_v_kl_SF6;
		public virtual string v_kl_SF6
		{
			get { return field_v_kl_SF6; }
			set
			{
				if (field_v_kl_SF6 != Language.ZeroStr(value, format_v_kl_SF6))
				{
					field_v_kl_SF6 = Language.ZeroStr(value, format_v_kl_SF6);
					isDirty_v_kl_SF6 = true;
					if (handlerUpdate_v_kl_SF6 != null) handlerUpdate_v_kl_SF6(this, null);
				}
			}
		}
		private const string format_v_KL_F7_Opis = "XXXXXXX";
		public string field_v_KL_F7_Opis = Language.ZeroStr("", format_v_KL_F7_Opis);
		public bool isDirty_v_KL_F7_Opis;
		public virtual string v_KL_F7_Opis
		{
			get { return field_v_KL_F7_Opis; }
			set
			{
				if (field_v_KL_F7_Opis != Language.ZeroStr(value, format_v_KL_F7_Opis))
				{
					field_v_KL_F7_Opis = Language.ZeroStr(value, format_v_KL_F7_Opis);
					isDirty_v_KL_F7_Opis = true;
					if (handlerUpdate_v_KL_F7_Opis != null) handlerUpdate_v_KL_F7_Opis(this, null);
				}
			}
		}
		private const string format_v_KL_F8_Konta = "XXXXXXXX";
		public string field_v_KL_F8_Konta = Language.ZeroStr("", format_v_KL_F8_Konta);
		public bool isDirty_v_KL_F8_Konta;
		public virtual string v_KL_F8_Konta
		{
			get { return field_v_KL_F8_Konta; }
			set
			{
				if (field_v_KL_F8_Konta != Language.ZeroStr(value, format_v_KL_F8_Konta))
				{
					field_v_KL_F8_Konta = Language.ZeroStr(value, format_v_KL_F8_Konta);
					isDirty_v_KL_F8_Konta = true;
					if (handlerUpdate_v_KL_F8_Konta != null) handlerUpdate_v_KL_F8_Konta(this, null);
				}
			}
		}
		private const string format_v_KL_F9_Klucz = "XXXXX";
		public string field_v_KL_F9_Klucz = Language.ZeroStr("", format_v_KL_F9_Klucz);
		public bool isDirty_v_KL_F9_Klucz;
		public virtual string v_KL_F9_Klucz
		{
			get { return field_v_KL_F9_Klucz; }
			set
			{
				if (field_v_KL_F9_Klucz != Language.ZeroStr(value, format_v_KL_F9_Klucz))
				{
					field_v_KL_F9_Klucz = Language.ZeroStr(value, format_v_KL_F9_Klucz);
					isDirty_v_KL_F9_Klucz = true;
					if (handlerUpdate_v_KL_F9_Klucz != null) handlerUpdate_v_KL_F9_Klucz(this, null);
				}
			}
		}
		private const string format_v_KL_SF7_Szuk = "XXXXXXXX";
		public string field_v_KL_SF7_Szuk = Language.ZeroStr("", format_v_KL_SF7_Szuk);
		public bool isDirty_v_KL_SF7_Szuk;
		public virtual string v_KL_SF7_Szuk
		{
			get { return field_v_KL_SF7_Szuk; }
			set
			{
				if (field_v_KL_SF7_Szuk != Language.ZeroStr(value, format_v_KL_SF7_Szuk))
				{
					field_v_KL_SF7_Szuk = Language.ZeroStr(value, format_v_KL_SF7_Szuk);
					isDirty_v_KL_SF7_Szuk = true;
					if (handlerUpdate_v_KL_SF7_Szuk != null) handlerUpdate_v_KL_SF7_Szuk(this, null);
				}
			}
		}
		/// <summary>
		/// Follows the same pattern as the key values, with its own format.
		/// </summary>
		private const string format_v_TAB = "XXXXXXXX";
		public string field_v_TAB = Language.ZeroStr("", format_v_TAB);
		public bool isDirty_v_TAB;
		public virtual string v_TAB
		{
			get { return field_v_TAB; }
			set
			{
				if (field_v_TAB != Language.ZeroStr(value, format_v_TAB))
				{
					field_v_TAB = Language.ZeroStr(value, format_v_TAB);
					isDirty_v_TAB = true;
					if (handlerUpdate_v_TAB != null) handlerUpdate_v_TAB(this, null);
				}
			}
		}
		/// <summary>
		/// handlerUpdate_vs_sa_rekordy is called only when this flag flips between true and false;
		/// setting it to its current value changes nothing.
		/// </summary>
		public bool field_vs_sa_rekordy;
		public bool isDirty_vs_sa_rekordy;
		public virtual bool vs_sa_rekordy
		{
			get { return field_vs_sa_rekordy; }
			set
			{
				if (field_vs_sa_rekordy != value)
				{
					field_vs_sa_rekordy = value;
					isDirty_vs_sa_rekordy = true;
					if (handlerUpdate_vs_sa_rekordy != null) handlerUpdate_vs_sa_rekordy(this, null);
				}
			}
		}
	}
}
