/*
 * Builds a WinForms control that shows a fixed set of row controls, stacked top to bottom in
 * DataPanel, and links each one back to this table. At design time it creates no rows and keeps an
 * empty array, so the designer hosts a blank panel. RegisterFields creates a FieldStack from
 * parentTask and passes it to each Register method of tableKastra_KOP. RegisterFields does nothing
 * while parentTask is null, so it only has an effect once the parent task has been assigned.
 */
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using KMPRuntime.Attribute;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Cryptography;
using KMPRuntime.UI;
using RalsaDex;
namespace ZenteNor.iBrows_150_211
{
    public partial class Browse_Kastra_KOPTable : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Stays null until RegisterFields runs with a non-null parentTask, and each such run
        /// replaces it with a new FieldStack.
        /// </summary>
        public KMPRuntime.Lang.FieldStack reflect;
        private KMPRuntime.Database.DataFilter dataFilter;

        [ParentProgram(false,false)]
        public Browse_Kastra_KOP parentTask;


        /// <summary>
        /// Holds fourteen rows at runtime but zero in the designer, so any loop over it should use
        /// Rows.Length rather than a fixed count.
        /// </summary>
        private Browse_Kastra_KOPTableRow[] Rows;
        public Browse_Kastra_KOPTableRow SelectedRow;

        /// <summary>
        /// Created with the control, so the Register calls in RegisterFields always have an
        /// instance to work on.
        /// </summary>
        public TableKastra_KOP tableKastra_KOP = new TableKastra_KOP();
        public TableHandler tableHandler;

        public bool dbInit = true;



        int dataScrollPosition;

        /// <summary>
        /// Starts at TableHandler.TABLE_ROW_NOT_LOADED rather than zero.
        /// </summary>
        private int TableDataRow = TableHandler.TABLE_ROW_NOT_LOADED;

        public DataEngine DataSourcetableKastra_KOP;


        public Browse_Kastra_KOPTable()
        {
            InitializeComponent();

            // LicenseManager reports Designtime while a forms designer hosts the control.
            // Returning here with an empty array keeps Rows non-null and avoids adding row
            // controls to the designed form.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
            {
                Rows = new Browse_Kastra_KOPTableRow[0];
                return;
            }

            // Suspending layout lets the fourteen Controls.Add calls below run without a layout
            // pass each time. ResumeLayout(false) followed by PerformLayout then lays the panel
            // out once.
            SuspendLayout();

            Rows = new Browse_Kastra_KOPTableRow[14];

            for(int i=0; i<Rows.Length; i++)
            {
                Rows[i] = new Browse_Kastra_KOPTableRow();
                // Table and RowNumber give each row a reference to its owning table and its own
                // index in Rows.
                Rows[i].Table = this;
                Rows[i].RowNumber=i;
                // Rows are 20 pixels apart in DataPanel. For example, row 3 sits at y = 60 and row
                // 13 at y = 260, so all fourteen rows cover 280 pixels from the top.
                Rows[i].Location = new Point(0,i*20); 
                // Only row 0 starts visible, and rows 1 to 13 are created hidden.
                Rows[i].Visible = (i==0);
                DataPanel.Controls.Add(Rows[i]);
            }

            ResumeLayout(false);
            PerformLayout();

        }

        /// <summary>
        /// Has an empty body here. Because it is virtual, a derived control can override it.
        /// </summary>
        public virtual void UnregisterUpdateHandlers()
        {
        }

