/*
 * Protobuf-net contracts for ad settings and an ad log. InAppAdsModel carries two lists, of
 * AdConfigModel and MessageAdConfigModel entries, along with polling and campaign values.
 * InAppAdsLogModel carries a list of AdLogModel counters along with a poll timestamp and a click
 * value. Each member is encoded by its ProtoMember tag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class MessageAdConfigModel
    {
        [ProtoMember(1)]
        public string actionLink;

        [ProtoMember(2)]
        public ActionLinkType linkType;

        [ProtoMember(3)]
        public string iconImage;

        [ProtoMember(4)]
        public string screenshotImage;

        [ProtoMember(5)]
        public int minVersion;

        [ProtoMember(6)]
        public int playedGamesBeforeShow;

        [ProtoMember(7)]
        public int maxNumShows;

        [ProtoMember(8)]
        public int playedGamesBeforeShowAgain;

        [ProtoMember(9)]
        public string adUID;

        [ProtoMember(10)]
        public string title;

        [ProtoMember(11)]
        public string subtitle;

        [ProtoMember(12)]
        public string message;
    }

	[ProtoContract]
	public class InAppAdsModel
	{
		/// <summary>
		/// protobuf-net writes nothing for an empty list, so after a round trip this property, like
		/// adMessageConfig, can come back null instead of empty.
		/// </summary>
		[ProtoMember(1)]
		public List<AdConfigModel> adConfig { get; set; }
		[ProtoMember(2)]
		public long secondsTillPoll { get; set; }
		[ProtoMember(3)]
		public string serverURL { get; set; }
		[ProtoMember(4)]
		public string campaignName { get; set; }
		[ProtoMember(5)]
		public int columnsTip { get; set; }
        [ProtoMember(6)]
        public List<MessageAdConfigModel> adMessageConfig { get; set; }
	}

	[ProtoContract]
	public class AdLogModel
	{
		[ProtoMember(1)]
		public string adLink { get; set; }
		[ProtoMember(2)]
		public int timesShown { get; set; }
		[ProtoMember(3)]
		public int timesClicked { get; set; }
		[ProtoMember(4)]
		public int gamesPlayedWhenLastClick {get;set;}
	}

	[ProtoContract]
	public class InAppAdsLogModel
	{
		[ProtoMember(1)]
		public List<AdLogModel> adLog { get; set; }
		/// <summary>
		/// Only tag 2 reaches the data, so this property can be renamed without breaking stored
		/// logs.
		/// </summary>
		[ProtoMember(2)]
		public long lastSuccessfullsuccessPollUnixTimestamp { get; set; }
		[ProtoMember(3)]
		public int lastInterstitialClick { get; set; }
	}
	
}
