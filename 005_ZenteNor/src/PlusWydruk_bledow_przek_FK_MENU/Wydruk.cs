/*
 * Prints the error list for the current user. Run builds the ExecutionControl, opens tableRaport
 * through InitDatabase and walks its rows. RowLoadData and DataInitialize load each row, and
 * RowFinalize prints it. For each row, RowFinalize prints the report header once, starts a new
 * page through Pocz_STRONY_1 when the page is full, appends a Report_Wydruk_Rekordy_3 line and
 * advances the counters. All counters, header lines and flags live on parent.parent, which is
 * shared with Pocz_STRONY_1. Output goes to parent.IODrukarkaEkranPlik. An Esc prompt can set
 * v_Czy_nacis_ESC, and the next RowLoadData call then ends the loop.
 */
using ZenteNor.AllPrograms;
using RalsaDex;
using KMPRuntime.Flow;
using System;
using System.Collections;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using KMPRuntime.Report;

namespace ZenteNor.PlusWydruk_bledow_przek_FK_MENU
{
    

    public class Wydruk
    {
        public ExecutionControl executionControl;
        public FieldStack reflect;
        [ParentProgram(false, true)]
        public Selekcja parent;
        /// <summary>
        /// Stays null if tableRaport.GetSource returns null. DataInitialize then returns false, and
        /// no rows are printed.
        /// </summary>
        public DataEngine DataSourcetableRaport;
        private Report_Wydruk_Rekordy_3 textDataWydruk_Rekordy_3;
        private Report_Wydruk_Linia_pusta_1 textDataWydruk_Linia_pusta_1;
        /// <summary>
        /// A new instance is created at each page break. Only the latest one is kept for Terminate,
        /// CloseForm and ProcessKeys.
        /// </summary>
        public Pocz_STRONY_1 TaskPocz_STRONY_1;
        public IPlusiNaglowek_wydruku_WYDRUK ProgPlusiNaglowek_wydruku_WYDRUK;
        /// <summary>
        /// Created only after Esc has been pressed during printing.
        /// </summary>
        public ZenteNor.AllPrograms.IiTN_decyzja ProgiTN_decyzja;
        
        
        /// <summary>
        /// Holds the current row. DataInitialize fills it, RowFinalize formats it, and
        /// Report_Wydruk_Rekordy_3.Read writes back into it.
        /// </summary>
        public TableRaport tableRaport = new TableRaport();
        
        public Wydruk()
        {
            RegisterFields();
        }
        
        public Wydruk(Selekcja parentControl)
        {
            parent = parentControl;
            RegisterFields();
        }
        
        /// <summary>
        /// Registers the same four columns that InitDatabase later passes to SetFields.
        /// </summary>
        private void RegisterFields()
        {
            reflect = new FieldStack(this, false);
            
            tableRaport.RegisterOperator(reflect);
            tableRaport.RegisterKlucz(reflect);
            tableRaport.RegisterSOpis(reflect);
            tableRaport.RegisterNrBledu(reflect);
        }
        
        private void ResetDirty()
        {
            tableRaport.ResetDirty();
        }
        
        public static Wydruk Provide(Selekcja parentControl)
        {
            return new Wydruk(parentControl);
        }

