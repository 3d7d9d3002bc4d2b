/*
 * Constructors and control fields for the edit form. Both constructors build the controls before
 * RegisterFields, and the one taking a parent, used by Provide, stores the parent first.
 */
using System.ComponentModel;
using Builtin = KMPRuntime.Lang;
using Builtin1 = KMPRuntime.Lang.Strings;

using KMPRuntime.Attribute;
using ZenteNor.AllPrograms;

namespace ZenteNor.P_STyp
{
	public partial class Edycja: System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code 

		/// <summary>
		/// Does not set parent, although the row loaders read the year through parent.parent.
		/// </summary>
		public Edycja()
		{
			InitializeComponent();

			RegisterFields();
		}

		public Edycja(ZenteNor.P_STyp.Obsluga_wykazu parentControl)
		{
			InitializeComponent();
			
			
			parent = parentControl;
			RegisterFields();
		}

		public KMPRuntime.UI.WideLabel LabelSymbol;
		public KMPRuntime.UI.TextEditor Editv_Kod_SySlownik;
		
		public KMPRuntime.UI.WideLabel LabelNazwa;
		public KMPRuntime.UI.TextEditor Editv_NaTyp_nazwa_1;
		
		public KMPRuntime.UI.WideLabel LabelOpis;
		public KMPRuntime.UI.MultilineEditor Editv_Opis_S_Opis;
		
		public KMPRuntime.UI.WideButton ButtonO_K_;
		public KMPRuntime.UI.WideButton ButtonAnuluj;
		
		public KMPRuntime.UI.CursorParkControl recordInitControl;
		public KMPRuntime.UI.CursorParkControl recordFinalizeControl;
		#endregion
	}
}
