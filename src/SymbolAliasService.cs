/*
 * Abstract base declaring two string-to-string symbol lookups, forward and reverse, that
 * subclasses must implement.
 */
namespace SyreLor.OrderEntry
{
	public abstract class SymbolAliasService
	{
		public abstract string GetAlias( string symbol );
		public abstract string GetReverseAlias( string symbol );
	}
}
