/*
 * Maps one row of the wydrkart table in the AmorSQL database onto an object that holds 43 column
 * values: the two varchar key columns Operator and SymbolWydr, the varchar Nazwa, and 40 bit
 * flags. Values enter through ReadIdentity and the per-column Read methods, which pull them out of
 * a DataRowView, and edits go into holder objects whose dirty flags IsDirty and ResetDirty read
 * and clear. Write calls Insert while no key is recorded and Update once one is, and Update and
 * Delete find the row by the key pair captured at read or write time rather than by the current
 * values. The table name spliced into the SQL can be swapped for every instance at once through
 * the static SetSource/ResetSource stack, and CreateTable builds the table and its composite
 * primary key.
 */
namespace RalsaDex
{
    using DataEngine = KMPRuntime.Database.DataEngine;
    using ISqlTable = KMPRuntime.Database.ISqlTable;
    using SqlColumn = KMPRuntime.Database.SqlColumn;
    using SqlColumnView = KMPRuntime.Database.SqlColumnView;
    using Storage = KMPRuntime.Database.Storage;
    using FieldStack = KMPRuntime.Lang.FieldStack;

    /// <summary>
    /// Each column has one holder field, one virtual property, one Read method, two Prepare
    /// overloads and one Register method. Every member reaches a holder through its property, never
    /// through the data_ field, so a subclass that overrides a property redirects reading, writing,
    /// registration and dirty tracking for that column at once. The holder types name their members
    /// after themselves rather than after the column, which is why SymbolWydr is reached through
    /// .Operator.
    /// </summary>
    public class TableWydrKart: ISqlTable 
    {

        /// <summary>
        /// WHERE text handed unchanged to DataEngine by GetSource; null until SetWhereFilter is
        /// called. Insert, Update and Delete ignore it and build their own WHERE from the identity
        /// pair.
        /// </summary>
        private string whereFilter;

        /// <summary>
        /// Column list used only by GetSource and set by SetFields. GetStructure, GetKey, Update
        /// and Delete each declare a local named fields that hides this one, so those methods never
        /// read it.
        /// </summary>
        private string fields;

        /// <summary>
        /// Ordering text handed to DataEngine by GetSource, set by SetOrder and null otherwise; it
        /// affects only queries built through GetSource.
        /// </summary>
        private string order;

        /// <summary>
        /// The row the current values were loaded from, kept by ReadIdentity so that Update can
        /// write each changed value back into it after queuing the SQL. It is null after
        /// ResetIdentity or when nothing was read, and then Update changes only the database.
        /// </summary>
        private System.Data.DataRowView dataRowView;

        /// <summary>
        /// Operator value of the stored row, captured by ReadIdentity or UpdateIdentity. Update and
        /// Delete put it in their WHERE clause, so editing the Operator holder does not change
        /// which row they target until an Update has run.
        /// </summary>
        private string identityOperator;

        /// <summary>
        /// Second half of the stored key, kept in step with identityOperator. A null in either half
        /// makes HasIdentity true, sends Write to Insert, and makes Update return at once.
        /// </summary>
        private string identitySymbolWydr;

        /// <summary>
        /// A name pushed with SetSource takes precedence over the fixed table name. The most
        /// recently pushed name is returned, so with several names pushed the last one is in
        /// effect, which is the one ResetSource removes.
        /// </summary>
        private string SourceName
        {
            // tempSourceName is static, so a name pushed through SetSource is seen by every
            // TableWydrKart instance, not only by the code that pushed it.
            get
            {
                // Example: after SetSource("a") and SetSource("b") the count is 2 and index 1
                // gives "b". After one ResetSource the same read gives "a", and with the list
                // empty it falls back to wydrkart.
                if (tempSourceName.Count > 0) {
                    return tempSourceName[tempSourceName.Count - 1];
                }
                else {
                    return origSourceName;
                }

            }

        }

        private string SQLSafeSourceName
        {
            get
            {
                return DataEngine.MakeSafeName(this.SourceName);
            }
        }


        // Operator
        public virtual DataOperator Operator
        {
            // Returns the same holder on every call, the one created by the field initialiser. The
            // Read, Register, IsDirty, ResetDirty, Insert, Update and UpdateIdentity code all go
            // through this virtual property rather than data_Operator.
            get {
                return this.data_Operator;
            }

        }

        // SymbolWydr
        public virtual DataOperator SymbolWydr
        {
            // SymbolWydr is also a DataOperator, so its value sits in the holder's Operator member
            // and its dirty flag in isDirty_Operator. Every use below follows that naming; for
            // example, ReadSymbolWydr assigns SymbolWydr.Operator.
            get {
                return this.data_SymbolWydr;
            }

        }

        // Nazwa
        public virtual DataNazwa Nazwa
        {
            // DataNazwa holder for the varchar(30) Nazwa column. Its value, raw member and dirty
            // flag are Nazwa, field_Nazwa and isDirty_Nazwa, and Insert and Update reach them
            // through this property.
            get {
                return this.data_Nazwa;
            }

        }

        /// <summary>
        /// First of the 40 DataTak_Nie_P holders. Each keeps a bool in Tak_Nie_P and a change flag
        /// in isDirty_Tak_Nie_P, and each maps to a bit not null column with the same name as the
        /// property.
        /// </summary>
        public virtual DataTak_Nie_P CzyDomyslny
        {
            get {
                return this.data_CzyDomyslny;
            }

        }

        /// <summary>
        /// Like the other flag holders, this returns one fixed instance, so code that keeps the
        /// returned reference sees later Read or Register writes to it.
        /// </summary>
        public virtual DataTak_Nie_P OpisKart
        {
            get {
                return this.data_OpisKart;
            }

        }

        public virtual DataTak_Nie_P Wymiar
        {
            get {
                return this.data_Wymiar;
            }

        }

        public virtual DataTak_Nie_P Konstr_
        {
            get {
                return this.data_Konstr_;
            }

        }

        public virtual DataTak_Nie_P Wyposaz
        {
            get {
                return this.data_Wyposaz;
            }

        }

        /// <summary>
        /// Bound to the bit column Inwentaryzacja; the property, column, parameter and FieldStack
        /// name all use the same spelling here, unlike Konstr_.
        /// </summary>
        public virtual DataTak_Nie_P Inwentaryzacja
        {
            get {
                return this.data_Inwentaryzacja;
            }

        }

        public virtual DataTak_Nie_P Powierzchnia
        {
            get {
                return this.data_Powierzchnia;
            }

        }

        public virtual DataTak_Nie_P Kubatura
        {
            get {
                return this.data_Kubatura;
            }

        }

        public virtual DataTak_Nie_P Pojemnosc
        {
            get {
                return this.data_Pojemnosc;
            }

        }

        /// <summary>
        /// One of three flag holders whose names begin with Nazwa; all are bit columns, like every
        /// other DataTak_Nie_P here, and none is tied to the varchar Nazwa column.
        /// </summary>
        public virtual DataTak_Nie_P NazwaZakladu
        {
            get {
                return this.data_NazwaZakladu;
            }

        }

        public virtual DataTak_Nie_P NazwaStankosz
        {
            get {
                return this.data_NazwaStankosz;
            }

        }

        public virtual DataTak_Nie_P NazwaMatOdp
        {
            get {
                return this.data_NazwaMatOdp;
            }

        }

        public virtual DataTak_Nie_P Dostawca
        {
            get {
                return this.data_Dostawca;
            }

        }

        public virtual DataTak_Nie_P RodzMaj
        {
            get {
                return this.data_RodzMaj;
            }

        }

        public virtual DataTak_Nie_P GospWyk
        {
            get {
                return this.data_GospWyk;
            }

        }

        public virtual DataTak_Nie_P Typ
        {
            get {
                return this.data_Typ;
            }

        }

        public virtual DataTak_Nie_P RodzajIGrupaWNP
        {
            get {
                return this.data_RodzajIGrupaWNP;
            }

        }

        public virtual DataTak_Nie_P Sezonowosc
        {
            get {
                return this.data_Sezonowosc;
            }

        }

        public virtual DataTak_Nie_P IloscKontMPK
        {
            get {
                return this.data_IloscKontMPK;
            }

        }

        /// <summary>
        /// The DataZakupu column is declared bit not null, so this holder carries a bool like every
        /// flag here; the same applies to DataPrzychodu through DataPrzeceny below.
        /// </summary>
        public virtual DataTak_Nie_P DataZakupu
        {
            get {
                return this.data_DataZakupu;
            }

        }

        public virtual DataTak_Nie_P DataPrzychodu
        {
            get {
                return this.data_DataPrzychodu;
            }

        }

        public virtual DataTak_Nie_P DataRozchodu
        {
            get {
                return this.data_DataRozchodu;
            }

        }

        public virtual DataTak_Nie_P DataPrzyjDoEkspl
        {
            get {
                return this.data_DataPrzyjDoEkspl;
            }

        }

        public virtual DataTak_Nie_P DataInwent
        {
            get {
                return this.data_DataInwent;
            }

        }

        public virtual DataTak_Nie_P DataPrzeceny
        {
            get {
                return this.data_DataPrzeceny;
            }

        }

        public virtual DataTak_Nie_P WartosciIUmorzenia
        {
            get {
                return this.data_WartosciIUmorzenia;
            }

        }

        public virtual DataTak_Nie_P OdpisyFaktOgolne
        {
            get {
                return this.data_OdpisyFaktOgolne;
            }

        }

        public virtual DataTak_Nie_P OdpisyFaktMies
        {
            get {
                return this.data_OdpisyFaktMies;
            }

        }

        public virtual DataTak_Nie_P ParametryOdp
        {
            get {
                return this.data_ParametryOdp;
            }

        }

        public virtual DataTak_Nie_P PotencStawki
        {
            get {
                return this.data_PotencStawki;
            }

        }

        public virtual DataTak_Nie_P DekretKontMPK
        {
            get {
                return this.data_DekretKontMPK;
            }

        }

        /// <summary>
        /// CzSklad, OpisCzSklad and DatyCzSklad are three separate bit columns with separate
        /// holders and dirty flags; setting one does not touch the others.
        /// </summary>
        public virtual DataTak_Nie_P CzSklad
        {
            get {
                return this.data_CzSklad;
            }

        }

        public virtual DataTak_Nie_P OpisCzSklad
        {
            get {
                return this.data_OpisCzSklad;
            }

        }

        public virtual DataTak_Nie_P DatyCzSklad
        {
            get {
                return this.data_DatyCzSklad;
            }

        }

        public virtual DataTak_Nie_P DokumentyArch
        {
            get {
                return this.data_DokumentyArch;
            }

        }

        public virtual DataTak_Nie_P DokumRokuUb
        {
            get {
                return this.data_DokumRokuUb;
            }

        }

        public virtual DataTak_Nie_P DokumRokuBiez
        {
            get {
                return this.data_DokumRokuBiez;
            }

        }

        public virtual DataTak_Nie_P Notatnik
        {
            get {
                return this.data_Notatnik;
            }

        }

        public virtual DataTak_Nie_P OpisPojazdu
        {
            get {
                return this.data_OpisPojazdu;
            }

        }

        /// <summary>
        /// Last of the 43 column holders; it is also the last column in GetStructure, CREATE TABLE,
        /// Insert and Update, and each of those lists keeps the same order.
        /// </summary>
        public virtual DataTak_Nie_P OpisUbezp
        {
            get {
                return this.data_OpisUbezp;
            }

        }

        /// <summary>
        /// Forgets the stored key and row view without touching the holder values or dirty flags.
        /// The next Write therefore goes to Insert with whatever values the holders still carry,
        /// and Update returns at once until a key is recorded again.
        /// </summary>
        public virtual void ResetIdentity()  {
            this.dataRowView = null;
            this.identityOperator = null;
            this.identitySymbolWydr = null;
        }

