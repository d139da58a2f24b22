/*
 * Round-trips an InAppAdsModel holding two ad configs through protobuf-net in memory, then prints
 * each decoded actionLink and weight.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

namespace ProtoModels
{
	public static class Program
	{
		public static void Main()
		{
			var ads = new InAppAdsModel
			{
				adConfig = new List<AdConfigModel>
				{
					new AdConfigModel { actionLink = "https://example.com/first", weight = 1.5f },
					new AdConfigModel { actionLink = "https://example.com/second", weight = 0.5f }
				}
			};
			var stream = new MemoryStream();
			Serializer.Serialize(stream, ads);
			// Without rewinding, the reader would start at the end of the stream and decode an
			// empty model.
			stream.Position = 0;
			foreach (var ad in Serializer.Deserialize<InAppAdsModel>(stream).adConfig)
			{
				Console.WriteLine(ad.actionLink + " " + ad.weight);
			}
		}
	}
}
