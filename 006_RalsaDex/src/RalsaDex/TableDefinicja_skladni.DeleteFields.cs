/*
 * Holds the column values of one record and can delete that record by its key. Static fields name
 * the database and source and are shared by every instance. Delete opens a new DataEngine on the
 * database name, binds this instance's identity as a parameter and runs a DELETE against
 * SQLSafeSourceName, matched on id_num. The field block repeats one layout nine times, numbered _1
 * to _9. Each group has five named text fields, a range array for its Picture field and five
 * Empty_Name fields. Nine DataTak_Nie_P objects follow the groups.
 */
using KMPRuntime;
using KMPRuntime.Database;
using KMPRuntime.Lang;
using System.Collections.Generic;
namespace RalsaDex
{
  public partial class TableDefinicja_skladni : ISqlTable
  {
    /// <summary>
    /// Static, so one value serves every instance, and each DataEngine that Delete creates is
    /// opened on it.
    /// </summary>
    private static string databaseName="INFRA";
    /// <summary>
    /// Source name kept as a plain string; Delete builds its SQL from SQLSafeSourceName, not from
    /// this field.
    /// </summary>
    private static string origSourceName="def_skl";
    /// <summary>
    /// Created empty once for the type; being static, any entries added to it are seen by all
    /// instances.
    /// </summary>
    private static List<string> tempSourceName=new List<string>();
    /// <summary>
    /// Virtual, so a subclass can replace the delete. It removes every row whose id_num equals
    /// identity, which may be zero, one or several rows.
    /// </summary>
    public virtual void Delete()
    {
      DataEngine engine=new DataEngine(databaseName);
      // The key is passed as a bound parameter named KeyIdentity, which the SQL below refers to as
      // @KeyIdentity, so the two names must stay in step.
      engine.Add("KeyIdentity",identity);
      // Only the source name is concatenated into the statement text; the key value itself never
      // enters the SQL string.
      engine.SetSQL("DELETE FROM "+SQLSafeSourceName+" WHERE id_num=@KeyIdentity");
      engine.Execute();
    }
    /// <summary>
    /// Every field is initialised through Language.ZeroStr with an empty first argument and a
    /// pattern of U or X characters whose length varies by column. It is ten here and on the next
    /// line; three, fifteen, one, thirty and one across each numbered group's named fields; and
    /// five or twenty in the Empty_Name fields.
    /// </summary>
    public string field_BazaPole=Language.ZeroStr("","UUUUUUUUUU");
    public string field_Klucz_obszaru=Language.ZeroStr("","UUUUUUUUUU");
    /// <summary>
    /// Start of group 1 of nine. Group n uses the prefix _n_ and is followed by five Empty_Name
    /// fields: group 1 takes Empty_Name and Empty_Name_1 to _4, and group 3 takes Empty_Name_10 to
    /// _14.
    /// </summary>
    public string field__1_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__1_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__1_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__1_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__1_Picture=Language.ZeroStr("","U");
    /// <summary>
    /// Lists the three values A, C and N beside the one-character Picture field above. Each group
    /// and each instance gets its own new array, so changing one group's array leaves the others
    /// unchanged.
    /// </summary>
    public string[] range__1_Picture={"A","C","N"};
    /// <summary>
    /// Five unnamed columns close each group: two with five-character patterns, then three with
    /// twenty.
    /// </summary>
    public string field_Empty_Name=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_1=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_2=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_3=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_4=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    /// <summary>
    /// Group 2 begins with the same five fields, patterns and range array as group 1.
    /// </summary>
    public string field__2_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__2_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__2_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__2_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__2_Picture=Language.ZeroStr("","U");
    public string[] range__2_Picture={"A","C","N"};
    public string field_Empty_Name_5=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_6=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_7=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_8=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_9=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field__3_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__3_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__3_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__3_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__3_Picture=Language.ZeroStr("","U");
    public string[] range__3_Picture={"A","C","N"};
    public string field_Empty_Name_10=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_11=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_12=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_13=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_14=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field__4_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__4_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__4_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__4_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__4_Picture=Language.ZeroStr("","U");
    public string[] range__4_Picture={"A","C","N"};
    public string field_Empty_Name_15=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_16=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_17=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_18=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_19=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field__5_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__5_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__5_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__5_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__5_Picture=Language.ZeroStr("","U");
    public string[] range__5_Picture={"A","C","N"};
    public string field_Empty_Name_20=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_21=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_22=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_23=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_24=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field__6_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__6_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__6_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__6_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__6_Picture=Language.ZeroStr("","U");
    public string[] range__6_Picture={"A","C","N"};
    public string field_Empty_Name_25=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_26=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_27=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_28=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_29=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field__7_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__7_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__7_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__7_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__7_Picture=Language.ZeroStr("","U");
    public string[] range__7_Picture={"A","C","N"};
    public string field_Empty_Name_30=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_31=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_32=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_33=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_34=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field__8_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__8_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__8_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__8_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__8_Picture=Language.ZeroStr("","U");
    public string[] range__8_Picture={"A","C","N"};
    public string field_Empty_Name_35=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_36=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_37=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_38=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_39=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    /// <summary>
    /// Group 9 is the last one, and its Empty_Name fields end at 44, giving forty-five Empty_Name
    /// fields in all.
    /// </summary>
    public string field__9_Funkcja_wypelniaj_=Language.ZeroStr("","XXX");
    public string field__9_Klucz_funkcji=Language.ZeroStr("","XXXXXXXXXXXXXXX");
    public string field__9_Znak_rozdzielajacy=Language.ZeroStr("","X");
    public string field__9_Nazwa_czlonu=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXXXXXXXXXXXX");
    public string field__9_Picture=Language.ZeroStr("","U");
    public string[] range__9_Picture={"A","C","N"};
    public string field_Empty_Name_40=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_41=Language.ZeroStr("","XXXXX");
    public string field_Empty_Name_42=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_43=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    public string field_Empty_Name_44=Language.ZeroStr("","XXXXXXXXXXXXXXXXXXXX");
    /// <summary>
    /// Nine DataTak_Nie_P objects, each created new for every instance, so no two records share
    /// one. The first has its own name, and the rest are Tak_Nie_P, then _1 to _7.
    /// </summary>
    private DataTak_Nie_P data_Czy_def_kontrolna_=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_1=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_2=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_3=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_4=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_5=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_6=new DataTak_Nie_P();
    private DataTak_Nie_P data_Tak_Nie_P_7=new DataTak_Nie_P();
  }
}
