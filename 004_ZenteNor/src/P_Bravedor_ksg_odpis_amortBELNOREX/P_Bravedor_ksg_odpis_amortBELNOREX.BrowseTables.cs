namespace ZenteNor.P_Bravedor_ksg_odpis_amortBELNOREX
{
    public partial class P_Bravedor_ksg_odpis_amortBELNOREX
    {
        /// <summary>
        /// The status-bar texts of the editors of the list BrowseTable_9 (Browse), one a column in
        /// column order, shown when an editor is entered. The list's number and text editors carry
        /// no help text, as the editors of the procedures' other lists, so each is empty and entering
        /// one clears the status bar.
        /// </summary>
        public static class BrowseTables
        {
            public const string cs_155_188 = "";
            public const string cs_155_263 = "";
            public const string cs_155_338 = "";
            public const string cs_155_424 = "";
            public const string cs_155_510 = "";
            public const string cs_155_594 = "";
            public const string cs_155_677 = "";
            public const string cs_155_899 = "";
            public const string cs_155_1038 = "";
            public const string cs_155_1177 = "";
            public const string cs_155_1316 = "";
            public const string cs_155_1408 = "";
            public const string cs_155_1501 = "";
        }
    }
}
