// Kod w tej sekcji jest przeznaczony dla wywołań zwrotnych KMP.
// (nie modyfikuj linijki komentarza)
// <KMPBaseSection id="co">


using System;
using System.Windows.Forms;
using System.Xml.XPath;
using KMPRuntime;


namespace ZenteNor.iBrows_150_211
{
	public partial class CommonTable_Logic
	{
		
		// Te wywołania zwrotne są dostępne: EnterView, KeyDown, KeyUp, KeyPress, MouseClick, ModelLoaded, ModelClosed, Activated, Deactivated, PopupSelected, RemovingViewItem, RefreshedViewRow, RefreshedState, EndEdit, BeginEdit, BeginEditRefused, EditPopupOpening, PreResetView, PostRestView, ModelChanged, ExecutedTransitEvent, PostFillView, ValidatedView, ViewCellValueNeeded, ValueChangeRefused, RowValidated, ChildItemRefresh, ParentItemRefresh, CurrentRecordChanged, OnLinkStart, ValueValidated, ValueChanged, ValueEdited, FormatValueNeeded, StoreValueNeeded, PopupOpening, LookupDisplayTextNeeded, StoreLookupValueNeeded, ButtonClick, Notification, DatabaseCallOccured, FilteringChanged, BrowseGroupingChanged, TransitChanged, ViewRowsCopiedToInsert. 
	}
	
	
	public partial class iBrows_ALL_150_211_Logic
	{
		
		// Te wywołania zwrotne są dostępne: EnterView, KeyDown, KeyUp, KeyPress, MouseClick, ModelLoaded, ModelClosed, Activated, Deactivated, PopupSelected, RemovingViewItem, RefreshedViewRow, RefreshedState, EndEdit, BeginEdit, BeginEditRefused, EditPopupOpening, PreResetView, PostRestView, ModelChanged, ExecutedTransitEvent, PostFillView, ValidatedView, ViewCellValueNeeded, ValueChangeRefused, RowValidated, ChildItemRefresh, ParentItemRefresh, CurrentRecordChanged, OnLinkStart, ValueValidated, ValueChanged, ValueEdited, FormatValueNeeded, StoreValueNeeded, PopupOpening, LookupDisplayTextNeeded, StoreLookupValueNeeded, ButtonClick, Notification, DatabaseCallOccured, FilteringChanged, BrowseGroupingChanged, TransitChanged, ViewRowsCopiedToInsert. 
	}
	
	
	public partial class Browse_DokPrzerzTableRow_Logic 
	{
		
		/// <summary>
		/// Empty hook the runtime calls once the model has loaded; override in a derived logic
		/// class to react to it.
		/// </summary>
		public virtual void ModelLoaded()	// Id="1236" Type="232"
		{
		}
		
		/// <summary>
		/// Empty hook for entering the row; every editor in the row is read-only, so this fires on
		/// focus, not on an edit.
		/// </summary>
		public virtual void EnterView(IDataRow row)	// Id="1210" Type="225"
		{
		}
		
		/// <summary>
		/// Called by the runtime when editing in the row's view ends; the view passed in is the one
		/// that receives the commit.
		/// </summary>
		public virtual void EndEdit(DataView view)	// Id="1214" Type="227"
		{
			// The only hook with a body: it commits the row's pending change when the view
			// finishes editing. Removing the call would leave an ended edit uncommitted, since no
			// other shown handler commits anything.
			view.CommitChange();
		}
		
		public virtual void ValidatedView(DataView view)	// Id="1782" Type="237"
		{
		}
		
		/// <summary>
		/// Empty hook for supplying a cell value for display; leaving it empty keeps the value the
		/// runtime already holds.
		/// </summary>
		public virtual void ViewCellValueNeeded(IDataRow row, string viewAlias, string propertyPath, object internalValue)	// Id="2182" Type="225"
		{
		}
		
		public virtual void ValueValidated(string eventSource, object newValue)	// Id="1420" Type="235"
		{
		}
		
		/// <summary>
		/// Empty hook for formatting an editor's value; with no body the editor's own format
		/// applies, such as two decimal places and a thousands separator on the amount columns.
		/// </summary>
		public virtual void FormatValueNeeded(IDataRow row, string editorAlias, string propertyPath, object internalValue)	// Id="1426" Type="227"
		{
		}
		
		/// <summary>
		/// Empty hook for converting an edited value before it is stored; unused while the row
		/// stays read-only.
		/// </summary>
		public virtual void StoreValueNeeded(IDataRow row, string eventSource, object newValue)	// Id="1433" Type="235"
		{
		}
		
		/// <summary>
		/// Empty lookup hooks for display text and stored value; no editor in this row has a
		/// lookup, so they stay empty.
		/// </summary>
		public virtual void LookupDisplayTextNeeded(IDataRow row, string eventSource, object validationValue)	// Id="1434" Type="235"
		{
		}
		
		public virtual void StoreLookupValueNeeded(IDataRow row, string eventSource, object validationValue)	// Id="1435" Type="235"
		{
		}
		
		/// <summary>
		/// Per-field validated hooks follow, one for each editor's Validated event. Each is empty
		/// and virtual, so a derived class can add a check for a single column without touching the
		/// others.
		/// </summary>
		public virtual void Rok_Rok_Validated()	// Id="1211" Type="228"
		{
		}
		
