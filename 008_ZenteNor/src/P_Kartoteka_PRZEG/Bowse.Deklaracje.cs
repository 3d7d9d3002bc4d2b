using System;

namespace ZenteNor.P_Kartoteka_PRZEG
{
    /// <summary>
    /// What the card browse's fragments use and none declares: the stores of the update events
    /// Bowse.Properties.cs declares (under the names its accessors use).
    /// </summary>
    public partial class Bowse
    {
        private EventHandler handlerUpdate_v_ZMIENNE_START, handlerUpdate_v_netto, handlerUpdate_v_Stopa_zuzycia, handlerUpdate_v_Akt_Zak, handlerUpdate_v_Akt_StanKosz, handlerUpdate_v_Akt_SyMod, handlerUpdate_v_ZMIENNE_STOP, handlerUpdate_v_kolumna_1, handlerUpdate_v_kolumna_2, handlerUpdate_v_kolumna_3, handlerUpdate_v_kolumna_4, handlerUpdate_v_kolumna_5, handlerUpdate_v_kolumna_6, handlerUpdate_v_linia, handlerUpdate_v_KL_TAB_Mies_, handlerUpdate_v_KL_F5_Definicja, handlerUpdate_v_KL_F6_Druk, handlerUpdate_v_KL_F7_Opis, handlerUpdate_v_KL_F8_Konta, handlerUpdate_v_KL_F9_Klucz, handlerUpdate_v_KL_SF7_Szuk, handlerUpdate_v_, handlerUpdate_v__1, handlerUpdate_vs_sa_rekordy;
    }
}
