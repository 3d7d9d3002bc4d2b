/*
 * Part of the row class for the Definicja_skladni table: one change-tracked string property plus a
 * block of per-column update events that subscribers can attach to. The property setter normalizes
 * the incoming value with Lang.Language.ZeroStr. Only when that result differs from the stored
 * field does it store it, mark the column dirty and notify listeners. The events follow the
 * table's column layout: a few leading columns, then six numbered member groups, each followed by
 * a run of Empty_Name columns.
 */
using System;
using KMPRuntime.Database;
using Lang = KMPRuntime.Lang;


namespace RalsaDex
{
	// Database Tabel "Definicja_skladni"
	public partial class TableDefinicja_skladni : ISqlTable
	{
		/// <summary>
		/// Backed by field_Empty_Name_44; the isDirty_Empty_Name_44 flag this setter raises records
		/// a change, and nothing in this property clears it.
		/// </summary>
		public virtual string Empty_Name_44
		{
		   get { return field_Empty_Name_44; }
		   // The comparison uses the normalized value, not the raw one, so an assignment whose
		   // ZeroStr result equals the current field does nothing: no dirty flag and no event.
		   // Example: setting the same string twice marks the column dirty and raises
		   // eventUpdateEmpty_Name_44 on the first call only. Handlers run after the field and
		   // flag are updated, so they read the new value; the sender is this row and the args are
		   // null.
		   set { if(field_Empty_Name_44 != Lang.Language.ZeroStr(value,"XXXXXXXXXXXXXXXXXXXX")) { field_Empty_Name_44=Lang.Language.ZeroStr(value,"XXXXXXXXXXXXXXXXXXXX"); isDirty_Empty_Name_44=true; if(eventUpdateEmpty_Name_44!=null) eventUpdateEmpty_Name_44(this,null); } }
		}
		/// <summary>
		/// One update event per column, with the standard EventHandler signature; BazaPole through
		/// Ilosc_czlonow are single columns ahead of the numbered groups.
		/// </summary>
		public event EventHandler eventUpdate_BazaPole;
		public event EventHandler eventUpdate_Klucz_obszaru;
		public event EventHandler eventUpdate_Max_dl_pola;
		public event EventHandler eventUpdate_Ilosc_czlonow;
		/// <summary>
		/// First numbered group of seven member events, Dlugosc through Picture; groups _2 to _6
		/// repeat the same seven suffixes in the same order.
		/// </summary>
		public event EventHandler eventUpdate__1_Dlugosc;
		public event EventHandler eventUpdate__1_Funkcja_wypelniaj_;
		public event EventHandler eventUpdate__1_Klucz_funkcji;
		public event EventHandler eventUpdate__1_Od_znaku;
		public event EventHandler eventUpdate__1_Znak_rozdzielajacy;
		public event EventHandler eventUpdate__1_Nazwa_czlonu;
		public event EventHandler eventUpdate__1_Picture;
		/// <summary>
		/// Five Empty_Name events follow each numbered group, and their numeric suffixes carry on
		/// from one group to the next.
		/// </summary>
		public event EventHandler eventUpdate_Empty_Name;
		public event EventHandler eventUpdate_Empty_Name_1;
		public event EventHandler eventUpdate_Empty_Name_2;
		public event EventHandler eventUpdate_Empty_Name_3;
		public event EventHandler eventUpdate_Empty_Name_4;
		public event EventHandler eventUpdate__2_Dlugosc;
		public event EventHandler eventUpdate__2_Funkcja_wypelniaj_;
		public event EventHandler eventUpdate__2_Klucz_funkcji;
		public event EventHandler eventUpdate__2_Od_znaku;
		public event EventHandler eventUpdate__2_Znak_rozdzielajacy;
		public event EventHandler eventUpdate__2_Nazwa_czlonu;
		public event EventHandler eventUpdate__2_Picture;
		public event EventHandler eventUpdate_Empty_Name_5;
		public event EventHandler eventUpdate_Empty_Name_6;
		public event EventHandler eventUpdate_Empty_Name_7;
		public event EventHandler eventUpdate_Empty_Name_8;
		public event EventHandler eventUpdate_Empty_Name_9;
		public event EventHandler eventUpdate__3_Dlugosc;
		public event EventHandler eventUpdate__3_Funkcja_wypelniaj_;
		public event EventHandler eventUpdate__3_Klucz_funkcji;
		public event EventHandler eventUpdate__3_Od_znaku;
		public event EventHandler eventUpdate__3_Znak_rozdzielajacy;
		public event EventHandler eventUpdate__3_Nazwa_czlonu;
		public event EventHandler eventUpdate__3_Picture;
		public event EventHandler eventUpdate_Empty_Name_10;
		public event EventHandler eventUpdate_Empty_Name_11;
		public event EventHandler eventUpdate_Empty_Name_12;
		public event EventHandler eventUpdate_Empty_Name_13;
		public event EventHandler eventUpdate_Empty_Name_14;
		public event EventHandler eventUpdate__4_Dlugosc;
		public event EventHandler eventUpdate__4_Funkcja_wypelniaj_;
		public event EventHandler eventUpdate__4_Klucz_funkcji;
		public event EventHandler eventUpdate__4_Od_znaku;
		public event EventHandler eventUpdate__4_Znak_rozdzielajacy;
		public event EventHandler eventUpdate__4_Nazwa_czlonu;
		public event EventHandler eventUpdate__4_Picture;
		public event EventHandler eventUpdate_Empty_Name_15;
		public event EventHandler eventUpdate_Empty_Name_16;
		public event EventHandler eventUpdate_Empty_Name_17;
		public event EventHandler eventUpdate_Empty_Name_18;
		public event EventHandler eventUpdate_Empty_Name_19;
		public event EventHandler eventUpdate__5_Dlugosc;
		public event EventHandler eventUpdate__5_Funkcja_wypelniaj_;
		public event EventHandler eventUpdate__5_Klucz_funkcji;
		public event EventHandler eventUpdate__5_Od_znaku;
		public event EventHandler eventUpdate__5_Znak_rozdzielajacy;
		public event EventHandler eventUpdate__5_Nazwa_czlonu;
		public event EventHandler eventUpdate__5_Picture;
		public event EventHandler eventUpdate_Empty_Name_20;
		public event EventHandler eventUpdate_Empty_Name_21;
		public event EventHandler eventUpdate_Empty_Name_22;
		public event EventHandler eventUpdate_Empty_Name_23;
		public event EventHandler eventUpdate_Empty_Name_24;
		public event EventHandler eventUpdate__6_Dlugosc;
		public event EventHandler eventUpdate__6_Funkcja_wypelniaj_;
		public event EventHandler eventUpdate__6_Klucz_funkcji;
		public event EventHandler eventUpdate__6_Od_znaku;
		public event EventHandler eventUpdate__6_Znak_rozdzielajacy;
		public event EventHandler eventUpdate__6_Nazwa_czlonu;
		public event EventHandler eventUpdate__6_Picture;
		/// <summary>
		/// The last run has only four, ending at Empty_Name_28. The property above raises
		/// eventUpdateEmpty_Name_44, spelled without the underscore these declarations use, so its
		/// handlers attach through that name and not through any event listed here.
		/// </summary>
		public event EventHandler eventUpdate_Empty_Name_25;
		public event EventHandler eventUpdate_Empty_Name_26;
		public event EventHandler eventUpdate_Empty_Name_27;
		public event EventHandler eventUpdate_Empty_Name_28;
	}
}