        /// <summary>
        /// Records which row later Update and Delete calls target, and keeps the row view for
        /// write-back. It does not load column values; the Read methods do that one column at a
        /// time, so a full load needs ReadIdentity plus each Read call.
        /// </summary>
        public virtual void ReadIdentity(System.Data.DataRowView dataRowView)  {
            this.dataRowView = dataRowView;   
            // The key comes from the row's own columns, not from the holders, so it reflects the
            // stored row even if the holders were already edited.
            this.identityOperator = Storage.DbStringToString(dataRowView["Operator"]);       
            this.identitySymbolWydr = Storage.DbStringToString(dataRowView["SymbolWydr"]);     
        }

        /// <summary>
        /// Moves the stored key to the values now in the holders, so that after an Update that
        /// changed a key column, the next Update still finds the row. It runs only after InitSource
        /// or Execute returns, so an exception from either leaves the old key in place.
        /// </summary>
        private void UpdateIdentity()  {
            // Reads the raw field_Operator members, not the Operator properties. For SymbolWydr
            // the value is in field_Operator because its holder is a DataOperator, the same member
            // that RegisterSymbolWydr's raw setter writes.
            this.identityOperator = this.Operator.field_Operator;       
            this.identitySymbolWydr = this.SymbolWydr.field_Operator;     
        }

        /// <summary>
        /// Assigns through the holder's Operator property rather than field_Operator, so any side
        /// effects of that setter also apply to loaded values. A caller that wants clean flags
        /// after loading can follow the Read calls with ResetDirty.
        /// </summary>
        public virtual void ReadOperator(System.Data.DataRowView dataRowView)  {
            this.Operator.Operator = Storage.DbStringToString(dataRowView["Operator"]);          
        }

        /// <summary>
        /// Loads the SymbolWydr column into the holder's Operator member, the naming that comes
        /// from its DataOperator type.
        /// </summary>
        public virtual void ReadSymbolWydr(System.Data.DataRowView dataRowView)  {
            this.SymbolWydr.Operator = Storage.DbStringToString(dataRowView["SymbolWydr"]);       
        }

        /// <summary>
        /// Loads the varchar(30) Nazwa column with the same DbStringToString conversion used for
        /// both key columns.
        /// </summary>
        public virtual void ReadNazwa(System.Data.DataRowView dataRowView)  {
            this.Nazwa.Nazwa = Storage.DbStringToString(dataRowView["Nazwa"]);            
        }

        /// <summary>
        /// Bit columns go through DbBoolToBoolean. The 40 flag readers from here to ReadOpisUbezp
        /// differ only in column and holder, and each assigns through the holder's Tak_Nie_P
        /// property.
        /// </summary>
        public virtual void ReadCzyDomyslny(System.Data.DataRowView dataRowView)  {
            this.CzyDomyslny.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["CzyDomyslny"]);    
        }

        /// <summary>
        /// Indexes the row view by the plain column name OpisKart, the same string Update uses when
        /// it writes the value back.
        /// </summary>
        public virtual void ReadOpisKart(System.Data.DataRowView dataRowView)  {
            this.OpisKart.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OpisKart"]);     
        }

        /// <summary>
        /// Reads the Wymiar bit; a row view without that column makes the indexer throw before any
        /// value is assigned.
        /// </summary>
        public virtual void ReadWymiar(System.Data.DataRowView dataRowView)  {
            this.Wymiar.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Wymiar"]);      
        }

        /// <summary>
        /// The row view is indexed by "Konstr." with the dot, the plain column name, not the
        /// bracketed [Konstr.] used in SQL text.
        /// </summary>
        public virtual void ReadKonstr_(System.Data.DataRowView dataRowView)  {
            this.Konstr_.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Konstr."]);     
        }

        /// <summary>
        /// Loads the Wyposaz flag; like every Read method, it changes only this one holder, and the
        /// stored identity is left alone.
        /// </summary>
        public virtual void ReadWyposaz(System.Data.DataRowView dataRowView)  {
            this.Wyposaz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Wyposaz"]);     
        }

        /// <summary>
        /// Loads the Inwentaryzacja flag through DbBoolToBoolean into the holder's Tak_Nie_P
        /// property.
        /// </summary>
        public virtual void ReadInwentaryzacja(System.Data.DataRowView dataRowView)  {
            this.Inwentaryzacja.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Inwentaryzacja"]);
        }

        /// <summary>
        /// Loads the Powierzchnia flag; the column name matches the SQL column, the Update
        /// write-back key and the FieldStack name.
        /// </summary>
        public virtual void ReadPowierzchnia(System.Data.DataRowView dataRowView)  {
            this.Powierzchnia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Powierzchnia"]);
        }

        /// <summary>
        /// Loads the Kubatura flag into its own holder, independent of the neighbouring
        /// Powierzchnia and Pojemnosc holders.
        /// </summary>
        public virtual void ReadKubatura(System.Data.DataRowView dataRowView)  {
            this.Kubatura.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Kubatura"]);    
        }

        /// <summary>
        /// Loads the Pojemnosc flag; calling it more than once just overwrites the holder with the
        /// row's current value.
        /// </summary>
        public virtual void ReadPojemnosc(System.Data.DataRowView dataRowView)  {
            this.Pojemnosc.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Pojemnosc"]);   
        }

        /// <summary>
        /// Loads the NazwaZakladu bit, a flag column unrelated to the Nazwa string column.
        /// </summary>
        public virtual void ReadNazwaZakladu(System.Data.DataRowView dataRowView)  {
            this.NazwaZakladu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NazwaZakladu"]);  
        }

        /// <summary>
        /// Loads the NazwaStankosz bit with the same conversion as the other flags.
        /// </summary>
        public virtual void ReadNazwaStankosz(System.Data.DataRowView dataRowView)  {
            this.NazwaStankosz.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NazwaStankosz"]); 
        }

