/*
 * Maps one row of the schedzd table in the INFRA database, or of a pushed table-name override, to
 * an object with typed properties, and writes it back through DataEngine. Values arrive through
 * the Read* methods from a DataRowView, or from callers and the FieldStack delegates that
 * Register* installs. String setters normalize through Language.ZeroStr, and every setter marks a
 * dirty flag and raises its update event only when the value changes. Write then inserts the whole
 * row when no id is held, or Update sends an UPDATE of just the dirty columns keyed on id_num. The
 * static source list redirects the SQL of all instances to another table name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using KMPRuntime.Database;
using KMPRuntime.Lang;

namespace RalsaDex
{

	public class TableScheduler_zadania: ISqlTable
	{
		// Constants
		private const string format_Program = "UUUUUUUUUU";
		/// <summary>
		/// The Format* properties return the same constants that the setters and the *_String
		/// properties pass to Language helpers, so callers can format a field the same way. For
		/// string fields the format length lines up with the declared varchar width, e.g. ten
		/// characters for Program against varchar(10).
		/// </summary>
		public virtual string FormatProgram
		{
			get
			{ return format_Program; }
		}
		private const string format_Kolejka = "UUUUUUUUUUUUUUUUUUUU";
		public virtual string FormatKolejka
		{
			get
			{ return format_Kolejka; }
		}
		/// <summary>
		/// Used in both directions by Nr_w_kolejce_String: Language.Str turns the long into text
		/// with this format, and Language.ValLong parses text back with it.
		/// </summary>
		private const string format_Nr_w_kolejce = "##########";
		public virtual string FormatNr_w_kolejce
		{
			get
			{ return format_Nr_w_kolejce; }
		}
		private const string format_Procedura = "UUUUUUUUUUUUUUUUUUUU";
		public virtual string FormatProcedura
		{
			get
			{ return format_Procedura; }
		}
		private const string format_Parametry = "UUUUUUUUUUUUUUUUUUUU";
		public virtual string FormatParametry
		{
			get
			{ return format_Parametry; }
		}
		private const string format_Linia_polecen = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		public virtual string FormatLinia_polecen
		{
			get
			{ return format_Linia_polecen; }
		}
		/// <summary>
		/// The four TimeSpan fields (Start_wyk_CZAS, Ost_wyk_CZAS, Czas_trwania and Empty_Name)
		/// each have their own constant, all with the same pattern. Each is used by that field's
		/// *_String property for both Language.Str and Language.TVal, so changing one affects only
		/// that field's text form.
		/// </summary>
		private const string format_Start_wyk_CZAS = "HH:MM:SS";
		private const string format_Ost_wyk_CZAS = "HH:MM:SS";
		private const string format_Czas_trwania = "HH:MM:SS";
		private const string format_Empty_Name = "HH:MM:SS";
		/// <summary>
		/// Empty_Name_2 to Empty_Name_12 each get a format constant for their setter and Format
		/// property. Empty_Name and Empty_Name_1 are not string fields: the first is a TimeSpan
		/// with a time format, and the second is a DataData wrapper without one.
		/// </summary>
		private const string format_Empty_Name_2 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Empty_Name_3 = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
		private const string format_Empty_Name_4 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_Empty_Name_5 = "XXXXXXXXXXXXXXXXXXXX";
		private const string format_Empty_Name_6 = "XXXXX";
		private const string format_Empty_Name_7 = "XXXXX";
		private const string format_Empty_Name_8 = "X";
		private const string format_Empty_Name_9 = "X";
		private const string format_Empty_Name_10 = "X";
		private const string format_Empty_Name_11 = "X";
		private const string format_Empty_Name_12 = "X";
		/// <summary>
		/// Program dataframe field
		/// </summary>
		public string field_Program = Language.ZeroStr("", format_Program);
		/// <summary>
		/// The setter compares the stored value with the normalized form of the incoming value.
		/// Assigning something that normalizes to what is already stored leaves the dirty flag
		/// alone and raises no event. field_Program is public, so writing the field directly skips
		/// normalization, the flag and the event; the raw-setter delegate in RegisterProgram does
		/// exactly that.
		/// </summary>
		public virtual string Program
		{
			get
			{ return field_Program; }
			set
			{
				// Language.ZeroStr runs twice per real change, once for the comparison and once
				// for the store. Both calls take the same arguments, so the stored value is the
				// one that was compared.
				if (field_Program != Language.ZeroStr(value, format_Program))
				{
					field_Program = Language.ZeroStr(value, format_Program);
					// This flag is what makes Update include Program=@Program in its SET clause.
					// It stays true until ResetDirty runs; neither Insert nor Update clears it.
					isDirty_Program = true;
					// The null check is needed because raising a field-like event that has no
					// subscribers throws NullReferenceException. Handlers receive this object as
					// sender and null as the event arguments, so they must read the new value from
					// the property.
					if (eventUpdate_Program != null)
						eventUpdate_Program(this, null);
				}
			}
		}

		/// <summary>
		/// Kolejka dataframe field
		/// </summary>
		public string field_Kolejka = Language.ZeroStr("", format_Kolejka);
		public virtual string Kolejka
		{
			get
			{ return field_Kolejka; }
			set
			{
				if (field_Kolejka != Language.ZeroStr(value, format_Kolejka))
				{
					field_Kolejka = Language.ZeroStr(value, format_Kolejka);
					isDirty_Kolejka = true;
					if (eventUpdate_Kolejka != null)
						eventUpdate_Kolejka(this, null);
				}
			}
		}

		/// <summary>
		/// Nr_w_kolejce dataframe field
		/// </summary>
		public long field_Nr_w_kolejce = 0;
		/// <summary>
		/// Unlike the string fields there is no normalization, so any long is stored as given,
		/// including negatives. The default is 0, and that 0 is what Insert sends when the property
		/// is never set.
		/// </summary>
		public virtual long Nr_w_kolejce
		{
			get
			{ return field_Nr_w_kolejce; }
			set
			{
				if (field_Nr_w_kolejce != value)
				{
					field_Nr_w_kolejce = value;
					isDirty_Nr_w_kolejce = true;
					if (eventUpdate_Nr_w_kolejce != null)
						eventUpdate_Nr_w_kolejce(this, null);
				}
			}
		}
		/// <summary>
		/// The getter renders the number with the ten-character numeric format. The setter parses
		/// text with Language.ValLong and assigns through Nr_w_kolejce, so a parsed value equal to
		/// the current one sets no dirty flag.
		/// </summary>
		public virtual string Nr_w_kolejce_String
		{
			get
			{ return Language.Str(Nr_w_kolejce, format_Nr_w_kolejce); }
			set
			{ Nr_w_kolejce = Language.ValLong(value, format_Nr_w_kolejce, null, 0); }
		}

		/// <summary>
		/// Procedura dataframe field
		/// </summary>
		public string field_Procedura = Language.ZeroStr("", format_Procedura);
		public virtual string Procedura
		{
			get
			{ return field_Procedura; }
			set
			{
				if (field_Procedura != Language.ZeroStr(value, format_Procedura))
				{
					field_Procedura = Language.ZeroStr(value, format_Procedura);
					isDirty_Procedura = true;
					if (eventUpdate_Procedura != null)
						eventUpdate_Procedura(this, null);
				}
			}
		}

		/// <summary>
		/// Parametry dataframe field
		/// </summary>
		public string field_Parametry = Language.ZeroStr("", format_Parametry);
		public virtual string Parametry
		{
			get
			{ return field_Parametry; }
			set
			{
				if (field_Parametry != Language.ZeroStr(value, format_Parametry))
				{
					field_Parametry = Language.ZeroStr(value, format_Parametry);
					isDirty_Parametry = true;
					if (eventUpdate_Parametry != null)
						eventUpdate_Parametry(this, null);
				}
			}
		}

		/// <summary>
		/// Linia_polecen dataframe field
		/// </summary>
		public string field_Linia_polecen = Language.ZeroStr("", format_Linia_polecen);
		public virtual string Linia_polecen
		{
			get
			{ return field_Linia_polecen; }
			set
			{
				if (field_Linia_polecen != Language.ZeroStr(value, format_Linia_polecen))
				{
					field_Linia_polecen = Language.ZeroStr(value, format_Linia_polecen);
					isDirty_Linia_polecen = true;
					if (eventUpdate_Linia_polecen != null)
						eventUpdate_Linia_polecen(this, null);
				}
			}
		}

		/// <summary>
		/// Start_wyk_DATA dataframe field
		/// </summary>
		private DataData data_Start_wyk_DATA = new DataData();
		/// <summary>
		/// The property has only a getter and returns the same DataData object for the life of the
		/// instance. Changes go through its Data member, and change tracking lives inside that
		/// object as isDirty_Data, which IsDirty, ResetDirty and Update read directly.
		/// </summary>
		public virtual DataData Start_wyk_DATA
		{
			get
			{ return data_Start_wyk_DATA; }
		}

		/// <summary>
		/// Start_wyk_CZAS dataframe field
		/// </summary>
		public TimeSpan field_Start_wyk_CZAS = new TimeSpan(0);
		public virtual string FormatStart_wyk_CZAS
		{
			get
			{ return format_Start_wyk_CZAS; }
		}
		/// <summary>
		/// The comparison uses TimeSpan equality, which compares ticks, so 00:00:00 and a default
		/// TimeSpan are equal and do not mark the field dirty. The field starts at zero ticks.
		/// </summary>
		public virtual TimeSpan Start_wyk_CZAS
		{
			get
			{ return field_Start_wyk_CZAS; }
			set
			{
				if (field_Start_wyk_CZAS != value)
				{
					field_Start_wyk_CZAS = value;
					isDirty_Start_wyk_CZAS = true;
					if (eventUpdate_Start_wyk_CZAS != null)
						eventUpdate_Start_wyk_CZAS(this, null);
				}
			}
		}
		/// <summary>
		/// The setter parses through Language.TVal with the HH:MM:SS format and assigns through
		/// Start_wyk_CZAS. Text that yields the stored time changes nothing; text that yields a
		/// different time sets isDirty_Start_wyk_CZAS and raises the event.
		/// </summary>
		public virtual string Start_wyk_CZAS_String
		{
			get
			{ return Language.Str(Start_wyk_CZAS, format_Start_wyk_CZAS); }
			set
			{ Start_wyk_CZAS = Language.TVal(value, format_Start_wyk_CZAS); }
		}

		/// <summary>
		/// Ost_wyk_DATA dataframe field
		/// </summary>
		private DataData data_Ost_wyk_DATA = new DataData();
		/// <summary>
		/// Ost_wyk_DATA follows the same pattern as Start_wyk_DATA: a fixed DataData object whose
		/// Data member and isDirty_Data flag are read by Insert, Update, IsDirty and ResetDirty.
		/// </summary>
		public virtual DataData Ost_wyk_DATA
		{
			get
			{ return data_Ost_wyk_DATA; }
		}

		/// <summary>
		/// Ost_wyk_CZAS dataframe field
		/// </summary>
		public TimeSpan field_Ost_wyk_CZAS = new TimeSpan(0);
		public virtual string FormatOst_wyk_CZAS
		{
			get
			{ return format_Ost_wyk_CZAS; }
		}
		public virtual TimeSpan Ost_wyk_CZAS
		{
			get
			{ return field_Ost_wyk_CZAS; }
			set
			{
				if (field_Ost_wyk_CZAS != value)
				{
					field_Ost_wyk_CZAS = value;
					isDirty_Ost_wyk_CZAS = true;
					if (eventUpdate_Ost_wyk_CZAS != null)
						eventUpdate_Ost_wyk_CZAS(this, null);
				}
			}
		}
		public virtual string Ost_wyk_CZAS_String
		{
			get
			{ return Language.Str(Ost_wyk_CZAS, format_Ost_wyk_CZAS); }
			set
			{ Ost_wyk_CZAS = Language.TVal(value, format_Ost_wyk_CZAS); }
		}

		/// <summary>
		/// Czas_trwania dataframe field
		/// </summary>
		public TimeSpan field_Czas_trwania = new TimeSpan(0);
		public virtual string FormatCzas_trwania
		{
			get
			{ return format_Czas_trwania; }
		}
		/// <summary>
		/// Stored and written the same way as the other TimeSpan fields: Storage.TimeToDbInt on the
		/// way out and Storage.DbIntToTime from a bigint on the way in.
		/// </summary>
		public virtual TimeSpan Czas_trwania
		{
			get
			{ return field_Czas_trwania; }
			set
			{
				if (field_Czas_trwania != value)
				{
					field_Czas_trwania = value;
					isDirty_Czas_trwania = true;
					if (eventUpdate_Czas_trwania != null)
						eventUpdate_Czas_trwania(this, null);
				}
			}
		}
		public virtual string Czas_trwania_String
		{
			get
			{ return Language.Str(Czas_trwania, format_Czas_trwania); }
			set
			{ Czas_trwania = Language.TVal(value, format_Czas_trwania); }
		}

		/// <summary>
		/// Tak_Nie_P dataframe field
		/// </summary>
		private DataTak_Nie_P data_Tak_Nie_P = new DataTak_Nie_P();
		/// <summary>
		/// Tak_Nie_P and Tak_Nie_P_1 to Tak_Nie_P_3 are four separate DataTak_Nie_P objects, each
		/// with its own Tak_Nie_P value and isDirty_Tak_Nie_P flag. They map to the bit columns
		/// TakNieP, TakNieP_1, TakNieP_2 and TakNieP_3.
		/// </summary>
		public virtual DataTak_Nie_P Tak_Nie_P
		{
			get
			{ return data_Tak_Nie_P; }
		}

		/// <summary>
		/// Tak_Nie_P_1 dataframe field
		/// </summary>
		private DataTak_Nie_P data_Tak_Nie_P_1 = new DataTak_Nie_P();
		public virtual DataTak_Nie_P Tak_Nie_P_1
		{
			get
			{ return data_Tak_Nie_P_1; }
		}

		/// <summary>
		/// Tak_Nie_P_2 dataframe field
		/// </summary>
		private DataTak_Nie_P data_Tak_Nie_P_2 = new DataTak_Nie_P();
		public virtual DataTak_Nie_P Tak_Nie_P_2
		{
			get
			{ return data_Tak_Nie_P_2; }
		}

		/// <summary>
		/// Tak_Nie_P_3 dataframe field
		/// </summary>
		private DataTak_Nie_P data_Tak_Nie_P_3 = new DataTak_Nie_P();
		public virtual DataTak_Nie_P Tak_Nie_P_3
		{
			get
			{ return data_Tak_Nie_P_3; }
		}

		/// <summary>
		/// Empty_Name dataframe field
		/// </summary>
		public TimeSpan field_Empty_Name = new TimeSpan(0);
		public virtual string FormatEmpty_Name
		{
			get
			{ return format_Empty_Name; }
		}
		/// <summary>
		/// Empty_Name holds a TimeSpan mapped to the bigint column Empty_Name. Its registration and
		/// structure entry carry a null description, unlike the labelled fields above.
		/// </summary>
		public virtual TimeSpan Empty_Name
		{
			get
			{ return field_Empty_Name; }
			set
			{
				if (field_Empty_Name != value)
				{
					field_Empty_Name = value;
					isDirty_Empty_Name = true;
					if (eventUpdate_Empty_Name != null)
						eventUpdate_Empty_Name(this, null);
				}
			}
		}
		public virtual string Empty_Name_String
		{
			get
			{ return Language.Str(Empty_Name, format_Empty_Name); }
			set
			{ Empty_Name = Language.TVal(value, format_Empty_Name); }
		}

		/// <summary>
		/// Empty_Name_1 dataframe field
		/// </summary>
		private DataData data_Empty_Name_1 = new DataData();
		/// <summary>
		/// Empty_Name_1 is a DataData wrapper mapped to the int column Empty_Name_1. It is tracked
		/// through the wrapper's isDirty_Data, not through a flag on this class.
		/// </summary>
		public virtual DataData Empty_Name_1
		{
			get
			{ return data_Empty_Name_1; }
		}

		/// <summary>
		/// Empty_Name_2 dataframe field
		/// </summary>
		public string field_Empty_Name_2 = Language.ZeroStr("", format_Empty_Name_2);
		public virtual string FormatEmpty_Name_2
		{
			get
			{ return format_Empty_Name_2; }
		}
		/// <summary>
		/// Empty_Name_2 to Empty_Name_12 repeat the string-field pattern of Program: compare
		/// against the ZeroStr-normalized value, store it, set the matching isDirty flag and raise
		/// the matching event only when the value differs.
		/// </summary>
		public virtual string Empty_Name_2
		{
			get
			{ return field_Empty_Name_2; }
			set
			{
				if (field_Empty_Name_2 != Language.ZeroStr(value, format_Empty_Name_2))
				{
					field_Empty_Name_2 = Language.ZeroStr(value, format_Empty_Name_2);
					isDirty_Empty_Name_2 = true;
					if (eventUpdate_Empty_Name_2 != null)
						eventUpdate_Empty_Name_2(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_3 dataframe field
		/// </summary>
		public string field_Empty_Name_3 = Language.ZeroStr("", format_Empty_Name_3);
		public virtual string FormatEmpty_Name_3
		{
			get
			{ return format_Empty_Name_3; }
		}
		public virtual string Empty_Name_3
		{
			get
			{ return field_Empty_Name_3; }
			set
			{
				if (field_Empty_Name_3 != Language.ZeroStr(value, format_Empty_Name_3))
				{
					field_Empty_Name_3 = Language.ZeroStr(value, format_Empty_Name_3);
					isDirty_Empty_Name_3 = true;
					if (eventUpdate_Empty_Name_3 != null)
						eventUpdate_Empty_Name_3(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_4 dataframe field
		/// </summary>
		public string field_Empty_Name_4 = Language.ZeroStr("", format_Empty_Name_4);
		public virtual string FormatEmpty_Name_4
		{
			get
			{ return format_Empty_Name_4; }
		}
		public virtual string Empty_Name_4
		{
			get
			{ return field_Empty_Name_4; }
			set
			{
				if (field_Empty_Name_4 != Language.ZeroStr(value, format_Empty_Name_4))
				{
					field_Empty_Name_4 = Language.ZeroStr(value, format_Empty_Name_4);
					isDirty_Empty_Name_4 = true;
					if (eventUpdate_Empty_Name_4 != null)
						eventUpdate_Empty_Name_4(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_5 dataframe field
		/// </summary>
		public string field_Empty_Name_5 = Language.ZeroStr("", format_Empty_Name_5);
		public virtual string FormatEmpty_Name_5
		{
			get
			{ return format_Empty_Name_5; }
		}
		public virtual string Empty_Name_5
		{
			get
			{ return field_Empty_Name_5; }
			set
			{
				if (field_Empty_Name_5 != Language.ZeroStr(value, format_Empty_Name_5))
				{
					field_Empty_Name_5 = Language.ZeroStr(value, format_Empty_Name_5);
					isDirty_Empty_Name_5 = true;
					if (eventUpdate_Empty_Name_5 != null)
						eventUpdate_Empty_Name_5(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_6 dataframe field
		/// </summary>
		public string field_Empty_Name_6 = Language.ZeroStr("", format_Empty_Name_6);
		public virtual string FormatEmpty_Name_6
		{
			get
			{ return format_Empty_Name_6; }
		}
		public virtual string Empty_Name_6
		{
			get
			{ return field_Empty_Name_6; }
			set
			{
				if (field_Empty_Name_6 != Language.ZeroStr(value, format_Empty_Name_6))
				{
					field_Empty_Name_6 = Language.ZeroStr(value, format_Empty_Name_6);
					isDirty_Empty_Name_6 = true;
					if (eventUpdate_Empty_Name_6 != null)
						eventUpdate_Empty_Name_6(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_7 dataframe field
		/// </summary>
		public string field_Empty_Name_7 = Language.ZeroStr("", format_Empty_Name_7);
		public virtual string FormatEmpty_Name_7
		{
			get
			{ return format_Empty_Name_7; }
		}
		public virtual string Empty_Name_7
		{
			get
			{ return field_Empty_Name_7; }
			set
			{
				if (field_Empty_Name_7 != Language.ZeroStr(value, format_Empty_Name_7))
				{
					field_Empty_Name_7 = Language.ZeroStr(value, format_Empty_Name_7);
					isDirty_Empty_Name_7 = true;
					if (eventUpdate_Empty_Name_7 != null)
						eventUpdate_Empty_Name_7(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_8 dataframe field
		/// </summary>
		public string field_Empty_Name_8 = Language.ZeroStr("", format_Empty_Name_8);
		public virtual string FormatEmpty_Name_8
		{
			get
			{ return format_Empty_Name_8; }
		}
		/// <summary>
		/// Empty_Name_8 to Empty_Name_12 use a one-character format and map to varchar(1) columns.
		/// The same compare-then-store setter applies to each.
		/// </summary>
		public virtual string Empty_Name_8
		{
			get
			{ return field_Empty_Name_8; }
			set
			{
				if (field_Empty_Name_8 != Language.ZeroStr(value, format_Empty_Name_8))
				{
					field_Empty_Name_8 = Language.ZeroStr(value, format_Empty_Name_8);
					isDirty_Empty_Name_8 = true;
					if (eventUpdate_Empty_Name_8 != null)
						eventUpdate_Empty_Name_8(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_9 dataframe field
		/// </summary>
		public string field_Empty_Name_9 = Language.ZeroStr("", format_Empty_Name_9);
		public virtual string FormatEmpty_Name_9
		{
			get
			{ return format_Empty_Name_9; }
		}
		public virtual string Empty_Name_9
		{
			get
			{ return field_Empty_Name_9; }
			set
			{
				if (field_Empty_Name_9 != Language.ZeroStr(value, format_Empty_Name_9))
				{
					field_Empty_Name_9 = Language.ZeroStr(value, format_Empty_Name_9);
					isDirty_Empty_Name_9 = true;
					if (eventUpdate_Empty_Name_9 != null)
						eventUpdate_Empty_Name_9(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_10 dataframe field
		/// </summary>
		public string field_Empty_Name_10 = Language.ZeroStr("", format_Empty_Name_10);
		public virtual string FormatEmpty_Name_10
		{
			get
			{ return format_Empty_Name_10; }
		}
		public virtual string Empty_Name_10
		{
			get
			{ return field_Empty_Name_10; }
			set
			{
				if (field_Empty_Name_10 != Language.ZeroStr(value, format_Empty_Name_10))
				{
					field_Empty_Name_10 = Language.ZeroStr(value, format_Empty_Name_10);
					isDirty_Empty_Name_10 = true;
					if (eventUpdate_Empty_Name_10 != null)
						eventUpdate_Empty_Name_10(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_11 dataframe field
		/// </summary>
		public string field_Empty_Name_11 = Language.ZeroStr("", format_Empty_Name_11);
		public virtual string FormatEmpty_Name_11
		{
			get
			{ return format_Empty_Name_11; }
		}
		public virtual string Empty_Name_11
		{
			get
			{ return field_Empty_Name_11; }
			set
			{
				if (field_Empty_Name_11 != Language.ZeroStr(value, format_Empty_Name_11))
				{
					field_Empty_Name_11 = Language.ZeroStr(value, format_Empty_Name_11);
					isDirty_Empty_Name_11 = true;
					if (eventUpdate_Empty_Name_11 != null)
						eventUpdate_Empty_Name_11(this, null);
				}
			}
		}

		/// <summary>
		/// Empty_Name_12 dataframe field
		/// </summary>
		public string field_Empty_Name_12 = Language.ZeroStr("", format_Empty_Name_12);
		public virtual string FormatEmpty_Name_12
		{
			get
			{ return format_Empty_Name_12; }
		}
		public virtual string Empty_Name_12
		{
			get
			{ return field_Empty_Name_12; }
			set
			{
				if (field_Empty_Name_12 != Language.ZeroStr(value, format_Empty_Name_12))
				{
					field_Empty_Name_12 = Language.ZeroStr(value, format_Empty_Name_12);
					isDirty_Empty_Name_12 = true;
					if (eventUpdate_Empty_Name_12 != null)
						eventUpdate_Empty_Name_12(this, null);
				}
			}
		}


		// Events
		public event EventHandler eventUpdate_Program;
		/// <summary>
		/// Each event is raised only from its own property setter after the stored value has
		/// changed. The DataData and DataTak_Nie_P fields have no event on this class.
		/// </summary>
		public event EventHandler eventUpdate_Kolejka;
		public event EventHandler eventUpdate_Nr_w_kolejce;
		public event EventHandler eventUpdate_Procedura;
		public event EventHandler eventUpdate_Parametry;
		public event EventHandler eventUpdate_Linia_polecen;
		public event EventHandler eventUpdate_Start_wyk_CZAS;
		public event EventHandler eventUpdate_Ost_wyk_CZAS;
		public event EventHandler eventUpdate_Czas_trwania;
		public event EventHandler eventUpdate_Empty_Name;
		public event EventHandler eventUpdate_Empty_Name_2;
		public event EventHandler eventUpdate_Empty_Name_3;
		public event EventHandler eventUpdate_Empty_Name_4;
		public event EventHandler eventUpdate_Empty_Name_5;
		public event EventHandler eventUpdate_Empty_Name_6;
		public event EventHandler eventUpdate_Empty_Name_7;
		public event EventHandler eventUpdate_Empty_Name_8;
		public event EventHandler eventUpdate_Empty_Name_9;
		public event EventHandler eventUpdate_Empty_Name_10;
		public event EventHandler eventUpdate_Empty_Name_11;
		public event EventHandler eventUpdate_Empty_Name_12;

		/// <summary>
		/// Clearing identity to 0 makes HasIdentity return true, so the next Write inserts the
		/// current values as a new row instead of updating the old one. Dropping dataRowView stops
		/// Update from writing into the previously read view.
		/// </summary>
		public virtual void ResetIdentity()
		{
			dataRowView = null;
			identity = 0;
		}

		// Method : Read a Record from a DataRowView
		public virtual void ReadIdentity(DataRowView dataRowView)
		{
			// The view is kept so Update can copy changed values back into it.
			this.dataRowView = dataRowView;
			// Column 0 is taken as the row id, which matches id_num being the first entry of
			// GetStructure. The unboxing cast requires the cell to hold an int; a long, a decimal
			// or DBNull throws InvalidCastException, and a NullReferenceException follows if the
			// cell is null.
			identity = (int)dataRowView[0];
		}		
		// Method : Read a column from a DataRowView
		public virtual void ReadProgram(DataRowView dataRowView)
		{
			// Every Read* method assigns through the property setter. A value that differs from
			// the current one therefore sets the dirty flag and raises the update event, and
			// ResetDirty can clear the flags afterwards. Read methods can be called in any order
			// and each touches one column.
			Program = Storage.DbStringToString(dataRowView["Program"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadKolejka(DataRowView dataRowView)
		{
			Kolejka = Storage.DbStringToString(dataRowView["Kolejka"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadNr_w_kolejce(DataRowView dataRowView)
		{
			// The column is named Nrwkolejce without spaces or underscores. That is the name used
			// by GetStructure, CREATE TABLE, Insert and Update, while the property and Register
			// label keep their own spelling.
			Nr_w_kolejce = Storage.DbIntegerToLong(dataRowView["Nrwkolejce"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadProcedura(DataRowView dataRowView)
		{
			Procedura = Storage.DbStringToString(dataRowView["Procedura"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadParametry(DataRowView dataRowView)
		{
			Parametry = Storage.DbStringToString(dataRowView["Parametry"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadLinia_polecen(DataRowView dataRowView)
		{
			Linia_polecen = Storage.DbStringToString(dataRowView["Liniapolecen"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadStart_wyk_DATA(DataRowView dataRowView)
		{
			// The cell is unboxed as int, matching the int column type, and converted with
			// Storage.DbIntToDate. A non-int cell throws InvalidCastException at the cast, before
			// Storage is called. The value goes into the wrapper's Data member, so the wrapper
			// does its own change tracking.
			Start_wyk_DATA.Data = Storage.DbIntToDate((int)dataRowView["StartwykDATA"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadStart_wyk_CZAS(DataRowView dataRowView)
		{
			// The time columns are bigint, so the cell is unboxed as long. Unboxing an int-typed
			// cell as long would throw, which ties this cast to the bigint declaration in CREATE
			// TABLE.
			Start_wyk_CZAS = Storage.DbIntToTime((long)dataRowView["StartwykCZAS"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadOst_wyk_DATA(DataRowView dataRowView)
		{
			Ost_wyk_DATA.Data = Storage.DbIntToDate((int)dataRowView["OstwykDATA"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadOst_wyk_CZAS(DataRowView dataRowView)
		{
			Ost_wyk_CZAS = Storage.DbIntToTime((long)dataRowView["OstwykCZAS"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadCzas_trwania(DataRowView dataRowView)
		{
			Czas_trwania = Storage.DbIntToTime((long)dataRowView["Czastrwania"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadTak_Nie_P(DataRowView dataRowView)
		{
			// Bit cells are handed to Storage.DbBoolToBoolean without a cast, unlike the date and
			// time reads. The result goes into the wrapper's Tak_Nie_P member.
			Tak_Nie_P.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadTak_Nie_P_1(DataRowView dataRowView)
		{
			Tak_Nie_P_1.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_1"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadTak_Nie_P_2(DataRowView dataRowView)
		{
			Tak_Nie_P_2.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_2"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadTak_Nie_P_3(DataRowView dataRowView)
		{
			Tak_Nie_P_3.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["TakNieP_3"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name(DataRowView dataRowView)
		{
			// Read the same way as the other TimeSpan columns, a long unboxed and converted by
			// DbIntToTime, and assigned through the setter.
			Empty_Name = Storage.DbIntToTime((long)dataRowView["Empty_Name"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_1(DataRowView dataRowView)
		{
			// Read like the other date columns, an int unboxed and converted by DbIntToDate, into
			// the Empty_Name_1 wrapper.
			Empty_Name_1.Data = Storage.DbIntToDate((int)dataRowView["Empty_Name_1"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_2(DataRowView dataRowView)
		{
			// Empty_Name_2 to Empty_Name_12 read their string cells through DbStringToString and
			// assign through the normalizing setters, so the stored value may differ from the raw
			// cell text.
			Empty_Name_2 = Storage.DbStringToString(dataRowView["Empty_Name_2"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_3(DataRowView dataRowView)
		{
			Empty_Name_3 = Storage.DbStringToString(dataRowView["Empty_Name_3"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_4(DataRowView dataRowView)
		{
			Empty_Name_4 = Storage.DbStringToString(dataRowView["Empty_Name_4"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_5(DataRowView dataRowView)
		{
			Empty_Name_5 = Storage.DbStringToString(dataRowView["Empty_Name_5"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_6(DataRowView dataRowView)
		{
			Empty_Name_6 = Storage.DbStringToString(dataRowView["Empty_Name_6"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_7(DataRowView dataRowView)
		{
			Empty_Name_7 = Storage.DbStringToString(dataRowView["Empty_Name_7"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_8(DataRowView dataRowView)
		{
			Empty_Name_8 = Storage.DbStringToString(dataRowView["Empty_Name_8"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_9(DataRowView dataRowView)
		{
			Empty_Name_9 = Storage.DbStringToString(dataRowView["Empty_Name_9"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_10(DataRowView dataRowView)
		{
			Empty_Name_10 = Storage.DbStringToString(dataRowView["Empty_Name_10"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_11(DataRowView dataRowView)
		{
			Empty_Name_11 = Storage.DbStringToString(dataRowView["Empty_Name_11"]);
		}
		
		// Method : Read a column from a DataRowView
		public virtual void ReadEmpty_Name_12(DataRowView dataRowView)
		{
			Empty_Name_12 = Storage.DbStringToString(dataRowView["Empty_Name_12"]);
		}
		// Method : Prepare Program
		public virtual object PrepareProgram(string val)
		{
			// Each Prepare* pair converts a value to the form sent to the database, using the same
			// Storage helper that Insert and Update use for that column. The typed overload does
			// the conversion.
			return Storage.StringToDbString(val);
		}
		/// <summary>
		/// The object overload returns null for null instead of converting. Otherwise it casts, and
		/// a value of another runtime type throws InvalidCastException.
		/// </summary>
		public virtual object PrepareProgram(object val)
		{
			if (val == null)
				return null;
			return PrepareProgram((string)val);
		}
		// Method : Prepare Kolejka
		public virtual object PrepareKolejka(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareKolejka(object val)
		{
			if (val == null)
				return null;
			return PrepareKolejka((string)val);
		}
		// Method : Prepare Nr_w_kolejce
		public virtual object PrepareNr_w_kolejce(decimal val)
		{
			// The explicit decimal-to-long conversion truncates toward zero: 12.9 becomes 12 and
			// -3.7 becomes -3. A decimal outside the long range throws OverflowException.
			return (long)val;
		}
		public virtual object PrepareNr_w_kolejce(object val)
		{
			if (val == null)
				return null;
			// Any numeric object is first brought to decimal by Storage.NumberToDecimal, so
			// callers can pass int, long, double or decimal. The result is then truncated as
			// above.
			return PrepareNr_w_kolejce(Storage.NumberToDecimal(val));
		}
		// Method : Prepare Procedura
		public virtual object PrepareProcedura(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareProcedura(object val)
		{
			if (val == null)
				return null;
			return PrepareProcedura((string)val);
		}
		// Method : Prepare Parametry
		public virtual object PrepareParametry(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareParametry(object val)
		{
			if (val == null)
				return null;
			return PrepareParametry((string)val);
		}
		// Method : Prepare Linia_polecen
		public virtual object PrepareLinia_polecen(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareLinia_polecen(object val)
		{
			if (val == null)
				return null;
			return PrepareLinia_polecen((string)val);
		}
		// Method : Prepare Start_wyk_DATA
		public virtual object PrepareStart_wyk_DATA(DateTime val)
		{
			// Dates go out as the int produced by Storage.DateToDbInt, the same conversion
			// ReadStart_wyk_DATA reverses with DbIntToDate.
			return Storage.DateToDbInt(val);
		}
		public virtual object PrepareStart_wyk_DATA(object val)
		{
			if (val == null)
				return null;
			return PrepareStart_wyk_DATA((DateTime)val);
		}
		// Method : Prepare Start_wyk_CZAS
		public virtual object PrepareStart_wyk_CZAS(TimeSpan val)
		{
			// Times go out through Storage.TimeToDbInt, pairing with DbIntToTime on the read side.
			return Storage.TimeToDbInt(val);
		}
		public virtual object PrepareStart_wyk_CZAS(object val)
		{
			if (val == null)
				return null;
			return PrepareStart_wyk_CZAS((TimeSpan)val);
		}
		// Method : Prepare Ost_wyk_DATA
		public virtual object PrepareOst_wyk_DATA(DateTime val)
		{
			return Storage.DateToDbInt(val);
		}
		public virtual object PrepareOst_wyk_DATA(object val)
		{
			if (val == null)
				return null;
			return PrepareOst_wyk_DATA((DateTime)val);
		}
		// Method : Prepare Ost_wyk_CZAS
		public virtual object PrepareOst_wyk_CZAS(TimeSpan val)
		{
			return Storage.TimeToDbInt(val);
		}
		public virtual object PrepareOst_wyk_CZAS(object val)
		{
			if (val == null)
				return null;
			return PrepareOst_wyk_CZAS((TimeSpan)val);
		}
		// Method : Prepare Czas_trwania
		public virtual object PrepareCzas_trwania(TimeSpan val)
		{
			return Storage.TimeToDbInt(val);
		}
		public virtual object PrepareCzas_trwania(object val)
		{
			if (val == null)
				return null;
			return PrepareCzas_trwania((TimeSpan)val);
		}
		// Method : Prepare Tak_Nie_P
		public virtual object PrepareTak_Nie_P(bool val)
		{
			// Booleans go out through Storage.BooleanToDbBit, pairing with DbBoolToBoolean in the
			// Read*Tak_Nie_P methods. The four Tak_Nie_P pairs are identical apart from their
			// names.
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareTak_Nie_P(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P((bool)val);
		}
		// Method : Prepare Tak_Nie_P_1
		public virtual object PrepareTak_Nie_P_1(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareTak_Nie_P_1(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_1((bool)val);
		}
		// Method : Prepare Tak_Nie_P_2
		public virtual object PrepareTak_Nie_P_2(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareTak_Nie_P_2(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_2((bool)val);
		}
		// Method : Prepare Tak_Nie_P_3
		public virtual object PrepareTak_Nie_P_3(bool val)
		{
			return Storage.BooleanToDbBit(val);
		}
		public virtual object PrepareTak_Nie_P_3(object val)
		{
			if (val == null)
				return null;
			return PrepareTak_Nie_P_3((bool)val);
		}
		// Method : Prepare Empty_Name
		public virtual object PrepareEmpty_Name(TimeSpan val)
		{
			return Storage.TimeToDbInt(val);
		}
		public virtual object PrepareEmpty_Name(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name((TimeSpan)val);
		}
		// Method : Prepare Empty_Name_1
		public virtual object PrepareEmpty_Name_1(DateTime val)
		{
			return Storage.DateToDbInt(val);
		}
		public virtual object PrepareEmpty_Name_1(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_1((DateTime)val);
		}
		// Method : Prepare Empty_Name_2
		public virtual object PrepareEmpty_Name_2(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_2(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_2((string)val);
		}
		// Method : Prepare Empty_Name_3
		public virtual object PrepareEmpty_Name_3(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_3(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_3((string)val);
		}
		// Method : Prepare Empty_Name_4
		public virtual object PrepareEmpty_Name_4(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_4(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_4((string)val);
		}
		// Method : Prepare Empty_Name_5
		public virtual object PrepareEmpty_Name_5(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_5(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_5((string)val);
		}
		// Method : Prepare Empty_Name_6
		public virtual object PrepareEmpty_Name_6(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_6(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_6((string)val);
		}
		// Method : Prepare Empty_Name_7
		public virtual object PrepareEmpty_Name_7(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_7(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_7((string)val);
		}
		// Method : Prepare Empty_Name_8
		public virtual object PrepareEmpty_Name_8(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_8(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_8((string)val);
		}
		// Method : Prepare Empty_Name_9
		public virtual object PrepareEmpty_Name_9(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_9(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_9((string)val);
		}
		// Method : Prepare Empty_Name_10
		public virtual object PrepareEmpty_Name_10(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_10(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_10((string)val);
		}
		// Method : Prepare Empty_Name_11
		public virtual object PrepareEmpty_Name_11(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_11(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_11((string)val);
		}
		// Method : Prepare Empty_Name_12
		public virtual object PrepareEmpty_Name_12(string val)
		{
			return Storage.StringToDbString(val);
		}
		public virtual object PrepareEmpty_Name_12(object val)
		{
			if (val == null)
				return null;
			return PrepareEmpty_Name_12((string)val);
		}
		public virtual void RegisterProgram(FieldStack reflect)
		{
			// Registers four delegates with the FieldStack: a getter, a setter through the
			// property (normalization, dirty flag, event), a raw setter that writes the field
			// directly, and a dirty-flag reader. The label matches GetStructure's description and
			// the group text is the same for every field.
			reflect.Register("Program", "Scheduler zadania",
			typeof(string), delegate()
			{
				return Program;
			}, delegate(object val)
			{
				Program = (string)val;
			}, delegate(object val)
			{
				// The raw setter assigns the backing field without Language.ZeroStr, without
				// setting the dirty flag and without raising the event. A value stored this way is
				// not picked up by Update unless something else marks the field dirty.
				field_Program = (string)val;
			}, delegate()
			{
				return isDirty_Program;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterKolejka(FieldStack reflect)
		{
			reflect.Register("Kolejka", "Scheduler zadania",
			typeof(string), delegate()
			{
				return Kolejka;
			}, delegate(object val)
			{
				Kolejka = (string)val;
			}, delegate(object val)
			{
				field_Kolejka = (string)val;
			}, delegate()
			{
				return isDirty_Kolejka;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterNr_w_kolejce(FieldStack reflect)
		{
			// The label Nr w kolejce differs from the column name Nrwkolejce. FieldStack lookups
			// by this label do not match the database column name, so the two must be kept apart
			// when renaming.
			reflect.Register("Nr w kolejce", "Scheduler zadania",
			typeof(long), delegate()
			{
				return Nr_w_kolejce;
			}, delegate(object val)
			{
				Nr_w_kolejce = (long)val;
			}, delegate(object val)
			{
				field_Nr_w_kolejce = (long)val;
			}, delegate()
			{
				return isDirty_Nr_w_kolejce;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterProcedura(FieldStack reflect)
		{
			reflect.Register("Procedura", "Scheduler zadania",
			typeof(string), delegate()
			{
				return Procedura;
			}, delegate(object val)
			{
				Procedura = (string)val;
			}, delegate(object val)
			{
				field_Procedura = (string)val;
			}, delegate()
			{
				return isDirty_Procedura;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterParametry(FieldStack reflect)
		{
			reflect.Register("Parametry", "Scheduler zadania",
			typeof(string), delegate()
			{
				return Parametry;
			}, delegate(object val)
			{
				Parametry = (string)val;
			}, delegate(object val)
			{
				field_Parametry = (string)val;
			}, delegate()
			{
				return isDirty_Parametry;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterLinia_polecen(FieldStack reflect)
		{
			reflect.Register("Linia polecen", "Scheduler zadania",
			typeof(string), delegate()
			{
				return Linia_polecen;
			}, delegate(object val)
			{
				Linia_polecen = (string)val;
			}, delegate(object val)
			{
				field_Linia_polecen = (string)val;
			}, delegate()
			{
				return isDirty_Linia_polecen;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterStart_wyk_DATA(FieldStack reflect)
		{
			// For wrapper-backed fields all four delegates act on the DataData object: Data for
			// the tracked setter, field_Data for the raw one, and isDirty_Data for the dirty
			// check.
			reflect.Register("Start wyk. DATA", "Scheduler zadania",
			typeof(DateTime), delegate()
			{
				return Start_wyk_DATA.Data;
			}, delegate(object val)
			{
				Start_wyk_DATA.Data = (DateTime)val;
			}, delegate(object val)
			{
				Start_wyk_DATA.field_Data = (DateTime)val;
			}, delegate()
			{
				return Start_wyk_DATA.isDirty_Data;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterStart_wyk_CZAS(FieldStack reflect)
		{
			reflect.Register("Start wyk. CZAS", "Scheduler zadania",
			typeof(TimeSpan), delegate()
			{
				return Start_wyk_CZAS;
			}, delegate(object val)
			{
				Start_wyk_CZAS = (TimeSpan)val;
			}, delegate(object val)
			{
				field_Start_wyk_CZAS = (TimeSpan)val;
			}, delegate()
			{
				return isDirty_Start_wyk_CZAS;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterOst_wyk_DATA(FieldStack reflect)
		{
			reflect.Register("Ost. wyk. DATA", "Scheduler zadania",
			typeof(DateTime), delegate()
			{
				return Ost_wyk_DATA.Data;
			}, delegate(object val)
			{
				Ost_wyk_DATA.Data = (DateTime)val;
			}, delegate(object val)
			{
				Ost_wyk_DATA.field_Data = (DateTime)val;
			}, delegate()
			{
				return Ost_wyk_DATA.isDirty_Data;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterOst_wyk_CZAS(FieldStack reflect)
		{
			reflect.Register("Ost. wyk. CZAS", "Scheduler zadania",
			typeof(TimeSpan), delegate()
			{
				return Ost_wyk_CZAS;
			}, delegate(object val)
			{
				Ost_wyk_CZAS = (TimeSpan)val;
			}, delegate(object val)
			{
				field_Ost_wyk_CZAS = (TimeSpan)val;
			}, delegate()
			{
				return isDirty_Ost_wyk_CZAS;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterCzas_trwania(FieldStack reflect)
		{
			reflect.Register("Czas trwania", "Scheduler zadania",
			typeof(TimeSpan), delegate()
			{
				return Czas_trwania;
			}, delegate(object val)
			{
				Czas_trwania = (TimeSpan)val;
			}, delegate(object val)
			{
				field_Czas_trwania = (TimeSpan)val;
			}, delegate()
			{
				return isDirty_Czas_trwania;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterTak_Nie_P(FieldStack reflect)
		{
			// All four Tak_Nie_P registrations use the same label text, spaces included. Anything
			// in FieldStack that looks fields up by label cannot tell them apart; only the
			// delegates differ.
			reflect.Register("Tak-Nie            P", "Scheduler zadania",
			typeof(bool), delegate()
			{
				return Tak_Nie_P.Tak_Nie_P;
			}, delegate(object val)
			{
				Tak_Nie_P.Tak_Nie_P = (bool)val;
			}, delegate(object val)
			{
				Tak_Nie_P.field_Tak_Nie_P = (bool)val;
			}, delegate()
			{
				return Tak_Nie_P.isDirty_Tak_Nie_P;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterTak_Nie_P_1(FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P", "Scheduler zadania",
			typeof(bool), delegate()
			{
				return Tak_Nie_P_1.Tak_Nie_P;
			}, delegate(object val)
			{
				Tak_Nie_P_1.Tak_Nie_P = (bool)val;
			}, delegate(object val)
			{
				Tak_Nie_P_1.field_Tak_Nie_P = (bool)val;
			}, delegate()
			{
				return Tak_Nie_P_1.isDirty_Tak_Nie_P;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterTak_Nie_P_2(FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P", "Scheduler zadania",
			typeof(bool), delegate()
			{
				return Tak_Nie_P_2.Tak_Nie_P;
			}, delegate(object val)
			{
				Tak_Nie_P_2.Tak_Nie_P = (bool)val;
			}, delegate(object val)
			{
				Tak_Nie_P_2.field_Tak_Nie_P = (bool)val;
			}, delegate()
			{
				return Tak_Nie_P_2.isDirty_Tak_Nie_P;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterTak_Nie_P_3(FieldStack reflect)
		{
			reflect.Register("Tak-Nie            P", "Scheduler zadania",
			typeof(bool), delegate()
			{
				return Tak_Nie_P_3.Tak_Nie_P;
			}, delegate(object val)
			{
				Tak_Nie_P_3.Tak_Nie_P = (bool)val;
			}, delegate(object val)
			{
				Tak_Nie_P_3.field_Tak_Nie_P = (bool)val;
			}, delegate()
			{
				return Tak_Nie_P_3.isDirty_Tak_Nie_P;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name(FieldStack reflect)
		{
			// Empty_Name to Empty_Name_12 register with a null label, matching the null
			// descriptions in GetStructure. Only the delegates and type identify these fields in
			// the stack.
			reflect.Register(null, "Scheduler zadania",
			typeof(TimeSpan), delegate()
			{
				return Empty_Name;
			}, delegate(object val)
			{
				Empty_Name = (TimeSpan)val;
			}, delegate(object val)
			{
				field_Empty_Name = (TimeSpan)val;
			}, delegate()
			{
				return isDirty_Empty_Name;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_1(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(DateTime), delegate()
			{
				return Empty_Name_1.Data;
			}, delegate(object val)
			{
				Empty_Name_1.Data = (DateTime)val;
			}, delegate(object val)
			{
				Empty_Name_1.field_Data = (DateTime)val;
			}, delegate()
			{
				return Empty_Name_1.isDirty_Data;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_2(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_2;
			}, delegate(object val)
			{
				Empty_Name_2 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_2 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_2;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_3(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_3;
			}, delegate(object val)
			{
				Empty_Name_3 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_3 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_3;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_4(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_4;
			}, delegate(object val)
			{
				Empty_Name_4 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_4 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_4;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_5(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_5;
			}, delegate(object val)
			{
				Empty_Name_5 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_5 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_5;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_6(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_6;
			}, delegate(object val)
			{
				Empty_Name_6 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_6 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_6;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_7(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_7;
			}, delegate(object val)
			{
				Empty_Name_7 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_7 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_7;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_8(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_8;
			}, delegate(object val)
			{
				Empty_Name_8 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_8 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_8;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_9(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_9;
			}, delegate(object val)
			{
				Empty_Name_9 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_9 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_9;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_10(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_10;
			}, delegate(object val)
			{
				Empty_Name_10 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_10 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_10;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_11(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_11;
			}, delegate(object val)
			{
				Empty_Name_11 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_11 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_11;
			});
		}

		// Method : Register a VSQL column in the reflection stack
		public virtual void RegisterEmpty_Name_12(FieldStack reflect)
		{
			reflect.Register(null, "Scheduler zadania",
			typeof(string), delegate()
			{
				return Empty_Name_12;
			}, delegate(object val)
			{
				Empty_Name_12 = (string)val;
			}, delegate(object val)
			{
				field_Empty_Name_12 = (string)val;
			}, delegate()
			{
				return isDirty_Empty_Name_12;
			});
		}


		// Method : Returns the name for this SqlTable
		public virtual string GetName()
		{
			// Returns the fixed table name even while SetSource has pushed an override. This
			// differs from the SQL methods, which use SourceName.
			return origSourceName;
		}

		// Method : Returns the name of the source database for this SqlTable
		public virtual string GetDatabase()
		{
			return databaseName;
		}

		// Method : returns a list of visible fields, in order, type and long description
		public virtual List<SqlColumn> GetStructure()
		{
			// Builds a new list on each call. The order is id_num, then the data columns in the
			// order used by CREATE TABLE and INSERT. Each entry gives the column name, its SQL
			// type and, where present, the description used as the Register label.
			List<SqlColumn> res = new List<SqlColumn>();

			// id_num is listed without a description, so it has no display label, and no property
			// on the class maps to it; its value lives in the private identity field.
			res.Add(new SqlColumn("id_num", "int not null"));
			res.Add(new SqlColumn("Program", "varchar(10) not null", "Program"));
			res.Add(new SqlColumn("Kolejka", "varchar(20) not null", "Kolejka"));
			res.Add(new SqlColumn("Nrwkolejce", "bigint not null", "Nr w kolejce"));
			res.Add(new SqlColumn("Procedura", "varchar(20) not null", "Procedura"));
			res.Add(new SqlColumn("Parametry", "varchar(20) not null", "Parametry"));
			res.Add(new SqlColumn("Liniapolecen", "varchar(70) not null", "Linia polecen"));
			res.Add(new SqlColumn("StartwykDATA", "int not null", "Start wyk. DATA"));
			res.Add(new SqlColumn("StartwykCZAS", "bigint not null", "Start wyk. CZAS"));
			res.Add(new SqlColumn("OstwykDATA", "int not null", "Ost. wyk. DATA"));
			res.Add(new SqlColumn("OstwykCZAS", "bigint not null", "Ost. wyk. CZAS"));
			res.Add(new SqlColumn("Czastrwania", "bigint not null", "Czas trwania"));
			res.Add(new SqlColumn("TakNieP", "bit not null", "Tak-Nie            P"));
			res.Add(new SqlColumn("TakNieP_1", "bit not null", "Tak-Nie            P"));
			res.Add(new SqlColumn("TakNieP_2", "bit not null", "Tak-Nie            P"));
			res.Add(new SqlColumn("TakNieP_3", "bit not null", "Tak-Nie            P"));
			res.Add(new SqlColumn("Empty_Name", "bigint not null", null));
			res.Add(new SqlColumn("Empty_Name_1", "int not null", null));
			res.Add(new SqlColumn("Empty_Name_2", "varchar(100) not null", null));
			res.Add(new SqlColumn("Empty_Name_3", "varchar(50) not null", null));
			res.Add(new SqlColumn("Empty_Name_4", "varchar(20) not null", null));
			res.Add(new SqlColumn("Empty_Name_5", "varchar(20) not null", null));
			res.Add(new SqlColumn("Empty_Name_6", "varchar(5) not null", null));
			res.Add(new SqlColumn("Empty_Name_7", "varchar(5) not null", null));
			res.Add(new SqlColumn("Empty_Name_8", "varchar(1) not null", null));
			res.Add(new SqlColumn("Empty_Name_9", "varchar(1) not null", null));
			res.Add(new SqlColumn("Empty_Name_10", "varchar(1) not null", null));
			res.Add(new SqlColumn("Empty_Name_11", "varchar(1) not null", null));
			res.Add(new SqlColumn("Empty_Name_12", "varchar(1) not null", null));
			return res;
		}

		// Method : indicates if any of the fields have been changed
		public virtual bool IsDirty()
		{
			// Combines every field's flag, including those inside the DataData and DataTak_Nie_P
			// wrappers. The result is true if at least one field changed since the flags were last
			// reset. It returns false for a freshly built object until a setter or Read* method
			// changes a value.
			bool res = false;
			res = res || isDirty_Program;
			res = res || isDirty_Kolejka;
			res = res || isDirty_Nr_w_kolejce;
			res = res || isDirty_Procedura;
			res = res || isDirty_Parametry;
			res = res || isDirty_Linia_polecen;
			res = res || Start_wyk_DATA.isDirty_Data;
			res = res || isDirty_Start_wyk_CZAS;
			res = res || Ost_wyk_DATA.isDirty_Data;
			res = res || isDirty_Ost_wyk_CZAS;
			res = res || isDirty_Czas_trwania;
			res = res || Tak_Nie_P.isDirty_Tak_Nie_P;
			res = res || Tak_Nie_P_1.isDirty_Tak_Nie_P;
			res = res || Tak_Nie_P_2.isDirty_Tak_Nie_P;
			res = res || Tak_Nie_P_3.isDirty_Tak_Nie_P;
			res = res || isDirty_Empty_Name;
			res = res || Empty_Name_1.isDirty_Data;
			res = res || isDirty_Empty_Name_2;
			res = res || isDirty_Empty_Name_3;
			res = res || isDirty_Empty_Name_4;
			res = res || isDirty_Empty_Name_5;
			res = res || isDirty_Empty_Name_6;
			res = res || isDirty_Empty_Name_7;
			res = res || isDirty_Empty_Name_8;
			res = res || isDirty_Empty_Name_9;
			res = res || isDirty_Empty_Name_10;
			res = res || isDirty_Empty_Name_11;
			res = res || isDirty_Empty_Name_12;
			return res;
		}

		// Method : Sets all the IsDirty flag to false
		public virtual void ResetDirty()
		{
			// Clears the flags of this class and those inside the wrappers. Neither Write, Insert
			// nor Update calls it, so after a save the flags stay set until this runs; a second
			// Update without it resends the same columns.
			isDirty_Program = false;
			isDirty_Kolejka = false;
			isDirty_Nr_w_kolejce = false;
			isDirty_Procedura = false;
			isDirty_Parametry = false;
			isDirty_Linia_polecen = false;
			Start_wyk_DATA.isDirty_Data = false;
			isDirty_Start_wyk_CZAS = false;
			Ost_wyk_DATA.isDirty_Data = false;
			isDirty_Ost_wyk_CZAS = false;
			isDirty_Czas_trwania = false;
			Tak_Nie_P.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_1.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_2.isDirty_Tak_Nie_P = false;
			Tak_Nie_P_3.isDirty_Tak_Nie_P = false;
			isDirty_Empty_Name = false;
			Empty_Name_1.isDirty_Data = false;
			isDirty_Empty_Name_2 = false;
			isDirty_Empty_Name_3 = false;
			isDirty_Empty_Name_4 = false;
			isDirty_Empty_Name_5 = false;
			isDirty_Empty_Name_6 = false;
			isDirty_Empty_Name_7 = false;
			isDirty_Empty_Name_8 = false;
			isDirty_Empty_Name_9 = false;
			isDirty_Empty_Name_10 = false;
			isDirty_Empty_Name_11 = false;
			isDirty_Empty_Name_12 = false;
		}


		// Variables
		public bool isDirty_Program = false;
		/// <summary>
		/// The flags are public fields, so code outside the class can set or clear them directly.
		/// Setting one marks its column for the next Update even if the value is unchanged.
		/// </summary>
		public bool isDirty_Kolejka = false;
		public bool isDirty_Nr_w_kolejce = false;
		public bool isDirty_Procedura = false;
		public bool isDirty_Parametry = false;
		public bool isDirty_Linia_polecen = false;
		public bool isDirty_Start_wyk_CZAS = false;
		public bool isDirty_Ost_wyk_CZAS = false;
		public bool isDirty_Czas_trwania = false;
		public bool isDirty_Empty_Name = false;
		public bool isDirty_Empty_Name_2 = false;
		public bool isDirty_Empty_Name_3 = false;
		public bool isDirty_Empty_Name_4 = false;
		public bool isDirty_Empty_Name_5 = false;
		public bool isDirty_Empty_Name_6 = false;
		public bool isDirty_Empty_Name_7 = false;
		public bool isDirty_Empty_Name_8 = false;
		public bool isDirty_Empty_Name_9 = false;
		public bool isDirty_Empty_Name_10 = false;
		public bool isDirty_Empty_Name_11 = false;
		public bool isDirty_Empty_Name_12 = false;


		/// <summary>
		/// The database name is static and fixed, and every DataEngine in this class is built with
		/// it. Unlike the table name, it has no override mechanism.
		/// </summary>
		static string databaseName = "INFRA";
		static string origSourceName = "schedzd";
		/// <summary>
		/// Acts as a stack: SetSource appends and ResetSource removes the last entry. Because the
		/// list is static, a push in one place changes the table used by all instances until it is
		/// popped.
		/// </summary>
		static List<string> tempSourceName = new List<string>();
		/// <summary>
		/// Pushes a table name override shared by all instances. Only the last entry in the list
		/// is read by SourceName.
		/// </summary>
		public static void SetSource(string source)
		{
			// There is no check for null or duplicates. Pushing the same name twice needs two
			// ResetSource calls before the fixed name is used again.
			tempSourceName.Add(source);
		}
		public static void ResetSource()
		{
			// Removes the most recent override. Calling it with nothing pushed evaluates
			// RemoveAt(-1), which throws ArgumentOutOfRangeException, so each call must follow a
			// matching SetSource.
			tempSourceName.RemoveAt(tempSourceName.Count - 1);
		}

		/// <summary>
		/// whereFilter, fields and order are per-instance settings read only by GetSource. They
		/// stay null until their Set* method is called, and GetSource passes whatever they hold at
		/// that moment.
		/// </summary>
		private string whereFilter;

		private string fields;

		private string order;

		/// <summary>
		/// While any source override is pushed, the most recent one pushed is used.
		/// The list is static, so the override applies to every instance in the process. With no
		/// override, the fixed table name is used.
		/// </summary>
		private string SourceName
		{
			get
			{
				// Reading the last entry gives the stack behaviour: after SetSource("a") and
				// SetSource("b") the name is b; after one ResetSource it is a; after another it
				// falls back to schedzd.
				if (tempSourceName.Count > 0)
					return tempSourceName[tempSourceName.Count - 1];
				return origSourceName;
			}
		}

		/// <summary>
		/// CREATE TABLE, INSERT, UPDATE, DELETE and the GetSource query are built by concatenating
		/// this name into SQL text, since a table name cannot be passed as a parameter. The name
		/// therefore goes through DataEngine.MakeSafeName first.
		/// </summary>
		private string SQLSafeSourceName
		{
			get
			{ return DataEngine.MakeSafeName(SourceName); }
		}

		public virtual void SetFields(string fields)
		{
			this.fields = fields;
		}

		public virtual void SetOrder(string order)
		{
			this.order = order;
		}

		public virtual void SetWhereFilter(string whereFilter)
		{
			this.whereFilter = whereFilter;
		}

		public virtual DataEngine GetSource()
		{
			// A new DataEngine is made on every call from the current fields, order and filter
			// settings and the current source name. A source pushed or popped later does not
			// change an engine already returned.
			DataEngine res = new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
			return res;
		}

		/// <summary>
		/// Reports one key, the one that GetKey describes.
		/// </summary>
		public virtual int KeyCount()
		{
			return 1;
		}

		public virtual string GetKey(int keyNumber, bool normalOrder)
		{
			// Any keyNumber returns the same three-column key of Program, Kolejka and Nrwkolejce.
			// The normalOrder flag picks ascending or all-descending order. For example, GetKey(1,
			// false) and GetKey(7, false) both give the DESC form.
			if (keyNumber == 1)
			{
				if (normalOrder)
					return "Program, Kolejka, Nrwkolejce";
				else
					return "Program DESC, Kolejka DESC, Nrwkolejce DESC";
			}
			if (normalOrder)
				return "Program, Kolejka, Nrwkolejce";
			else
				return "Program DESC, Kolejka DESC, Nrwkolejce DESC";
		}

		public virtual void CreateTable()
		{
			// The IF NOT EXISTS guard lets repeated calls run without error once a table of that
			// name exists. The check looks only at TABLE_NAME in INFORMATION_SCHEMA.TABLES, so a
			// same-named table in another schema of the database also skips creation. id_num is
			// IDENTITY(1,1), so generated ids start at 1.
			DataEngine data = new DataEngine(databaseName,
				"IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) "
				+ "CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Program varchar(10) not null, Kolejka varchar(20) not null, Nrwkolejce bigint not null, Procedura varchar(20) not null, Parametry varchar(20) not null, Liniapolecen varchar(70) not null, StartwykDATA int not null, StartwykCZAS bigint not null, OstwykDATA int not null, OstwykCZAS bigint not null, Czastrwania bigint not null, TakNieP bit not null, TakNieP_1 bit not null, TakNieP_2 bit not null, TakNieP_3 bit not null, Empty_Name bigint not null, Empty_Name_1 int not null, Empty_Name_2 varchar(100) not null, Empty_Name_3 varchar(50) not null, Empty_Name_4 varchar(20) not null, Empty_Name_5 varchar(20) not null, Empty_Name_6 varchar(5) not null, Empty_Name_7 varchar(5) not null, Empty_Name_8 varchar(1) not null, Empty_Name_9 varchar(1) not null, Empty_Name_10 varchar(1) not null, Empty_Name_11 varchar(1) not null, Empty_Name_12 varchar(1) not null)");
			// The raw name is bound as @TableName for the existence check, while the CREATE
			// statement above uses the escaped name. Both come from SourceName, so a pushed
			// override both checks and creates the overridden table.
			data.Add("TableName", SourceName);
			data.Execute();
		}

		private DataRowView dataRowView;

		private int identity;

		/// <summary>
		/// Returns true when identity is 0, meaning no stored row is linked. Because id_num starts
		/// at 1, a row created by this table definition never carries id 0, so 0 can serve as the
		/// marker.
		/// </summary>
		public virtual bool HasIdentity()
		{
			if (identity == 0)
				return true;
			return false;
		}

		public virtual void Write()
		{
			// Chooses the statement from the id alone: with identity 0 all columns are inserted;
			// otherwise only dirty columns are updated. Dirty flags do not affect the choice, and
			// Update does nothing when no flag is set.
			if (HasIdentity())
				Insert();
			else
				Update();
		}

		public virtual void Insert()
		{
			// Sends every data column regardless of dirty flags, so an unset field is stored as
			// its default (empty normalized string, 0, zero TimeSpan or the wrapper's default).
			// The trailing SELECT SCOPE_IDENTITY() returns the id_num generated by this INSERT in
			// the same scope.
			DataEngine data = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Program, Kolejka, Nrwkolejce, Procedura, Parametry, Liniapolecen, StartwykDATA, StartwykCZAS, OstwykDATA, OstwykCZAS, Czastrwania, TakNieP, TakNieP_1, TakNieP_2, TakNieP_3, Empty_Name, Empty_Name_1, Empty_Name_2, Empty_Name_3, Empty_Name_4, Empty_Name_5, Empty_Name_6, Empty_Name_7, Empty_Name_8, Empty_Name_9, Empty_Name_10, Empty_Name_11, Empty_Name_12) VALUES (@Program, @Kolejka, @Nrwkolejce, @Procedura, @Parametry, @Liniapolecen, @StartwykDATA, @StartwykCZAS, @OstwykDATA, @OstwykCZAS, @Czastrwania, @TakNieP, @TakNieP_1, @TakNieP_2, @TakNieP_3, @Empty_Name, @Empty_Name_1, @Empty_Name_2, @Empty_Name_3, @Empty_Name_4, @Empty_Name_5, @Empty_Name_6, @Empty_Name_7, @Empty_Name_8, @Empty_Name_9, @Empty_Name_10, @Empty_Name_11, @Empty_Name_12); SELECT SCOPE_IDENTITY();");
			data.AddKnown("Program", Storage.StringToDbString(Program));
			data.AddKnown("Kolejka", Storage.StringToDbString(Kolejka));
			// Nr_w_kolejce goes in as the long itself, with no Storage conversion, matching the
			// bigint column. Update passes it the same way.
			data.AddKnown("Nrwkolejce", Nr_w_kolejce);
			data.AddKnown("Procedura", Storage.StringToDbString(Procedura));
			data.AddKnown("Parametry", Storage.StringToDbString(Parametry));
			data.AddKnown("Liniapolecen", Storage.StringToDbString(Linia_polecen));
			data.AddKnown("StartwykDATA", Storage.DateToDbInt(Start_wyk_DATA.Data));
			data.AddKnown("StartwykCZAS", Storage.TimeToDbInt(Start_wyk_CZAS));
			data.AddKnown("OstwykDATA", Storage.DateToDbInt(Ost_wyk_DATA.Data));
			data.AddKnown("OstwykCZAS", Storage.TimeToDbInt(Ost_wyk_CZAS));
			data.AddKnown("Czastrwania", Storage.TimeToDbInt(Czas_trwania));
			data.AddKnown("TakNieP", Storage.BooleanToDbBit(Tak_Nie_P.Tak_Nie_P));
			data.AddKnown("TakNieP_1", Storage.BooleanToDbBit(Tak_Nie_P_1.Tak_Nie_P));
			data.AddKnown("TakNieP_2", Storage.BooleanToDbBit(Tak_Nie_P_2.Tak_Nie_P));
			data.AddKnown("TakNieP_3", Storage.BooleanToDbBit(Tak_Nie_P_3.Tak_Nie_P));
			data.AddKnown("Empty_Name", Storage.TimeToDbInt(Empty_Name));
			data.AddKnown("Empty_Name_1", Storage.DateToDbInt(Empty_Name_1.Data));
			data.AddKnown("Empty_Name_2", Storage.StringToDbString(Empty_Name_2));
			data.AddKnown("Empty_Name_3", Storage.StringToDbString(Empty_Name_3));
			data.AddKnown("Empty_Name_4", Storage.StringToDbString(Empty_Name_4));
			data.AddKnown("Empty_Name_5", Storage.StringToDbString(Empty_Name_5));
			data.AddKnown("Empty_Name_6", Storage.StringToDbString(Empty_Name_6));
			data.AddKnown("Empty_Name_7", Storage.StringToDbString(Empty_Name_7));
			data.AddKnown("Empty_Name_8", Storage.StringToDbString(Empty_Name_8));
			data.AddKnown("Empty_Name_9", Storage.StringToDbString(Empty_Name_9));
			data.AddKnown("Empty_Name_10", Storage.StringToDbString(Empty_Name_10));
			data.AddKnown("Empty_Name_11", Storage.StringToDbString(Empty_Name_11));
			data.AddKnown("Empty_Name_12", Storage.StringToDbString(Empty_Name_12));
			// InitSource runs the batch, and ReadIdentity takes the id returned by SCOPE_IDENTITY.
			// From then on HasIdentity is false and Write updates this row. dataRowView is not
			// touched here, so it still refers to any earlier view.
			data.InitSource();
			identity = data.ReadIdentity();
		}

		public virtual void Update()
		{
			// The engine is created without SQL. The SET list and parameters are built field by
			// field, and SetSQL is called only if at least one column was added. Every block
			// follows the same steps: convert the value, bind it as a named parameter, append
			// name=@name, and mirror the value into the cached view.
			DataEngine data = new DataEngine(databaseName);
			StringBuilder sb = new StringBuilder();
			// Example: if only Program and Procedura are dirty, sb ends as "Program=@Program,
			// Procedura=@Procedura". The statement becomes UPDATE <table> SET Program=@Program,
			// Procedura=@Procedura WHERE id_num=@KeyIdentity.
			if (isDirty_Program)
			{
				object newValue = Storage.StringToDbString(Program);
				data.AddKnown("Program", newValue);
				// The separator is added only when something is already in the builder, so the
				// first dirty column has no leading comma regardless of which column it is.
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Program=@Program");
				// Copies the converted value into the DataRowView read by ReadIdentity so the
				// in-memory row matches what is being sent. This happens while the SET list is
				// built, before Execute, so if Execute later fails the view already holds the new
				// values.
				if (dataRowView != null)
					dataRowView["Program"] = newValue;
			}
			if (isDirty_Kolejka)
			{
				object newValue = Storage.StringToDbString(Kolejka);
				data.AddKnown("Kolejka", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Kolejka=@Kolejka");
				if (dataRowView != null)
					dataRowView["Kolejka"] = newValue;
			}
			if (isDirty_Nr_w_kolejce)
			{
				object newValue = Nr_w_kolejce;
				data.AddKnown("Nrwkolejce", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Nrwkolejce=@Nrwkolejce");
				if (dataRowView != null)
					dataRowView["Nrwkolejce"] = newValue;
			}
			if (isDirty_Procedura)
			{
				object newValue = Storage.StringToDbString(Procedura);
				data.AddKnown("Procedura", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Procedura=@Procedura");
				if (dataRowView != null)
					dataRowView["Procedura"] = newValue;
			}
			if (isDirty_Parametry)
			{
				object newValue = Storage.StringToDbString(Parametry);
				data.AddKnown("Parametry", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Parametry=@Parametry");
				if (dataRowView != null)
					dataRowView["Parametry"] = newValue;
			}
			if (isDirty_Linia_polecen)
			{
				object newValue = Storage.StringToDbString(Linia_polecen);
				data.AddKnown("Liniapolecen", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Liniapolecen=@Liniapolecen");
				if (dataRowView != null)
					dataRowView["Liniapolecen"] = newValue;
			}
			// Wrapper-backed columns check the wrapper's own flag, so a change made through
			// Start_wyk_DATA.Data is picked up here even though this class has no isDirty field
			// for it.
			if (Start_wyk_DATA.isDirty_Data)
			{
				object newValue = Storage.DateToDbInt(Start_wyk_DATA.Data);
				data.AddKnown("StartwykDATA", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("StartwykDATA=@StartwykDATA");
				if (dataRowView != null)
					dataRowView["StartwykDATA"] = newValue;
			}
			if (isDirty_Start_wyk_CZAS)
			{
				object newValue = Storage.TimeToDbInt(Start_wyk_CZAS);
				data.AddKnown("StartwykCZAS", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("StartwykCZAS=@StartwykCZAS");
				if (dataRowView != null)
					dataRowView["StartwykCZAS"] = newValue;
			}
			if (Ost_wyk_DATA.isDirty_Data)
			{
				object newValue = Storage.DateToDbInt(Ost_wyk_DATA.Data);
				data.AddKnown("OstwykDATA", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("OstwykDATA=@OstwykDATA");
				if (dataRowView != null)
					dataRowView["OstwykDATA"] = newValue;
			}
			if (isDirty_Ost_wyk_CZAS)
			{
				object newValue = Storage.TimeToDbInt(Ost_wyk_CZAS);
				data.AddKnown("OstwykCZAS", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("OstwykCZAS=@OstwykCZAS");
				if (dataRowView != null)
					dataRowView["OstwykCZAS"] = newValue;
			}
			if (isDirty_Czas_trwania)
			{
				object newValue = Storage.TimeToDbInt(Czas_trwania);
				data.AddKnown("Czastrwania", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Czastrwania=@Czastrwania");
				if (dataRowView != null)
					dataRowView["Czastrwania"] = newValue;
			}
			// The four bit columns are handled alike. Each is converted with BooleanToDbBit and
			// copied into the view under its own column name, TakNieP through TakNieP_3.
			if (Tak_Nie_P.isDirty_Tak_Nie_P)
			{
				object newValue = Storage.BooleanToDbBit(Tak_Nie_P.Tak_Nie_P);
				data.AddKnown("TakNieP", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("TakNieP=@TakNieP");
				if (dataRowView != null)
					dataRowView["TakNieP"] = newValue;
			}
			if (Tak_Nie_P_1.isDirty_Tak_Nie_P)
			{
				object newValue = Storage.BooleanToDbBit(Tak_Nie_P_1.Tak_Nie_P);
				data.AddKnown("TakNieP_1", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("TakNieP_1=@TakNieP_1");
				if (dataRowView != null)
					dataRowView["TakNieP_1"] = newValue;
			}
			if (Tak_Nie_P_2.isDirty_Tak_Nie_P)
			{
				object newValue = Storage.BooleanToDbBit(Tak_Nie_P_2.Tak_Nie_P);
				data.AddKnown("TakNieP_2", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("TakNieP_2=@TakNieP_2");
				if (dataRowView != null)
					dataRowView["TakNieP_2"] = newValue;
			}
			if (Tak_Nie_P_3.isDirty_Tak_Nie_P)
			{
				object newValue = Storage.BooleanToDbBit(Tak_Nie_P_3.Tak_Nie_P);
				data.AddKnown("TakNieP_3", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("TakNieP_3=@TakNieP_3");
				if (dataRowView != null)
					dataRowView["TakNieP_3"] = newValue;
			}
			if (isDirty_Empty_Name)
			{
				object newValue = Storage.TimeToDbInt(Empty_Name);
				data.AddKnown("Empty_Name", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name=@Empty_Name");
				if (dataRowView != null)
					dataRowView["Empty_Name"] = newValue;
			}
			if (Empty_Name_1.isDirty_Data)
			{
				object newValue = Storage.DateToDbInt(Empty_Name_1.Data);
				data.AddKnown("Empty_Name_1", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_1=@Empty_Name_1");
				if (dataRowView != null)
					dataRowView["Empty_Name_1"] = newValue;
			}
			if (isDirty_Empty_Name_2)
			{
				object newValue = Storage.StringToDbString(Empty_Name_2);
				data.AddKnown("Empty_Name_2", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_2=@Empty_Name_2");
				if (dataRowView != null)
					dataRowView["Empty_Name_2"] = newValue;
			}
			if (isDirty_Empty_Name_3)
			{
				object newValue = Storage.StringToDbString(Empty_Name_3);
				data.AddKnown("Empty_Name_3", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_3=@Empty_Name_3");
				if (dataRowView != null)
					dataRowView["Empty_Name_3"] = newValue;
			}
			if (isDirty_Empty_Name_4)
			{
				object newValue = Storage.StringToDbString(Empty_Name_4);
				data.AddKnown("Empty_Name_4", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_4=@Empty_Name_4");
				if (dataRowView != null)
					dataRowView["Empty_Name_4"] = newValue;
			}
			if (isDirty_Empty_Name_5)
			{
				object newValue = Storage.StringToDbString(Empty_Name_5);
				data.AddKnown("Empty_Name_5", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_5=@Empty_Name_5");
				if (dataRowView != null)
					dataRowView["Empty_Name_5"] = newValue;
			}
			if (isDirty_Empty_Name_6)
			{
				object newValue = Storage.StringToDbString(Empty_Name_6);
				data.AddKnown("Empty_Name_6", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_6=@Empty_Name_6");
				if (dataRowView != null)
					dataRowView["Empty_Name_6"] = newValue;
			}
			if (isDirty_Empty_Name_7)
			{
				object newValue = Storage.StringToDbString(Empty_Name_7);
				data.AddKnown("Empty_Name_7", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_7=@Empty_Name_7");
				if (dataRowView != null)
					dataRowView["Empty_Name_7"] = newValue;
			}
			if (isDirty_Empty_Name_8)
			{
				object newValue = Storage.StringToDbString(Empty_Name_8);
				data.AddKnown("Empty_Name_8", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_8=@Empty_Name_8");
				if (dataRowView != null)
					dataRowView["Empty_Name_8"] = newValue;
			}
			if (isDirty_Empty_Name_9)
			{
				object newValue = Storage.StringToDbString(Empty_Name_9);
				data.AddKnown("Empty_Name_9", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_9=@Empty_Name_9");
				if (dataRowView != null)
					dataRowView["Empty_Name_9"] = newValue;
			}
			if (isDirty_Empty_Name_10)
			{
				object newValue = Storage.StringToDbString(Empty_Name_10);
				data.AddKnown("Empty_Name_10", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_10=@Empty_Name_10");
				if (dataRowView != null)
					dataRowView["Empty_Name_10"] = newValue;
			}
			if (isDirty_Empty_Name_11)
			{
				object newValue = Storage.StringToDbString(Empty_Name_11);
				data.AddKnown("Empty_Name_11", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_11=@Empty_Name_11");
				if (dataRowView != null)
					dataRowView["Empty_Name_11"] = newValue;
			}
			if (isDirty_Empty_Name_12)
			{
				object newValue = Storage.StringToDbString(Empty_Name_12);
				data.AddKnown("Empty_Name_12", newValue);
				if (sb.Length > 0)
					sb.Append(", ");
				sb.Append("Empty_Name_12=@Empty_Name_12");
				if (dataRowView != null)
					dataRowView["Empty_Name_12"] = newValue;
			}
			// With no dirty field, no statement runs at all, so calling Update on an unchanged
			// object touches neither the database nor the view.
			if (sb.Length > 0)
			{
				// The row is matched only by id_num. The key columns returned by GetKey play no
				// part, so changing Program, Kolejka or Nrwkolejce updates the same row.
				data.Add("KeyIdentity", identity);
				// The SET list contains only fixed column names and parameter placeholders. Values
				// reach the database as parameters, and only the table name is concatenated,
				// through SQLSafeSourceName.
				data.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + sb.ToString() + " WHERE id_num=@KeyIdentity");
				data.Execute();
			}
		}

		/// <summary>
		/// Deletes by id_num alone using the current identity and the current source name. identity
		/// and dataRowView are left as they are, so HasIdentity stays false afterwards and a later
		/// Write goes to Update rather than Insert.
		/// </summary>
		public virtual void Delete()
		{
			DataEngine data = new DataEngine(databaseName);
			data.Add("KeyIdentity", identity);
			data.SetSQL("DELETE FROM " + SQLSafeSourceName + " WHERE id_num=@KeyIdentity");
			data.Execute();
		}
	}
}
