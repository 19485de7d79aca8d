using System;
using System.Collections.Generic;

namespace SyreLor.OrderEntry
{
    /// <summary>
    /// Maps symbols to their aliases
    /// </summary>
    internal class SymbolAliasList
    {
        // Private member fields
        private Dictionary<string,string> dictionary;
        /// <summary>
        /// '\0' means no delimiter, so suffix handling stays off until this property is set.
        /// </summary>
        private char suffixDelimiter;
        private static int DefaultCapacity = 5000;
        /// <summary>
        /// A letter in either string counts as a month code in GetRoot. The test is case-sensitive.
        /// </summary>
        private static string MonthCodes = "FGHJKMNQUVXZ";
        private static string InteractiveBrokersMonthCodes = "ABCDEILOPRSTW";



        /// <summary>
        /// Initializes a new instance of the SymbolAliasList class
        /// </summary>
        public SymbolAliasList()
        {
            dictionary = new Dictionary<string,string>(DefaultCapacity);
        }


        /// <summary>
        /// Gets or sets the suffix used for adding and removing month codes
        /// and strike prices
        /// </summary>
        public char SuffixDelimiter
        {
            get
            {
                return suffixDelimiter;
            }
            set
            {
                suffixDelimiter = value;
            }
        }


        /// <summary>
        /// Adds an alias for a symbol
        /// </summary>
        /// <param name="symbol">The symbol to add</param>
        /// <param name="alias">The alias of the symbol</param>
        /// <returns>true if the symbol was added to the list, or false
        /// if the symbol already exists</returns>
        public bool AddAlias(string symbol, string alias)
        {
            // The first alias wins. A duplicate returns false and leaves the existing entry
            // unchanged.
            if (dictionary.ContainsKey(symbol))
            {
                return false;
            }

            dictionary.Add(symbol, alias);

            return true;
        }


        /// <summary>
        /// Tries to get an alias given a fully qualified symbol
        /// </summary>
        /// <param name="symbol">The symbol to search for</param>
        /// <returns>null if no match was found, otherwise the alias</returns>
        public string GetAlias(string symbol)
        {
            string alias = null;

            // If suffix delimiter is specified, remove the suffix
            string suffix = null;
            if (suffixDelimiter != '\0')
            {
                int index = symbol.LastIndexOf(suffixDelimiter);
                // The suffix keeps its delimiter. Requiring index > 0 means a delimiter in the
                // first position is not stripped.
                if (index > 0)
                {
                    suffix = symbol.Substring(index);
                    symbol = symbol.Substring(0, index);
                }
            }

            // Try direct match first
            if (dictionary.ContainsKey(symbol))
            {
                alias = dictionary[symbol];
            }
            // If no direct match, try match of root only part of the symbol
            else
            {
                // Root entries are looked up with a "~" prefix, so only aliases added under
                // "~ROOT" keys match here.
                string root, monthCodeStrike;

                // Only if root was stripped move on
                if (GetRoot(symbol, out root, out monthCodeStrike))
                {
                    // Find root alias
                    if (dictionary.ContainsKey(root))
                    {
                        root = dictionary[root];

                        // Rebuild symbol
                        alias = RebuildSymbol(root, monthCodeStrike);
                    }
                }
            }

            // Reapply suffix
            if (alias != null)
            {
                // The suffix stripped earlier is appended to the alias, including its delimiter.
                if (suffix != null)
                {
                    alias += suffix;
                }
            }

            return alias;
        }


        /// <summary>
        /// Gets a value indicating whether a symbol is already part of
        /// the alias list
        /// </summary>
        /// <param name="symbol">The symbol to check</param>
        /// <returns>true if the symbol or its root has an alias</returns>
        public bool IsAliased(string symbol)
        {
            // Check bare key in dicionary
            if (dictionary.ContainsKey(symbol))
            {
                // GetAlias strips the suffix before its direct match, so this bare check covers
                // keys that themselves contain the delimiter.
                return true;
            }

            // If last character of symbol is a month code, check root
            // and see if we can add the symbol via alias
            if (GetAlias(symbol) != null)
            {
                return true;
            }
            
            return false;
        }


        // Helper methods

        private bool GetRoot(
            string symbol, 
            out string root,
            out string monthStrike)
        {
            // Parse string based on number of month codes and digits.
            // While using regular expressions would provide more flexibility
            // for custom root+month symbols, this custom parsing logic takes
            // at least 100x less time.

            // Find third to last or second to last character if month code
            int index = -1;
            // The variable length holds the last index. The month code plus two digits needs at
            // least five characters (for example "CLZ25" gives "~CL" and "Z25"). The month code
            // plus one digit needs at least four.
            int length = symbol.Length - 1;
            if (length > 3 &&
                IsMonthCode(symbol[length - 2]) &&
                char.IsDigit(symbol[length - 1]) &&
                char.IsDigit(symbol[length]))
            {
                index = length - 2;
            }
            else if (length > 2 &&
                IsMonthCode(symbol[length - 1]) &&
                char.IsDigit(symbol[length]))
            {
                index = length - 1;
            }
            else
            {
                // Look for Forex and other special symbols with "@" and "#"
                for (int i = 1; i < symbol.Length; i++)
                {
                    if (symbol[i] == '#' || symbol[i] == '@')
                    {
                        index = i;
                        break;
                    }
                }
            }

            if (index == -1)
            {
                root = null;
                monthStrike = null;
                return false;
            }

            // Set month and strike
            monthStrike = symbol.Substring(index);

            // Set precedes root marker
            root = "~" + symbol.Substring(0, index);
            return true;
        }

        private string RebuildSymbol(string root, string monthStrike)
        {
            string symbol;

            // If suffix delimiter is specified, insert the month code before
            // the last instance of the delimiter (if any)
            int index = -1;
            if (suffixDelimiter != '\0')
            {
                // The month and strike go before the last delimiter in the aliased root. For
                // example, with '.' as the delimiter, "XY.A" plus "Z5" gives "XYZ5.A".
                index = root.LastIndexOf(suffixDelimiter);
            }

            // Insert month strike before the last suffix delimiter
            if (index != -1)
            {
                symbol = root.Insert(index, monthStrike);
            }
            // Default to appending to the end
            else
            {
                symbol = root + monthStrike;
            }

            return symbol;
        }

        private bool IsMonthCode(char c)
        {
            // Definitions according to the CME
            for (int i = 0; i < MonthCodes.Length; i++)
            {
                if (MonthCodes[i] == c)
                {
                    return true;
                }
            }

            // Definitions according to Interactive Brokers 
            for (int i = 0; i < InteractiveBrokersMonthCodes.Length; i++)
            {
                if (InteractiveBrokersMonthCodes[i] == c)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