        /// <summary>
        /// Loads the NazwaMatOdp bit into its DataTak_Nie_P holder.
        /// </summary>
        public virtual void ReadNazwaMatOdp(System.Data.DataRowView dataRowView)  {
            this.NazwaMatOdp.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["NazwaMatOdp"]);   
        }

        /// <summary>
        /// Loads the Dostawca flag from the row view column of the same name.
        /// </summary>
        public virtual void ReadDostawca(System.Data.DataRowView dataRowView)  {
            this.Dostawca.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Dostawca"]);     
        }

        /// <summary>
        /// Loads the RodzMaj flag; the value read here is what Insert later sends unless the holder
        /// is changed first.
        /// </summary>
        public virtual void ReadRodzMaj(System.Data.DataRowView dataRowView)  {
            this.RodzMaj.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RodzMaj"]);      
        }

        /// <summary>
        /// Loads the GospWyk flag into its holder through the Tak_Nie_P property.
        /// </summary>
        public virtual void ReadGospWyk(System.Data.DataRowView dataRowView)  {
            this.GospWyk.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["GospWyk"]);      
        }

        /// <summary>
        /// Loads the Typ flag; the column is bit not null like the rest.
        /// </summary>
        public virtual void ReadTyp(System.Data.DataRowView dataRowView)  {
            this.Typ.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Typ"]);          
        }

        /// <summary>
        /// Loads the RodzajIGrupaWNP flag, one column despite the compound name.
        /// </summary>
        public virtual void ReadRodzajIGrupaWNP(System.Data.DataRowView dataRowView)  {
            this.RodzajIGrupaWNP.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["RodzajIGrupaWNP"]);
        }

        /// <summary>
        /// Loads the Sezonowosc flag via DbBoolToBoolean.
        /// </summary>
        public virtual void ReadSezonowosc(System.Data.DataRowView dataRowView)  {
            this.Sezonowosc.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Sezonowosc"]);    
        }

        /// <summary>
        /// Loads the IloscKontMPK column, which the table declares as bit, so the holder gets a
        /// bool.
        /// </summary>
        public virtual void ReadIloscKontMPK(System.Data.DataRowView dataRowView)  {
            this.IloscKontMPK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["IloscKontMPK"]);  
        }

        /// <summary>
        /// Loads the DataZakupu bit column into a bool holder, the first of six consecutive Data
        /// flag columns.
        /// </summary>
        public virtual void ReadDataZakupu(System.Data.DataRowView dataRowView)  {
            this.DataZakupu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DataZakupu"]);    
        }

        /// <summary>
        /// Loads the DataPrzychodu flag from the row view.
        /// </summary>
        public virtual void ReadDataPrzychodu(System.Data.DataRowView dataRowView)  {
            this.DataPrzychodu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DataPrzychodu"]);  
        }

        /// <summary>
        /// Loads the DataRozchodu flag from the row view.
        /// </summary>
        public virtual void ReadDataRozchodu(System.Data.DataRowView dataRowView)  {
            this.DataRozchodu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DataRozchodu"]);   
        }

        /// <summary>
        /// Loads the DataPrzyjDoEkspl flag from the row view.
        /// </summary>
        public virtual void ReadDataPrzyjDoEkspl(System.Data.DataRowView dataRowView)  {
            this.DataPrzyjDoEkspl.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DataPrzyjDoEkspl"]);
        }

        /// <summary>
        /// Loads the DataInwent flag from the row view.
        /// </summary>
        public virtual void ReadDataInwent(System.Data.DataRowView dataRowView)  {
            this.DataInwent.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DataInwent"]);   
        }

        /// <summary>
        /// Loads the DataPrzeceny flag, the last of the Data flag columns.
        /// </summary>
        public virtual void ReadDataPrzeceny(System.Data.DataRowView dataRowView)  {
            this.DataPrzeceny.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DataPrzeceny"]);  
        }

        /// <summary>
        /// Loads the WartosciIUmorzenia flag; like all flags, it is stored and bound as a bit.
        /// </summary>
        public virtual void ReadWartosciIUmorzenia(System.Data.DataRowView dataRowView)  {
            this.WartosciIUmorzenia.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["WartosciIUmorzenia"]);
        }

        /// <summary>
        /// Loads the OdpisyFaktOgolne flag into its own holder, separate from OdpisyFaktMies.
        /// </summary>
        public virtual void ReadOdpisyFaktOgolne(System.Data.DataRowView dataRowView)  {
            this.OdpisyFaktOgolne.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisyFaktOgolne"]);
        }

        /// <summary>
        /// Loads the OdpisyFaktMies flag from the row view.
        /// </summary>
        public virtual void ReadOdpisyFaktMies(System.Data.DataRowView dataRowView)  {
            this.OdpisyFaktMies.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OdpisyFaktMies"]);
        }

        /// <summary>
        /// Loads the ParametryOdp flag from the row view.
        /// </summary>
        public virtual void ReadParametryOdp(System.Data.DataRowView dataRowView)  {
            this.ParametryOdp.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["ParametryOdp"]);  
        }

        /// <summary>
        /// Loads the PotencStawki flag from the row view.
        /// </summary>
        public virtual void ReadPotencStawki(System.Data.DataRowView dataRowView)  {
            this.PotencStawki.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["PotencStawki"]);  
        }

        /// <summary>
        /// Loads the DekretKontMPK flag from the row view.
        /// </summary>
        public virtual void ReadDekretKontMPK(System.Data.DataRowView dataRowView)  {
            this.DekretKontMPK.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DekretKontMPK"]); 
        }

        /// <summary>
        /// Loads the CzSklad flag from the row view.
        /// </summary>
        public virtual void ReadCzSklad(System.Data.DataRowView dataRowView)  {
            this.CzSklad.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["CzSklad"]);       
        }

        /// <summary>
        /// Loads the OpisCzSklad flag from the row view.
        /// </summary>
        public virtual void ReadOpisCzSklad(System.Data.DataRowView dataRowView)  {
            this.OpisCzSklad.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OpisCzSklad"]);  
        }

        /// <summary>
        /// Loads the DatyCzSklad flag from the row view.
        /// </summary>
        public virtual void ReadDatyCzSklad(System.Data.DataRowView dataRowView)  {
            this.DatyCzSklad.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DatyCzSklad"]);  
        }

        /// <summary>
        /// Loads the DokumentyArch flag from the row view.
        /// </summary>
        public virtual void ReadDokumentyArch(System.Data.DataRowView dataRowView)  {
            this.DokumentyArch.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DokumentyArch"]);
        }

        /// <summary>
        /// Loads the DokumRokuUb flag, separate from DokumRokuBiez below.
        /// </summary>
        public virtual void ReadDokumRokuUb(System.Data.DataRowView dataRowView)  {
            this.DokumRokuUb.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DokumRokuUb"]);  
        }

        /// <summary>
        /// Loads the DokumRokuBiez flag from the row view.
        /// </summary>
        public virtual void ReadDokumRokuBiez(System.Data.DataRowView dataRowView)  {
            this.DokumRokuBiez.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["DokumRokuBiez"]);
        }

        /// <summary>
        /// Loads the Notatnik flag from the row view.
        /// </summary>
        public virtual void ReadNotatnik(System.Data.DataRowView dataRowView)  {
            this.Notatnik.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["Notatnik"]);     
        }

        /// <summary>
        /// Loads the OpisPojazdu flag from the row view.
        /// </summary>
        public virtual void ReadOpisPojazdu(System.Data.DataRowView dataRowView)  {
            this.OpisPojazdu.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OpisPojazdu"]);  
        }

        /// <summary>
        /// Loads the OpisUbezp flag, the last column read by this group.
        /// </summary>
        public virtual void ReadOpisUbezp(System.Data.DataRowView dataRowView)  {
            this.OpisUbezp.Tak_Nie_P = Storage.DbBoolToBoolean(dataRowView["OpisUbezp"]);    
        }


        /// <summary>
        /// Converts a string with StringToDbString, the same conversion Insert and Update apply to
        /// the Operator column, so values built by a caller for its own SQL match what this class
        /// writes.
        /// </summary>
        public virtual object PrepareOperator(string val)  {return Storage.StringToDbString(val);}
        /// <summary>
        /// The object overload returns null for null without calling the string overload and casts
        /// anything else, so a non-string value throws InvalidCastException at the cast.
        /// </summary>
        public virtual object PrepareOperator(object val)  {if (val == null) return null;return PrepareOperator((string)val);}

        /// <summary>
        /// Same conversion as PrepareOperator; SymbolWydr is a varchar(10) key column like
        /// Operator.
        /// </summary>
        public virtual object PrepareSymbolWydr(string val)  {return Storage.StringToDbString(val);}
        public virtual object PrepareSymbolWydr(object val)  {if (val == null) return null;return PrepareSymbolWydr((string)val);}

        /// <summary>
        /// Nazwa is varchar(30); no length check happens here, so a longer string reaches the
        /// database unchanged.
        /// </summary>
        public virtual object PrepareNazwa(string val)  {return Storage.StringToDbString(val);}
        public virtual object PrepareNazwa(object val)  {if (val == null) return null;return PrepareNazwa((string)val);}

        /// <summary>
        /// Bit columns use BooleanToDbBit, the conversion Insert and Update use when binding flags.
        /// </summary>
        public virtual object PrepareCzyDomyslny(bool val)  {return Storage.BooleanToDbBit(val);}
        /// <summary>
        /// The (bool) cast unboxes, so only a boxed bool passes. A boxed int such as 1 throws
        /// InvalidCastException instead of becoming true, and null comes back as null rather than
        /// as a bit value.
        /// </summary>
        public virtual object PrepareCzyDomyslny(object val)  {if (val == null) return null;return PrepareCzyDomyslny((bool)val);}

        /// <summary>
        /// Same bool-to-bit conversion for OpisKart; each flag column has an identical pair.
        /// </summary>
        public virtual object PrepareOpisKart(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareOpisKart(object val)  {if (val == null) return null;return PrepareOpisKart((bool)val);}

        public virtual object PrepareWymiar(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareWymiar(object val)  {if (val == null) return null;return PrepareWymiar((bool)val);}

        public virtual object PrepareKonstr_(bool val)  {return Storage.BooleanToDbBit(val);}
        /// <summary>
        /// Null passes through as null; any other value must be a boxed bool.
        /// </summary>
        public virtual object PrepareKonstr_(object val)  {if (val == null) return null;return PrepareKonstr_((bool)val);}

        public virtual object PrepareWyposaz(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareWyposaz(object val)  {if (val == null) return null;return PrepareWyposaz((bool)val);}

        /// <summary>
        /// Produces the value Insert would bind for the Inwentaryzacja parameter.
        /// </summary>
        public virtual object PrepareInwentaryzacja(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareInwentaryzacja(object val)  {if (val == null) return null;return PrepareInwentaryzacja((bool)val);}

        public virtual object PreparePowierzchnia(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PreparePowierzchnia(object val)  {if (val == null) return null;return PreparePowierzchnia((bool)val);}

        public virtual object PrepareKubatura(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareKubatura(object val)  {if (val == null) return null;return PrepareKubatura((bool)val);}

        public virtual object PreparePojemnosc(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PreparePojemnosc(object val)  {if (val == null) return null;return PreparePojemnosc((bool)val);}

        /// <summary>
        /// Produces the value Update would bind for the NazwaZakladu parameter.
        /// </summary>
        public virtual object PrepareNazwaZakladu(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareNazwaZakladu(object val)  {if (val == null) return null;return PrepareNazwaZakladu((bool)val);}

        public virtual object PrepareNazwaStankosz(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareNazwaStankosz(object val)  {if (val == null) return null;return PrepareNazwaStankosz((bool)val);}

        public virtual object PrepareNazwaMatOdp(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareNazwaMatOdp(object val)  {if (val == null) return null;return PrepareNazwaMatOdp((bool)val);}

        public virtual object PrepareDostawca(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDostawca(object val)  {if (val == null) return null;return PrepareDostawca((bool)val);}

        public virtual object PrepareRodzMaj(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareRodzMaj(object val)  {if (val == null) return null;return PrepareRodzMaj((bool)val);}

        public virtual object PrepareGospWyk(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareGospWyk(object val)  {if (val == null) return null;return PrepareGospWyk((bool)val);}

        public virtual object PrepareTyp(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareTyp(object val)  {if (val == null) return null;return PrepareTyp((bool)val);}

        public virtual object PrepareRodzajIGrupaWNP(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareRodzajIGrupaWNP(object val)  {if (val == null) return null;return PrepareRodzajIGrupaWNP((bool)val);}

        public virtual object PrepareSezonowosc(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareSezonowosc(object val)  {if (val == null) return null;return PrepareSezonowosc((bool)val);}

        public virtual object PrepareIloscKontMPK(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareIloscKontMPK(object val)  {if (val == null) return null;return PrepareIloscKontMPK((bool)val);}

        /// <summary>
        /// Bool-to-bit again; DataZakupu is a flag column, so the overload takes bool.
        /// </summary>
        public virtual object PrepareDataZakupu(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDataZakupu(object val)  {if (val == null) return null;return PrepareDataZakupu((bool)val);}

        public virtual object PrepareDataPrzychodu(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDataPrzychodu(object val)  {if (val == null) return null;return PrepareDataPrzychodu((bool)val);}

        public virtual object PrepareDataRozchodu(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDataRozchodu(object val)  {if (val == null) return null;return PrepareDataRozchodu((bool)val);}

        public virtual object PrepareDataPrzyjDoEkspl(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDataPrzyjDoEkspl(object val)  {if (val == null) return null;return PrepareDataPrzyjDoEkspl((bool)val);}

        public virtual object PrepareDataInwent(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDataInwent(object val)  {if (val == null) return null;return PrepareDataInwent((bool)val);}

        public virtual object PrepareDataPrzeceny(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDataPrzeceny(object val)  {if (val == null) return null;return PrepareDataPrzeceny((bool)val);}

        /// <summary>
        /// Same conversion for WartosciIUmorzenia.
        /// </summary>
        public virtual object PrepareWartosciIUmorzenia(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareWartosciIUmorzenia(object val)  {if (val == null) return null;return PrepareWartosciIUmorzenia((bool)val);}

        public virtual object PrepareOdpisyFaktOgolne(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareOdpisyFaktOgolne(object val)  {if (val == null) return null;return PrepareOdpisyFaktOgolne((bool)val);}

        public virtual object PrepareOdpisyFaktMies(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareOdpisyFaktMies(object val)  {if (val == null) return null;return PrepareOdpisyFaktMies((bool)val);}

        public virtual object PrepareParametryOdp(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareParametryOdp(object val)  {if (val == null) return null;return PrepareParametryOdp((bool)val);}

        public virtual object PreparePotencStawki(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PreparePotencStawki(object val)  {if (val == null) return null;return PreparePotencStawki((bool)val);}

        /// <summary>
        /// Same conversion for DekretKontMPK.
        /// </summary>
        public virtual object PrepareDekretKontMPK(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDekretKontMPK(object val)  {if (val == null) return null;return PrepareDekretKontMPK((bool)val);}

        public virtual object PrepareCzSklad(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareCzSklad(object val)  {if (val == null) return null;return PrepareCzSklad((bool)val);}

        public virtual object PrepareOpisCzSklad(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareOpisCzSklad(object val)  {if (val == null) return null;return PrepareOpisCzSklad((bool)val);}

        public virtual object PrepareDatyCzSklad(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDatyCzSklad(object val)  {if (val == null) return null;return PrepareDatyCzSklad((bool)val);}

        /// <summary>
        /// Same conversion for DokumentyArch.
        /// </summary>
        public virtual object PrepareDokumentyArch(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDokumentyArch(object val)  {if (val == null) return null;return PrepareDokumentyArch((bool)val);}

        public virtual object PrepareDokumRokuUb(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDokumRokuUb(object val)  {if (val == null) return null;return PrepareDokumRokuUb((bool)val);}

        public virtual object PrepareDokumRokuBiez(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareDokumRokuBiez(object val)  {if (val == null) return null;return PrepareDokumRokuBiez((bool)val);}

        public virtual object PrepareNotatnik(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareNotatnik(object val)  {if (val == null) return null;return PrepareNotatnik((bool)val);}

        public virtual object PrepareOpisPojazdu(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareOpisPojazdu(object val)  {if (val == null) return null;return PrepareOpisPojazdu((bool)val);}

        /// <summary>
        /// Last of the 43 Prepare pairs; all flag pairs up to here use BooleanToDbBit and all
        /// string pairs use StringToDbString.
        /// </summary>
        public virtual object PrepareOpisUbezp(bool val)  {return Storage.BooleanToDbBit(val);}
        public virtual object PrepareOpisUbezp(object val)  {if (val == null) return null;return PrepareOpisUbezp((bool)val);}

        /// <summary>
        /// Registers the Operator column with the FieldStack under the literal WydrKart, with type
        /// string and four delegates: read the value, set through the property, set the raw
        /// field_Operator member, and report isDirty_Operator. The anonymous delegates capture
        /// this, so they act on this instance's holders and keep it referenced as long as
        /// FieldStack holds them.
        /// </summary>
        public virtual void RegisterOperator(FieldStack reflect)  {
            reflect.Register("Operator", "WydrKart", typeof(string), new FieldStack.GetValue(delegate () {var val = this.Operator.Operator;return val;}), new FieldStack.SetValue(delegate (object val) {this.Operator.Operator = (string)val;}), new FieldStack.SetValue(delegate (object val) {this.Operator.field_Operator = (string)val;}), new FieldStack.IsDirty(delegate () {var val = this.Operator.isDirty_Operator;return val;}));
        }

        /// <summary>
        /// Registered as SymbolWydr but wired to the holder's Operator, field_Operator and
        /// isDirty_Operator members, following its DataOperator type.
        /// </summary>
        public virtual void RegisterSymbolWydr(FieldStack reflect)  {
            reflect.Register("SymbolWydr", "WydrKart", typeof(string), new FieldStack.GetValue(delegate () {var val = this.SymbolWydr.Operator;return val;}), new FieldStack.SetValue(delegate (object val) {this.SymbolWydr.Operator = (string)val;}), new FieldStack.SetValue(delegate (object val) {this.SymbolWydr.field_Operator = (string)val;}), new FieldStack.IsDirty(delegate () {var val = this.SymbolWydr.isDirty_Operator;return val;}));
        }

        /// <summary>
        /// The setters cast with (string), so a non-string object passed to either throws
        /// InvalidCastException, while null passes.
        /// </summary>
        public virtual void RegisterNazwa(FieldStack reflect)  {
            reflect.Register("Nazwa", "WydrKart", typeof(string), new FieldStack.GetValue(delegate () {var val = this.Nazwa.Nazwa;return val;}), new FieldStack.SetValue(delegate (object val) {this.Nazwa.Nazwa = (string)val;}), new FieldStack.SetValue(delegate (object val) {this.Nazwa.field_Nazwa = (string)val;}), new FieldStack.IsDirty(delegate () {var val = this.Nazwa.isDirty_Nazwa;return val;}));
        }

        /// <summary>
        /// Flag registrations pass typeof(bool) and cast incoming objects with (bool), so both
        /// setters accept only boxed bools, and null throws at the unboxing cast.
        /// </summary>
        public virtual void RegisterCzyDomyslny(FieldStack reflect)  {
            reflect.Register("CzyDomyslny", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.CzyDomyslny.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.CzyDomyslny.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.CzyDomyslny.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.CzyDomyslny.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Same four-delegate registration for OpisKart; the table name argument is the literal
        /// WydrKart, not SourceName, so a SetSource name does not change what is registered.
        /// </summary>
        public virtual void RegisterOpisKart(FieldStack reflect)  {
            reflect.Register("OpisKart", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.OpisKart.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.OpisKart.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.OpisKart.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.OpisKart.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterWymiar(FieldStack reflect)  {
            reflect.Register("Wymiar", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Wymiar.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Wymiar.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Wymiar.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Wymiar.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Registered under "Konstr.", the dotted column name, so FieldStack lookups must include
        /// the dot even though the property is Konstr_.
        /// </summary>
        public virtual void RegisterKonstr_(FieldStack reflect)  {
            reflect.Register("Konstr.", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Konstr_.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Konstr_.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Konstr_.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Konstr_.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterWyposaz(FieldStack reflect)  {
            reflect.Register("Wyposaz", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Wyposaz.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Wyposaz.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Wyposaz.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Wyposaz.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Same registration shape for Inwentaryzacja; the IsDirty delegate reads the flag at call
        /// time, not at registration time.
        /// </summary>
        public virtual void RegisterInwentaryzacja(FieldStack reflect)  {
            reflect.Register("Inwentaryzacja", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Inwentaryzacja.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Inwentaryzacja.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Inwentaryzacja.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Inwentaryzacja.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterPowierzchnia(FieldStack reflect)  {
            reflect.Register("Powierzchnia", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Powierzchnia.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Powierzchnia.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Powierzchnia.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Powierzchnia.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterKubatura(FieldStack reflect)  {
            reflect.Register("Kubatura", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Kubatura.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Kubatura.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Kubatura.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Kubatura.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterPojemnosc(FieldStack reflect)  {
            reflect.Register("Pojemnosc", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Pojemnosc.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Pojemnosc.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Pojemnosc.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Pojemnosc.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Registers NazwaZakladu; its getter returns the current Tak_Nie_P each time it is
        /// invoked.
        /// </summary>
        public virtual void RegisterNazwaZakladu(FieldStack reflect)  {
            reflect.Register("NazwaZakladu", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.NazwaZakladu.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.NazwaZakladu.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.NazwaZakladu.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.NazwaZakladu.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterNazwaStankosz(FieldStack reflect)  {
            reflect.Register("NazwaStankosz", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.NazwaStankosz.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.NazwaStankosz.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.NazwaStankosz.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.NazwaStankosz.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterNazwaMatOdp(FieldStack reflect)  {
            reflect.Register("NazwaMatOdp", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.NazwaMatOdp.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.NazwaMatOdp.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.NazwaMatOdp.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.NazwaMatOdp.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDostawca(FieldStack reflect)  {
            reflect.Register("Dostawca", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Dostawca.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Dostawca.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Dostawca.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Dostawca.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterRodzMaj(FieldStack reflect)  {
            reflect.Register("RodzMaj", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.RodzMaj.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.RodzMaj.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.RodzMaj.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.RodzMaj.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterGospWyk(FieldStack reflect)  {
            reflect.Register("GospWyk", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.GospWyk.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.GospWyk.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.GospWyk.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.GospWyk.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterTyp(FieldStack reflect)  {
            reflect.Register("Typ", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Typ.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Typ.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Typ.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Typ.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterRodzajIGrupaWNP(FieldStack reflect)  {
            reflect.Register("RodzajIGrupaWNP", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.RodzajIGrupaWNP.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.RodzajIGrupaWNP.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.RodzajIGrupaWNP.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.RodzajIGrupaWNP.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterSezonowosc(FieldStack reflect)  {
            reflect.Register("Sezonowosc", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Sezonowosc.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Sezonowosc.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Sezonowosc.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Sezonowosc.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterIloscKontMPK(FieldStack reflect)  {
            reflect.Register("IloscKontMPK", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.IloscKontMPK.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.IloscKontMPK.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.IloscKontMPK.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.IloscKontMPK.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Registers DataZakupu as bool, matching its bit column.
        /// </summary>
        public virtual void RegisterDataZakupu(FieldStack reflect)  {
            reflect.Register("DataZakupu", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DataZakupu.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DataZakupu.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DataZakupu.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DataZakupu.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDataPrzychodu(FieldStack reflect)  {
            reflect.Register("DataPrzychodu", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DataPrzychodu.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DataPrzychodu.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DataPrzychodu.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DataPrzychodu.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDataRozchodu(FieldStack reflect)  {
            reflect.Register("DataRozchodu", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DataRozchodu.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DataRozchodu.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DataRozchodu.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DataRozchodu.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDataPrzyjDoEkspl(FieldStack reflect)  {
            reflect.Register("DataPrzyjDoEkspl", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DataPrzyjDoEkspl.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DataPrzyjDoEkspl.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DataPrzyjDoEkspl.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DataPrzyjDoEkspl.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDataInwent(FieldStack reflect)  {
            reflect.Register("DataInwent", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DataInwent.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DataInwent.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DataInwent.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DataInwent.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDataPrzeceny(FieldStack reflect)  {
            reflect.Register("DataPrzeceny", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DataPrzeceny.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DataPrzeceny.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DataPrzeceny.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DataPrzeceny.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Registers WartosciIUmorzenia with the raw setter targeting field_Tak_Nie_P.
        /// </summary>
        public virtual void RegisterWartosciIUmorzenia(FieldStack reflect)  {
            reflect.Register("WartosciIUmorzenia", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.WartosciIUmorzenia.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.WartosciIUmorzenia.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.WartosciIUmorzenia.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.WartosciIUmorzenia.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterOdpisyFaktOgolne(FieldStack reflect)  {
            reflect.Register("OdpisyFaktOgolne", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.OdpisyFaktOgolne.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.OdpisyFaktOgolne.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.OdpisyFaktOgolne.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.OdpisyFaktOgolne.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterOdpisyFaktMies(FieldStack reflect)  {
            reflect.Register("OdpisyFaktMies", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.OdpisyFaktMies.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.OdpisyFaktMies.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.OdpisyFaktMies.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.OdpisyFaktMies.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterParametryOdp(FieldStack reflect)  {
            reflect.Register("ParametryOdp", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.ParametryOdp.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.ParametryOdp.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.ParametryOdp.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.ParametryOdp.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterPotencStawki(FieldStack reflect)  {
            reflect.Register("PotencStawki", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.PotencStawki.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.PotencStawki.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.PotencStawki.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.PotencStawki.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Registers DekretKontMPK; the name string is the same as the SQL column.
        /// </summary>
        public virtual void RegisterDekretKontMPK(FieldStack reflect)  {
            reflect.Register("DekretKontMPK", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DekretKontMPK.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DekretKontMPK.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DekretKontMPK.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DekretKontMPK.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterCzSklad(FieldStack reflect)  {
            reflect.Register("CzSklad", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.CzSklad.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.CzSklad.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.CzSklad.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.CzSklad.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterOpisCzSklad(FieldStack reflect)  {
            reflect.Register("OpisCzSklad", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.OpisCzSklad.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.OpisCzSklad.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.OpisCzSklad.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.OpisCzSklad.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDatyCzSklad(FieldStack reflect)  {
            reflect.Register("DatyCzSklad", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DatyCzSklad.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DatyCzSklad.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DatyCzSklad.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DatyCzSklad.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Registers DokumentyArch with the same four delegates as every other flag.
        /// </summary>
        public virtual void RegisterDokumentyArch(FieldStack reflect)  {
            reflect.Register("DokumentyArch", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DokumentyArch.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DokumentyArch.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DokumentyArch.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DokumentyArch.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDokumRokuUb(FieldStack reflect)  {
            reflect.Register("DokumRokuUb", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DokumRokuUb.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DokumRokuUb.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DokumRokuUb.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DokumRokuUb.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterDokumRokuBiez(FieldStack reflect)  {
            reflect.Register("DokumRokuBiez", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.DokumRokuBiez.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.DokumRokuBiez.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.DokumRokuBiez.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.DokumRokuBiez.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterNotatnik(FieldStack reflect)  {
            reflect.Register("Notatnik", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.Notatnik.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.Notatnik.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.Notatnik.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.Notatnik.isDirty_Tak_Nie_P;return val;}));
        }

        public virtual void RegisterOpisPojazdu(FieldStack reflect)  {
            reflect.Register("OpisPojazdu", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.OpisPojazdu.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.OpisPojazdu.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.OpisPojazdu.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.OpisPojazdu.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Last registration; the 43 Register methods must each be called for FieldStack to know
        /// every column, since none of them calls another.
        /// </summary>
        public virtual void RegisterOpisUbezp(FieldStack reflect)  {
            reflect.Register("OpisUbezp", "WydrKart", typeof(bool), new FieldStack.GetValue(delegate () {var val = this.OpisUbezp.Tak_Nie_P;return val;}), new FieldStack.SetValue(delegate (object val) {this.OpisUbezp.Tak_Nie_P = (bool)val;}), new FieldStack.SetValue(delegate (object val) {this.OpisUbezp.field_Tak_Nie_P = (bool)val;}), new FieldStack.IsDirty(delegate () {var val = this.OpisUbezp.isDirty_Tak_Nie_P;return val;}));
        }

        /// <summary>
        /// Returns the fixed wydrkart name even while a SetSource name is in effect, unlike
        /// GetSource, CreateTable and the write statements, which all use SourceName.
        /// </summary>
        public virtual string GetName()
        {
            return origSourceName;
        }

        /// <summary>
        /// Returns AmorSQL, the database every DataEngine in this class is opened on.
        /// </summary>
        public virtual string GetDatabase()
        {
            return databaseName;
        }

        /// <summary>
        /// Lists all 43 columns in table order, with type text matching the CREATE TABLE statement
        /// in CreateTable. Changing a column means editing this list, that statement, the Insert
        /// column list and the Update branches together. Each entry gives the SQL form of the name
        /// first and the plain name last.
        /// </summary>
        public virtual System.Collections.Generic.List<SqlColumn> GetStructure()  {
            // A new list is built on every call, so a caller can change it without affecting later
            // calls.
            var fields = new System.Collections.Generic.List<SqlColumn>();
            fields.Add(new SqlColumn("Operator", "varchar(10) not null" , "Operator"));
            fields.Add(new SqlColumn("SymbolWydr", "varchar(10) not null" , "SymbolWydr"));
            fields.Add(new SqlColumn("Nazwa", "varchar(30) not null" , "Nazwa"));
            fields.Add(new SqlColumn("CzyDomyslny", "bit not null", "CzyDomyslny"));
            fields.Add(new SqlColumn("OpisKart", "bit not null", "OpisKart"));
            fields.Add(new SqlColumn("Wymiar", "bit not null", "Wymiar"));
            // The only column whose SQL form differs from its plain name: the dot needs square
            // brackets in T-SQL, while the third argument keeps the bare Konstr. used for row view
            // lookups.
            fields.Add(new SqlColumn("[Konstr.]", "bit not null", "Konstr."));
            fields.Add(new SqlColumn("Wyposaz", "bit not null", "Wyposaz"));
            fields.Add(new SqlColumn("Inwentaryzacja", "bit not null", "Inwentaryzacja"));
            fields.Add(new SqlColumn("Powierzchnia", "bit not null", "Powierzchnia"));
            fields.Add(new SqlColumn("Kubatura", "bit not null", "Kubatura"));
            fields.Add(new SqlColumn("Pojemnosc", "bit not null", "Pojemnosc"));
            fields.Add(new SqlColumn("NazwaZakladu", "bit not null", "NazwaZakladu"));
            fields.Add(new SqlColumn("NazwaStankosz", "bit not null", "NazwaStankosz"));
            fields.Add(new SqlColumn("NazwaMatOdp", "bit not null", "NazwaMatOdp"));
            fields.Add(new SqlColumn("Dostawca", "bit not null", "Dostawca"));
            fields.Add(new SqlColumn("RodzMaj", "bit not null", "RodzMaj"));
            fields.Add(new SqlColumn("GospWyk", "bit not null", "GospWyk"));
            fields.Add(new SqlColumn("Typ", "bit not null", "Typ"));
            fields.Add(new SqlColumn("RodzajIGrupaWNP", "bit not null", "RodzajIGrupaWNP"));
            fields.Add(new SqlColumn("Sezonowosc", "bit not null", "Sezonowosc"));
            fields.Add(new SqlColumn("IloscKontMPK", "bit not null", "IloscKontMPK"));
            fields.Add(new SqlColumn("DataZakupu", "bit not null", "DataZakupu"));
            fields.Add(new SqlColumn("DataPrzychodu", "bit not null", "DataPrzychodu"));
            fields.Add(new SqlColumn("DataRozchodu", "bit not null", "DataRozchodu"));
            fields.Add(new SqlColumn("DataPrzyjDoEkspl", "bit not null", "DataPrzyjDoEkspl"));
            fields.Add(new SqlColumn("DataInwent", "bit not null", "DataInwent"));
            fields.Add(new SqlColumn("DataPrzeceny", "bit not null", "DataPrzeceny"));
            fields.Add(new SqlColumn("WartosciIUmorzenia", "bit not null", "WartosciIUmorzenia"));
            fields.Add(new SqlColumn("OdpisyFaktOgolne", "bit not null", "OdpisyFaktOgolne"));
            fields.Add(new SqlColumn("OdpisyFaktMies", "bit not null", "OdpisyFaktMies"));
            fields.Add(new SqlColumn("ParametryOdp", "bit not null", "ParametryOdp"));
            fields.Add(new SqlColumn("PotencStawki", "bit not null", "PotencStawki"));
            fields.Add(new SqlColumn("DekretKontMPK", "bit not null", "DekretKontMPK"));
            fields.Add(new SqlColumn("CzSklad", "bit not null", "CzSklad"));
            fields.Add(new SqlColumn("OpisCzSklad", "bit not null", "OpisCzSklad"));
            fields.Add(new SqlColumn("DatyCzSklad", "bit not null", "DatyCzSklad"));
            fields.Add(new SqlColumn("DokumentyArch", "bit not null", "DokumentyArch"));
            fields.Add(new SqlColumn("DokumRokuUb", "bit not null", "DokumRokuUb"));
            fields.Add(new SqlColumn("DokumRokuBiez", "bit not null", "DokumRokuBiez"));
            fields.Add(new SqlColumn("Notatnik", "bit not null", "Notatnik"));
            fields.Add(new SqlColumn("OpisPojazdu", "bit not null", "OpisPojazdu"));
            fields.Add(new SqlColumn("OpisUbezp", "bit not null", "OpisUbezp"));
            return fields;
        }

        /// <summary>
        /// True when any of the 43 holders reports a change. Because of ||, once a flag is true the
        /// remaining properties are not read at all; for example, with Operator dirty only the
        /// Operator getter is consulted.
        /// </summary>
        public virtual bool IsDirty()  {
            var dirty = false;
            dirty = dirty || this.Operator.isDirty_Operator;
            // SymbolWydr's flag is isDirty_Operator because its holder type is DataOperator.
            dirty = dirty || this.SymbolWydr.isDirty_Operator;
            dirty = dirty || this.Nazwa.isDirty_Nazwa;
            dirty = dirty || this.CzyDomyslny.isDirty_Tak_Nie_P;
            dirty = dirty || this.OpisKart.isDirty_Tak_Nie_P;
            dirty = dirty || this.Wymiar.isDirty_Tak_Nie_P;
            dirty = dirty || this.Konstr_.isDirty_Tak_Nie_P;
            dirty = dirty || this.Wyposaz.isDirty_Tak_Nie_P;
            dirty = dirty || this.Inwentaryzacja.isDirty_Tak_Nie_P;
            dirty = dirty || this.Powierzchnia.isDirty_Tak_Nie_P;
            dirty = dirty || this.Kubatura.isDirty_Tak_Nie_P;
            dirty = dirty || this.Pojemnosc.isDirty_Tak_Nie_P;
            dirty = dirty || this.NazwaZakladu.isDirty_Tak_Nie_P;
            dirty = dirty || this.NazwaStankosz.isDirty_Tak_Nie_P;
            dirty = dirty || this.NazwaMatOdp.isDirty_Tak_Nie_P;
            dirty = dirty || this.Dostawca.isDirty_Tak_Nie_P;
            dirty = dirty || this.RodzMaj.isDirty_Tak_Nie_P;
            dirty = dirty || this.GospWyk.isDirty_Tak_Nie_P;
            dirty = dirty || this.Typ.isDirty_Tak_Nie_P;
            dirty = dirty || this.RodzajIGrupaWNP.isDirty_Tak_Nie_P;
            dirty = dirty || this.Sezonowosc.isDirty_Tak_Nie_P;
            dirty = dirty || this.IloscKontMPK.isDirty_Tak_Nie_P;
            dirty = dirty || this.DataZakupu.isDirty_Tak_Nie_P;
            dirty = dirty || this.DataPrzychodu.isDirty_Tak_Nie_P;
            dirty = dirty || this.DataRozchodu.isDirty_Tak_Nie_P;
            dirty = dirty || this.DataPrzyjDoEkspl.isDirty_Tak_Nie_P;
            dirty = dirty || this.DataInwent.isDirty_Tak_Nie_P;
            dirty = dirty || this.DataPrzeceny.isDirty_Tak_Nie_P;
            dirty = dirty || this.WartosciIUmorzenia.isDirty_Tak_Nie_P;
            dirty = dirty || this.OdpisyFaktOgolne.isDirty_Tak_Nie_P;
            dirty = dirty || this.OdpisyFaktMies.isDirty_Tak_Nie_P;
            dirty = dirty || this.ParametryOdp.isDirty_Tak_Nie_P;
            dirty = dirty || this.PotencStawki.isDirty_Tak_Nie_P;
            dirty = dirty || this.DekretKontMPK.isDirty_Tak_Nie_P;
            dirty = dirty || this.CzSklad.isDirty_Tak_Nie_P;
            dirty = dirty || this.OpisCzSklad.isDirty_Tak_Nie_P;
            dirty = dirty || this.DatyCzSklad.isDirty_Tak_Nie_P;
            dirty = dirty || this.DokumentyArch.isDirty_Tak_Nie_P;
            dirty = dirty || this.DokumRokuUb.isDirty_Tak_Nie_P;
            dirty = dirty || this.DokumRokuBiez.isDirty_Tak_Nie_P;
            dirty = dirty || this.Notatnik.isDirty_Tak_Nie_P;
            dirty = dirty || this.OpisPojazdu.isDirty_Tak_Nie_P;
            dirty = dirty || this.OpisUbezp.isDirty_Tak_Nie_P;
            return dirty;
        }

        /// <summary>
        /// Clears every holder's flag without touching values or the stored key. Update leaves the
        /// flags set, so calling this after Write is what stops the next Update from resending the
        /// same columns.
        /// </summary>
        public virtual void ResetDirty()  {
            // Written through each property, so an overridden property decides which holder is
            // cleared, the same one IsDirty reads.
            this.Operator.isDirty_Operator = false;
            this.SymbolWydr.isDirty_Operator = false;
            this.Nazwa.isDirty_Nazwa = false;
            this.CzyDomyslny.isDirty_Tak_Nie_P = false;
            this.OpisKart.isDirty_Tak_Nie_P = false;
            this.Wymiar.isDirty_Tak_Nie_P = false;
            this.Konstr_.isDirty_Tak_Nie_P = false;
            this.Wyposaz.isDirty_Tak_Nie_P = false;
            this.Inwentaryzacja.isDirty_Tak_Nie_P = false;
            this.Powierzchnia.isDirty_Tak_Nie_P = false;
            this.Kubatura.isDirty_Tak_Nie_P = false;
            this.Pojemnosc.isDirty_Tak_Nie_P = false;
            this.NazwaZakladu.isDirty_Tak_Nie_P = false;
            this.NazwaStankosz.isDirty_Tak_Nie_P = false;
            this.NazwaMatOdp.isDirty_Tak_Nie_P = false;
            this.Dostawca.isDirty_Tak_Nie_P = false;
            this.RodzMaj.isDirty_Tak_Nie_P = false;
            this.GospWyk.isDirty_Tak_Nie_P = false;
            this.Typ.isDirty_Tak_Nie_P = false;
            this.RodzajIGrupaWNP.isDirty_Tak_Nie_P = false;
            this.Sezonowosc.isDirty_Tak_Nie_P = false;
            this.IloscKontMPK.isDirty_Tak_Nie_P = false;
            this.DataZakupu.isDirty_Tak_Nie_P = false;
            this.DataPrzychodu.isDirty_Tak_Nie_P = false;
            this.DataRozchodu.isDirty_Tak_Nie_P = false;
            this.DataPrzyjDoEkspl.isDirty_Tak_Nie_P = false;
            this.DataInwent.isDirty_Tak_Nie_P = false;
            this.DataPrzeceny.isDirty_Tak_Nie_P = false;
            this.WartosciIUmorzenia.isDirty_Tak_Nie_P = false;
            this.OdpisyFaktOgolne.isDirty_Tak_Nie_P = false;
            this.OdpisyFaktMies.isDirty_Tak_Nie_P = false;
            this.ParametryOdp.isDirty_Tak_Nie_P = false;
            this.PotencStawki.isDirty_Tak_Nie_P = false;
            this.DekretKontMPK.isDirty_Tak_Nie_P = false;
            this.CzSklad.isDirty_Tak_Nie_P = false;
            this.OpisCzSklad.isDirty_Tak_Nie_P = false;
            this.DatyCzSklad.isDirty_Tak_Nie_P = false;
            this.DokumentyArch.isDirty_Tak_Nie_P = false;
            this.DokumRokuUb.isDirty_Tak_Nie_P = false;
            this.DokumRokuBiez.isDirty_Tak_Nie_P = false;
            this.Notatnik.isDirty_Tak_Nie_P = false;
            this.OpisPojazdu.isDirty_Tak_Nie_P = false;
            this.OpisUbezp.isDirty_Tak_Nie_P = false;
        }

        /// <summary>
        /// Pushes a table name that every instance then uses for SQL. Calls can nest, and each must
        /// be matched by one ResetSource, since the list is static and shared across instances.
        /// </summary>
        public static void SetSource(string source)
        {
            tempSourceName.Add(source);
        }

        /// <summary>
        /// Pops the most recent name. On an empty list Count-1 is -1 and List.RemoveAt throws
        /// ArgumentOutOfRangeException, so ResetSource calls must not outnumber SetSource calls.
        /// </summary>
        public static void ResetSource()
        {
            tempSourceName.RemoveAt(tempSourceName.Count-1);
        }

        /// <summary>
        /// Stores the column list for the next GetSource call only; engines already returned keep
        /// whatever they were built with.
        /// </summary>
        public virtual void SetFields(string fields)
        {
            this.fields = fields;
        }

        /// <summary>
        /// Stores the ordering text for the next GetSource call; GetKey returns text in a form that
        /// could be passed here.
        /// </summary>
        public virtual void SetOrder(string order)
        {
            this.order = order;
        }

        /// <summary>
        /// Stores the WHERE text for GetSource, replacing any earlier filter instead of combining
        /// with it.
        /// </summary>
        public virtual void SetWhereFilter(string whereFilter)
        {
            this.whereFilter = whereFilter;
        }

        /// <summary>
        /// Builds a new DataEngine for reading the table from the current SourceName and the
        /// per-instance fields, filter and order, using whatever those hold right now, including
        /// null for any never set. Nothing is executed here.
        /// </summary>
        public virtual DataEngine GetSource()
        {
            var source = new DataEngine(databaseName, this.fields, this.SQLSafeSourceName, this.whereFilter, this.order);
            return source;
        }


        /// <summary>
        /// One key, the Operator and SymbolWydr pair. CreateTable adds the primary key only when
        /// this is above zero.
        /// </summary>
        public virtual int KeyCount()
        {
            return 1;
        }

        /// <summary>
        /// Every keyNumber gives the same text because there is one key, and normalOrder false adds
        /// DESC to both columns, so GetKey(1, false) gives "Operator DESC, SymbolWydr DESC".
        /// CreateTable splices GetKey(1, true) into the primary key clause, so the ascending form
        /// must stay a bare column list.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            var fields = new System.Collections.Generic.List<SqlColumnView>();
            if (keyNumber == 1) {
                if (normalOrder) return "Operator, SymbolWydr";
                else return "Operator DESC, SymbolWydr DESC";
            }
            if (normalOrder) return "Operator, SymbolWydr";
            else return "Operator DESC, SymbolWydr DESC";
        }

        /// <summary>
        /// Creates the table under the current SourceName if INFORMATION_SCHEMA lists no table of
        /// that name. Unless the key step is skipped, it then adds a clustered primary key on the
        /// GetKey(1, true) columns. Both statements are guarded by IF NOT EXISTS, so running this
        /// against an existing table with its key in place changes nothing.
        /// </summary>
        public virtual void CreateTable()  {
            string db = databaseName;
            // The column definitions here must match GetStructure and the Insert column list, with
            // [Konstr.] bracketed for its dot. The CREATE TABLE is spliced with the MakeSafeName
            // form of the name.
            var sourceEngine = new DataEngine(db, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + this.SQLSafeSourceName + " (Operator varchar(10) not null, SymbolWydr varchar(10) not null, Nazwa varchar(30) not null, CzyDomyslny bit not null, OpisKart bit not null, Wymiar bit not null, [Konstr.] bit not null, Wyposaz bit not null, Inwentaryzacja bit not null, Powierzchnia bit not null, Kubatura bit not null, Pojemnosc bit not null, NazwaZakladu bit not null, NazwaStankosz bit not null, NazwaMatOdp bit not null, Dostawca bit not null, RodzMaj bit not null, GospWyk bit not null, Typ bit not null, RodzajIGrupaWNP bit not null, Sezonowosc bit not null, IloscKontMPK bit not null, DataZakupu bit not null, DataPrzychodu bit not null, DataRozchodu bit not null, DataPrzyjDoEkspl bit not null, DataInwent bit not null, DataPrzeceny bit not null, WartosciIUmorzenia bit not null, OdpisyFaktOgolne bit not null, OdpisyFaktMies bit not null, ParametryOdp bit not null, PotencStawki bit not null, DekretKontMPK bit not null, CzSklad bit not null, OpisCzSklad bit not null, DatyCzSklad bit not null, DokumentyArch bit not null, DokumRokuUb bit not null, DokumRokuBiez bit not null, Notatnik bit not null, OpisPojazdu bit not null, OpisUbezp bit not null)");
            // The raw SourceName is bound here because TABLE_NAME is compared as data, while the
            // CREATE TABLE text needs the MakeSafeName form spliced in.
            sourceEngine.AddKnown("TableName", this.SourceName);
            sourceEngine.Execute();
            // PrimaryKey
            {
                // Overwritten on the next lines; its initial value is never read.
                var created = true;

                // Looks for an instance field named identity, public or not, on the runtime type.
                // This class declares none, so the check can only find one on a subclass, and
                // finding one skips the primary key step.
                var field2 = this.GetType().GetField("identity", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                created = (field2 != null);
                // The key is added only when no identity field was found, the database name is not
                // INFRA_ROB and KeyCount is above zero. With databaseName set to AmorSQL and
                // KeyCount returning 1, the field check alone decides it for this class.
                if (!created && databaseName != "INFRA_ROB" && this.KeyCount() > 0) {
                    // Reuses the same engine, and no new AddKnown comes first, so @TableName here
                    // is the value bound for the CREATE statement. The constraint name is PK_
                    // followed by SourceName, which is PK_wydrkart when no SetSource name is in
                    // effect, passed through MakeSafeName.
                    sourceEngine.SetSQL("IF NOT EXISTS (SELECT 1 CONSTRAINT_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS where TABLE_NAME=@TableName and CONSTRAINT_TYPE='PRIMARY KEY') alter table " + this.SQLSafeSourceName + " add constraint " + DataEngine.MakeSafeName("PK_" + this.SourceName) + " primary key clustered (" + this.GetKey(1, true) + ")");
                    sourceEngine.Execute();
                }
            }
        }

        /// <summary>
        /// Returns true when either half of the key is missing, and Write treats true as the signal
        /// to insert. Example: a fresh object has both halves null and gives true; after
        /// ReadIdentity on a row with both columns non-null it gives false.
        /// </summary>
        public virtual bool HasIdentity()  {
            return this.identityOperator == null || this.identitySymbolWydr == null;
        }

        // Write
        public virtual void Write()  {if (this.HasIdentity()) 
                this.Insert();
             else 
                this.Update();
        }

        /// <summary>
        /// Inserts all 43 columns from the current holder values regardless of the dirty flags,
        /// then records the holders' key as the identity so that the next Write updates this row.
        /// The dirty flags are left unchanged.
        /// </summary>
        public virtual void Insert()  {
            // Parameters are named after their columns except @Konstr, which feeds the [Konstr.]
            // column; the column and VALUES lists must stay in the same order.
            var sourceEngine = new DataEngine(databaseName, "INSERT INTO " + this.SQLSafeSourceName + " (Operator, SymbolWydr, Nazwa, CzyDomyslny, OpisKart, Wymiar, [Konstr.], Wyposaz, Inwentaryzacja, Powierzchnia, Kubatura, Pojemnosc, NazwaZakladu, NazwaStankosz, NazwaMatOdp, Dostawca, RodzMaj, GospWyk, Typ, RodzajIGrupaWNP, Sezonowosc, IloscKontMPK, DataZakupu, DataPrzychodu, DataRozchodu, DataPrzyjDoEkspl, DataInwent, DataPrzeceny, WartosciIUmorzenia, OdpisyFaktOgolne, OdpisyFaktMies, ParametryOdp, PotencStawki, DekretKontMPK, CzSklad, OpisCzSklad, DatyCzSklad, DokumentyArch, DokumRokuUb, DokumRokuBiez, Notatnik, OpisPojazdu, OpisUbezp) VALUES (@Operator, @SymbolWydr, @Nazwa, @CzyDomyslny, @OpisKart, @Wymiar, @Konstr, @Wyposaz, @Inwentaryzacja, @Powierzchnia, @Kubatura, @Pojemnosc, @NazwaZakladu, @NazwaStankosz, @NazwaMatOdp, @Dostawca, @RodzMaj, @GospWyk, @Typ, @RodzajIGrupaWNP, @Sezonowosc, @IloscKontMPK, @DataZakupu, @DataPrzychodu, @DataRozchodu, @DataPrzyjDoEkspl, @DataInwent, @DataPrzeceny, @WartosciIUmorzenia, @OdpisyFaktOgolne, @OdpisyFaktMies, @ParametryOdp, @PotencStawki, @DekretKontMPK, @CzSklad, @OpisCzSklad, @DatyCzSklad, @DokumentyArch, @DokumRokuUb, @DokumRokuBiez, @Notatnik, @OpisPojazdu, @OpisUbezp); SELECT SCOPE_IDENTITY();");
            // Strings go through StringToDbString and flags through BooleanToDbBit, the same
            // conversions the Prepare methods expose.
            sourceEngine.AddKnown("Operator", Storage.StringToDbString(this.Operator.Operator));
            sourceEngine.AddKnown("SymbolWydr", Storage.StringToDbString(this.SymbolWydr.Operator));
            sourceEngine.AddKnown("Nazwa", Storage.StringToDbString(this.Nazwa.Nazwa));
            sourceEngine.AddKnown("CzyDomyslny", Storage.BooleanToDbBit(this.CzyDomyslny.Tak_Nie_P));
            sourceEngine.AddKnown("OpisKart", Storage.BooleanToDbBit(this.OpisKart.Tak_Nie_P));
            sourceEngine.AddKnown("Wymiar", Storage.BooleanToDbBit(this.Wymiar.Tak_Nie_P));
            // The parameter name has no dot, matching @Konstr in the VALUES list, while the column
            // list uses [Konstr.].
            sourceEngine.AddKnown("Konstr", Storage.BooleanToDbBit(this.Konstr_.Tak_Nie_P));
            sourceEngine.AddKnown("Wyposaz", Storage.BooleanToDbBit(this.Wyposaz.Tak_Nie_P));
            sourceEngine.AddKnown("Inwentaryzacja", Storage.BooleanToDbBit(this.Inwentaryzacja.Tak_Nie_P));
            sourceEngine.AddKnown("Powierzchnia", Storage.BooleanToDbBit(this.Powierzchnia.Tak_Nie_P));
            sourceEngine.AddKnown("Kubatura", Storage.BooleanToDbBit(this.Kubatura.Tak_Nie_P));
            sourceEngine.AddKnown("Pojemnosc", Storage.BooleanToDbBit(this.Pojemnosc.Tak_Nie_P));
            sourceEngine.AddKnown("NazwaZakladu", Storage.BooleanToDbBit(this.NazwaZakladu.Tak_Nie_P));
            sourceEngine.AddKnown("NazwaStankosz", Storage.BooleanToDbBit(this.NazwaStankosz.Tak_Nie_P));
            sourceEngine.AddKnown("NazwaMatOdp", Storage.BooleanToDbBit(this.NazwaMatOdp.Tak_Nie_P));
            sourceEngine.AddKnown("Dostawca", Storage.BooleanToDbBit(this.Dostawca.Tak_Nie_P));
            sourceEngine.AddKnown("RodzMaj", Storage.BooleanToDbBit(this.RodzMaj.Tak_Nie_P));
            sourceEngine.AddKnown("GospWyk", Storage.BooleanToDbBit(this.GospWyk.Tak_Nie_P));
            sourceEngine.AddKnown("Typ", Storage.BooleanToDbBit(this.Typ.Tak_Nie_P));
            sourceEngine.AddKnown("RodzajIGrupaWNP", Storage.BooleanToDbBit(this.RodzajIGrupaWNP.Tak_Nie_P));
            sourceEngine.AddKnown("Sezonowosc", Storage.BooleanToDbBit(this.Sezonowosc.Tak_Nie_P));
            sourceEngine.AddKnown("IloscKontMPK", Storage.BooleanToDbBit(this.IloscKontMPK.Tak_Nie_P));
            sourceEngine.AddKnown("DataZakupu", Storage.BooleanToDbBit(this.DataZakupu.Tak_Nie_P));
            sourceEngine.AddKnown("DataPrzychodu", Storage.BooleanToDbBit(this.DataPrzychodu.Tak_Nie_P));
            sourceEngine.AddKnown("DataRozchodu", Storage.BooleanToDbBit(this.DataRozchodu.Tak_Nie_P));
            sourceEngine.AddKnown("DataPrzyjDoEkspl", Storage.BooleanToDbBit(this.DataPrzyjDoEkspl.Tak_Nie_P));
            sourceEngine.AddKnown("DataInwent", Storage.BooleanToDbBit(this.DataInwent.Tak_Nie_P));
            sourceEngine.AddKnown("DataPrzeceny", Storage.BooleanToDbBit(this.DataPrzeceny.Tak_Nie_P));
            sourceEngine.AddKnown("WartosciIUmorzenia", Storage.BooleanToDbBit(this.WartosciIUmorzenia.Tak_Nie_P));
            sourceEngine.AddKnown("OdpisyFaktOgolne", Storage.BooleanToDbBit(this.OdpisyFaktOgolne.Tak_Nie_P));
            sourceEngine.AddKnown("OdpisyFaktMies", Storage.BooleanToDbBit(this.OdpisyFaktMies.Tak_Nie_P));
            sourceEngine.AddKnown("ParametryOdp", Storage.BooleanToDbBit(this.ParametryOdp.Tak_Nie_P));
            sourceEngine.AddKnown("PotencStawki", Storage.BooleanToDbBit(this.PotencStawki.Tak_Nie_P));
            sourceEngine.AddKnown("DekretKontMPK", Storage.BooleanToDbBit(this.DekretKontMPK.Tak_Nie_P));
            sourceEngine.AddKnown("CzSklad", Storage.BooleanToDbBit(this.CzSklad.Tak_Nie_P));
            sourceEngine.AddKnown("OpisCzSklad", Storage.BooleanToDbBit(this.OpisCzSklad.Tak_Nie_P));
            sourceEngine.AddKnown("DatyCzSklad", Storage.BooleanToDbBit(this.DatyCzSklad.Tak_Nie_P));
            sourceEngine.AddKnown("DokumentyArch", Storage.BooleanToDbBit(this.DokumentyArch.Tak_Nie_P));
            sourceEngine.AddKnown("DokumRokuUb", Storage.BooleanToDbBit(this.DokumRokuUb.Tak_Nie_P));
            sourceEngine.AddKnown("DokumRokuBiez", Storage.BooleanToDbBit(this.DokumRokuBiez.Tak_Nie_P));
            sourceEngine.AddKnown("Notatnik", Storage.BooleanToDbBit(this.Notatnik.Tak_Nie_P));
            sourceEngine.AddKnown("OpisPojazdu", Storage.BooleanToDbBit(this.OpisPojazdu.Tak_Nie_P));
            sourceEngine.AddKnown("OpisUbezp", Storage.BooleanToDbBit(this.OpisUbezp.Tak_Nie_P));
            // InsertWithRead
            sourceEngine.InitSource();
            // Runs only after InitSource returns, so an insert that throws leaves the identity
            // null and the next Write tries Insert again.
            this.UpdateIdentity();
        }

        /// <summary>
        /// Sends an UPDATE with only the columns whose dirty flag is set, finds the row by the
        /// stored identity pair, and mirrors each sent value into the kept row view. With nothing
        /// dirty no statement runs, and the identity stays as it was.
        /// </summary>
        public virtual void Update()  {
            // The engine is created before the identity check and gathers one parameter per dirty
            // column as the branches run; its SQL is set only at the end, once the SET list is
            // known.
            DataEngine sourceEngine = new DataEngine(databaseName);
            // Without a stored key there is no WHERE target, so the method returns without sending
            // anything; Write never reaches this case because it sends a missing key to Insert.
            if (this.identityOperator == null || this.identitySymbolWydr == null) {
                return;
            }
            // Builds the SET clause, with a comma before every entry except the first; for
            // example, with Nazwa and Typ dirty it becomes "Nazwa=@Nazwa, Typ=@Typ".
            var fields = new System.Text.StringBuilder();
            // Key columns can be updated too: the new value goes into SET while the WHERE below
            // still uses the old identity.
            if (this.Operator.isDirty_Operator) {
                var val = Storage.StringToDbString(this.Operator.Operator);
                sourceEngine.AddKnown("Operator", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Operator=@Operator");
                // The row view gets the same converted value sent to the database, keeping the
                // kept row in step without a reload; this happens only when ReadIdentity supplied
                // a row.
                if (this.dataRowView != null) {
                    this.dataRowView["Operator"] = val;
                }
            }
            // SymbolWydr's value and flag sit in the holder's Operator members, but the column,
            // parameter and row view name are SymbolWydr.
            if (this.SymbolWydr.isDirty_Operator) {
                var val = Storage.StringToDbString(this.SymbolWydr.Operator);
                sourceEngine.AddKnown("SymbolWydr", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("SymbolWydr=@SymbolWydr");
                if (this.dataRowView != null) {
                    this.dataRowView["SymbolWydr"] = val;
                }
            }
            if (this.Nazwa.isDirty_Nazwa) {
                var val = Storage.StringToDbString(this.Nazwa.Nazwa);
                sourceEngine.AddKnown("Nazwa", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Nazwa=@Nazwa");
                if (this.dataRowView != null) {
                    this.dataRowView["Nazwa"] = val;
                }
            }
            // Flag columns follow the same pattern, converting with BooleanToDbBit.
            if (this.CzyDomyslny.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.CzyDomyslny.Tak_Nie_P);
                sourceEngine.AddKnown("CzyDomyslny", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("CzyDomyslny=@CzyDomyslny");
                if (this.dataRowView != null) {
                    this.dataRowView["CzyDomyslny"] = val;
                }
            }
            if (this.OpisKart.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.OpisKart.Tak_Nie_P);
                sourceEngine.AddKnown("OpisKart", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OpisKart=@OpisKart");
                if (this.dataRowView != null) {
                    this.dataRowView["OpisKart"] = val;
                }
            }
            if (this.Wymiar.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Wymiar.Tak_Nie_P);
                sourceEngine.AddKnown("Wymiar", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Wymiar=@Wymiar");
                if (this.dataRowView != null) {
                    this.dataRowView["Wymiar"] = val;
                }
            }
            // Three spellings of one column: the SET entry is [Konstr.], the parameter is Konstr,
            // and the row view column is Konstr. with the dot.
            if (this.Konstr_.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Konstr_.Tak_Nie_P);
                sourceEngine.AddKnown("Konstr", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("[Konstr.]=@Konstr");
                if (this.dataRowView != null) {
                    this.dataRowView["Konstr."] = val;
                }
            }
            if (this.Wyposaz.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Wyposaz.Tak_Nie_P);
                sourceEngine.AddKnown("Wyposaz", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Wyposaz=@Wyposaz");
                if (this.dataRowView != null) {
                    this.dataRowView["Wyposaz"] = val;
                }
            }
            if (this.Inwentaryzacja.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Inwentaryzacja.Tak_Nie_P);
                sourceEngine.AddKnown("Inwentaryzacja", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Inwentaryzacja=@Inwentaryzacja");
                if (this.dataRowView != null) {
                    this.dataRowView["Inwentaryzacja"] = val;
                }
            }
            if (this.Powierzchnia.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Powierzchnia.Tak_Nie_P);
                sourceEngine.AddKnown("Powierzchnia", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Powierzchnia=@Powierzchnia");
                if (this.dataRowView != null) {
                    this.dataRowView["Powierzchnia"] = val;
                }
            }
            if (this.Kubatura.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Kubatura.Tak_Nie_P);
                sourceEngine.AddKnown("Kubatura", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Kubatura=@Kubatura");
                if (this.dataRowView != null) {
                    this.dataRowView["Kubatura"] = val;
                }
            }
            if (this.Pojemnosc.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Pojemnosc.Tak_Nie_P);
                sourceEngine.AddKnown("Pojemnosc", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Pojemnosc=@Pojemnosc");
                if (this.dataRowView != null) {
                    this.dataRowView["Pojemnosc"] = val;
                }
            }
            if (this.NazwaZakladu.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.NazwaZakladu.Tak_Nie_P);
                sourceEngine.AddKnown("NazwaZakladu", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("NazwaZakladu=@NazwaZakladu");
                if (this.dataRowView != null) {
                    this.dataRowView["NazwaZakladu"] = val;
                }
            }
            if (this.NazwaStankosz.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.NazwaStankosz.Tak_Nie_P);
                sourceEngine.AddKnown("NazwaStankosz", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("NazwaStankosz=@NazwaStankosz");
                if (this.dataRowView != null) {
                    this.dataRowView["NazwaStankosz"] = val;
                }
            }
            if (this.NazwaMatOdp.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.NazwaMatOdp.Tak_Nie_P);
                sourceEngine.AddKnown("NazwaMatOdp", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("NazwaMatOdp=@NazwaMatOdp");
                if (this.dataRowView != null) {
                    this.dataRowView["NazwaMatOdp"] = val;
                }
            }
            if (this.Dostawca.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Dostawca.Tak_Nie_P);
                sourceEngine.AddKnown("Dostawca", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Dostawca=@Dostawca");
                if (this.dataRowView != null) {
                    this.dataRowView["Dostawca"] = val;
                }
            }
            if (this.RodzMaj.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.RodzMaj.Tak_Nie_P);
                sourceEngine.AddKnown("RodzMaj", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RodzMaj=@RodzMaj");
                if (this.dataRowView != null) {
                    this.dataRowView["RodzMaj"] = val;
                }
            }
            if (this.GospWyk.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.GospWyk.Tak_Nie_P);
                sourceEngine.AddKnown("GospWyk", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("GospWyk=@GospWyk");
                if (this.dataRowView != null) {
                    this.dataRowView["GospWyk"] = val;
                }
            }
            if (this.Typ.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Typ.Tak_Nie_P);
                sourceEngine.AddKnown("Typ", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Typ=@Typ");
                if (this.dataRowView != null) {
                    this.dataRowView["Typ"] = val;
                }
            }
            if (this.RodzajIGrupaWNP.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.RodzajIGrupaWNP.Tak_Nie_P);
                sourceEngine.AddKnown("RodzajIGrupaWNP", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("RodzajIGrupaWNP=@RodzajIGrupaWNP");
                if (this.dataRowView != null) {
                    this.dataRowView["RodzajIGrupaWNP"] = val;
                }
            }
            if (this.Sezonowosc.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Sezonowosc.Tak_Nie_P);
                sourceEngine.AddKnown("Sezonowosc", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Sezonowosc=@Sezonowosc");
                if (this.dataRowView != null) {
                    this.dataRowView["Sezonowosc"] = val;
                }
            }
            if (this.IloscKontMPK.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.IloscKontMPK.Tak_Nie_P);
                sourceEngine.AddKnown("IloscKontMPK", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("IloscKontMPK=@IloscKontMPK");
                if (this.dataRowView != null) {
                    this.dataRowView["IloscKontMPK"] = val;
                }
            }
            if (this.DataZakupu.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DataZakupu.Tak_Nie_P);
                sourceEngine.AddKnown("DataZakupu", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataZakupu=@DataZakupu");
                if (this.dataRowView != null) {
                    this.dataRowView["DataZakupu"] = val;
                }
            }
            if (this.DataPrzychodu.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DataPrzychodu.Tak_Nie_P);
                sourceEngine.AddKnown("DataPrzychodu", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataPrzychodu=@DataPrzychodu");
                if (this.dataRowView != null) {
                    this.dataRowView["DataPrzychodu"] = val;
                }
            }
            if (this.DataRozchodu.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DataRozchodu.Tak_Nie_P);
                sourceEngine.AddKnown("DataRozchodu", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataRozchodu=@DataRozchodu");
                if (this.dataRowView != null) {
                    this.dataRowView["DataRozchodu"] = val;
                }
            }
            if (this.DataPrzyjDoEkspl.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DataPrzyjDoEkspl.Tak_Nie_P);
                sourceEngine.AddKnown("DataPrzyjDoEkspl", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataPrzyjDoEkspl=@DataPrzyjDoEkspl");
                if (this.dataRowView != null) {
                    this.dataRowView["DataPrzyjDoEkspl"] = val;
                }
            }
            if (this.DataInwent.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DataInwent.Tak_Nie_P);
                sourceEngine.AddKnown("DataInwent", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataInwent=@DataInwent");
                if (this.dataRowView != null) {
                    this.dataRowView["DataInwent"] = val;
                }
            }
            if (this.DataPrzeceny.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DataPrzeceny.Tak_Nie_P);
                sourceEngine.AddKnown("DataPrzeceny", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DataPrzeceny=@DataPrzeceny");
                if (this.dataRowView != null) {
                    this.dataRowView["DataPrzeceny"] = val;
                }
            }
            if (this.WartosciIUmorzenia.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.WartosciIUmorzenia.Tak_Nie_P);
                sourceEngine.AddKnown("WartosciIUmorzenia", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("WartosciIUmorzenia=@WartosciIUmorzenia");
                if (this.dataRowView != null) {
                    this.dataRowView["WartosciIUmorzenia"] = val;
                }
            }
            if (this.OdpisyFaktOgolne.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.OdpisyFaktOgolne.Tak_Nie_P);
                sourceEngine.AddKnown("OdpisyFaktOgolne", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OdpisyFaktOgolne=@OdpisyFaktOgolne");
                if (this.dataRowView != null) {
                    this.dataRowView["OdpisyFaktOgolne"] = val;
                }
            }
            if (this.OdpisyFaktMies.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.OdpisyFaktMies.Tak_Nie_P);
                sourceEngine.AddKnown("OdpisyFaktMies", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OdpisyFaktMies=@OdpisyFaktMies");
                if (this.dataRowView != null) {
                    this.dataRowView["OdpisyFaktMies"] = val;
                }
            }
            if (this.ParametryOdp.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.ParametryOdp.Tak_Nie_P);
                sourceEngine.AddKnown("ParametryOdp", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("ParametryOdp=@ParametryOdp");
                if (this.dataRowView != null) {
                    this.dataRowView["ParametryOdp"] = val;
                }
            }
            if (this.PotencStawki.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.PotencStawki.Tak_Nie_P);
                sourceEngine.AddKnown("PotencStawki", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("PotencStawki=@PotencStawki");
                if (this.dataRowView != null) {
                    this.dataRowView["PotencStawki"] = val;
                }
            }
            if (this.DekretKontMPK.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DekretKontMPK.Tak_Nie_P);
                sourceEngine.AddKnown("DekretKontMPK", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DekretKontMPK=@DekretKontMPK");
                if (this.dataRowView != null) {
                    this.dataRowView["DekretKontMPK"] = val;
                }
            }
            if (this.CzSklad.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.CzSklad.Tak_Nie_P);
                sourceEngine.AddKnown("CzSklad", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("CzSklad=@CzSklad");
                if (this.dataRowView != null) {
                    this.dataRowView["CzSklad"] = val;
                }
            }
            if (this.OpisCzSklad.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.OpisCzSklad.Tak_Nie_P);
                sourceEngine.AddKnown("OpisCzSklad", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OpisCzSklad=@OpisCzSklad");
                if (this.dataRowView != null) {
                    this.dataRowView["OpisCzSklad"] = val;
                }
            }
            if (this.DatyCzSklad.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DatyCzSklad.Tak_Nie_P);
                sourceEngine.AddKnown("DatyCzSklad", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DatyCzSklad=@DatyCzSklad");
                if (this.dataRowView != null) {
                    this.dataRowView["DatyCzSklad"] = val;
                }
            }
            if (this.DokumentyArch.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DokumentyArch.Tak_Nie_P);
                sourceEngine.AddKnown("DokumentyArch", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DokumentyArch=@DokumentyArch");
                if (this.dataRowView != null) {
                    this.dataRowView["DokumentyArch"] = val;
                }
            }
            if (this.DokumRokuUb.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DokumRokuUb.Tak_Nie_P);
                sourceEngine.AddKnown("DokumRokuUb", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DokumRokuUb=@DokumRokuUb");
                if (this.dataRowView != null) {
                    this.dataRowView["DokumRokuUb"] = val;
                }
            }
            if (this.DokumRokuBiez.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.DokumRokuBiez.Tak_Nie_P);
                sourceEngine.AddKnown("DokumRokuBiez", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("DokumRokuBiez=@DokumRokuBiez");
                if (this.dataRowView != null) {
                    this.dataRowView["DokumRokuBiez"] = val;
                }
            }
            if (this.Notatnik.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.Notatnik.Tak_Nie_P);
                sourceEngine.AddKnown("Notatnik", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("Notatnik=@Notatnik");
                if (this.dataRowView != null) {
                    this.dataRowView["Notatnik"] = val;
                }
            }
            if (this.OpisPojazdu.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.OpisPojazdu.Tak_Nie_P);
                sourceEngine.AddKnown("OpisPojazdu", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OpisPojazdu=@OpisPojazdu");
                if (this.dataRowView != null) {
                    this.dataRowView["OpisPojazdu"] = val;
                }
            }
            if (this.OpisUbezp.isDirty_Tak_Nie_P) {
                var val = Storage.BooleanToDbBit(this.OpisUbezp.Tak_Nie_P);
                sourceEngine.AddKnown("OpisUbezp", val);
                if (fields.Length > 0) fields.Append(", ");
                fields.Append("OpisUbezp=@OpisUbezp");
                if (this.dataRowView != null) {
                    this.dataRowView["OpisUbezp"] = val;
                }
            }
            // A zero length means no flag was set, so no statement is sent and neither the
            // identity nor the row view changes.
            if (fields.Length > 0) {
                // The key parameters are named KeyOperator and KeySymbolWydr so they do not clash
                // with @Operator and @SymbolWydr, which are already bound for the SET clause when
                // a key column changed.
                sourceEngine.AddKnown("KeyOperator", Storage.StringToDbString(this.identityOperator));
                sourceEngine.AddKnown("KeySymbolWydr", Storage.StringToDbString(this.identitySymbolWydr));
                // Example: with identity ("A","B") and SymbolWydr changed to "C", this sends SET
                // SymbolWydr=@SymbolWydr WHERE Operator=@KeyOperator AND SymbolWydr=@KeySymbolWydr
                // with @KeySymbolWydr set to "B", moving the row to the key ("A","C").
                sourceEngine.SetSQL("UPDATE " + this.SQLSafeSourceName + " SET " + fields + " WHERE Operator=@KeyOperator AND SymbolWydr=@KeySymbolWydr");
                sourceEngine.Execute();
                // In that example the identity becomes ("A","C"), so the next Update targets the
                // row under its new key. The dirty flags stay set.
                this.UpdateIdentity();
            }
        }

        /// <summary>
        /// Deletes the row named by the stored identity, not by the current holder values, so a key
        /// edited but not yet written has no effect here. The identity, row view and holders are
        /// left as they were.
        /// </summary>
        public virtual void Delete()  {DataEngine sourceEngine = new DataEngine(databaseName);
            var fields = new System.Text.StringBuilder();sourceEngine.AddKnown("KeyOperator", Storage.StringToDbString(this.identityOperator));
            sourceEngine.AddKnown("KeySymbolWydr", Storage.StringToDbString(this.identitySymbolWydr));
            // Same WHERE shape and parameter names as Update, with the key values converted by
            // StringToDbString.
            sourceEngine.SetSQL("DELETE FROM " + this.SQLSafeSourceName + " WHERE Operator=@KeyOperator AND SymbolWydr=@KeySymbolWydr");
                                        sourceEngine.Execute();}

        /// <summary>
        /// Holder instances are created once with the object and never replaced by this class; all
        /// access goes through the virtual properties above.
        /// </summary>
        private DataOperator data_Operator = new DataOperator();
        /// <summary>
        /// SymbolWydr reuses the DataOperator type, which is why its members carry Operator names.
        /// </summary>
        private DataOperator data_SymbolWydr = new DataOperator();
        /// <summary>
        /// The only DataNazwa holder, backing the varchar(30) column.
        /// </summary>
        private DataNazwa data_Nazwa = new DataNazwa();
        /// <summary>
        /// The 40 DataTak_Nie_P holders from here down back the bit not null flag columns, in the
        /// same order as GetStructure.
        /// </summary>
        private DataTak_Nie_P data_CzyDomyslny = new DataTak_Nie_P();
        private DataTak_Nie_P data_OpisKart = new DataTak_Nie_P();
        private DataTak_Nie_P data_Wymiar = new DataTak_Nie_P();
        private DataTak_Nie_P data_Konstr_ = new DataTak_Nie_P();
        private DataTak_Nie_P data_Wyposaz = new DataTak_Nie_P();
        private DataTak_Nie_P data_Inwentaryzacja = new DataTak_Nie_P();
        private DataTak_Nie_P data_Powierzchnia = new DataTak_Nie_P();
        private DataTak_Nie_P data_Kubatura = new DataTak_Nie_P();
        private DataTak_Nie_P data_Pojemnosc = new DataTak_Nie_P();
        private DataTak_Nie_P data_NazwaZakladu = new DataTak_Nie_P();
        private DataTak_Nie_P data_NazwaStankosz = new DataTak_Nie_P();
        private DataTak_Nie_P data_NazwaMatOdp = new DataTak_Nie_P();
        private DataTak_Nie_P data_Dostawca = new DataTak_Nie_P();
        private DataTak_Nie_P data_RodzMaj = new DataTak_Nie_P();
        private DataTak_Nie_P data_GospWyk = new DataTak_Nie_P();
        private DataTak_Nie_P data_Typ = new DataTak_Nie_P();
        private DataTak_Nie_P data_RodzajIGrupaWNP = new DataTak_Nie_P();
        private DataTak_Nie_P data_Sezonowosc = new DataTak_Nie_P();
        private DataTak_Nie_P data_IloscKontMPK = new DataTak_Nie_P();
        private DataTak_Nie_P data_DataZakupu = new DataTak_Nie_P();
        private DataTak_Nie_P data_DataPrzychodu = new DataTak_Nie_P();
        private DataTak_Nie_P data_DataRozchodu = new DataTak_Nie_P();
        private DataTak_Nie_P data_DataPrzyjDoEkspl = new DataTak_Nie_P();
        private DataTak_Nie_P data_DataInwent = new DataTak_Nie_P();
        private DataTak_Nie_P data_DataPrzeceny = new DataTak_Nie_P();
        private DataTak_Nie_P data_WartosciIUmorzenia = new DataTak_Nie_P();
        private DataTak_Nie_P data_OdpisyFaktOgolne = new DataTak_Nie_P();
        private DataTak_Nie_P data_OdpisyFaktMies = new DataTak_Nie_P();
        private DataTak_Nie_P data_ParametryOdp = new DataTak_Nie_P();
        private DataTak_Nie_P data_PotencStawki = new DataTak_Nie_P();
        private DataTak_Nie_P data_DekretKontMPK = new DataTak_Nie_P();
        private DataTak_Nie_P data_CzSklad = new DataTak_Nie_P();
        private DataTak_Nie_P data_OpisCzSklad = new DataTak_Nie_P();
        private DataTak_Nie_P data_DatyCzSklad = new DataTak_Nie_P();
        private DataTak_Nie_P data_DokumentyArch = new DataTak_Nie_P();
        private DataTak_Nie_P data_DokumRokuUb = new DataTak_Nie_P();
        private DataTak_Nie_P data_DokumRokuBiez = new DataTak_Nie_P();
        private DataTak_Nie_P data_Notatnik = new DataTak_Nie_P();
        private DataTak_Nie_P data_OpisPojazdu = new DataTak_Nie_P();
        private DataTak_Nie_P data_OpisUbezp = new DataTak_Nie_P();

        /// <summary>
        /// Static and shared: the database for every DataEngine here and the value GetDatabase
        /// returns. CreateTable compares it with INFRA_ROB before adding the key.
        /// </summary>
        private static string databaseName = "AmorSQL";

        /// <summary>
        /// Default table name, returned by GetName and used by SourceName when no SetSource name is
        /// on the stack.
        /// </summary>
        private static string origSourceName = "wydrkart";

        /// <summary>
        /// Static stack of override names shared by all instances: SetSource appends, ResetSource
        /// removes the last, and SourceName reads the last. An empty stack means the default name
        /// is in effect.
        /// </summary>
        private static System.Collections.Generic.List<string> tempSourceName = new System.Collections.Generic.List<string>();
    }
}
