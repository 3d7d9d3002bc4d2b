using System.Collections;
using System.Data;
using Infra.Narzedzia;

namespace AmorCS
{
    public partial class Browse
    {
        /// <summary>
        /// Usuwa wiersz tabeli w otwartej transakcji. Wiersze zależne przez klucz obcy z regułą
        /// CASCADE usuwa serwer; w pozostałych kluczach obcych wskazujące pola dostają null.
        /// Wartości są brane z oryginalnej wersji wiersza siatki.
        /// </summary>
        private void UsunWierszInteligentnie(ArrayList pKTabeli, ArrayList tabeleFK, DataRow wiersz)
        {
            ArrayList polaT = analBazy.DajDefPolTabeli(tabela);
            foreach (KluczeObce kO in tabeleFK)
            {
                if (kO.deleteRule.ToUpper() == "CASCADE")
                    continue;
                DefPolTabeli dT = DajPole(polaT, kO.kolumnaRef);
                baza.PolBezW("update [" + kO.tabela + "] set [" + kO.kolumna + "]=null where [" + kO.kolumna + "]=@0",
                    WartoscPola(wiersz, dT), analBazy.DBtyp(dT.typ), dT.rozmiar);
            }

            string comenda = "delete from [" + tabela + "] where ";
            object[] parametry = new object[pKTabeli.Count * 3];
            for (int i = 0; i < pKTabeli.Count; i++)
            {
                DefPolTabeli dT = DajPole(polaT, pKTabeli[i].ToString());
                comenda += (i == 0 ? "[" : " and [") + dT.nazwa + "]=@" + i.ToString();
                parametry[i * 3] = WartoscPola(wiersz, dT);
                parametry[i * 3 + 1] = analBazy.DBtyp(dT.typ);
                parametry[i * 3 + 2] = dT.rozmiar;
            }
            baza.PolBezW(comenda, parametry);
        }

        private static DefPolTabeli DajPole(ArrayList polaT, string nazwa)
        {
            foreach (DefPolTabeli dT in polaT)
                if (dT.nazwa.ToUpper() == nazwa.ToUpper())
                    return dT;
            return null;
        }

        /// <summary>
        /// Kolumna siatki nazywa się tak jak w SqlSelect: [pole] albo [pole](NULL).
        /// </summary>
        private static object WartoscPola(DataRow wiersz, DefPolTabeli dT)
        {
            string kolumna = "[" + dT.nazwa + "]" + (dT.nullable ? "(NULL)" : "");
            return wiersz[kolumna, DataRowVersion.Original];
        }
    }
}
