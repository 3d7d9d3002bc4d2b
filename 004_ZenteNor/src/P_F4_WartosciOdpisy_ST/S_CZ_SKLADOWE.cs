/*
 * Totals the component rows of one document for the parent program. It selects every row matching
 * the parent's year and document number, and optionally its group, adds WPBrutto and UmNarast into
 * two parent accumulators and counts the rows. Run zeroes those accumulators in TaskInitialize and
 * opens the query once in InitDatabase. It then walks the result row by row through RowLoadData
 * and DataInitialize until no row is left. The results stay in parent.v_S_Wart_brutt_czskl,
 * parent.v_S_Ile_cz_skl_ and parent.v_S_Umorz_dot_czskl for the caller to read after Run.
 */
using KMPRuntime.Attribute;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ZenteNor.P_F4_WartosciOdpisy_ST
{
    using _S_kZMIENNE168_ = Decimal;

    public class S_CZ_SKLADOWE
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;

        [ParentProgram(false, true)]
        public P_F4_WartosciOdpisy_ST parent;
        /// <summary>
        /// Null until InitDatabase; while it is null, DataInitialize returns false outside create
        /// mode and ends the loop at once.
        /// </summary>
        public DataEngine DataSourcetableCzSklaDok_KOP;

        public RalsaDex.TableCzSklaDok_KOP tableCzSklaDok_KOP = new RalsaDex.TableCzSklaDok_KOP();

        public S_CZ_SKLADOWE()
        {
            RegisterFields();
        }

        public S_CZ_SKLADOWE(P_F4_WartosciOdpisy_ST parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }

        void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            tableCzSklaDok_KOP.RegisterRokS(reflect);
            tableCzSklaDok_KOP.RegisterGrNum(reflect);
            tableCzSklaDok_KOP.RegisterNrDok(reflect);
            tableCzSklaDok_KOP.RegisterWPBrutto(reflect);
            tableCzSklaDok_KOP.RegisterUmNarast(reflect);
            tableCzSklaDok_KOP.RegisterRok(reflect);
            tableCzSklaDok_KOP.RegisterMiesiac(reflect);
            tableCzSklaDok_KOP.RegisterKRST(reflect);
            tableCzSklaDok_KOP.RegisterNrInw(reflect);
            tableCzSklaDok_KOP.RegisterSyDok(reflect);
            tableCzSklaDok_KOP.RegisterNrCzSkl(reflect);
        }

        void ResetDirty()
        {
            tableCzSklaDok_KOP.ResetDirty();
        }

        public static S_CZ_SKLADOWE Provide(
        P_F4_WartosciOdpisy_ST parentControl)
        {
            return new S_CZ_SKLADOWE(parentControl);
        }

        void TaskInitialize()
        {
            // The accumulators must be zeroed before the first RowInitialize, because each row
            // adds onto whatever the parent fields hold; Run calls this ahead of InitDatabase.
            parent.v_S_Wart_brutt_czskl.Cena = (new _S_kZMIENNE168_(0));
            parent.v_S_Ile_cz_skl_ = 0;
            parent.v_S_Umorz_dot_czskl.Cena = (new _S_kZMIENNE168_(0));
        }

        void RowInitialize()
        {
            // Running sums: rows with WPBrutto 1000 and 500 and UmNarast 200 and 50 leave 1500, a
            // count of 2 and 250.
            parent.v_S_Wart_brutt_czskl.Cena = (parent.v_S_Wart_brutt_czskl.Cena + tableCzSklaDok_KOP.WPBrutto.wartosc);
            parent.v_S_Ile_cz_skl_ = (parent.v_S_Ile_cz_skl_ + 1);
            parent.v_S_Umorz_dot_czskl.Cena = (parent.v_S_Umorz_dot_czskl.Cena + tableCzSklaDok_KOP.UmNarast.wartosc);
        }

        void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableCzSklaDok_KOP.SetFields("RokS,GrNum,NrDok,WPBrutto,UmNarast,Rok,Miesiac,KRST,NrInw,SyDok,NrCzSkl");
            tableCzSklaDok_KOP.CreateTable();
            // The group test is bypassed when GrNumMinOption equals 1. GrNum is therefore added
            // through AddOption, unlike year and document number, which must always match.
            tableCzSklaDok_KOP.SetWhereFilter("(RokS = @RokSMin) AND ((@GrNumMinOption = 1) OR ((GrNum = @GrNumMin))) AND (NrDok = @NrDokMin)");
            // A custom sort on the control replaces the default key; this changes the order in
            // which rows are summed but not the totals.
            tableCzSklaDok_KOP.SetOrder((executionControl.IsCustomSort) ? executionControl.CustomSort : tableCzSklaDok_KOP.GetKey(4, true));
            DataSourcetableCzSklaDok_KOP = tableCzSklaDok_KOP.GetSource();
            if (((DataSourcetableCzSklaDok_KOP != null)))
            {
                DataSourcetableCzSklaDok_KOP.AddQuery("RokSMin", tableCzSklaDok_KOP.PrepareRokS(parent.PAR_Rok_S.Rok));
                DataSourcetableCzSklaDok_KOP.AddQuery("RokSMax", tableCzSklaDok_KOP.PrepareRokS(parent.PAR_Rok_S.Rok));

                DataSourcetableCzSklaDok_KOP.AddOption("GrNumMin", tableCzSklaDok_KOP.PrepareGrNum(parent.PAR_GrNum));
                DataSourcetableCzSklaDok_KOP.AddOption("GrNumMax", tableCzSklaDok_KOP.PrepareGrNum(parent.PAR_GrNum));

                DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMin", tableCzSklaDok_KOP.PrepareNrDok(parent.PAR_NrDok.NR_dokumentu));
                DataSourcetableCzSklaDok_KOP.AddQuery("NrDokMax", tableCzSklaDok_KOP.PrepareNrDok(parent.PAR_NrDok.NR_dokumentu));
                // Parameters are bound once and the source opened here, so every row is then read
                // by index from this single result.
                DataSourcetableCzSklaDok_KOP.InitSource();
            }
        }

        public virtual void Run()
        {
            // Mode 'Q' control, kept on FormStack for the whole run and removed after Terminate.
            executionControl = new ExecutionControl('Q', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            TaskInitialize();
            InitDatabase();
            // Outside create mode the loop ends at the first RowNumber with no row, so the number
            // of passes equals the number of matching rows.
            for (int iRow_ = 0; RowLoadData(iRow_); iRow_++)
            {
                RowInitialize();
                // Whether the row goes through Insert, Update or Delete depends on which mode
                // flags of the control are set.
                if (executionControl.IsCreateMode)
                {
                    tableCzSklaDok_KOP.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableCzSklaDok_KOP.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableCzSklaDok_KOP.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
        }

        public virtual void CloseForm()
        {
        }

        public virtual bool RowLoadData(int RowNumber)
        {
            executionControl.DisableKeys = true;
            // oTestCond_ is fixed to false, so only DataInitialize decides whether the loop goes
            // on.
            bool oInitOk_ = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            bool oTestCond_ = false;
            if (((oInitOk_) && (!oTestCond_)))
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }

        bool DataInitialize(int RowNumber)
        {
            // Outside create mode the row at RowNumber is read; a missing source or an index past
            // the last row returns false.
            if (!(executionControl.IsCreateMode))
            {
                tableCzSklaDok_KOP.ResetIdentity();
                if ((DataSourcetableCzSklaDok_KOP == null))
                {
                    return false;
                }
                if (!(DataSourcetableCzSklaDok_KOP.HasRow(RowNumber)))
                {
                    return false;
                }
                DataRowView row_ = DataSourcetableCzSklaDok_KOP.ReadRow(RowNumber);
                tableCzSklaDok_KOP.ReadIdentity(row_);
                tableCzSklaDok_KOP.ReadRokS(row_);
                tableCzSklaDok_KOP.ReadGrNum(row_);
                tableCzSklaDok_KOP.ReadNrDok(row_);
                tableCzSklaDok_KOP.ReadWPBrutto(row_);
                tableCzSklaDok_KOP.ReadUmNarast(row_);
                tableCzSklaDok_KOP.ReadRok(row_);
                tableCzSklaDok_KOP.ReadMiesiac(row_);
                tableCzSklaDok_KOP.ReadKRST(row_);
                tableCzSklaDok_KOP.ReadNrInw(row_);
                tableCzSklaDok_KOP.ReadSyDok(row_);
                tableCzSklaDok_KOP.ReadNrCzSkl(row_);
            }
            else
            {
                // In create mode nothing is read: the fields are set to zero or empty and true is
                // returned, so RowInitialize adds zeros and counts one row.
                tableCzSklaDok_KOP.ResetIdentity();
                tableCzSklaDok_KOP.RokS.Rok = 0;
                tableCzSklaDok_KOP.GrNum = "";
                tableCzSklaDok_KOP.NrDok.NR_dokumentu = 0;
                tableCzSklaDok_KOP.WPBrutto.wartosc = 0;
                tableCzSklaDok_KOP.UmNarast.wartosc = 0;
                tableCzSklaDok_KOP.Rok.Rok = 0;
                tableCzSklaDok_KOP.Miesiac.Miesiac = 0;
                tableCzSklaDok_KOP.KRST.KRST = 0;
                tableCzSklaDok_KOP.NrInw.S_Indeks = "";
                tableCzSklaDok_KOP.SyDok.SY_dokumentu_Z = "";
                tableCzSklaDok_KOP.NrCzSkl.NrCzSkl = 0;
            }
            return true;
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            // Always reports that no key was handled.
            return false;
        }
    }
}
