/*
 * Registers three custom clipboard formats once and exposes their names as fixed keys for
 * strategy, group and position data.
 */
using System.Windows.Forms;

namespace SyreLor.OrderEntry
{
	public static class AspenDataFormats
	{
		private static readonly DataFormats.Format strategyFormat;
		private static readonly DataFormats.Format groupFormat;
		private static readonly DataFormats.Format positionFormat;

		/// <summary>
		/// GetFormat registers a name only when it is new and otherwise returns the existing
		/// format.
		/// </summary>
		static AspenDataFormats()
		{
			strategyFormat = DataFormats.GetFormat("AspenOeStrategy");
			groupFormat = DataFormats.GetFormat("AspenOeGroup");
			positionFormat = DataFormats.GetFormat("AspenOePosition");
		}

		public static string Strategy { get { return strategyFormat.Name; } }
		public static string Group { get { return groupFormat.Name; } }
		public static string Position { get { return positionFormat.Name; } }
	}
}
