// Table 'F03_Nowe' (the F-03 statement's amounts kept per year and plant range): written from the
// callers Wczytaj_domyslne and Zapisz_domyslne of PlusF03_Nowy_AK_W, in the layout of the other
// Table* classes: id_num, the key Klucz (year and the two plants, 10 characters) and the 62 amounts
// _1.._62.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using KMPRuntime.Lang;
using KMPRuntime.Database;

namespace RalsaDex
{
    public class TableF03_Nowe : ISqlTable
    {
        private static string databaseName = "AmorSQL";
        private static string origSourceName = "F03_Nowe";
        private static List<string> tempSourceName = new List<string>();
        private string SourceName { get { return tempSourceName.Count > 0 ? tempSourceName[0] : origSourceName; } }
        private string SQLSafeSourceName { get { return DataEngine.MakeSafeName(SourceName); } }
        private string whereFilter = null;
        private string fields = null;
        private string order = null;
        private DataRowView dataRowView = null;
        private int identity = 0;

        private const string format_Klucz = "XXXXXXXXXX";
        public string field_Klucz = Language.ZeroStr("", format_Klucz);
        public bool isDirty_Klucz;
        public event EventHandler eventUpdate_Klucz;
        public virtual string FormatKlucz { get { return format_Klucz; } }
        public virtual string Klucz
        {
            get { return field_Klucz; }
            set { if (field_Klucz != Language.ZeroStr(value, format_Klucz)) { field_Klucz = Language.ZeroStr(value, format_Klucz); isDirty_Klucz = true; if (eventUpdate_Klucz != null) eventUpdate_Klucz(this, null); } }
        }
        private DataS_Kwota data_1 = new DataS_Kwota();
        public virtual DataS_Kwota _1 { get { return data_1; } }
        private DataS_Kwota data_2 = new DataS_Kwota();
        public virtual DataS_Kwota _2 { get { return data_2; } }
        private DataS_Kwota data_3 = new DataS_Kwota();
        public virtual DataS_Kwota _3 { get { return data_3; } }
        private DataS_Kwota data_4 = new DataS_Kwota();
        public virtual DataS_Kwota _4 { get { return data_4; } }
        private DataS_Kwota data_5 = new DataS_Kwota();
        public virtual DataS_Kwota _5 { get { return data_5; } }
        private DataS_Kwota data_6 = new DataS_Kwota();
        public virtual DataS_Kwota _6 { get { return data_6; } }
        private DataS_Kwota data_7 = new DataS_Kwota();
        public virtual DataS_Kwota _7 { get { return data_7; } }
        private DataS_Kwota data_8 = new DataS_Kwota();
        public virtual DataS_Kwota _8 { get { return data_8; } }
        private DataS_Kwota data_9 = new DataS_Kwota();
        public virtual DataS_Kwota _9 { get { return data_9; } }
        private DataS_Kwota data_10 = new DataS_Kwota();
        public virtual DataS_Kwota _10 { get { return data_10; } }
        private DataS_Kwota data_11 = new DataS_Kwota();
        public virtual DataS_Kwota _11 { get { return data_11; } }
        private DataS_Kwota data_12 = new DataS_Kwota();
        public virtual DataS_Kwota _12 { get { return data_12; } }
        private DataS_Kwota data_13 = new DataS_Kwota();
        public virtual DataS_Kwota _13 { get { return data_13; } }
        private DataS_Kwota data_14 = new DataS_Kwota();
        public virtual DataS_Kwota _14 { get { return data_14; } }
        private DataS_Kwota data_15 = new DataS_Kwota();
        public virtual DataS_Kwota _15 { get { return data_15; } }
        private DataS_Kwota data_16 = new DataS_Kwota();
        public virtual DataS_Kwota _16 { get { return data_16; } }
        private DataS_Kwota data_17 = new DataS_Kwota();
        public virtual DataS_Kwota _17 { get { return data_17; } }
        private DataS_Kwota data_18 = new DataS_Kwota();
        public virtual DataS_Kwota _18 { get { return data_18; } }
        private DataS_Kwota data_19 = new DataS_Kwota();
        public virtual DataS_Kwota _19 { get { return data_19; } }
        private DataS_Kwota data_20 = new DataS_Kwota();
        public virtual DataS_Kwota _20 { get { return data_20; } }
        private DataS_Kwota data_21 = new DataS_Kwota();
        public virtual DataS_Kwota _21 { get { return data_21; } }
        private DataS_Kwota data_22 = new DataS_Kwota();
        public virtual DataS_Kwota _22 { get { return data_22; } }
        private DataS_Kwota data_23 = new DataS_Kwota();
        public virtual DataS_Kwota _23 { get { return data_23; } }
        private DataS_Kwota data_24 = new DataS_Kwota();
        public virtual DataS_Kwota _24 { get { return data_24; } }
        private DataS_Kwota data_25 = new DataS_Kwota();
        public virtual DataS_Kwota _25 { get { return data_25; } }
        private DataS_Kwota data_26 = new DataS_Kwota();
        public virtual DataS_Kwota _26 { get { return data_26; } }
        private DataS_Kwota data_27 = new DataS_Kwota();
        public virtual DataS_Kwota _27 { get { return data_27; } }
        private DataS_Kwota data_28 = new DataS_Kwota();
        public virtual DataS_Kwota _28 { get { return data_28; } }
        private DataS_Kwota data_29 = new DataS_Kwota();
        public virtual DataS_Kwota _29 { get { return data_29; } }
        private DataS_Kwota data_30 = new DataS_Kwota();
        public virtual DataS_Kwota _30 { get { return data_30; } }
        private DataS_Kwota data_31 = new DataS_Kwota();
        public virtual DataS_Kwota _31 { get { return data_31; } }
        private DataS_Kwota data_32 = new DataS_Kwota();
        public virtual DataS_Kwota _32 { get { return data_32; } }
        private DataS_Kwota data_33 = new DataS_Kwota();
        public virtual DataS_Kwota _33 { get { return data_33; } }
        private DataS_Kwota data_34 = new DataS_Kwota();
        public virtual DataS_Kwota _34 { get { return data_34; } }
        private DataS_Kwota data_35 = new DataS_Kwota();
        public virtual DataS_Kwota _35 { get { return data_35; } }
        private DataS_Kwota data_36 = new DataS_Kwota();
        public virtual DataS_Kwota _36 { get { return data_36; } }
        private DataS_Kwota data_37 = new DataS_Kwota();
        public virtual DataS_Kwota _37 { get { return data_37; } }
        private DataS_Kwota data_38 = new DataS_Kwota();
        public virtual DataS_Kwota _38 { get { return data_38; } }
        private DataS_Kwota data_39 = new DataS_Kwota();
        public virtual DataS_Kwota _39 { get { return data_39; } }
        private DataS_Kwota data_40 = new DataS_Kwota();
        public virtual DataS_Kwota _40 { get { return data_40; } }
        private DataS_Kwota data_41 = new DataS_Kwota();
        public virtual DataS_Kwota _41 { get { return data_41; } }
        private DataS_Kwota data_42 = new DataS_Kwota();
        public virtual DataS_Kwota _42 { get { return data_42; } }
        private DataS_Kwota data_43 = new DataS_Kwota();
        public virtual DataS_Kwota _43 { get { return data_43; } }
        private DataS_Kwota data_44 = new DataS_Kwota();
        public virtual DataS_Kwota _44 { get { return data_44; } }
        private DataS_Kwota data_45 = new DataS_Kwota();
        public virtual DataS_Kwota _45 { get { return data_45; } }
        private DataS_Kwota data_46 = new DataS_Kwota();
        public virtual DataS_Kwota _46 { get { return data_46; } }
        private DataS_Kwota data_47 = new DataS_Kwota();
        public virtual DataS_Kwota _47 { get { return data_47; } }
        private DataS_Kwota data_48 = new DataS_Kwota();
        public virtual DataS_Kwota _48 { get { return data_48; } }
        private DataS_Kwota data_49 = new DataS_Kwota();
        public virtual DataS_Kwota _49 { get { return data_49; } }
        private DataS_Kwota data_50 = new DataS_Kwota();
        public virtual DataS_Kwota _50 { get { return data_50; } }
        private DataS_Kwota data_51 = new DataS_Kwota();
        public virtual DataS_Kwota _51 { get { return data_51; } }
        private DataS_Kwota data_52 = new DataS_Kwota();
        public virtual DataS_Kwota _52 { get { return data_52; } }
        private DataS_Kwota data_53 = new DataS_Kwota();
        public virtual DataS_Kwota _53 { get { return data_53; } }
        private DataS_Kwota data_54 = new DataS_Kwota();
        public virtual DataS_Kwota _54 { get { return data_54; } }
        private DataS_Kwota data_55 = new DataS_Kwota();
        public virtual DataS_Kwota _55 { get { return data_55; } }
        private DataS_Kwota data_56 = new DataS_Kwota();
        public virtual DataS_Kwota _56 { get { return data_56; } }
        private DataS_Kwota data_57 = new DataS_Kwota();
        public virtual DataS_Kwota _57 { get { return data_57; } }
        private DataS_Kwota data_58 = new DataS_Kwota();
        public virtual DataS_Kwota _58 { get { return data_58; } }
        private DataS_Kwota data_59 = new DataS_Kwota();
        public virtual DataS_Kwota _59 { get { return data_59; } }
        private DataS_Kwota data_60 = new DataS_Kwota();
        public virtual DataS_Kwota _60 { get { return data_60; } }
        private DataS_Kwota data_61 = new DataS_Kwota();
        public virtual DataS_Kwota _61 { get { return data_61; } }
        private DataS_Kwota data_62 = new DataS_Kwota();
        public virtual DataS_Kwota _62 { get { return data_62; } }