		public virtual void Mc_Miesiac_Validated()	// Id="1214" Type="228"
		{
		}
		
		public virtual void RokDot_Rok_Validated()	// Id="1219" Type="228"
		{
		}
		
		public virtual void McDot_Miesiac_Validated()	// Id="1220" Type="228"
		{
		}
		
		public virtual void NrInw_S_Indeks_Validated()	// Id="1223" Type="228"
		{
		}
		
		/// <summary>
		/// The Part-prefixed hooks mirror the unprefixed fields with the same names and types, so a
		/// rule added to one of a pair may also be needed on its twin.
		/// </summary>
		public virtual void PartNrInw_S_Indeks_Validated()	// Id="1279" Type="228"
		{
		}
		
		public virtual void NrKol_Nr_kolejny_Validated()	// Id="1224" Type="228"
		{
		}
		
		public virtual void SyDok_SY_dokumentu_Z_Validated()	// Id="1225" Type="228"
		{
		}
		
		public virtual void GrDok_SY_dokumentu_Z_Validated()	// Id="1231" Type="228"
		{
		}
		
		public virtual void SyOper_SySlownik_Validated()	// Id="1232" Type="228"
		{
		}
		
		public virtual void PartSyDok_SY_dokumentu_Z_Validated()	// Id="1280" Type="228"
		{
		}
		
		public virtual void PartGrNum_SY_dokumentu_Z_Validated()	// Id="1286" Type="228"
		{
		}
		
		public virtual void RokS_Rok_Validated()	// Id="1236" Type="228"
		{
		}
		
		public virtual void PartRokS_Rok_Validated()	// Id="1291" Type="228"
		{
		}
		
		public virtual void NrDok_NR_dokumentu_Validated()	// Id="1237" Type="228"
		{
		}
		
		public virtual void PartNrDok_NR_dokumentu_Validated()	// Id="1292" Type="228"
		{
		}
		
		public virtual void GrNr_SY_dokumentu_Z_Validated()	// Id="1311" Type="228"
		{
		}
		
		public virtual void DzSyst_Data_Validated()	// Id="1241" Type="228"
		{
		}
		
		public virtual void DzWyst_Data_Validated()	// Id="1242" Type="228"
		{
		}
		
		public virtual void DzReal_Data_Validated()	// Id="1243" Type="228"
		{
		}
		
		public virtual void PartDzWyst_Data_Validated()	// Id="1293" Type="228"
		{
		}
		
		public virtual void KRST_KRST_Validated()	// Id="1248" Type="228"
		{
		}
		
		public virtual void PartKRST_KRST_Validated()	// Id="1287" Type="228"
		{
		}
		
		public virtual void DSP_DSP_Validated()	// Id="1249" Type="228"
		{
		}
		
		public virtual void Nazwa_NZ_asortymentu_Validated()	// Id="1252" Type="228"
		{
		}
		
		public virtual void SyZak_SY_zakladu_Z_Validated()	// Id="1257" Type="228"
		{
		}
		
		public virtual void PartSyZak_SY_zakladu_Z_Validated()	// Id="1484" Type="228"
		{
		}
		
		public virtual void SyStan_Konto_anal__Validated()	// Id="1258" Type="228"
		{
		}
		
		public virtual void PartSyStan_Konto_anal__Validated()	// Id="1480" Type="228"
		{
		}
		
		public virtual void SyMod_Konto_anal__Validated()	// Id="1259" Type="228"
		{
		}
		
		public virtual void PartSyMod_Konto_anal__Validated()	// Id="1481" Type="228"
		{
		}
		
		/// <summary>
		/// The amount hooks below belong to editors showing two decimal places with very large
		/// symmetric bounds, so a check here sees the full signed value.
		/// </summary>
		public virtual void WPBrutto_S_Podsumowanie_Validated()	// Id="1269" Type="228"
		{
		}
		
		public virtual void UmNarast_S_Podsumowanie_Validated()	// Id="1270" Type="228"
		{
		}
		
		public virtual void WskPrzerz_Validated()	// Id="1309" Type="228"
		{
		}
		
		public virtual void PrzeTran_Validated()	// Id="1294" Type="228"
		{
		}
		
		public virtual void Log1_Validated()	// Id="1471" Type="228"
		{
		}
		
		public virtual void Log2_Validated()	// Id="1472" Type="228"
		{
		}
		
		public virtual void Log3_Validated()	// Id="1473" Type="228"
		{
		}
		
		public virtual void Num1_S_Podsumowanie_Validated()	// Id="1299" Type="228"
		{
		}
		
		public virtual void Num2_S_Podsumowanie_Validated()	// Id="1304" Type="228"
		{
		}
		
		public virtual void Num3_S_Podsumowanie_Validated()	// Id="1305" Type="228"
		{
		}
		
		public virtual void Opis1_S_Opis_Validated()	// Id="1306" Type="228"
		{
		}
		
		public virtual void Opis2_S_Opis_Validated()	// Id="1307" Type="228"
		{
		}
		
		public virtual void Opis3_S_Opis_Validated()	// Id="1308" Type="228"
		{
		}
		
		// </KMPBaseSection>
	}
}
