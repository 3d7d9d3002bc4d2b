using System;
using System.Data;
using KMPRuntime.Attribute;
using KMPRuntime.Auth;
using KMPRuntime.Database;
using KMPRuntime.Flow;
using KMPRuntime.Lang;
using RalsaDex;
using ZenteNor.AllPrograms;
using ZenteNor.Const;

namespace ZenteNor.PlusSDSP
{
    /// <summary>
    /// Deletes the kind chosen on the list (F3), as the class dictionary's Usun deletes a class: it
    /// refuses without the right to change the GUS dictionaries and while asset cards (AMNKaSTra)
    /// of the year carry the class and kind; otherwise it asks, and deletes the row on yes. F2 is
    /// queued for the list to reread its rows.
    /// </summary>
    public class Usun
    {
        private const string format_v_odp = "X";
        private const string format_v_jest_ST = "X";

        public ExecutionControl executionControl; // First member!
        public FieldStack reflect; // Second member!

        public bool field_v_odp;
        public bool isDirty_v_odp;
        public bool field_v_jest_ST;
        public bool isDirty_v_jest_ST;

        [ParentProgram(false, true)]
        public Browse parent;

        public TableAMSDSP tableAMSDSP = new TableAMSDSP();
        public TableAMNKaSTra tableAMNKaSTraLink13 = new TableAMNKaSTra();
        public IPlusiKomunikat_Plus_zabezp_ ProgPlusiKomunikat_Plus_zabezp_;
        public IiTN_decyzja ProgiTN_decyzja;

        public Usun() { RegisterFields(); }

        public Usun(Browse parentControl) { parent = parentControl; RegisterFields(); }

        /// <summary>The answer to the question; only yes deletes.</summary>
        public virtual bool v_odp
        {
            get { return field_v_odp; }
            set { if (field_v_odp != value) { field_v_odp = value; isDirty_v_odp = true; } }
        }

        /// <summary>True when an asset card of the year carries the class and kind.</summary>
        public virtual bool v_jest_ST
        {
            get { return field_v_jest_ST; }
            set { if (field_v_jest_ST != value) { field_v_jest_ST = value; isDirty_v_jest_ST = true; } }
        }

        private void RegisterFields()
        {
            reflect = new FieldStack(this);
            reflect.Register("v-odp", null, typeof(bool), delegate { return v_odp; }, delegate (object val) { v_odp = (bool)val; }, delegate (object val) { field_v_odp = (bool)val; }, delegate { return isDirty_v_odp; });
            reflect.Register("v-jest ST", null, typeof(bool), delegate { return v_jest_ST; }, delegate (object val) { v_jest_ST = (bool)val; }, delegate (object val) { field_v_jest_ST = (bool)val; }, delegate { return isDirty_v_jest_ST; });
            tableAMSDSP.RegisterRok(reflect);
            tableAMSDSP.RegisterKRST(reflect);
            tableAMSDSP.RegisterDSP(reflect);
        }

        public static Usun Provide(Browse parentControl) { return new Usun(parentControl); }

        /// <summary>
        /// Reads the year's row of the list's class and kind (false when it is gone) and whether an
        /// asset card of the year carries them.
        /// </summary>
        private bool DataInitialize()
        {
            object rok = tableAMSDSP.PrepareRok(parent.parent.v0_Rok.Rok);
            object krst = tableAMSDSP.PrepareKRST(parent.tableAMSDSP.KRST);
            tableAMSDSP.SetFields("Rok,KRST,DSP");
            tableAMSDSP.CreateTable();
            tableAMSDSP.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableAMSDSP.SetOrder(tableAMSDSP.GetKey(1, true));
            DataEngine row = tableAMSDSP.GetSource();
            row.AddQuery("RokMin", rok);
            row.AddQuery("KRSTMin", krst);
            row.AddQuery("DSPMin", parent.tableAMSDSP.DSP);
            row.InitSource();
            tableAMSDSP.ResetIdentity();
            if (!row.HasRow(0))
                return false;
            DataRowView found = row.ReadRow(0);
            tableAMSDSP.ReadIdentity(found);
            tableAMSDSP.ReadRok(found);
            tableAMSDSP.ReadKRST(found);
            tableAMSDSP.ReadDSP(found);

            tableAMNKaSTraLink13.SetFields("Rok,KRST,Miesiac,NrInw");
            tableAMNKaSTraLink13.CreateTable();
            tableAMNKaSTraLink13.SetWhereFilter("(Rok = @RokMin) AND (KRST = @KRSTMin) AND (DSP = @DSPMin)");
            tableAMNKaSTraLink13.SetOrder(tableAMNKaSTraLink13.GetKey(1, true));
            DataEngine cards = tableAMNKaSTraLink13.GetSource();
            cards.AddQuery("RokMin", rok);
            cards.AddQuery("KRSTMin", krst);
            cards.AddQuery("DSPMin", parent.tableAMSDSP.DSP);
            cards.InitSource();
            v_jest_ST = cards.HasRow(0);
            return true;
        }

        public virtual void Run()
        {
            executionControl = new ExecutionControl('M', true, true, true, true);
            FormStack.Stack.Add(executionControl);
            if (!Users.HasRight(AccessRights.ST_MODYGUS))
            {
                ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                ProgPlusiKomunikat_Plus_zabezp_.Run("Brak uprawnień do modyfikacji słownika");
            }
            else if (DataInitialize())
            {
                v_odp = false;
                if (v_jest_ST)
                {
                    ProgPlusiKomunikat_Plus_zabezp_ = ClassRepository.Repository.Provide<IPlusiKomunikat_Plus_zabezp_>(this);
                    ProgPlusiKomunikat_Plus_zabezp_.Run("Pozycja występuje w kartotece&środków trwałych.&Usuwanie niemożliwe.");
                }
                else
                {
                    ProgiTN_decyzja = ClassRepository.Repository.Provide<IiTN_decyzja>(this);
                    ProgiTN_decyzja.Run("Usunąć pozycję?", v_odp);
                    v_odp = ProgiTN_decyzja.Odpowiedz;
                }
                if (v_odp)
                    tableAMSDSP.Delete();
                Keyboard.KeyPut(EventDefs.KeyF2);
            }
            Terminate();
            FormStack.Stack.Remove(executionControl);
        }

        public virtual void Terminate()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.Terminate();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.Terminate();
        }

        public virtual void CloseForm()
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.CloseForm();
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.CloseForm();
        }

        public virtual bool ProcessKeys(bool sendKeyBack)
        {
            if (ProgPlusiKomunikat_Plus_zabezp_ != null) ProgPlusiKomunikat_Plus_zabezp_.ProcessKeys(sendKeyBack);
            if (ProgiTN_decyzja != null) ProgiTN_decyzja.ProcessKeys(sendKeyBack);
            return false;
        }
    }
}