        public virtual void ResetIdentity()
        {
            dataRowView = null;
            identity = 0;
        }

        public virtual void ReadIdentity(DataRowView dataRowView)
        {
            this.dataRowView = dataRowView;
            identity = (int)dataRowView[0];
        }

        public virtual void ReadKlucz(DataRowView dataRowView)
        {
            Klucz = Storage.DbStringToString(dataRowView["Klucz"]);
        }

        public virtual void Read_1(DataRowView dataRowView) { _1.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_1"]); }
        public virtual void Read_2(DataRowView dataRowView) { _2.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_2"]); }
        public virtual void Read_3(DataRowView dataRowView) { _3.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_3"]); }
        public virtual void Read_4(DataRowView dataRowView) { _4.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_4"]); }
        public virtual void Read_5(DataRowView dataRowView) { _5.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_5"]); }
        public virtual void Read_6(DataRowView dataRowView) { _6.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_6"]); }
        public virtual void Read_7(DataRowView dataRowView) { _7.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_7"]); }
        public virtual void Read_8(DataRowView dataRowView) { _8.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_8"]); }
        public virtual void Read_9(DataRowView dataRowView) { _9.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_9"]); }
        public virtual void Read_10(DataRowView dataRowView) { _10.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_10"]); }
        public virtual void Read_11(DataRowView dataRowView) { _11.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_11"]); }
        public virtual void Read_12(DataRowView dataRowView) { _12.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_12"]); }
        public virtual void Read_13(DataRowView dataRowView) { _13.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_13"]); }
        public virtual void Read_14(DataRowView dataRowView) { _14.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_14"]); }
        public virtual void Read_15(DataRowView dataRowView) { _15.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_15"]); }
        public virtual void Read_16(DataRowView dataRowView) { _16.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_16"]); }
        public virtual void Read_17(DataRowView dataRowView) { _17.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_17"]); }
        public virtual void Read_18(DataRowView dataRowView) { _18.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_18"]); }
        public virtual void Read_19(DataRowView dataRowView) { _19.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_19"]); }
        public virtual void Read_20(DataRowView dataRowView) { _20.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_20"]); }
        public virtual void Read_21(DataRowView dataRowView) { _21.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_21"]); }
        public virtual void Read_22(DataRowView dataRowView) { _22.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_22"]); }
        public virtual void Read_23(DataRowView dataRowView) { _23.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_23"]); }
        public virtual void Read_24(DataRowView dataRowView) { _24.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_24"]); }
        public virtual void Read_25(DataRowView dataRowView) { _25.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_25"]); }
        public virtual void Read_26(DataRowView dataRowView) { _26.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_26"]); }
        public virtual void Read_27(DataRowView dataRowView) { _27.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_27"]); }
        public virtual void Read_28(DataRowView dataRowView) { _28.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_28"]); }
        public virtual void Read_29(DataRowView dataRowView) { _29.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_29"]); }
        public virtual void Read_30(DataRowView dataRowView) { _30.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_30"]); }
        public virtual void Read_31(DataRowView dataRowView) { _31.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_31"]); }
        public virtual void Read_32(DataRowView dataRowView) { _32.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_32"]); }
        public virtual void Read_33(DataRowView dataRowView) { _33.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_33"]); }
        public virtual void Read_34(DataRowView dataRowView) { _34.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_34"]); }
        public virtual void Read_35(DataRowView dataRowView) { _35.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_35"]); }
        public virtual void Read_36(DataRowView dataRowView) { _36.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_36"]); }
        public virtual void Read_37(DataRowView dataRowView) { _37.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_37"]); }
        public virtual void Read_38(DataRowView dataRowView) { _38.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_38"]); }
        public virtual void Read_39(DataRowView dataRowView) { _39.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_39"]); }
        public virtual void Read_40(DataRowView dataRowView) { _40.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_40"]); }
        public virtual void Read_41(DataRowView dataRowView) { _41.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_41"]); }
        public virtual void Read_42(DataRowView dataRowView) { _42.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_42"]); }
        public virtual void Read_43(DataRowView dataRowView) { _43.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_43"]); }
        public virtual void Read_44(DataRowView dataRowView) { _44.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_44"]); }
        public virtual void Read_45(DataRowView dataRowView) { _45.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_45"]); }
        public virtual void Read_46(DataRowView dataRowView) { _46.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_46"]); }
        public virtual void Read_47(DataRowView dataRowView) { _47.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_47"]); }
        public virtual void Read_48(DataRowView dataRowView) { _48.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_48"]); }
        public virtual void Read_49(DataRowView dataRowView) { _49.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_49"]); }
        public virtual void Read_50(DataRowView dataRowView) { _50.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_50"]); }
        public virtual void Read_51(DataRowView dataRowView) { _51.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_51"]); }
        public virtual void Read_52(DataRowView dataRowView) { _52.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_52"]); }
        public virtual void Read_53(DataRowView dataRowView) { _53.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_53"]); }
        public virtual void Read_54(DataRowView dataRowView) { _54.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_54"]); }
        public virtual void Read_55(DataRowView dataRowView) { _55.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_55"]); }
        public virtual void Read_56(DataRowView dataRowView) { _56.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_56"]); }
        public virtual void Read_57(DataRowView dataRowView) { _57.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_57"]); }
        public virtual void Read_58(DataRowView dataRowView) { _58.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_58"]); }
        public virtual void Read_59(DataRowView dataRowView) { _59.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_59"]); }
        public virtual void Read_60(DataRowView dataRowView) { _60.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_60"]); }
        public virtual void Read_61(DataRowView dataRowView) { _61.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_61"]); }
        public virtual void Read_62(DataRowView dataRowView) { _62.S_Kwota = Storage.DbNumberToDecimal(dataRowView["_62"]); }

        public virtual object PrepareKlucz(string val)
        {
            return Storage.StringToDbString(val);
        }

        public virtual object PrepareKlucz(object val)
        {
            if (val == null) { return null; }
            return PrepareKlucz((string)val);
        }

        public virtual void RegisterKlucz(FieldStack reflect)
        {
            reflect.Register("Klucz", "F03_Nowe", typeof(string), delegate { return Klucz; }, delegate (object val) { Klucz = (string)val; }, delegate (object val) { field_Klucz = (string)val; }, delegate { return isDirty_Klucz; });
        }

        public virtual void Register_1(FieldStack reflect) { reflect.Register("_1", "F03_Nowe", typeof(decimal), delegate { return _1.S_Kwota; }, delegate (object val) { _1.S_Kwota = (decimal)val; }, delegate (object val) { _1.field_S_Kwota = (decimal)val; }, delegate { return _1.isDirty_S_Kwota; }); }
        public virtual void Register_2(FieldStack reflect) { reflect.Register("_2", "F03_Nowe", typeof(decimal), delegate { return _2.S_Kwota; }, delegate (object val) { _2.S_Kwota = (decimal)val; }, delegate (object val) { _2.field_S_Kwota = (decimal)val; }, delegate { return _2.isDirty_S_Kwota; }); }
        public virtual void Register_3(FieldStack reflect) { reflect.Register("_3", "F03_Nowe", typeof(decimal), delegate { return _3.S_Kwota; }, delegate (object val) { _3.S_Kwota = (decimal)val; }, delegate (object val) { _3.field_S_Kwota = (decimal)val; }, delegate { return _3.isDirty_S_Kwota; }); }
        public virtual void Register_4(FieldStack reflect) { reflect.Register("_4", "F03_Nowe", typeof(decimal), delegate { return _4.S_Kwota; }, delegate (object val) { _4.S_Kwota = (decimal)val; }, delegate (object val) { _4.field_S_Kwota = (decimal)val; }, delegate { return _4.isDirty_S_Kwota; }); }
        public virtual void Register_5(FieldStack reflect) { reflect.Register("_5", "F03_Nowe", typeof(decimal), delegate { return _5.S_Kwota; }, delegate (object val) { _5.S_Kwota = (decimal)val; }, delegate (object val) { _5.field_S_Kwota = (decimal)val; }, delegate { return _5.isDirty_S_Kwota; }); }
        public virtual void Register_6(FieldStack reflect) { reflect.Register("_6", "F03_Nowe", typeof(decimal), delegate { return _6.S_Kwota; }, delegate (object val) { _6.S_Kwota = (decimal)val; }, delegate (object val) { _6.field_S_Kwota = (decimal)val; }, delegate { return _6.isDirty_S_Kwota; }); }
        public virtual void Register_7(FieldStack reflect) { reflect.Register("_7", "F03_Nowe", typeof(decimal), delegate { return _7.S_Kwota; }, delegate (object val) { _7.S_Kwota = (decimal)val; }, delegate (object val) { _7.field_S_Kwota = (decimal)val; }, delegate { return _7.isDirty_S_Kwota; }); }
        public virtual void Register_8(FieldStack reflect) { reflect.Register("_8", "F03_Nowe", typeof(decimal), delegate { return _8.S_Kwota; }, delegate (object val) { _8.S_Kwota = (decimal)val; }, delegate (object val) { _8.field_S_Kwota = (decimal)val; }, delegate { return _8.isDirty_S_Kwota; }); }
        public virtual void Register_9(FieldStack reflect) { reflect.Register("_9", "F03_Nowe", typeof(decimal), delegate { return _9.S_Kwota; }, delegate (object val) { _9.S_Kwota = (decimal)val; }, delegate (object val) { _9.field_S_Kwota = (decimal)val; }, delegate { return _9.isDirty_S_Kwota; }); }
        public virtual void Register_10(FieldStack reflect) { reflect.Register("_10", "F03_Nowe", typeof(decimal), delegate { return _10.S_Kwota; }, delegate (object val) { _10.S_Kwota = (decimal)val; }, delegate (object val) { _10.field_S_Kwota = (decimal)val; }, delegate { return _10.isDirty_S_Kwota; }); }
        public virtual void Register_11(FieldStack reflect) { reflect.Register("_11", "F03_Nowe", typeof(decimal), delegate { return _11.S_Kwota; }, delegate (object val) { _11.S_Kwota = (decimal)val; }, delegate (object val) { _11.field_S_Kwota = (decimal)val; }, delegate { return _11.isDirty_S_Kwota; }); }
        public virtual void Register_12(FieldStack reflect) { reflect.Register("_12", "F03_Nowe", typeof(decimal), delegate { return _12.S_Kwota; }, delegate (object val) { _12.S_Kwota = (decimal)val; }, delegate (object val) { _12.field_S_Kwota = (decimal)val; }, delegate { return _12.isDirty_S_Kwota; }); }
        public virtual void Register_13(FieldStack reflect) { reflect.Register("_13", "F03_Nowe", typeof(decimal), delegate { return _13.S_Kwota; }, delegate (object val) { _13.S_Kwota = (decimal)val; }, delegate (object val) { _13.field_S_Kwota = (decimal)val; }, delegate { return _13.isDirty_S_Kwota; }); }
        public virtual void Register_14(FieldStack reflect) { reflect.Register("_14", "F03_Nowe", typeof(decimal), delegate { return _14.S_Kwota; }, delegate (object val) { _14.S_Kwota = (decimal)val; }, delegate (object val) { _14.field_S_Kwota = (decimal)val; }, delegate { return _14.isDirty_S_Kwota; }); }
        public virtual void Register_15(FieldStack reflect) { reflect.Register("_15", "F03_Nowe", typeof(decimal), delegate { return _15.S_Kwota; }, delegate (object val) { _15.S_Kwota = (decimal)val; }, delegate (object val) { _15.field_S_Kwota = (decimal)val; }, delegate { return _15.isDirty_S_Kwota; }); }
        public virtual void Register_16(FieldStack reflect) { reflect.Register("_16", "F03_Nowe", typeof(decimal), delegate { return _16.S_Kwota; }, delegate (object val) { _16.S_Kwota = (decimal)val; }, delegate (object val) { _16.field_S_Kwota = (decimal)val; }, delegate { return _16.isDirty_S_Kwota; }); }
        public virtual void Register_17(FieldStack reflect) { reflect.Register("_17", "F03_Nowe", typeof(decimal), delegate { return _17.S_Kwota; }, delegate (object val) { _17.S_Kwota = (decimal)val; }, delegate (object val) { _17.field_S_Kwota = (decimal)val; }, delegate { return _17.isDirty_S_Kwota; }); }
        public virtual void Register_18(FieldStack reflect) { reflect.Register("_18", "F03_Nowe", typeof(decimal), delegate { return _18.S_Kwota; }, delegate (object val) { _18.S_Kwota = (decimal)val; }, delegate (object val) { _18.field_S_Kwota = (decimal)val; }, delegate { return _18.isDirty_S_Kwota; }); }
        public virtual void Register_19(FieldStack reflect) { reflect.Register("_19", "F03_Nowe", typeof(decimal), delegate { return _19.S_Kwota; }, delegate (object val) { _19.S_Kwota = (decimal)val; }, delegate (object val) { _19.field_S_Kwota = (decimal)val; }, delegate { return _19.isDirty_S_Kwota; }); }
        public virtual void Register_20(FieldStack reflect) { reflect.Register("_20", "F03_Nowe", typeof(decimal), delegate { return _20.S_Kwota; }, delegate (object val) { _20.S_Kwota = (decimal)val; }, delegate (object val) { _20.field_S_Kwota = (decimal)val; }, delegate { return _20.isDirty_S_Kwota; }); }
        public virtual void Register_21(FieldStack reflect) { reflect.Register("_21", "F03_Nowe", typeof(decimal), delegate { return _21.S_Kwota; }, delegate (object val) { _21.S_Kwota = (decimal)val; }, delegate (object val) { _21.field_S_Kwota = (decimal)val; }, delegate { return _21.isDirty_S_Kwota; }); }
        public virtual void Register_22(FieldStack reflect) { reflect.Register("_22", "F03_Nowe", typeof(decimal), delegate { return _22.S_Kwota; }, delegate (object val) { _22.S_Kwota = (decimal)val; }, delegate (object val) { _22.field_S_Kwota = (decimal)val; }, delegate { return _22.isDirty_S_Kwota; }); }
        public virtual void Register_23(FieldStack reflect) { reflect.Register("_23", "F03_Nowe", typeof(decimal), delegate { return _23.S_Kwota; }, delegate (object val) { _23.S_Kwota = (decimal)val; }, delegate (object val) { _23.field_S_Kwota = (decimal)val; }, delegate { return _23.isDirty_S_Kwota; }); }
        public virtual void Register_24(FieldStack reflect) { reflect.Register("_24", "F03_Nowe", typeof(decimal), delegate { return _24.S_Kwota; }, delegate (object val) { _24.S_Kwota = (decimal)val; }, delegate (object val) { _24.field_S_Kwota = (decimal)val; }, delegate { return _24.isDirty_S_Kwota; }); }
        public virtual void Register_25(FieldStack reflect) { reflect.Register("_25", "F03_Nowe", typeof(decimal), delegate { return _25.S_Kwota; }, delegate (object val) { _25.S_Kwota = (decimal)val; }, delegate (object val) { _25.field_S_Kwota = (decimal)val; }, delegate { return _25.isDirty_S_Kwota; }); }
        public virtual void Register_26(FieldStack reflect) { reflect.Register("_26", "F03_Nowe", typeof(decimal), delegate { return _26.S_Kwota; }, delegate (object val) { _26.S_Kwota = (decimal)val; }, delegate (object val) { _26.field_S_Kwota = (decimal)val; }, delegate { return _26.isDirty_S_Kwota; }); }
        public virtual void Register_27(FieldStack reflect) { reflect.Register("_27", "F03_Nowe", typeof(decimal), delegate { return _27.S_Kwota; }, delegate (object val) { _27.S_Kwota = (decimal)val; }, delegate (object val) { _27.field_S_Kwota = (decimal)val; }, delegate { return _27.isDirty_S_Kwota; }); }
        public virtual void Register_28(FieldStack reflect) { reflect.Register("_28", "F03_Nowe", typeof(decimal), delegate { return _28.S_Kwota; }, delegate (object val) { _28.S_Kwota = (decimal)val; }, delegate (object val) { _28.field_S_Kwota = (decimal)val; }, delegate { return _28.isDirty_S_Kwota; }); }
        public virtual void Register_29(FieldStack reflect) { reflect.Register("_29", "F03_Nowe", typeof(decimal), delegate { return _29.S_Kwota; }, delegate (object val) { _29.S_Kwota = (decimal)val; }, delegate (object val) { _29.field_S_Kwota = (decimal)val; }, delegate { return _29.isDirty_S_Kwota; }); }
        public virtual void Register_30(FieldStack reflect) { reflect.Register("_30", "F03_Nowe", typeof(decimal), delegate { return _30.S_Kwota; }, delegate (object val) { _30.S_Kwota = (decimal)val; }, delegate (object val) { _30.field_S_Kwota = (decimal)val; }, delegate { return _30.isDirty_S_Kwota; }); }
        public virtual void Register_31(FieldStack reflect) { reflect.Register("_31", "F03_Nowe", typeof(decimal), delegate { return _31.S_Kwota; }, delegate (object val) { _31.S_Kwota = (decimal)val; }, delegate (object val) { _31.field_S_Kwota = (decimal)val; }, delegate { return _31.isDirty_S_Kwota; }); }
        public virtual void Register_32(FieldStack reflect) { reflect.Register("_32", "F03_Nowe", typeof(decimal), delegate { return _32.S_Kwota; }, delegate (object val) { _32.S_Kwota = (decimal)val; }, delegate (object val) { _32.field_S_Kwota = (decimal)val; }, delegate { return _32.isDirty_S_Kwota; }); }
        public virtual void Register_33(FieldStack reflect) { reflect.Register("_33", "F03_Nowe", typeof(decimal), delegate { return _33.S_Kwota; }, delegate (object val) { _33.S_Kwota = (decimal)val; }, delegate (object val) { _33.field_S_Kwota = (decimal)val; }, delegate { return _33.isDirty_S_Kwota; }); }
        public virtual void Register_34(FieldStack reflect) { reflect.Register("_34", "F03_Nowe", typeof(decimal), delegate { return _34.S_Kwota; }, delegate (object val) { _34.S_Kwota = (decimal)val; }, delegate (object val) { _34.field_S_Kwota = (decimal)val; }, delegate { return _34.isDirty_S_Kwota; }); }
        public virtual void Register_35(FieldStack reflect) { reflect.Register("_35", "F03_Nowe", typeof(decimal), delegate { return _35.S_Kwota; }, delegate (object val) { _35.S_Kwota = (decimal)val; }, delegate (object val) { _35.field_S_Kwota = (decimal)val; }, delegate { return _35.isDirty_S_Kwota; }); }
        public virtual void Register_36(FieldStack reflect) { reflect.Register("_36", "F03_Nowe", typeof(decimal), delegate { return _36.S_Kwota; }, delegate (object val) { _36.S_Kwota = (decimal)val; }, delegate (object val) { _36.field_S_Kwota = (decimal)val; }, delegate { return _36.isDirty_S_Kwota; }); }
        public virtual void Register_37(FieldStack reflect) { reflect.Register("_37", "F03_Nowe", typeof(decimal), delegate { return _37.S_Kwota; }, delegate (object val) { _37.S_Kwota = (decimal)val; }, delegate (object val) { _37.field_S_Kwota = (decimal)val; }, delegate { return _37.isDirty_S_Kwota; }); }
        public virtual void Register_38(FieldStack reflect) { reflect.Register("_38", "F03_Nowe", typeof(decimal), delegate { return _38.S_Kwota; }, delegate (object val) { _38.S_Kwota = (decimal)val; }, delegate (object val) { _38.field_S_Kwota = (decimal)val; }, delegate { return _38.isDirty_S_Kwota; }); }
        public virtual void Register_39(FieldStack reflect) { reflect.Register("_39", "F03_Nowe", typeof(decimal), delegate { return _39.S_Kwota; }, delegate (object val) { _39.S_Kwota = (decimal)val; }, delegate (object val) { _39.field_S_Kwota = (decimal)val; }, delegate { return _39.isDirty_S_Kwota; }); }
        public virtual void Register_40(FieldStack reflect) { reflect.Register("_40", "F03_Nowe", typeof(decimal), delegate { return _40.S_Kwota; }, delegate (object val) { _40.S_Kwota = (decimal)val; }, delegate (object val) { _40.field_S_Kwota = (decimal)val; }, delegate { return _40.isDirty_S_Kwota; }); }
        public virtual void Register_41(FieldStack reflect) { reflect.Register("_41", "F03_Nowe", typeof(decimal), delegate { return _41.S_Kwota; }, delegate (object val) { _41.S_Kwota = (decimal)val; }, delegate (object val) { _41.field_S_Kwota = (decimal)val; }, delegate { return _41.isDirty_S_Kwota; }); }
        public virtual void Register_42(FieldStack reflect) { reflect.Register("_42", "F03_Nowe", typeof(decimal), delegate { return _42.S_Kwota; }, delegate (object val) { _42.S_Kwota = (decimal)val; }, delegate (object val) { _42.field_S_Kwota = (decimal)val; }, delegate { return _42.isDirty_S_Kwota; }); }
        public virtual void Register_43(FieldStack reflect) { reflect.Register("_43", "F03_Nowe", typeof(decimal), delegate { return _43.S_Kwota; }, delegate (object val) { _43.S_Kwota = (decimal)val; }, delegate (object val) { _43.field_S_Kwota = (decimal)val; }, delegate { return _43.isDirty_S_Kwota; }); }
        public virtual void Register_44(FieldStack reflect) { reflect.Register("_44", "F03_Nowe", typeof(decimal), delegate { return _44.S_Kwota; }, delegate (object val) { _44.S_Kwota = (decimal)val; }, delegate (object val) { _44.field_S_Kwota = (decimal)val; }, delegate { return _44.isDirty_S_Kwota; }); }
        public virtual void Register_45(FieldStack reflect) { reflect.Register("_45", "F03_Nowe", typeof(decimal), delegate { return _45.S_Kwota; }, delegate (object val) { _45.S_Kwota = (decimal)val; }, delegate (object val) { _45.field_S_Kwota = (decimal)val; }, delegate { return _45.isDirty_S_Kwota; }); }
        public virtual void Register_46(FieldStack reflect) { reflect.Register("_46", "F03_Nowe", typeof(decimal), delegate { return _46.S_Kwota; }, delegate (object val) { _46.S_Kwota = (decimal)val; }, delegate (object val) { _46.field_S_Kwota = (decimal)val; }, delegate { return _46.isDirty_S_Kwota; }); }
        public virtual void Register_47(FieldStack reflect) { reflect.Register("_47", "F03_Nowe", typeof(decimal), delegate { return _47.S_Kwota; }, delegate (object val) { _47.S_Kwota = (decimal)val; }, delegate (object val) { _47.field_S_Kwota = (decimal)val; }, delegate { return _47.isDirty_S_Kwota; }); }
        public virtual void Register_48(FieldStack reflect) { reflect.Register("_48", "F03_Nowe", typeof(decimal), delegate { return _48.S_Kwota; }, delegate (object val) { _48.S_Kwota = (decimal)val; }, delegate (object val) { _48.field_S_Kwota = (decimal)val; }, delegate { return _48.isDirty_S_Kwota; }); }
        public virtual void Register_49(FieldStack reflect) { reflect.Register("_49", "F03_Nowe", typeof(decimal), delegate { return _49.S_Kwota; }, delegate (object val) { _49.S_Kwota = (decimal)val; }, delegate (object val) { _49.field_S_Kwota = (decimal)val; }, delegate { return _49.isDirty_S_Kwota; }); }
        public virtual void Register_50(FieldStack reflect) { reflect.Register("_50", "F03_Nowe", typeof(decimal), delegate { return _50.S_Kwota; }, delegate (object val) { _50.S_Kwota = (decimal)val; }, delegate (object val) { _50.field_S_Kwota = (decimal)val; }, delegate { return _50.isDirty_S_Kwota; }); }
        public virtual void Register_51(FieldStack reflect) { reflect.Register("_51", "F03_Nowe", typeof(decimal), delegate { return _51.S_Kwota; }, delegate (object val) { _51.S_Kwota = (decimal)val; }, delegate (object val) { _51.field_S_Kwota = (decimal)val; }, delegate { return _51.isDirty_S_Kwota; }); }
        public virtual void Register_52(FieldStack reflect) { reflect.Register("_52", "F03_Nowe", typeof(decimal), delegate { return _52.S_Kwota; }, delegate (object val) { _52.S_Kwota = (decimal)val; }, delegate (object val) { _52.field_S_Kwota = (decimal)val; }, delegate { return _52.isDirty_S_Kwota; }); }
        public virtual void Register_53(FieldStack reflect) { reflect.Register("_53", "F03_Nowe", typeof(decimal), delegate { return _53.S_Kwota; }, delegate (object val) { _53.S_Kwota = (decimal)val; }, delegate (object val) { _53.field_S_Kwota = (decimal)val; }, delegate { return _53.isDirty_S_Kwota; }); }
        public virtual void Register_54(FieldStack reflect) { reflect.Register("_54", "F03_Nowe", typeof(decimal), delegate { return _54.S_Kwota; }, delegate (object val) { _54.S_Kwota = (decimal)val; }, delegate (object val) { _54.field_S_Kwota = (decimal)val; }, delegate { return _54.isDirty_S_Kwota; }); }
        public virtual void Register_55(FieldStack reflect) { reflect.Register("_55", "F03_Nowe", typeof(decimal), delegate { return _55.S_Kwota; }, delegate (object val) { _55.S_Kwota = (decimal)val; }, delegate (object val) { _55.field_S_Kwota = (decimal)val; }, delegate { return _55.isDirty_S_Kwota; }); }
        public virtual void Register_56(FieldStack reflect) { reflect.Register("_56", "F03_Nowe", typeof(decimal), delegate { return _56.S_Kwota; }, delegate (object val) { _56.S_Kwota = (decimal)val; }, delegate (object val) { _56.field_S_Kwota = (decimal)val; }, delegate { return _56.isDirty_S_Kwota; }); }
        public virtual void Register_57(FieldStack reflect) { reflect.Register("_57", "F03_Nowe", typeof(decimal), delegate { return _57.S_Kwota; }, delegate (object val) { _57.S_Kwota = (decimal)val; }, delegate (object val) { _57.field_S_Kwota = (decimal)val; }, delegate { return _57.isDirty_S_Kwota; }); }
        public virtual void Register_58(FieldStack reflect) { reflect.Register("_58", "F03_Nowe", typeof(decimal), delegate { return _58.S_Kwota; }, delegate (object val) { _58.S_Kwota = (decimal)val; }, delegate (object val) { _58.field_S_Kwota = (decimal)val; }, delegate { return _58.isDirty_S_Kwota; }); }
        public virtual void Register_59(FieldStack reflect) { reflect.Register("_59", "F03_Nowe", typeof(decimal), delegate { return _59.S_Kwota; }, delegate (object val) { _59.S_Kwota = (decimal)val; }, delegate (object val) { _59.field_S_Kwota = (decimal)val; }, delegate { return _59.isDirty_S_Kwota; }); }
        public virtual void Register_60(FieldStack reflect) { reflect.Register("_60", "F03_Nowe", typeof(decimal), delegate { return _60.S_Kwota; }, delegate (object val) { _60.S_Kwota = (decimal)val; }, delegate (object val) { _60.field_S_Kwota = (decimal)val; }, delegate { return _60.isDirty_S_Kwota; }); }
        public virtual void Register_61(FieldStack reflect) { reflect.Register("_61", "F03_Nowe", typeof(decimal), delegate { return _61.S_Kwota; }, delegate (object val) { _61.S_Kwota = (decimal)val; }, delegate (object val) { _61.field_S_Kwota = (decimal)val; }, delegate { return _61.isDirty_S_Kwota; }); }
        public virtual void Register_62(FieldStack reflect) { reflect.Register("_62", "F03_Nowe", typeof(decimal), delegate { return _62.S_Kwota; }, delegate (object val) { _62.S_Kwota = (decimal)val; }, delegate (object val) { _62.field_S_Kwota = (decimal)val; }, delegate { return _62.isDirty_S_Kwota; }); }

        public virtual string GetName() { return origSourceName; }
        public virtual string GetDatabase() { return databaseName; }

        public virtual bool IsDirty()
        {
            bool result = isDirty_Klucz;
            result = result || _1.isDirty_S_Kwota;
            result = result || _2.isDirty_S_Kwota;
            result = result || _3.isDirty_S_Kwota;
            result = result || _4.isDirty_S_Kwota;
            result = result || _5.isDirty_S_Kwota;
            result = result || _6.isDirty_S_Kwota;
            result = result || _7.isDirty_S_Kwota;
            result = result || _8.isDirty_S_Kwota;
            result = result || _9.isDirty_S_Kwota;
            result = result || _10.isDirty_S_Kwota;
            result = result || _11.isDirty_S_Kwota;
            result = result || _12.isDirty_S_Kwota;
            result = result || _13.isDirty_S_Kwota;
            result = result || _14.isDirty_S_Kwota;
            result = result || _15.isDirty_S_Kwota;
            result = result || _16.isDirty_S_Kwota;
            result = result || _17.isDirty_S_Kwota;
            result = result || _18.isDirty_S_Kwota;
            result = result || _19.isDirty_S_Kwota;
            result = result || _20.isDirty_S_Kwota;
            result = result || _21.isDirty_S_Kwota;
            result = result || _22.isDirty_S_Kwota;
            result = result || _23.isDirty_S_Kwota;
            result = result || _24.isDirty_S_Kwota;
            result = result || _25.isDirty_S_Kwota;
            result = result || _26.isDirty_S_Kwota;
            result = result || _27.isDirty_S_Kwota;
            result = result || _28.isDirty_S_Kwota;
            result = result || _29.isDirty_S_Kwota;
            result = result || _30.isDirty_S_Kwota;
            result = result || _31.isDirty_S_Kwota;
            result = result || _32.isDirty_S_Kwota;
            result = result || _33.isDirty_S_Kwota;
            result = result || _34.isDirty_S_Kwota;
            result = result || _35.isDirty_S_Kwota;
            result = result || _36.isDirty_S_Kwota;
            result = result || _37.isDirty_S_Kwota;
            result = result || _38.isDirty_S_Kwota;
            result = result || _39.isDirty_S_Kwota;
            result = result || _40.isDirty_S_Kwota;
            result = result || _41.isDirty_S_Kwota;
            result = result || _42.isDirty_S_Kwota;
            result = result || _43.isDirty_S_Kwota;
            result = result || _44.isDirty_S_Kwota;
            result = result || _45.isDirty_S_Kwota;
            result = result || _46.isDirty_S_Kwota;
            result = result || _47.isDirty_S_Kwota;
            result = result || _48.isDirty_S_Kwota;
            result = result || _49.isDirty_S_Kwota;
            result = result || _50.isDirty_S_Kwota;
            result = result || _51.isDirty_S_Kwota;
            result = result || _52.isDirty_S_Kwota;
            result = result || _53.isDirty_S_Kwota;
            result = result || _54.isDirty_S_Kwota;
            result = result || _55.isDirty_S_Kwota;
            result = result || _56.isDirty_S_Kwota;
            result = result || _57.isDirty_S_Kwota;
            result = result || _58.isDirty_S_Kwota;
            result = result || _59.isDirty_S_Kwota;
            result = result || _60.isDirty_S_Kwota;
            result = result || _61.isDirty_S_Kwota;
            result = result || _62.isDirty_S_Kwota;
            return result;
        }

        public virtual void ResetDirty()
        {
            isDirty_Klucz = false;
            _1.isDirty_S_Kwota = false;
            _2.isDirty_S_Kwota = false;
            _3.isDirty_S_Kwota = false;
            _4.isDirty_S_Kwota = false;
            _5.isDirty_S_Kwota = false;
            _6.isDirty_S_Kwota = false;
            _7.isDirty_S_Kwota = false;
            _8.isDirty_S_Kwota = false;
            _9.isDirty_S_Kwota = false;
            _10.isDirty_S_Kwota = false;
            _11.isDirty_S_Kwota = false;
            _12.isDirty_S_Kwota = false;
            _13.isDirty_S_Kwota = false;
            _14.isDirty_S_Kwota = false;
            _15.isDirty_S_Kwota = false;
            _16.isDirty_S_Kwota = false;
            _17.isDirty_S_Kwota = false;
            _18.isDirty_S_Kwota = false;
            _19.isDirty_S_Kwota = false;
            _20.isDirty_S_Kwota = false;
            _21.isDirty_S_Kwota = false;
            _22.isDirty_S_Kwota = false;
            _23.isDirty_S_Kwota = false;
            _24.isDirty_S_Kwota = false;
            _25.isDirty_S_Kwota = false;
            _26.isDirty_S_Kwota = false;
            _27.isDirty_S_Kwota = false;
            _28.isDirty_S_Kwota = false;
            _29.isDirty_S_Kwota = false;
            _30.isDirty_S_Kwota = false;
            _31.isDirty_S_Kwota = false;
            _32.isDirty_S_Kwota = false;
            _33.isDirty_S_Kwota = false;
            _34.isDirty_S_Kwota = false;
            _35.isDirty_S_Kwota = false;
            _36.isDirty_S_Kwota = false;
            _37.isDirty_S_Kwota = false;
            _38.isDirty_S_Kwota = false;
            _39.isDirty_S_Kwota = false;
            _40.isDirty_S_Kwota = false;
            _41.isDirty_S_Kwota = false;
            _42.isDirty_S_Kwota = false;
            _43.isDirty_S_Kwota = false;
            _44.isDirty_S_Kwota = false;
            _45.isDirty_S_Kwota = false;
            _46.isDirty_S_Kwota = false;
            _47.isDirty_S_Kwota = false;
            _48.isDirty_S_Kwota = false;
            _49.isDirty_S_Kwota = false;
            _50.isDirty_S_Kwota = false;
            _51.isDirty_S_Kwota = false;
            _52.isDirty_S_Kwota = false;
            _53.isDirty_S_Kwota = false;
            _54.isDirty_S_Kwota = false;
            _55.isDirty_S_Kwota = false;
            _56.isDirty_S_Kwota = false;
            _57.isDirty_S_Kwota = false;
            _58.isDirty_S_Kwota = false;
            _59.isDirty_S_Kwota = false;
            _60.isDirty_S_Kwota = false;
            _61.isDirty_S_Kwota = false;
            _62.isDirty_S_Kwota = false;
        }

        public static void SetSource(string source) { tempSourceName.Add(source); }

        public static void ResetSource() { tempSourceName.RemoveAt(tempSourceName.Count - 1); }

        public virtual void SetFields(string fields) { this.fields = fields; }

        public virtual void SetOrder(string order) { this.order = order; }

        public virtual void SetWhereFilter(string whereFilter) { this.whereFilter = whereFilter; }

        public virtual DataEngine GetSource()
        {
            return new DataEngine(databaseName, fields, SQLSafeSourceName, whereFilter, order);
        }

        public virtual int KeyCount() { return 1; }

        /// <summary>
        /// The only key: Klucz.
        /// </summary>
        public virtual string GetKey(int keyNumber, bool normalOrder)
        {
            return normalOrder ? "Klucz" : "Klucz DESC";
        }

        public virtual void CreateTable()
        {
            DataEngine engine = new DataEngine(databaseName, "IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME=@TableName) CREATE TABLE " + SQLSafeSourceName + " (id_num int IDENTITY(1,1), Klucz varchar(10) not null, _1 decimal(15,2) not null, _2 decimal(15,2) not null, _3 decimal(15,2) not null, _4 decimal(15,2) not null, _5 decimal(15,2) not null, _6 decimal(15,2) not null, _7 decimal(15,2) not null, _8 decimal(15,2) not null, _9 decimal(15,2) not null, _10 decimal(15,2) not null, _11 decimal(15,2) not null, _12 decimal(15,2) not null, _13 decimal(15,2) not null, _14 decimal(15,2) not null, _15 decimal(15,2) not null, _16 decimal(15,2) not null, _17 decimal(15,2) not null, _18 decimal(15,2) not null, _19 decimal(15,2) not null, _20 decimal(15,2) not null, _21 decimal(15,2) not null, _22 decimal(15,2) not null, _23 decimal(15,2) not null, _24 decimal(15,2) not null, _25 decimal(15,2) not null, _26 decimal(15,2) not null, _27 decimal(15,2) not null, _28 decimal(15,2) not null, _29 decimal(15,2) not null, _30 decimal(15,2) not null, _31 decimal(15,2) not null, _32 decimal(15,2) not null, _33 decimal(15,2) not null, _34 decimal(15,2) not null, _35 decimal(15,2) not null, _36 decimal(15,2) not null, _37 decimal(15,2) not null, _38 decimal(15,2) not null, _39 decimal(15,2) not null, _40 decimal(15,2) not null, _41 decimal(15,2) not null, _42 decimal(15,2) not null, _43 decimal(15,2) not null, _44 decimal(15,2) not null, _45 decimal(15,2) not null, _46 decimal(15,2) not null, _47 decimal(15,2) not null, _48 decimal(15,2) not null, _49 decimal(15,2) not null, _50 decimal(15,2) not null, _51 decimal(15,2) not null, _52 decimal(15,2) not null, _53 decimal(15,2) not null, _54 decimal(15,2) not null, _55 decimal(15,2) not null, _56 decimal(15,2) not null, _57 decimal(15,2) not null, _58 decimal(15,2) not null, _59 decimal(15,2) not null, _60 decimal(15,2) not null, _61 decimal(15,2) not null, _62 decimal(15,2) not null)");
            engine.Add("TableName", SourceName);
            engine.Execute();
        }

        public virtual bool HasIdentity()
        {
            return identity == 0;
        }

        public virtual void Write()
        {
            if (HasIdentity())
                Insert();
            else
                Update();
        }

        public virtual void Insert()
        {
            DataEngine engine = new DataEngine(databaseName, "INSERT INTO " + SQLSafeSourceName + " (Klucz, _1, _2, _3, _4, _5, _6, _7, _8, _9, _10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40, _41, _42, _43, _44, _45, _46, _47, _48, _49, _50, _51, _52, _53, _54, _55, _56, _57, _58, _59, _60, _61, _62) VALUES (@Klucz, @_1, @_2, @_3, @_4, @_5, @_6, @_7, @_8, @_9, @_10, @_11, @_12, @_13, @_14, @_15, @_16, @_17, @_18, @_19, @_20, @_21, @_22, @_23, @_24, @_25, @_26, @_27, @_28, @_29, @_30, @_31, @_32, @_33, @_34, @_35, @_36, @_37, @_38, @_39, @_40, @_41, @_42, @_43, @_44, @_45, @_46, @_47, @_48, @_49, @_50, @_51, @_52, @_53, @_54, @_55, @_56, @_57, @_58, @_59, @_60, @_61, @_62); SELECT SCOPE_IDENTITY();");
            engine.AddKnown("Klucz", Storage.StringToDbString(Klucz));
            engine.AddKnown("_1", _1.S_Kwota);
            engine.AddKnown("_2", _2.S_Kwota);
            engine.AddKnown("_3", _3.S_Kwota);
            engine.AddKnown("_4", _4.S_Kwota);
            engine.AddKnown("_5", _5.S_Kwota);
            engine.AddKnown("_6", _6.S_Kwota);
            engine.AddKnown("_7", _7.S_Kwota);
            engine.AddKnown("_8", _8.S_Kwota);
            engine.AddKnown("_9", _9.S_Kwota);
            engine.AddKnown("_10", _10.S_Kwota);
            engine.AddKnown("_11", _11.S_Kwota);
            engine.AddKnown("_12", _12.S_Kwota);
            engine.AddKnown("_13", _13.S_Kwota);
            engine.AddKnown("_14", _14.S_Kwota);
            engine.AddKnown("_15", _15.S_Kwota);
            engine.AddKnown("_16", _16.S_Kwota);
            engine.AddKnown("_17", _17.S_Kwota);
            engine.AddKnown("_18", _18.S_Kwota);
            engine.AddKnown("_19", _19.S_Kwota);
            engine.AddKnown("_20", _20.S_Kwota);
            engine.AddKnown("_21", _21.S_Kwota);
            engine.AddKnown("_22", _22.S_Kwota);
            engine.AddKnown("_23", _23.S_Kwota);
            engine.AddKnown("_24", _24.S_Kwota);
            engine.AddKnown("_25", _25.S_Kwota);
            engine.AddKnown("_26", _26.S_Kwota);
            engine.AddKnown("_27", _27.S_Kwota);
            engine.AddKnown("_28", _28.S_Kwota);
            engine.AddKnown("_29", _29.S_Kwota);
            engine.AddKnown("_30", _30.S_Kwota);
            engine.AddKnown("_31", _31.S_Kwota);
            engine.AddKnown("_32", _32.S_Kwota);
            engine.AddKnown("_33", _33.S_Kwota);
            engine.AddKnown("_34", _34.S_Kwota);
            engine.AddKnown("_35", _35.S_Kwota);
            engine.AddKnown("_36", _36.S_Kwota);
            engine.AddKnown("_37", _37.S_Kwota);
            engine.AddKnown("_38", _38.S_Kwota);
            engine.AddKnown("_39", _39.S_Kwota);
            engine.AddKnown("_40", _40.S_Kwota);
            engine.AddKnown("_41", _41.S_Kwota);
            engine.AddKnown("_42", _42.S_Kwota);
            engine.AddKnown("_43", _43.S_Kwota);
            engine.AddKnown("_44", _44.S_Kwota);
            engine.AddKnown("_45", _45.S_Kwota);
            engine.AddKnown("_46", _46.S_Kwota);
            engine.AddKnown("_47", _47.S_Kwota);
            engine.AddKnown("_48", _48.S_Kwota);
            engine.AddKnown("_49", _49.S_Kwota);
            engine.AddKnown("_50", _50.S_Kwota);
            engine.AddKnown("_51", _51.S_Kwota);
            engine.AddKnown("_52", _52.S_Kwota);
            engine.AddKnown("_53", _53.S_Kwota);
            engine.AddKnown("_54", _54.S_Kwota);
            engine.AddKnown("_55", _55.S_Kwota);
            engine.AddKnown("_56", _56.S_Kwota);
            engine.AddKnown("_57", _57.S_Kwota);
            engine.AddKnown("_58", _58.S_Kwota);
            engine.AddKnown("_59", _59.S_Kwota);
            engine.AddKnown("_60", _60.S_Kwota);
            engine.AddKnown("_61", _61.S_Kwota);
            engine.AddKnown("_62", _62.S_Kwota);
            engine.InitSource();
            identity = engine.ReadIdentity();
        }

        /// <summary>
        /// Writes the columns changed since the row was read (none: no round trip).
        /// </summary>
        public virtual void Update()
        {
            DataEngine engine = new DataEngine(databaseName);
            StringBuilder fields = new StringBuilder();
            if (isDirty_Klucz)
            {
                engine.AddKnown("Klucz", Storage.StringToDbString(Klucz));
                fields.Append("Klucz=@Klucz");
            }
            if (_1.isDirty_S_Kwota)
            {
                engine.AddKnown("_1", _1.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_1=@_1");
            }
            if (_2.isDirty_S_Kwota)
            {
                engine.AddKnown("_2", _2.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_2=@_2");
            }
            if (_3.isDirty_S_Kwota)
            {
                engine.AddKnown("_3", _3.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_3=@_3");
            }
            if (_4.isDirty_S_Kwota)
            {
                engine.AddKnown("_4", _4.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_4=@_4");
            }
            if (_5.isDirty_S_Kwota)
            {
                engine.AddKnown("_5", _5.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_5=@_5");
            }
            if (_6.isDirty_S_Kwota)
            {
                engine.AddKnown("_6", _6.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_6=@_6");
            }
            if (_7.isDirty_S_Kwota)
            {
                engine.AddKnown("_7", _7.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_7=@_7");
            }
            if (_8.isDirty_S_Kwota)
            {
                engine.AddKnown("_8", _8.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_8=@_8");
            }
            if (_9.isDirty_S_Kwota)
            {
                engine.AddKnown("_9", _9.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_9=@_9");
            }
            if (_10.isDirty_S_Kwota)
            {
                engine.AddKnown("_10", _10.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_10=@_10");
            }
            if (_11.isDirty_S_Kwota)
            {
                engine.AddKnown("_11", _11.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_11=@_11");
            }
            if (_12.isDirty_S_Kwota)
            {
                engine.AddKnown("_12", _12.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_12=@_12");
            }
            if (_13.isDirty_S_Kwota)
            {
                engine.AddKnown("_13", _13.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_13=@_13");
            }
            if (_14.isDirty_S_Kwota)
            {
                engine.AddKnown("_14", _14.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_14=@_14");
            }
            if (_15.isDirty_S_Kwota)
            {
                engine.AddKnown("_15", _15.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_15=@_15");
            }
            if (_16.isDirty_S_Kwota)
            {
                engine.AddKnown("_16", _16.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_16=@_16");
            }
            if (_17.isDirty_S_Kwota)
            {
                engine.AddKnown("_17", _17.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_17=@_17");
            }
            if (_18.isDirty_S_Kwota)
            {
                engine.AddKnown("_18", _18.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_18=@_18");
            }
            if (_19.isDirty_S_Kwota)
            {
                engine.AddKnown("_19", _19.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_19=@_19");
            }
            if (_20.isDirty_S_Kwota)
            {
                engine.AddKnown("_20", _20.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_20=@_20");
            }
            if (_21.isDirty_S_Kwota)
            {
                engine.AddKnown("_21", _21.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_21=@_21");
            }
            if (_22.isDirty_S_Kwota)
            {
                engine.AddKnown("_22", _22.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_22=@_22");
            }
            if (_23.isDirty_S_Kwota)
            {
                engine.AddKnown("_23", _23.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_23=@_23");
            }
            if (_24.isDirty_S_Kwota)
            {
                engine.AddKnown("_24", _24.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_24=@_24");
            }
            if (_25.isDirty_S_Kwota)
            {
                engine.AddKnown("_25", _25.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_25=@_25");
            }
            if (_26.isDirty_S_Kwota)
            {
                engine.AddKnown("_26", _26.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_26=@_26");
            }
            if (_27.isDirty_S_Kwota)
            {
                engine.AddKnown("_27", _27.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_27=@_27");
            }
            if (_28.isDirty_S_Kwota)
            {
                engine.AddKnown("_28", _28.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_28=@_28");
            }
            if (_29.isDirty_S_Kwota)
            {
                engine.AddKnown("_29", _29.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_29=@_29");
            }
            if (_30.isDirty_S_Kwota)
            {
                engine.AddKnown("_30", _30.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_30=@_30");
            }
            if (_31.isDirty_S_Kwota)
            {
                engine.AddKnown("_31", _31.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_31=@_31");
            }
            if (_32.isDirty_S_Kwota)
            {
                engine.AddKnown("_32", _32.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_32=@_32");
            }
            if (_33.isDirty_S_Kwota)
            {
                engine.AddKnown("_33", _33.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_33=@_33");
            }
            if (_34.isDirty_S_Kwota)
            {
                engine.AddKnown("_34", _34.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_34=@_34");
            }
            if (_35.isDirty_S_Kwota)
            {
                engine.AddKnown("_35", _35.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_35=@_35");
            }
            if (_36.isDirty_S_Kwota)
            {
                engine.AddKnown("_36", _36.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_36=@_36");
            }
            if (_37.isDirty_S_Kwota)
            {
                engine.AddKnown("_37", _37.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_37=@_37");
            }
            if (_38.isDirty_S_Kwota)
            {
                engine.AddKnown("_38", _38.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_38=@_38");
            }
            if (_39.isDirty_S_Kwota)
            {
                engine.AddKnown("_39", _39.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_39=@_39");
            }
            if (_40.isDirty_S_Kwota)
            {
                engine.AddKnown("_40", _40.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_40=@_40");
            }
            if (_41.isDirty_S_Kwota)
            {
                engine.AddKnown("_41", _41.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_41=@_41");
            }
            if (_42.isDirty_S_Kwota)
            {
                engine.AddKnown("_42", _42.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_42=@_42");
            }
            if (_43.isDirty_S_Kwota)
            {
                engine.AddKnown("_43", _43.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_43=@_43");
            }
            if (_44.isDirty_S_Kwota)
            {
                engine.AddKnown("_44", _44.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_44=@_44");
            }
            if (_45.isDirty_S_Kwota)
            {
                engine.AddKnown("_45", _45.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_45=@_45");
            }
            if (_46.isDirty_S_Kwota)
            {
                engine.AddKnown("_46", _46.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_46=@_46");
            }
            if (_47.isDirty_S_Kwota)
            {
                engine.AddKnown("_47", _47.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_47=@_47");
            }
            if (_48.isDirty_S_Kwota)
            {
                engine.AddKnown("_48", _48.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_48=@_48");
            }
            if (_49.isDirty_S_Kwota)
            {
                engine.AddKnown("_49", _49.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_49=@_49");
            }
            if (_50.isDirty_S_Kwota)
            {
                engine.AddKnown("_50", _50.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_50=@_50");
            }
            if (_51.isDirty_S_Kwota)
            {
                engine.AddKnown("_51", _51.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_51=@_51");
            }
            if (_52.isDirty_S_Kwota)
            {
                engine.AddKnown("_52", _52.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_52=@_52");
            }
            if (_53.isDirty_S_Kwota)
            {
                engine.AddKnown("_53", _53.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_53=@_53");
            }
            if (_54.isDirty_S_Kwota)
            {
                engine.AddKnown("_54", _54.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_54=@_54");
            }
            if (_55.isDirty_S_Kwota)
            {
                engine.AddKnown("_55", _55.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_55=@_55");
            }
            if (_56.isDirty_S_Kwota)
            {
                engine.AddKnown("_56", _56.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_56=@_56");
            }
            if (_57.isDirty_S_Kwota)
            {
                engine.AddKnown("_57", _57.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_57=@_57");
            }
            if (_58.isDirty_S_Kwota)
            {
                engine.AddKnown("_58", _58.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_58=@_58");
            }
            if (_59.isDirty_S_Kwota)
            {
                engine.AddKnown("_59", _59.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_59=@_59");
            }
            if (_60.isDirty_S_Kwota)
            {
                engine.AddKnown("_60", _60.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_60=@_60");
            }
            if (_61.isDirty_S_Kwota)
            {
                engine.AddKnown("_61", _61.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_61=@_61");
            }
            if (_62.isDirty_S_Kwota)
            {
                engine.AddKnown("_62", _62.S_Kwota);
                if (fields.Length > 0) { fields.Append(", "); }
                fields.Append("_62=@_62");
            }
            if (fields.Length > 0)
            {
                engine.Add("KeyIdentity", identity);
                engine.SetSQL("UPDATE " + SQLSafeSourceName + " SET " + fields + " WHERE id_num=@KeyIdentity");
                engine.Execute();
            }
        }
    }
}