        /// <summary>
        /// Runs once per loaded row, before Run applies any insert, update or delete for that row.
        /// </summary>
        private void RowFinalize()
        {
            // Czy_byl_NAGL_wydruku lives on shared state, so the header block is printed only on
            // the first row that reaches this point.
            if (parent.parent.Czy_byl_NAGL_wydruku == false)
            {
                parent.parent.Czy_byl_NAGL_wydruku = true;
                ProgPlusiNaglowek_wydruku_WYDRUK = ClassRepository.Repository.Provide<IPlusiNaglowek_wydruku_WYDRUK>(this);
                ProgPlusiNaglowek_wydruku_WYDRUK.Run(parent.parent.v_szerokosc_wydruku, parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki, (int)parent.parent.v_NR_Lini, parent.parent.v_CzasData.CzasData_wydruk, parent.parent.L1.Linia_wydruku, parent.parent.L2.Linia_wydruku, parent.parent.L3.Linia_wydruku, parent.parent.L4.Linia_wydruku, parent.parent.L5.Linia_wydruku, parent.parent.L6.Linia_wydruku);
                parent.parent.v_szerokosc_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.P_szer_wydruku;
                parent.parent.v_kody_dla_drukarki.Kody_ster_drukarki = ProgPlusiNaglowek_wydruku_WYDRUK.P_kod_ster_druk_.Kody_ster_drukarki;
                // The line count returned by the header procedure decides how many header lines
                // print below. For example, a value of 5 prints L1 through L5, and a value of 6
                // adds L6.
                parent.parent.v_NR_Lini = ProgPlusiNaglowek_wydruku_WYDRUK.RET_ilosc_wierszy;
                parent.parent.v_CzasData.CzasData_wydruk = ProgPlusiNaglowek_wydruku_WYDRUK.RET_CzasData;
                parent.parent.L1.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L1.Linia_wydruku;
                parent.parent.L2.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L2.Linia_wydruku;
                parent.parent.L3.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L3.Linia_wydruku;
                parent.parent.L4.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L4.Linia_wydruku;
                parent.parent.L5.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L5.Linia_wydruku;
                parent.parent.L6.Linia_wydruku = ProgPlusiNaglowek_wydruku_WYDRUK.RET_L6.Linia_wydruku;
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L1), new object[]{Language.Str(parent.parent.L1.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L2), new object[]{Language.Str(parent.parent.L2.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L3), new object[]{Language.Str(parent.parent.L3.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L4), new object[]{Language.Str(parent.parent.L4.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                if (parent.parent.v_NR_Lini > 4)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L5), new object[]{Language.Str(parent.parent.L5.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                if (parent.parent.v_NR_Lini > 5)
                {
                    parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_L6), new object[]{Language.Str(parent.parent.L6.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                }
                // The title is indented by width/4 minus the trimmed title length/2 spaces. For
                // example, width 136 and a 20-character title give 34 - 10 = 24 spaces. The title
                // is wrapped between two control sequences built with ToOldChar, and the symbol
                // and operator line follow it.
                parent.IODrukarkaEkranPlik.Append(typeof(Report_PlusWydruk_bledow_przek_FK_MENU_Naglowek_WYDRUKU), new object[]{Language.Str(Strings.Repeat(" ", (int)Numbers.div(parent.parent.v_szerokosc_wydruku, 4) - (int)Numbers.div(Strings.SLength(Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku)), 2)) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(1) + Strings.STrim(parent.parent.v_TYTUL_WYDRUKU.Linia_wydruku) + Language.ToOldChar(27) + Language.ToOldChar(87) + Language.ToOldChar(0), "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX"), Language.Str(parent.parent.v_Symbol_WYDRUKU.Symbol_wydawnictwa, "UUUUUUUUU"), Language.Str(parent.parent.v_Linia_OPER.Linia_wydruku, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
                // Adds the report-header length to the lines already used by the header procedure.
                parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + parent.parent.v_dl_nagl_WYDRUKU;
            }
            // The ordinal is raised before the line is formatted, so the printed number already
            // counts this row.
            parent.parent.v_LP = parent.parent.v_LP + 1;
            // A page break happens when the next line would reach the page length. For example,
            // with DL_strony_wydruku 60 and NR_Lini 59, 60 >= 60 runs Pocz_STRONY_1. That resets
            // NR_Lini to the page-header length before this record prints.
            if ((parent.parent.v_NR_Lini + 1) >= parent.parent.v_DL_strony.DL_strony_wydruku)
            {
                TaskPocz_STRONY_1 = Pocz_STRONY_1.Provide(this);
                TaskPocz_STRONY_1.Run();
            }
            // Komentarz is cut into consecutive slices that start at 1, 5, 7 and 10, with lengths
            // 4, 2, 3 and 10. The first three are parsed as numbers and reformatted. The last is
            // formatted with the trimmed WzorNrInw pattern as its picture.
            parent.IODrukarkaEkranPlik.Append(typeof(Report_Wydruk_Rekordy_3), new object[]{Language.Str(parent.parent.v_LP, "#####"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 1, 4), "####"), "####"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 5, 2), "##"), "##"), Language.Str(Language.Val(Strings.SSubstring(tableRaport.Klucz.Komentarz, 7, 3), "###Z0"), "###"), Language.Str(Strings.SSubstring(tableRaport.Klucz.Komentarz, 10, 10), Strings.STrim(parent.parent.tableAMParAmorLink29.WzorNrInw)), Language.Str(tableRaport.NrBledu, "###"), Language.Str(tableRaport.SOpis.S_Opis, "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX")}, new object[0], new object[0]);
            // Each record line uses one line of the page.
            parent.parent.v_NR_Lini = parent.parent.v_NR_Lini + 1;
            // The prompt's answer replaces v_Czy_nacis_ESC. RowLoadData reads that flag on its
            // next call, so a yes ends printing after the current row.
            if (Strings.StrEquals(Keyboard.GetLastKey(), "<Esc>"))
            {
                ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                ProgiTN_decyzja.Run("Czy chcesz przerwać wydruk?", parent.parent.v_Czy_nacis_ESC, false, true);
                parent.parent.v_Czy_nacis_ESC = ProgiTN_decyzja.Odpowiedz;
            }
        }
        
        /// <summary>
        /// Restores the mode and then opens the table. The data source exists only after
        /// InitDatabase, so this must run before the first RowLoadData call.
        /// </summary>
        private void InitDatabase()
        {
            executionControl.RestoreCurrentMode();
            tableRaport.SetFields("Operator,Klucz,SOpis,NrBledu");
            tableRaport.CreateTable();
            // Rows are limited to the operator passed in as OperatorMin, unless the
            // OperatorMinOption parameter equals 1.
            tableRaport.SetWhereFilter("((@OperatorMinOption = 1) OR ((Operator = @OperatorMin)))");
            // A custom sort, when one is set, replaces the default order of key 1.
            tableRaport.SetOrder((executionControl.IsCustomSort ? executionControl.CustomSort : tableRaport.GetKey(1, true)));
            DataSourcetableRaport = tableRaport.GetSource();
            if (!(DataSourcetableRaport == null))
            {
                // The current user's name is upper-cased and used as both bounds of the operator
                // range.
                DataSourcetableRaport.AddOption("OperatorMin", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
                DataSourcetableRaport.AddOption("OperatorMax", tableRaport.PrepareOperator(Users.User(0).ToUpper()));
                DataSourcetableRaport.InitSource();
            }
        }
        
        /// <summary>
        /// executionControl must exist before InitDatabase, which calls RestoreCurrentMode on it.
        /// After the loop, Terminate runs before the control is popped from FormStack.
        /// </summary>
        public virtual void Run()
        {
            executionControl = new ExecutionControl('Q', true, true, true, true);
            textDataWydruk_Rekordy_3 = new Report_Wydruk_Rekordy_3(this);
            textDataWydruk_Linia_pusta_1 = new Report_Wydruk_Linia_pusta_1(this);
            FormStack.Stack.Add(executionControl);
            InitDatabase();
            // Each pass prints the row first. It then applies Insert, Update or Delete according
            // to the current mode, and finally lets application events run.
            for (int i = 0; RowLoadData(i); i++)
            {
                RowFinalize();
                if (executionControl.IsCreateMode)
                {
                    tableRaport.Insert();
                }
                if (executionControl.IsUpdateMode)
                {
                    tableRaport.Update();
                }
                if (executionControl.IsDeleteMode)
                {
                    tableRaport.Delete();
                }
                executionControl.ApplicationEvents();
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
            textDataWydruk_Rekordy_3 = null;
            textDataWydruk_Linia_pusta_1 = null;
        }
        
        /// <summary>
        /// Terminates only the child programs that were created, closes their forms, drops the data
        /// source and resets the table identity.
        /// </summary>
        public virtual void Terminate()
        {
            if (!(TaskPocz_STRONY_1 == null))
            {
                TaskPocz_STRONY_1.Terminate();
            }
            if (!(ProgPlusiNaglowek_wydruku_WYDRUK == null))
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.Terminate();
            }
            if (!(ProgiTN_decyzja == null))
            {
                ProgiTN_decyzja.Terminate();
            }
            CloseForm();
            DataSourcetableRaport = null;
            tableRaport.ResetIdentity();
        }
        
        public virtual void CloseForm()
        {
            if (!(TaskPocz_STRONY_1 == null))
            {
                TaskPocz_STRONY_1.CloseForm();
            }
            if (!(ProgPlusiNaglowek_wydruku_WYDRUK == null))
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.CloseForm();
            }
            if (!(ProgiTN_decyzja == null))
            {
                ProgiTN_decyzja.CloseForm();
            }
        }
        
        /// <summary>
        /// The row is loaded and CurrentDataRow is set even when printing is being cancelled. The
        /// method returns true only when the row loaded and neither the shared Esc flag nor a
        /// pending Esc key asks to stop. ResetDirty runs on both paths.
        /// </summary>
        public virtual bool RowLoadData(int RowNumber)
        {
            bool loadData;
            bool cancelForm;
            executionControl.DisableKeys = true;
            loadData = DataInitialize(RowNumber);
            executionControl.CurrentDataRow = RowNumber;
            cancelForm = parent.parent.v_Czy_nacis_ESC;
            cancelForm = cancelForm || Keyboard.PoolEscKey();
            if (loadData && (! cancelForm))
            {
                ResetDirty();
                executionControl.DisableKeys = false;
                return true;
            }
            ResetDirty();
            executionControl.DisableKeys = false;
            return false;
        }
        
        /// <summary>
        /// Outside create mode, this reads row RowNumber into tableRaport. It returns false when
        /// there is no source or no such row, which ends Run's loop. For example, with 3 rows, rows
        /// 0 to 2 load and RowNumber 3 stops the loop.
        /// </summary>
        private bool DataInitialize(int RowNumber)
        {
            if (! executionControl.IsCreateMode)
            {
                tableRaport.ResetIdentity();
                if (DataSourcetableRaport == null)
                {
                    return false;
                }
                if (DataSourcetableRaport.HasRow(RowNumber) == false)
                {
                    return false;
                }
                DataRowView DataRow = DataSourcetableRaport.ReadRow(RowNumber);
                tableRaport.ReadIdentity(DataRow);
                tableRaport.ReadOperator(DataRow);
                tableRaport.ReadKlucz(DataRow);
                tableRaport.ReadSOpis(DataRow);
                tableRaport.ReadNrBledu(DataRow);
            }
            else
            {
                tableRaport.ResetIdentity();
                tableRaport.Operator.Operator = "";
                tableRaport.Klucz.Komentarz = "";
                tableRaport.SOpis.S_Opis = "";
                tableRaport.NrBledu = 0;
            }
            return true;
        }
        
        /// <summary>
        /// Forwards the key to each child program that exists, and always reports false.
        /// </summary>
        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (!(TaskPocz_STRONY_1 == null))
            {
                TaskPocz_STRONY_1.ProcessKeys(sendKeyBack);
            }
            if (!(ProgPlusiNaglowek_wydruku_WYDRUK == null))
            {
                ProgPlusiNaglowek_wydruku_WYDRUK.ProcessKeys(sendKeyBack);
            }
            if (!(ProgiTN_decyzja == null))
            {
                ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            }
            return false;
        }
        
        
    }
    
}
