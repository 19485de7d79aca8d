using System;
using System.Collections.Generic;
using SyreLor.OrderEntry.com.garneto.zenvaren.account;

namespace SyreLor.OrderEntry.GarneTo {
  public class OXSymbolAliasService : SymbolAliasService {
    private OXService oxService;

    public OXSymbolAliasService(OXService service) {
      oxService = service;
    }

    /// <summary>
    /// Turns "ABC_FX" style option symbols into ".ABCFX", and futures ending in month code plus a
    /// two-digit year with a leading zero, such as "ESZ08", into "ESZ8". Returns null when neither
    /// form matches.
    /// </summary>
    public override string GetAlias(string symbol) {
      string alias = null;
      if (symbol != null) {
        int lastIndex = symbol.Length - 1;
        // Requires at least five characters; an existing leading dot is kept rather than doubled.
        if (lastIndex > 3 && symbol[lastIndex - 2] == '_' && IsMonthCode(symbol[lastIndex - 1]) && IsStrikeCode(symbol[lastIndex])) {
          alias = symbol.Remove(lastIndex - 2, 1);
          if (alias[0] != '.') { alias = '.' + alias; }
        }
        else if (lastIndex > 3 && IsFutureMonthCode(symbol[lastIndex - 2]) && symbol[lastIndex - 1] == '0' && Char.IsDigit(symbol[lastIndex])) {
          //Remove the leading zero from the year.
          alias = symbol.Remove(lastIndex - 1, 1);
        }
      }
      return alias;
    }

    /// <summary>
    /// The twelve futures month letters, one per month from January to December.
    /// </summary>
    static List<char> MonthCodes = new List<char>("FGHJKMNQUVXZ");

    public override string GetReverseAlias(string symbol) {
      string reverseAlias = null;
      if (symbol != null) {
        int lastIndex = symbol.Length - 1;
        // Inverse of GetAlias: ".ABCFX" gives "ABC_FX", and "ESZ8" gives "ESZ08".
        if (lastIndex > 3 && symbol[0] == '.' && IsMonthCode(symbol[lastIndex - 1]) && IsStrikeCode(symbol[lastIndex])) {
          reverseAlias = symbol.Substring(1, lastIndex - 2) + '_' + symbol.Substring(lastIndex - 1, 2);
        }
        else if (lastIndex > 2 && IsFutureMonthCode(symbol[lastIndex - 1]) && Char.IsDigit(symbol[lastIndex])) {
          //Add a leading zero to the year so that it conforms to the symbology for options.
          reverseAlias = symbol.Insert(lastIndex, "0");
        }
      }
      return reverseAlias;
    }

    /// <summary>
    /// Any letter other than Y or Z, in either case.
    /// </summary>
    bool IsMonthCode(char c) {
      c = Char.ToUpper(c);
      return Char.IsLetter(c) && c != 'Y' && c != 'Z';
    }

    bool IsStrikeCode(char c) {
      return Char.IsLetter(c);
    }

    /// <summary>
    /// Case-sensitive, unlike IsMonthCode; only upper-case letters match.
    /// </summary>
    bool IsFutureMonthCode(char c) {
      return MonthCodes.Contains(c);
    }

  } // END class OXSymbolAliasService
} // END namespace
