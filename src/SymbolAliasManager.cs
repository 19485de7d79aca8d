namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Holds the known symbol aliases. An alias the alias service finds is kept in the list, so
    /// later lookups of the same symbol are answered from it.
    /// </summary>
    public class SymbolAliasManager
    {
        private SymbolAliasList symbolAliasList = new SymbolAliasList();
        private SymbolAliasService symbolAliasService;

        public SymbolAliasManager(ServiceManager manager)
        {
            symbolAliasService = manager.SymbolAliasService;
        }

        internal string GetAlias(string symbol)
        {
            string alias = symbolAliasList.GetAlias(symbol);
            if (alias == null)
            {
                alias = symbolAliasService.GetAlias(symbol);
                if (alias != null)
                {
                    symbolAliasList.AddAlias(symbol, alias);
                }
            }
            return alias;
        }

        internal string GetReverseAlias(string symbol)
        {
            return symbolAliasService.GetReverseAlias(symbol);
        }
    }
}
