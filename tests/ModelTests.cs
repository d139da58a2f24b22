/*
 * xUnit tests for protobuf-net serialization of the ad, ad-log, player-progress, purchase, item
 * and league models. Each test writes a model and reads it back as a chosen type. It then either
 * compares the whole object deeply or checks specific fields, including a read across types and
 * the decoding of empty lists.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using Xunit;

namespace ProtoModels
{
	public class ModelTests
	{
		/// <summary>
		/// Serializes using the runtime type of value and deserializes as T. T may therefore differ
		/// from that type when their field tags line up. The stream is rewound between the two
		/// steps.
		/// </summary>
		static T Read<T>(object value)
		{
			var stream = new MemoryStream();
			Serializer.NonGeneric.Serialize(stream, value);
			stream.Position = 0;
			return Serializer.Deserialize<T>(stream);
		}

		/// <summary>
		/// Compares the original with its decoded copy member by member, recursing into nested
		/// lists, with the strict flag set.
		/// </summary>
		static void AssertRoundTrip<T>(T value)
		{
			Assert.Equivalent(value, Read<T>(value), true);
		}

		[Fact]
		public void AdsPayloadKeepsEveryField()
		{
			AssertRoundTrip(new InAppAdsModel
			{
				adConfig = new List<AdConfigModel>
				{
					new AdConfigModel { actionLink = "a", linkType = (ActionLinkType)1, iconImage = "i", badgeImage = "b", weight = 2.5f, minWeight = 0.5f, impressionsToMinWeight = 3, clicksToMinWeight = 4, groupIndex = 5 },
					new AdConfigModel { actionLink = "c", linkType = (ActionLinkType)2, iconImage = "j", badgeImage = "d", weight = 1f, minWeight = 0.25f, impressionsToMinWeight = 6, clicksToMinWeight = 7, groupIndex = 8 }
				},
				secondsTillPoll = 3600,
				serverURL = "http://localhost/ads",
				campaignName = "spring",
				columnsTip = 3,
				adMessageConfig = new List<MessageAdConfigModel>
				{
					new MessageAdConfigModel { actionLink = "m", linkType = (ActionLinkType)3, iconImage = "i", screenshotImage = "s", minVersion = 1, playedGamesBeforeShow = 2, maxNumShows = 3, playedGamesBeforeShowAgain = 4, adUID = "u1", title = "t", subtitle = "st", message = "msg" },
					new MessageAdConfigModel { actionLink = "n", linkType = (ActionLinkType)4, iconImage = "k", screenshotImage = "r", minVersion = 5, playedGamesBeforeShow = 6, maxNumShows = 7, playedGamesBeforeShowAgain = 8, adUID = "u2", title = "v", subtitle = "sv", message = "msg2" }
				}
			});
		}

		[Fact]
		public void AdConfigSharesFirstTagsWithMessageAdConfig()
		{
			// Writing an AdConfigModel and reading it as a MessageAdConfigModel works only if both
			// types use the same tags and wire types for actionLink, linkType and iconImage.
			var message = Read<MessageAdConfigModel>(new AdConfigModel { actionLink = "a", linkType = (ActionLinkType)2, iconImage = "i" });
			Assert.Equal("a", message.actionLink);
			Assert.Equal((ActionLinkType)2, message.linkType);
			Assert.Equal("i", message.iconImage);
		}

		[Fact]
		public void EmptyAdListsReadBackAsNull()
		{
			// Only adConfig is set, and to an empty list. An empty repeated field writes no bytes,
			// so both lists decode as null rather than as empty lists.
			var ads = Read<InAppAdsModel>(new InAppAdsModel { adConfig = new List<AdConfigModel>() });
			Assert.Null(ads.adConfig);
			Assert.Null(ads.adMessageConfig);
		}

		[Fact]
		public void AdLogKeepsEntriesAndLongTimestamp()
		{
			// int.MaxValue + 10L is 2147483657, which survives only if the timestamp field keeps
			// 64 bits.
			AssertRoundTrip(new InAppAdsLogModel
			{
				adLog = new List<AdLogModel>
				{
					new AdLogModel { adLink = "a", timesShown = 5, timesClicked = 1, gamesPlayedWhenLastClick = 9 },
					new AdLogModel { adLink = "b", timesShown = 2, timesClicked = 3, gamesPlayedWhenLastClick = 4 }
				},
				lastSuccessfullsuccessPollUnixTimestamp = int.MaxValue + 10L,
				lastInterstitialClick = 7
			});
		}

		[Fact]
		public void PlayerProgressRoundTrips()
		{
			AssertRoundTrip(new SkillLevel { type = (SkillType)3, level = 2.5f });
			// 1700000000000 exceeds the 32-bit range, so startTime must round-trip as a 64-bit
			// value.
			AssertRoundTrip(new ActiveTraining { id = 4, startTime = 1700000000000 });
			AssertRoundTrip(new CharacterLookProperty { type = 2, activeIndex = 5 });
		}

		[Fact]
		public void PurchasesAndItemsRoundTrip()
		{
			AssertRoundTrip(new InAppPurchaseDAO { coins = 250, purchasedSomething = true });
			// Both items are named hat, so duplicate entries must stay separate in the decoded
			// list.
			AssertRoundTrip(new OwnedItemsDAO { ownedItems = new List<OwnedItemDAO> { new OwnedItemDAO { name = "hat" }, new OwnedItemDAO { name = "hat" } } });
		}

		[Fact]
		public void LeagueKeepsEveryMember()
		{
			// Covers a human member and a bot member, plus times beyond the 32-bit range.
			AssertRoundTrip(new LeagueDAO
			{
				participants = new List<LeagueMemberDAO>
				{
					new LeagueMemberDAO { name = "you", isHuman = true, flag = 1, wins = 2, points = 6, difficulty = 0, prevRank = 3 },
					new LeagueMemberDAO { name = "bot", isHuman = false, flag = 4, wins = 1, points = 3, difficulty = 2, prevRank = 1 }
				},
				machesPlayed = 3,
				nextMatchActiveTime = 1700000000000,
				creationTime = 1690000000000,
				leagueLevel = 2
			});
		}
	}
}
