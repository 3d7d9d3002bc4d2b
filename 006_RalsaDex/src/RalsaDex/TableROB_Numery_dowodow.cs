namespace RalsaDex
{
    ///<summary>ROB Numery dowodow: the monthly document-number work table. FenvoTra's Bazy_od_1_do_213
    /// reads table ROB_Numery_dowodow through this link type and through TableROB_Numery_dowodow_1,
    /// which holds that table (a_rob12 in INFRA_ROB): this name is that class.</summary>
    public class TableROB_Numery_dowodow : TableROB_Numery_dowodow_1
    {
    }
}
