using System.Windows.Forms;

namespace Infra.Formy
{
    /// <summary>
    /// Siatka danych programów Infra: C1FlexGrid z filtrem początkowym. Źródło danych
    /// podpięte przez BindingSource dostaje OriginalFilter jako swój filtr; pusty filtr pokazuje
    /// wszystkie wiersze.
    /// </summary>
    public class InfraFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        private string originalFilter = "";

        public string OriginalFilter
        {
            get { return originalFilter; }
            set { originalFilter = value ?? ""; }
        }

        public override object DataSource
        {
            get { return base.DataSource; }
            set
            {
                BindingSource bs = value as BindingSource;
                if (bs != null && originalFilter.Length > 0)
                    bs.Filter = originalFilter;
                base.DataSource = value;
            }
        }
    }
}
