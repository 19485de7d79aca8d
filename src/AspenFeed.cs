using System;
using System.Collections.Generic;

namespace SyreLor.OrderEntry
{
	/// <summary>
	/// Describes an order management destination.
	/// </summary>
	public class AspenFeed: IEquatable<AspenFeed>
	{
		/* --- Static Methods --- */

		/// <summary>
		/// Fetches an AspenFeed instance based on the provided FeedNumber.
		/// </summary>
		/// <returns>If a match is found, the corresponding AspenFeed instance is returned. If not, AspenFeed.Unknown is returned.</returns>
		/// <param name="feedNumber">The Feed Number of the AspenFeed to be returned</param>
		public static AspenFeed GetFeed(FeedNumber feedNumber)
		{
			// An unregistered number returns Unknown, never null.
			if (feedMap.ContainsKey(feedNumber))
				return feedMap[feedNumber];
			else
				return Unknown;
		}

		/// <summary>
		/// Returns the entire set of known AspenFeed instances.
		/// </summary>
		public static ICollection<AspenFeed> AllFeeds { get { return feedMap.Values; } }

		/// <summary>
		/// Returns the subset of known AspenFeed instances which are designated as Production Feeds.
		/// </summary>
		public static ICollection<AspenFeed> ProductionFeeds { get { return productionFeedList.ToArray(); } }


		/// <summary>
		/// These maps must stay declared above the feed fields. Static initializers run in textual
		/// order, and each feed constructor adds itself to them. AllFeeds exposes the live Values
		/// view and includes Unknown.
		/// </summary>
		private static Dictionary<FeedNumber, AspenFeed> feedMap = new Dictionary<FeedNumber, AspenFeed>(7);
		/// <summary>
		/// ProductionFeeds hands out an array copy, so callers cannot alter this list.
		/// </summary>
		private static List<AspenFeed> productionFeedList = new List<AspenFeed>(5);


		/* --- Known Feeds --- */

		/// <summary>
		/// Unknown AspenFeed, referring to a feed not yet defined in the AspenFeed class.
		/// </summary>
		public static AspenFeed Unknown = new AspenFeed("XX", "Unknown", FeedNumber.Unknown, false, false);

		/// <summary>
		/// Reuters Feed.
		/// </summary>
		public static AspenFeed Reuters = new AspenFeed("rs", "Reuters", FeedNumber.Reuters, false, true);

		/// <summary>
		/// Comstock Feed.
		/// </summary>
		public static AspenFeed Comstock = new AspenFeed("cs", "Comstock", FeedNumber.InteractiveData, false, true);

		/// <summary>
		/// Data Transmission Network Feed.
		/// </summary>
		public static AspenFeed Dtn = new AspenFeed("dt", "Data Transmission Network", FeedNumber.Dtn, false, true);

		/// <summary>
		/// Bridge Feed, indicated when the embedded Route Tag is present in an Order.
		/// </summary>
		public static AspenFeed Bridge = new AspenFeed("bf", "Bridge Feed", FeedNumber.BridgeFeed, true, true);

		/// <summary>
		/// Tenfore Feed.
		/// </summary>
		public static AspenFeed Tenfore = new AspenFeed("tf", "Tenfore Feed", FeedNumber.Tenfore, false, true);

		/// <summary>
		/// CMA Feed.
		/// </summary>
		public static AspenFeed Cma = new AspenFeed("cma", "CMA Feed", FeedNumber.Cma, false, true);

		/// <summary>
		/// DTN IQ Feed.
		/// </summary>
		public static AspenFeed DtnIQ = new AspenFeed("iq", "DTN IQ Feed", FeedNumber.DtnIQ, false, true);

		/// <summary>
		/// Only the static fields call this, so the registry is complete once the type is
		/// initialized. Dictionary.Add throws on a repeated FeedNumber, which would fail type
		/// initialization.
		/// </summary>
		private AspenFeed(string name, string desc, FeedNumber feedNumber, bool isEmbeddedTag, bool isProductionFeed)
		{
			this.name = name;
			this.desc = desc;
			this.feedNumber = feedNumber;
			this.isEmbeddedTag = isEmbeddedTag;
			this.isProductionFeed = isProductionFeed;
			feedMap.Add(feedNumber, this);
			if (isProductionFeed)
				productionFeedList.Add(this);
		}

		private string name;
		private string desc;
		private FeedNumber feedNumber;
		private bool isEmbeddedTag;
		private bool isProductionFeed;

		/// <summary>
		/// Abbreviation of AspenFeed.
		/// </summary>
		public string Name { get { return name; } }

		/// <summary>
		/// Unabbreviated Description of AspenFeed.
		/// </summary>
		public string Description { get { return desc; } }

		/// <summary>
		/// FeedNumber of AspenFeed.
		/// </summary>
		public FeedNumber Number { get { return feedNumber; } }

		/// <summary>
		/// Indicates whether the AspenFeed represents an embedded route tag feed.
		/// </summary>
		public bool IsEmbeddedTag { get { return isEmbeddedTag; } }

		/// <summary>
		/// Indicates whether the AspenFeed represents a feed supported and intended to be visible in Production.
		/// </summary>
		public bool IsProductionFeed { get { return isProductionFeed; } }

		/* --- Overridden Methods --- */

		/// <summary>
		/// Returns string representation of the AspenFeed.
		/// </summary>
		public override string ToString()
		{
			return Name + " (" + Description + ") :" + Number;
		}

		/// <summary>
		/// Returns the Hash Code of the Feed Number of the AspenFeed.
		/// </summary>
		public override int GetHashCode()
		{
			// The hash uses only the feed number, matching Equals, which treats feeds with equal
			// numbers as the same feed.
			return feedNumber.GetHashCode();
		}

		/// <summary>
		/// Compares the AspenFeed to the other feed.
		/// </summary>
		/// <param name="other">The feed to compare</param>
		/// <returns>True if the Feed Number of the objects match, false otherwise.</returns>
		public bool Equals(AspenFeed other)
		{
			return other != null && this.feedNumber == other.feedNumber;
		}
	}
}
