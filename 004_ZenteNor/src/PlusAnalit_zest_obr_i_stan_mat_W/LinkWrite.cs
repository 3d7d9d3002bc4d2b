/*
 * Copies one card into the working file. RowInitialize reads the row at the parent's
 * CurrentDataRow from parent.DataSourcetableAMNKaSTra and fills tableROB_KASTRALink0 column by
 * column, and Run then inserts that buffer. The parent's data source must already be open and
 * positioned on the card before Run is called. The date goes through the parent's own AMNKaSTra
 * buffer, so a Run also changes that buffer's DzEkspl.
 */
using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;

namespace ZenteNor.PlusAnalit_zest_obr_i_stan_mat_W
{
    /// <summary>
    /// Writes the asset card Rob_ROB stands on into the working file (ROB_KASTRA): the card's
    /// columns that Wydruk reads, as PlusZest_obiektow_u_mater_odp_W's LinkWrite does.
    /// </summary>
    public class LinkWrite
    {
        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        [ParentProgram(false, true)]
        public Rob_ROB parent;

        /// <summary>
        /// The single record buffer for the insert; it is a field, so it lives as long as this task
        /// and is refilled on each Run.
        /// </summary>
        public TableROB_KASTRA tableROB_KASTRALink0 = new TableROB_KASTRA();

        public LinkWrite() { RegisterFields(); }

        public LinkWrite(Rob_ROB parentControl) { parent = parentControl; RegisterFields(); }

        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
        }

        /// <summary>
        /// Each call makes a new task with its own buffer.
        /// </summary>
        public static LinkWrite Provide(Rob_ROB parentControl) { return new LinkWrite(parentControl); }

        /// <summary>The card row Rob_ROB stands on, column by column.</summary>
        private void RowInitialize()
        {
            // The parent's execution control decides which card is copied: whatever row it points
            // at when Run is called.
            DataRowView row = parent.DataSourcetableAMNKaSTra.ReadRow(parent.executionControl.CurrentDataRow);
            // The buffer's identity is reset before the columns are read, so the insert does not
            // start from an identity left by an earlier fill.
            tableROB_KASTRALink0.ResetIdentity();
            tableROB_KASTRALink0.ReadRok(row);
            tableROB_KASTRALink0.ReadMiesiac(row);
            tableROB_KASTRALink0.ReadSyZak(row);
            tableROB_KASTRALink0.ReadSyStan(row);
            tableROB_KASTRALink0.ReadSyMod(row);
            tableROB_KASTRALink0.ReadKRST(row);
            tableROB_KASTRALink0.ReadDSP(row);
            tableROB_KASTRALink0.ReadSyRodzWNP(row);
            tableROB_KASTRALink0.ReadNrInw(row);
            tableROB_KASTRALink0.ReadSyGrRoMaj(row);
            tableROB_KASTRALink0.ReadSyRoMaj(row);
            tableROB_KASTRALink0.ReadSyGoWy(row);
            tableROB_KASTRALink0.ReadSyRodzDz(row);
            tableROB_KASTRALink0.ReadSyTyp(row);
            // The card keeps the date as text (char(8)), the working file as a date.
            parent.tableAMNKaSTra.ReadDzEkspl(row);
            // The converted value is copied across, so both buffers hold the same date after this
            // step.
            tableROB_KASTRALink0.DzEkspl = parent.tableAMNKaSTra.DzEkspl;
            tableROB_KASTRALink0.ReadWskWNP(row);
            tableROB_KASTRALink0.ReadSyGrWNP(row);
            tableROB_KASTRALink0.ReadNazwa(row);
            tableROB_KASTRALink0.ReadStopaBil(row);
            tableROB_KASTRALink0.ReadWspPodwBil(row);
            tableROB_KASTRALink0.ReadLiczUmAm(row);
            tableROB_KASTRALink0.ReadMetodaBil(row);
            tableROB_KASTRALink0.ReadBlokadaBil(row);
            tableROB_KASTRALink0.ReadSezon(row);
            tableROB_KASTRALink0.ReadWPBOMM(row);
            tableROB_KASTRALink0.ReadWPBORR(row);
            tableROB_KASTRALink0.ReadUmBOMM(row);
            tableROB_KASTRALink0.ReadUmBORR(row);
            tableROB_KASTRALink0.ReadWPPrzychMM(row);
            tableROB_KASTRALink0.ReadWPPrzychRR(row);
            tableROB_KASTRALink0.ReadUmPrzychMM(row);
            tableROB_KASTRALink0.ReadUmPrzychRR(row);
            tableROB_KASTRALink0.ReadWPRozOgMM(row);
            tableROB_KASTRALink0.ReadWPRozOgRR(row);
            tableROB_KASTRALink0.ReadUmRozOgMM(row);
            tableROB_KASTRALink0.ReadUmRozOgRR(row);
            tableROB_KASTRALink0.ReadUmBiezMM(row);
            tableROB_KASTRALink0.ReadUmBiezRR(row);
            tableROB_KASTRALink0.ReadUmKorMM(row);
            tableROB_KASTRALink0.ReadUmKorRR(row);
            tableROB_KASTRALink0.ReadWPBrutto(row);
            tableROB_KASTRALink0.ReadWPRozCzRR(row);
            tableROB_KASTRALink0.ReadUmNarast(row);
            tableROB_KASTRALink0.ReadUmRozCzRR(row);
            tableROB_KASTRALink0.ReadWskRozchCa(row);
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q');
            FormStack.Stack.Add(executionControl);
            RowInitialize();
            // Insert runs only after every column has been read, once per Run; Terminate and the
            // removal of the execution control follow.
            tableROB_KASTRALink0.Insert();
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        /// <summary>
        /// Nothing to stop: this task starts no children.
        /// </summary>
        public virtual void Terminate() { }

        public virtual void CloseForm() { }

        /// <summary>
        /// Takes no keys and always returns false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack) { return false; }
    }
}
