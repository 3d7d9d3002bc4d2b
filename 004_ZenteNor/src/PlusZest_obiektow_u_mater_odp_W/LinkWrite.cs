/*
 * Copies one asset card into the working file table ROB_KASTRA. RowInitialize reads the card row
 * at parent.executionControl.CurrentDataRow from parent.DataSourcetableAMNKaSTra and copies it
 * column by column into tableROB_KASTRALink0. It converts the four dates through
 * parent.tableAMNKaSTra, sets the place from ROB's v_SyZak, v_SyStan and v_SyMod, and runs
 * Szukaj_przerzutu last. Run then creates the table and inserts the record, writing one new record
 * on each call.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusZest_obiektow_u_mater_odp_W
{
    /// <summary>
    /// Writes the asset card ROB holds into the working file (ROB_KASTRA, link 0): the card's
    /// columns that Wydruk prints, with the place (plant, cost centre, person responsible) that ROB
    /// chose (after a transfer, the transfer's place) and, from Szukaj_przerzutu, the note of the
    /// transfer in the chosen month.
    /// </summary>
    public class LinkWrite
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public ROB parent;

        /// <summary>
        /// A new instance is made in each RowInitialize; Terminate and CloseForm pass on to the
        /// last one made.
        /// </summary>
        public Szukaj_przerzutu TaskSzukaj_przerzutu;

        /// <summary>
        /// One record is reused across runs; ResetIdentity is called on it before any column of a
        /// new card is read.
        /// </summary>
        public TableROB_KASTRA tableROB_KASTRALink0 = new TableROB_KASTRA();

        public LinkWrite() { RegisterFields(); }

        public LinkWrite(ROB parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        public static LinkWrite Provide(ROB parentControl)
        {
            return new LinkWrite(parentControl);
        }

        /// <summary>
        /// The card row ROB stands on, column by column, then the chosen place.
        /// </summary>
        private void RowInitialize()
        {
            // The row is chosen by the parent's current row index, so ROB must be positioned on
            // the card before Run is called.
            DataRowView row = parent.DataSourcetableAMNKaSTra.ReadRow(parent.executionControl.CurrentDataRow);
            tableROB_KASTRALink0.ResetIdentity();
            tableROB_KASTRALink0.ReadRok(row);
            tableROB_KASTRALink0.ReadMiesiac(row);
            tableROB_KASTRALink0.ReadKRST(row);
            tableROB_KASTRALink0.ReadDSP(row);
            tableROB_KASTRALink0.ReadSyRodzWNP(row);
            tableROB_KASTRALink0.ReadNrInw(row);
            tableROB_KASTRALink0.ReadSyGrRoMaj(row);
            tableROB_KASTRALink0.ReadSyRoMaj(row);
            tableROB_KASTRALink0.ReadSyGoWy(row);
            tableROB_KASTRALink0.ReadSyRodzDz(row);
            tableROB_KASTRALink0.ReadSyTyp(row);
            // The card keeps its dates as text (char(8)), the working file as dates.
            parent.tableAMNKaSTra.ReadDzEkspl(row);
            // The same two-step copy through parent.tableAMNKaSTra is repeated below for DzZakup,
            // DzPrzych and DzRozch; a new date column needs both steps as well.
            tableROB_KASTRALink0.DzEkspl = parent.tableAMNKaSTra.DzEkspl;
            tableROB_KASTRALink0.ReadWskWNP(row);
            tableROB_KASTRALink0.ReadSyGrWNP(row);
            tableROB_KASTRALink0.ReadNazwa(row);
            tableROB_KASTRALink0.ReadStopaBil(row);
            tableROB_KASTRALink0.ReadWspPodwBil(row);
            tableROB_KASTRALink0.ReadLiczUmAm(row);
            tableROB_KASTRALink0.ReadMetodaBil(row);
            tableROB_KASTRALink0.ReadBlokadaBil(row);
            tableROB_KASTRALink0.ReadStopaPod(row);
            tableROB_KASTRALink0.ReadWspPodwPod(row);
            tableROB_KASTRALink0.ReadMetodaPod(row);
            tableROB_KASTRALink0.ReadBlokadaPod(row);
            tableROB_KASTRALink0.ReadSezon(row);
            tableROB_KASTRALink0.ReadWspSkupNskup(row);
            tableROB_KASTRALink0.ReadUlgaInwNarast(row);
            tableROB_KASTRALink0.ReadDotacNKUPNarast(row);
            tableROB_KASTRALink0.ReadUmBiezMM(row);
            tableROB_KASTRALink0.ReadUmBiezRR(row);
            tableROB_KASTRALink0.ReadUmKorMM(row);
            tableROB_KASTRALink0.ReadUmKorRR(row);
            tableROB_KASTRALink0.ReadWPBrutto(row);
            tableROB_KASTRALink0.ReadUmNarast(row);
            tableROB_KASTRALink0.ReadAmBilBiezMM(row);
            tableROB_KASTRALink0.ReadAmBilKorMM(row);
            tableROB_KASTRALink0.ReadAmBilBiezRR(row);
            tableROB_KASTRALink0.ReadAmBilKorRR(row);
            tableROB_KASTRALink0.ReadAmPodBiezMM(row);
            tableROB_KASTRALink0.ReadAmPodKorMM(row);
            tableROB_KASTRALink0.ReadAmPodBiezRR(row);
            tableROB_KASTRALink0.ReadAmPodKorRR(row);
            tableROB_KASTRALink0.ReadAmNKUPRR(row);
            tableROB_KASTRALink0.ReadAmNKUPMM(row);
            tableROB_KASTRALink0.ReadWskRozchCa(row);
            tableROB_KASTRALink0.ReadIloCzSkl(row);
            parent.tableAMNKaSTra.ReadDzZakup(row);
            tableROB_KASTRALink0.DzZakup = parent.tableAMNKaSTra.DzZakup;
            parent.tableAMNKaSTra.ReadDzPrzych(row);
            tableROB_KASTRALink0.DzPrzych = parent.tableAMNKaSTra.DzPrzych;
            parent.tableAMNKaSTra.ReadDzRozch(row);
            tableROB_KASTRALink0.DzRozch = parent.tableAMNKaSTra.DzRozch;
            tableROB_KASTRALink0.ReadNrFabr(row);
            tableROB_KASTRALink0.ReadRokProd(row);
            tableROB_KASTRALink0.ReadMiesProd(row);
            // These three fields are set after all card columns and come from the parent's v_
            // fields rather than from the row; the card's own place columns are never read here.
            tableROB_KASTRALink0.SyZak.SY_zakladu_Z = parent.v_SyZak.SY_zakladu_Z;
            tableROB_KASTRALink0.SyStan.Konto_anal_ = parent.v_SyStan.Konto_anal_;
            tableROB_KASTRALink0.SyMod.Konto_anal_ = parent.v_SyMod.Konto_anal_;
            // Szukaj_przerzutu runs after every column and the place are set, and before Run
            // inserts the record.
            TaskSzukaj_przerzutu = Szukaj_przerzutu.Provide(this);
            TaskSzukaj_przerzutu.Run();
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q');
            FormStack.Stack.Add(executionControl);
            RowInitialize();
            // CreateTable and then Insert follow on every call, and only after RowInitialize,
            // including the Szukaj_przerzutu step, has filled the record.
            tableROB_KASTRALink0.CreateTable();
            tableROB_KASTRALink0.Insert();
            // Terminate runs before the control is removed from FormStack, so Szukaj_przerzutu
            // ends while this link is still on the stack.
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (TaskSzukaj_przerzutu != null) TaskSzukaj_przerzutu.Terminate();
        }

        public virtual void CloseForm()
        {
            if (TaskSzukaj_przerzutu != null) TaskSzukaj_przerzutu.CloseForm();
        }

        /// <summary>
        /// Keys are not handled here, and the result is always false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            return false;
        }
    }
}