        private void RegisterFields()
        {
            // Without a parent task there is nothing to build the FieldStack from, so the method
            // leaves reflect and all registrations untouched.
            if (null == parentTask)
                return;
        
            // The false argument is passed as it stands. A second call to RegisterFields builds a
            // fresh stack and registers every field again on it.
            reflect = new FieldStack(parentTask, false);

            // Each of the following lines passes the same FieldStack to one Register method of
            // tableKastra_KOP, one call per field, in a fixed sequence.
            tableKastra_KOP.RegisterRok(reflect);
            tableKastra_KOP.RegisterMiesiac(reflect);
            tableKastra_KOP.RegisterKRST(reflect);
            tableKastra_KOP.RegisterDSP(reflect);
            tableKastra_KOP.RegisterSyRodzWNP(reflect);
            tableKastra_KOP.RegisterNrInw(reflect);
            tableKastra_KOP.RegisterNazwa(reflect);
            tableKastra_KOP.RegisterSyZak(reflect);
            tableKastra_KOP.RegisterSyStan(reflect);
            tableKastra_KOP.RegisterSyMod(reflect);
            tableKastra_KOP.RegisterLiczUmAm(reflect);
            tableKastra_KOP.RegisterRachBilPod(reflect);
            tableKastra_KOP.RegisterMetodaBil(reflect);
            tableKastra_KOP.RegisterMetodaPod(reflect);
            tableKastra_KOP.RegisterStopaUstBil(reflect);
            tableKastra_KOP.RegisterStopaUstPod(reflect);
            tableKastra_KOP.RegisterStopaBil(reflect);
            tableKastra_KOP.RegisterStopaPod(reflect);
            tableKastra_KOP.RegisterWspPodwBil(reflect);
            tableKastra_KOP.RegisterWspPodwPod(reflect);
            tableKastra_KOP.RegisterWspSkupNskup(reflect);
            tableKastra_KOP.RegisterBlokadaBil(reflect);
            tableKastra_KOP.RegisterBlokadaPod(reflect);
            tableKastra_KOP.RegisterSezon(reflect);
            tableKastra_KOP.RegisterOdpisBil(reflect);
            tableKastra_KOP.RegisterOdpisPod(reflect);
            tableKastra_KOP.RegisterWPBORR(reflect);
            tableKastra_KOP.RegisterWPPrzychRR(reflect);
            tableKastra_KOP.RegisterWPRozOgRR(reflect);
            tableKastra_KOP.RegisterWPRozCzRR(reflect);
            tableKastra_KOP.RegisterWPBrutto(reflect);
            tableKastra_KOP.RegisterUmBORR(reflect);
            tableKastra_KOP.RegisterUmPrzychRR(reflect);
            tableKastra_KOP.RegisterUmRozOgRR(reflect);
            tableKastra_KOP.RegisterUmRozCzRR(reflect);
            tableKastra_KOP.RegisterUmBiezRR(reflect);
            tableKastra_KOP.RegisterUmKorRR(reflect);
            tableKastra_KOP.RegisterUmNarast(reflect);
            tableKastra_KOP.RegisterWPBOMM(reflect);
            tableKastra_KOP.RegisterWPPrzychMM(reflect);
            tableKastra_KOP.RegisterWPRozOgMM(reflect);
            tableKastra_KOP.RegisterWPRozCzMM(reflect);
            tableKastra_KOP.RegisterUmBOMM(reflect);
            tableKastra_KOP.RegisterUmPrzychMM(reflect);
            tableKastra_KOP.RegisterUmRozOgMM(reflect);
            tableKastra_KOP.RegisterUmRozCzMM(reflect);
            tableKastra_KOP.RegisterUmBiezMM(reflect);
            tableKastra_KOP.RegisterUmKorMM(reflect);
            tableKastra_KOP.RegisterAmBilBORR(reflect);
            tableKastra_KOP.RegisterAmBilBiezRR(reflect);
            tableKastra_KOP.RegisterAmBilKorRR(reflect);
            tableKastra_KOP.RegisterAmBilRozCzRR(reflect);
            tableKastra_KOP.RegisterAmPodBORR(reflect);
            tableKastra_KOP.RegisterAmPodBiezRR(reflect);
            tableKastra_KOP.RegisterAmPodKorRR(reflect);
            tableKastra_KOP.RegisterAmPodRozCzRR(reflect);
            tableKastra_KOP.RegisterAmBilBOMM(reflect);
            tableKastra_KOP.RegisterAmBilBiezMM(reflect);
            tableKastra_KOP.RegisterAmBilKorMM(reflect);
            tableKastra_KOP.RegisterAmBilRozCzMM(reflect);
            tableKastra_KOP.RegisterAmPodBOMM(reflect);
            tableKastra_KOP.RegisterAmPodBiezMM(reflect);
            tableKastra_KOP.RegisterAmPodKorMM(reflect);
            tableKastra_KOP.RegisterAmPodRozCzMM(reflect);
            tableKastra_KOP.RegisterAmNKUPRR(reflect);
            tableKastra_KOP.RegisterAmNKUPMM(reflect);
            tableKastra_KOP.RegisterAmBilNarast(reflect);
            tableKastra_KOP.RegisterAmPodNarast(reflect);
            tableKastra_KOP.RegisterDotacNKUPNarast(reflect);
            tableKastra_KOP.RegisterDotacNKUPRR(reflect);
            tableKastra_KOP.RegisterDotacNKUPMM(reflect);
            tableKastra_KOP.RegisterDotacNRozCzRR(reflect);
            tableKastra_KOP.RegisterDotacNRozCzMM(reflect);
            tableKastra_KOP.RegisterUlgaInwNarast(reflect);
            tableKastra_KOP.RegisterUlgaInwRR(reflect);
            tableKastra_KOP.RegisterUlgaInwMM(reflect);
            tableKastra_KOP.RegisterUlgaInwRozCzRR(reflect);
            tableKastra_KOP.RegisterUlgaInwRozCzMM(reflect);
            tableKastra_KOP.RegisterSyRoMaj(reflect);
            tableKastra_KOP.RegisterSyGrRoMaj(reflect);
            tableKastra_KOP.RegisterSyGoWy(reflect);
            tableKastra_KOP.RegisterSyRodzDz(reflect);
            tableKastra_KOP.RegisterSumaIloCzSkl(reflect);
            tableKastra_KOP.RegisterSyGrWNP(reflect);
            tableKastra_KOP.RegisterSyDost(reflect);
            tableKastra_KOP.RegisterSyDotacji(reflect);
            tableKastra_KOP.RegisterWskRozchCa(reflect);
            tableKastra_KOP.RegisterWskPrzerzutu(reflect);
            tableKastra_KOP.RegisterWskLaczenia(reflect);
            tableKastra_KOP.RegisterWskPodzialu(reflect);
            tableKastra_KOP.RegisterWspPrzeceny(reflect);
            tableKastra_KOP.RegisterWskZmianKRST(reflect);
            tableKastra_KOP.RegisterWskModerniz(reflect);
            tableKastra_KOP.RegisterWskDokOper(reflect);
            tableKastra_KOP.RegisterWskWNP(reflect);
            tableKastra_KOP.RegisterWskModOpis(reflect);
            tableKastra_KOP.RegisterDzZakup(reflect);
            tableKastra_KOP.RegisterDzPrzych(reflect);
            tableKastra_KOP.RegisterDzRozch(reflect);
            tableKastra_KOP.RegisterDzEkspl(reflect);
            tableKastra_KOP.RegisterRokProd(reflect);
            tableKastra_KOP.RegisterMiesProd(reflect);
            tableKastra_KOP.RegisterNrFabr(reflect);
            tableKastra_KOP.RegisterIloCzSkl(reflect);
            tableKastra_KOP.RegisterSyTyp(reflect);
            tableKastra_KOP.RegisterIloKontMPK(reflect);
            tableKastra_KOP.RegisterKomentarz(reflect);
            tableKastra_KOP.RegisterAmPodRozOgRR(reflect);
            tableKastra_KOP.RegisterAmPodRozOgMM(reflect);
            // The Puste110 to Puste114 fields are registered in the same way as every other field.
            tableKastra_KOP.RegisterPuste110(reflect);
            tableKastra_KOP.RegisterPuste111(reflect);
            tableKastra_KOP.RegisterPuste112(reflect);
            tableKastra_KOP.RegisterPuste113(reflect);
            // This is the last registration, and the method adds nothing after it.
            tableKastra_KOP.RegisterPuste114(reflect);
        }
    }   
}
