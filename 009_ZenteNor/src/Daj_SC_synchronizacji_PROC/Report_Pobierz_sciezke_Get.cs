using System.Windows.Forms;
using ZenteNor;
using KMPRuntime.Lang;
using KMPRuntime.Report;
namespace ZenteNor.Daj_SC_synchronizacji_PROC
{
/// <summary>
/// Reports
/// </summary>
	
	public class Report_Pobierz_sciezke_Get: TextOutputForm {
		/// <summary>
		/// Read walks two levels up through this reference to reach the result.
		/// </summary>
		private Pobierz_sciezke parent;
		public Report_Pobierz_sciezke_Get() {}
		
		/// Standard constructor.
		public Report_Pobierz_sciezke_Get(Pobierz_sciezke parent) {
			this.parent = parent; 
		}
		
		/// <summary>
		/// Get the size of forms page
		/// </summary>
		protected override int[] GetSize()
		{
			int[] res = {130,1};
			return res;
		}
		/// <summary>
		/// Generate given form component
		/// </summary>
		protected override void Generate( OutputRecord record ) {
			// Field is 128 columns wide inside a 130-column page, leaving a margin.
			TextField(0,0,128,1,(string)record.Data[0]);			
		}
		/// <summary>
		/// Read the form content
		/// </summary>
		public override void Read() {
			// Parses the edited text with the field's own format before storing it in the
			// procedure result; the value written back goes through ValStr rather than being
			// assigned as the raw string.
			parent.parent.RET_SciezkaDoSynchro.Pelny_plik = Language.ValStr(TextRead(0,0,128,1),parent.parent.RET_SciezkaDoSynchro.FormatPelny_plik);
		}
	}
}
