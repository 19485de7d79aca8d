namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Turns the symbols a user types into the broker's symbols and back.
    /// </summary>
    public class SymbolManager
    {
        private SymbolAliasManager symbolAliasManager;

        public SymbolManager(ServiceManager manager)
        {
            symbolAliasManager = manager.SymbolAliasManager;
        }

        /// <summary>
        /// Normalizes the typed text (see <see cref="Symbol"/>) and replaces it by its alias when
        /// it has one. Null gives null.
        /// </summary>
        public string GetSymbol(string text)
        {
            if (text == null)
            {
                return null;
            }
            string symbol = new Symbol(text).Text;
            string alias = symbolAliasManager.GetAlias(symbol);
            return (alias != null) ? alias : symbol;
        }

        /// <summary>
        /// The symbol as the user writes it: the reverse alias when there is one, else the symbol
        /// itself. Null gives null.
        /// </summary>
        public string GetReverseAlias(string symbol)
        {
            if (symbol == null)
            {
                return null;
            }
            string reverseAlias = symbolAliasManager.GetReverseAlias(symbol);
            return (reverseAlias != null) ? reverseAlias : symbol;
        }
    }
}
