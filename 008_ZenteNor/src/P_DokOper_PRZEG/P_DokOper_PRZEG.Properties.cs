/*
 * Keeps change-tracked display properties and rebuilds a column header plus four dash rulers from
 * six column flags and six linked definition rows. Each setter stores a new value only when it
 * differs from the current one. It then sets that property's dirty flag and invokes its private
 * handlerUpdate_ delegate, which the event accessors let callers subscribe to. Some private
 * handlers reload the same six DefPrzegl rows (50, 61, 72, 83, 94, 105), or the single AMParAmor
 * row 21. Others read the flags v_1_ to v_6_ and the widths and descriptions of those six rows to
 * recompute v_naglowek_TXT and the ruler strings. Each assignment in those handlers goes through a
 * setter, so each changed string raises its own update event in assignment order.
 */
using System;
using RalsaDex;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_DokOper_PRZEG
{
	public partial class P_DokOper_PRZEG:ZenteNor.AllPrograms.IP_DokOper_PRZEG
	{

		/// <summary>
		/// The compare and the store both use ZeroStr's result with the same format literal, not
		/// the raw value. So an assignment that ZeroStr maps to the string already held leaves the
		/// dirty flag and the event untouched.
		/// </summary>
		public virtual string v_kreska_Bottom {
			get { return field_v_kreska_Bottom; }
			set {
				if( field_v_kreska_Bottom != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") ) {
					field_v_kreska_Bottom = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					// The dirty flag is set before the handler runs, so a subscriber that inspects
					// it during the callback already sees it set.
					isDirty_v_kreska_Bottom = true;
					// With no subscribers the delegate field is null, hence the check. Subscribers
					// get this as sender and a null EventArgs, so they must read the new value
					// from the property, not from e.
					if( handlerUpdate_v_kreska_Bottom != null ) handlerUpdate_v_kreska_Bottom(this, null);
				}
			}
		}

		/// <summary>
		/// Read-only format string; it matches the literal the v_kreski_I setter below passes to
		/// ZeroStr.
		/// </summary>
		public virtual string Formatv_kreski_I {
			get { return "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"; }
		}

		/// <summary>
		/// Same pattern as v_kreska_Bottom: normalize with ZeroStr, compare, store, mark dirty,
		/// then notify only on an actual change.
		/// </summary>
		public virtual string v_kreski_I {
			get { return field_v_kreski_I; }
			set {
				if( field_v_kreski_I != KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX") ) {
					field_v_kreski_I = KMPRuntime.Lang.Language.ZeroStr(value, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
					isDirty_v_kreski_I = true;
					if( handlerUpdate_v_kreski_I != null ) handlerUpdate_v_kreski_I(this, null);
				}
			}
		}

		/// <summary>
		/// Read-only and without change tracking: it returns the data_v_FILTR object itself, has no
		/// dirty flag, and raises no event.
		/// </summary>
		public virtual RalsaDex.DataNZ_asortymentu v_FILTR {
			get { return data_v_FILTR; }
		}

		public virtual string Formatv_Aktywny_wydruk_dok {
			get { return "X"; }
		}

		/// <summary>
		/// Unlike the string properties, the bool is compared and stored as given, with no
		/// normalization step.
		/// </summary>
		public virtual bool v_Aktywny_wydruk_dok {
			get { return field_v_Aktywny_wydruk_dok; }
			set {
				// Re-assigning the current value is a no-op, so a subscriber is not called
				// repeatedly when the same flag is set again.
				if( field_v_Aktywny_wydruk_dok != value ) {
					field_v_Aktywny_wydruk_dok = value;
					isDirty_v_Aktywny_wydruk_dok = true;
					if( handlerUpdate_v_Aktywny_wydruk_dok != null ) handlerUpdate_v_Aktywny_wydruk_dok(this, null);
				}
			}
		}

		/// <summary>
		/// String view of v_Aktywny_wydruk_dok: the getter formats the bool with Str and the "X"
		/// format.
		/// </summary>
		public virtual string v_Aktywny_wydruk_dok_String {
			get { return KMPRuntime.Lang.Language.Str(v_Aktywny_wydruk_dok, "X"); }
			// Parsing goes through ValBool and then the bool setter, so dirty tracking and the
			// update event apply here too. A string that parses to the current value raises
			// nothing.
			set { v_Aktywny_wydruk_dok = KMPRuntime.Lang.Language.ValBool(value, "X", null, false); }
		}

		#region Events handler
		/// <summary>
		/// Each event below only forwards += and -= to its private handlerUpdate_ field. That field
		/// is the delegate the matching setter invokes, so subscribing here is how other code hears
		/// about a change.
		/// </summary>
		public event System.EventHandler eventUpdate_RET_GrNum {
			add		{ handlerUpdate_RET_GrNum += value;}
			remove	{ handlerUpdate_RET_GrNum -= value;}
		}

		public event System.EventHandler eventUpdate_RET_SyDok {
			add		{ handlerUpdate_RET_SyDok += value;}
			remove	{ handlerUpdate_RET_SyDok -= value;}
		}

		public event System.EventHandler eventUpdate_P_Czy_slownik {
			add		{ handlerUpdate_P_Czy_slownik += value;}
			remove	{ handlerUpdate_P_Czy_slownik -= value;}
		}

		public event System.EventHandler eventUpdate_P_PrzychCalk {
			add		{ handlerUpdate_P_PrzychCalk += value;}
			remove	{ handlerUpdate_P_PrzychCalk -= value;}
		}

		public event System.EventHandler eventUpdate_P_PrzychCz {
			add		{ handlerUpdate_P_PrzychCz += value;}
			remove	{ handlerUpdate_P_PrzychCz -= value;}
		}

		public event System.EventHandler eventUpdate_P_RozchCalk {
			add		{ handlerUpdate_P_RozchCalk += value;}
			remove	{ handlerUpdate_P_RozchCalk -= value;}
		}

		public event System.EventHandler eventUpdate_P_RozchCz {
			add		{ handlerUpdate_P_RozchCz += value;}
			remove	{ handlerUpdate_P_RozchCz -= value;}
		}

		public event System.EventHandler eventUpdate_P_Przerzuty {
			add		{ handlerUpdate_P_Przerzuty += value;}
			remove	{ handlerUpdate_P_Przerzuty -= value;}
		}

		public event System.EventHandler eventUpdate_P_SpecjalneODPISY {
			add		{ handlerUpdate_P_SpecjalneODPISY += value;}
			remove	{ handlerUpdate_P_SpecjalneODPISY -= value;}
		}

		public event System.EventHandler eventUpdate_P_Przekazane {
			add		{ handlerUpdate_P_Przekazane += value;}
			remove	{ handlerUpdate_P_Przekazane -= value;}
		}

		public event System.EventHandler eventUpdate_P_Nieprzekazane {
			add		{ handlerUpdate_P_Nieprzekazane += value;}
			remove	{ handlerUpdate_P_Nieprzekazane -= value;}
		}

		public event System.EventHandler eventUpdate_P_SpecjalnePRZECENA {
			add		{ handlerUpdate_P_SpecjalnePRZECENA += value;}
			remove	{ handlerUpdate_P_SpecjalnePRZECENA -= value;}
		}

		public event System.EventHandler eventUpdate_v_naglowek {
			add		{ handlerUpdate_v_naglowek += value;}
			remove	{ handlerUpdate_v_naglowek -= value;}
		}

		public event System.EventHandler eventUpdate_v_klucz {
			add		{ handlerUpdate_v_klucz += value;}
			remove	{ handlerUpdate_v_klucz -= value;}
		}

		public event System.EventHandler eventUpdate_v_modyfikacja {
			add		{ handlerUpdate_v_modyfikacja += value;}
			remove	{ handlerUpdate_v_modyfikacja -= value;}
		}

		public event System.EventHandler eventUpdate_v_GrNum {
			add		{ handlerUpdate_v_GrNum += value;}
			remove	{ handlerUpdate_v_GrNum -= value;}
		}

		public event System.EventHandler eventUpdate_v_1_ {
			add		{ handlerUpdate_v_1_ += value;}
			remove	{ handlerUpdate_v_1_ -= value;}
		}

		public event System.EventHandler eventUpdate_v_2_ {
			add		{ handlerUpdate_v_2_ += value;}
			remove	{ handlerUpdate_v_2_ -= value;}
		}

		public event System.EventHandler eventUpdate_v_3_ {
			add		{ handlerUpdate_v_3_ += value;}
			remove	{ handlerUpdate_v_3_ -= value;}
		}

		public event System.EventHandler eventUpdate_v_4_ {
			add		{ handlerUpdate_v_4_ += value;}
			remove	{ handlerUpdate_v_4_ -= value;}
		}

		public event System.EventHandler eventUpdate_v_5_ {
			add		{ handlerUpdate_v_5_ += value;}
			remove	{ handlerUpdate_v_5_ -= value;}
		}

		public event System.EventHandler eventUpdate_v_6_ {
			add		{ handlerUpdate_v_6_ += value;}
			remove	{ handlerUpdate_v_6_ -= value;}
		}

		public event System.EventHandler eventUpdate_v_naglowek_TXT {
			add		{ handlerUpdate_v_naglowek_TXT += value;}
			remove	{ handlerUpdate_v_naglowek_TXT -= value;}
		}

		public event System.EventHandler eventUpdate_v_kreska_Top {
			add		{ handlerUpdate_v_kreska_Top += value;}
			remove	{ handlerUpdate_v_kreska_Top -= value;}
		}

		public event System.EventHandler eventUpdate_v_kreska_Mid {
			add		{ handlerUpdate_v_kreska_Mid += value;}
			remove	{ handlerUpdate_v_kreska_Mid -= value;}
		}

		/// <summary>
		/// Raised from the v_kreska_Bottom setter, so it fires once per changed ruler when the
		/// rebuild handlers below run.
		/// </summary>
		public event System.EventHandler eventUpdate_v_kreska_Bottom {
			add		{ handlerUpdate_v_kreska_Bottom += value;}
			remove	{ handlerUpdate_v_kreska_Bottom -= value;}
		}

		public event System.EventHandler eventUpdate_v_kreski_I {
			add		{ handlerUpdate_v_kreski_I += value;}
			remove	{ handlerUpdate_v_kreski_I -= value;}
		}

		/// <summary>
		/// Raised from the v_Aktywny_wydruk_dok setter, including assignments made through
		/// v_Aktywny_wydruk_dok_String.
		/// </summary>
		public event System.EventHandler eventUpdate_v_Aktywny_wydruk_dok {
			add		{ handlerUpdate_v_Aktywny_wydruk_dok += value;}
			remove	{ handlerUpdate_v_Aktywny_wydruk_dok -= value;}
		}
		#endregion

		#region event handler

		#region Update_P_Baza_handler
		
		/// <summary>
		/// Reloads all six column definition rows; row 50 backs v_1_, 61 backs v_2_, and so on up
		/// to 105 for v_6_. Update_P_Ident and Update_v_kol_od run exactly the same six loads in
		/// the same order.
		/// </summary>
		private void Update_P_Baza(object sender, System.EventArgs e){
			LoadTableRow50tableDefPrzegl();
			LoadTableRow61tableDefPrzegl();
			LoadTableRow72tableDefPrzegl();
			LoadTableRow83tableDefPrzegl();
			LoadTableRow94tableDefPrzegl();
			LoadTableRow105tableDefPrzegl();
		}
		#endregion
		#region Update_P_Ident_handler
		
		/// <summary>
		/// Same reload sequence as Update_P_Baza, invoked for a different source of change.
		/// </summary>
		private void Update_P_Ident(object sender, System.EventArgs e){
			LoadTableRow50tableDefPrzegl();
			LoadTableRow61tableDefPrzegl();
			LoadTableRow72tableDefPrzegl();
			LoadTableRow83tableDefPrzegl();
			LoadTableRow94tableDefPrzegl();
			LoadTableRow105tableDefPrzegl();
		}
		#endregion
		#region Update_v0_Rok_handler
		
		/// <summary>
		/// Reloads only AMParAmor row 21; none of the DefPrzegl rows are touched here.
		/// </summary>
		private void Update_v0_Rok(object sender, System.EventArgs e){
			LoadTableRow21tableAMParAmor();
		}
		#endregion
		#region Update_v_kol_od_handler
		
		/// <summary>
		/// Again the identical six-row reload, so any of the three triggers leaves all six links
		/// freshly loaded.
		/// </summary>
		private void Update_v_kol_od(object sender, System.EventArgs e){
			LoadTableRow50tableDefPrzegl();
			LoadTableRow61tableDefPrzegl();
			LoadTableRow72tableDefPrzegl();
			LoadTableRow83tableDefPrzegl();
			LoadTableRow94tableDefPrzegl();
			LoadTableRow105tableDefPrzegl();
		}
		#endregion

		#region Update_v_1__handler
		
		/// <summary>
		/// Rebuilds the header and all four rulers from the current flags. Flag k selects link row
		/// 50, 61, 72, 83, 94 or 105 in order, and that row's SzerKolumny.Nr_kolejny serves as the
		/// column width.
		/// </summary>
		private void Update_v_1_(object sender, System.EventArgs e){
			// Every enabled column adds its description cut with SSubstring(text, 1, width) and
			// then "|"; a cleared flag adds nothing. Because ?: evaluates only one branch, a link
			// whose flag is cleared is never read. Example: only v_1_ and v_3_ set with widths 5
			// and 8 gives cut50 + "|" + cut72 + "|", with no trailing filler.
			v_naglowek_TXT = ((v_1_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : ""));
			// Each enabled column contributes width dashes plus one separator dash, and 60 dashes
			// always close the line. With the example above this is 6 + 9 + 60 = 75 dashes. With
			// every flag cleared it is the 60 dashes alone.
			v_kreska_Top = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
			// Built exactly as v_kreska_Top, so the two rulers are equal after this handler runs.
			v_kreska_Mid = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
			// Differs from Top and Mid only in column 4: when v_4_ is set, its separator is
			// ToOldChar(193) instead of "-". The string length is unchanged.
			v_kreska_Bottom = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + KMPRuntime.Lang.Language.ToOldChar(193) : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
			// Assembled from the same pieces as v_kreska_Top, so it gets the same dash count for
			// the same flags and widths.
			v_kreski_I = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
		}
		#endregion

		#region Update_OpisKolumnyTableDefPrzeglLink50_handler

		/// <summary>
		/// A description change only affects the header, because the rulers depend solely on
		/// widths. The whole concatenation is rebuilt, since the header is one string covering all
		/// six columns.
		/// </summary>
		private void Update_OpisKolumnyTableDefPrzeglLink50(object sender, System.EventArgs e){
			// Same expression as the header line in Update_v_1_, so the header stays consistent
			// whichever handler produced it last.
			v_naglowek_TXT = ((v_1_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : ""));
		}
		#endregion

		#region Update_SzerKolumnyTableDefPrzeglLink50_handler

		/// <summary>
		/// A width change alters both the header cut lengths and every ruler, so all five strings
		/// are recomputed. The body is the same as Update_v_1_.
		/// </summary>
		private void Update_SzerKolumnyTableDefPrzeglLink50(object sender, System.EventArgs e){
			v_naglowek_TXT = ((v_1_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink50.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink61.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink72.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink83.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink94.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "|" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.SSubstring(tableDefPrzeglLink105.OpisKolumny.NazwaTresc_operacji, 1, tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "|" : ""));
			v_kreska_Top = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
			v_kreska_Mid = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
			// The same column-4 separator exception as in Update_v_1_ applies here, so both paths
			// produce identical bottom rulers.
			v_kreska_Bottom = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + KMPRuntime.Lang.Language.ToOldChar(193) : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
			v_kreski_I = ((v_1_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink50.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_2_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink61.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_3_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink72.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_4_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink83.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_5_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink94.SzerKolumny.Nr_kolejny) + "-" : ""))+((v_6_ ? KMPRuntime.Lang.Strings.Repeat("-", tableDefPrzeglLink105.SzerKolumny.Nr_kolejny) + "-" : ""))+((KMPRuntime.Lang.Strings.Repeat("-", 60)));
		}
		#endregion

		#endregion
	}
}
