namespace Infra.Narzedzia
{
    /// <summary>
    /// Wartość parametru polecenia razem z precyzją i skalą, dla pól decimal, money, real i float.
    /// </summary>
    public class Paczka
    {
        public object wartosc;
        public byte precyzja;
        public byte skala;

        public Paczka(object pWartosc, byte pPrecyzja, byte pSkala)
        {
            wartosc = pWartosc;
            precyzja = pPrecyzja;
            skala = pSkala;
        }
    }
}
