/*
 * Protobuf-net contracts for player state: skills, trainings, character looks, purchases, owned
 * items and leagues. Container types such as OwnedItemsDAO and LeagueDAO nest lists of the smaller
 * contracts, and every member is encoded by its ProtoMember tag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
	/// <summary>
	/// Has no members and no ProtoContract attribute, so nothing in these contracts serializes it.
	/// </summary>
	public class MyClass
	{
	}
	
	[ProtoContract]
	public class SkillLevel
	{
		[ProtoMember(1)]
		public SkillType type { get; set; }

		[ProtoMember(2)]
		public float level { get; set; }
	}
	
	[ProtoContract]
	public class ActiveTraining
	{
		[ProtoMember(1)]
		public int id { get; set; }

		[ProtoMember(2)]
		public long startTime { get; set; }
	}

	[ProtoContract]
	public class CharacterLookProperty
	{
		[ProtoMember(1)]
		public int type { get; set; }

		[ProtoMember(2)]
		public int activeIndex { get; set; }
	}


	[ProtoContract]
	public class InAppPurchaseDAO
	{
		[ProtoMember(1)]
		public int coins { get; set; }
		[ProtoMember(2)]
		public bool purchasedSomething { get; set; }
	}


	[ProtoContract]
	public class OwnedItemDAO
	{
        [ProtoMember(1)]
        public string name { get; set; }
	}
		
	[ProtoContract]
	public class OwnedItemsDAO
	{	
        [ProtoMember(1)]
        public List<OwnedItemDAO> ownedItems {get;set;}	
	}

	[ProtoContract]
	public class LeagueMemberDAO
	{
        [ProtoMember(1)]
        public string name { get; set; }

        [ProtoMember(2)]
        public bool isHuman { get; set; }

        [ProtoMember(3)]
        public int flag { get; set; }

        [ProtoMember(4)]
        public int wins { get; set; }

        [ProtoMember(5)]
        public int points { get; set; }

        [ProtoMember(6)]
        public int difficulty { get; set; }
		/// <summary>
		/// A new member here needs tag 8 or higher, since reusing tags 1 to 7 would read old data
		/// into the wrong property.
		/// </summary>
		[ProtoMember(7)]
		public int prevRank { get; set; }
	}

	[ProtoContract]
	public class LeagueDAO
	{
        /// <summary>
        /// An empty participants list is not written, so it can read back as null.
        /// </summary>
        [ProtoMember(1)]
        public List<LeagueMemberDAO> participants { get; set; }

        [ProtoMember(2)]
        public int machesPlayed { get; set; }

        [ProtoMember(3)]
        public long nextMatchActiveTime { get; set; }

        [ProtoMember(4)]
        public long creationTime { get; set; }

        [ProtoMember(5)]
        public int leagueLevel { get; set; }
	}
}
