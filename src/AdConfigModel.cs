/*
 * A protobuf-net contract for one ad entry: each field is written under its ProtoMember number, so
 * numbers, not names, fix the binary format.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class AdConfigModel
    {
        [ProtoMember(1)]
        public string actionLink;

        /// <summary>
        /// Of the same type as linkType in MessageAdConfigModel, so both encode alike.
        /// </summary>
        [ProtoMember(2)]
        public ActionLinkType linkType;

        [ProtoMember(3)]
        public string iconImage;

        [ProtoMember(4)]
        public string badgeImage;

        [ProtoMember(5)]
        public float weight;

        [ProtoMember(6)]
        public float minWeight;

        [ProtoMember(7)]
        public int impressionsToMinWeight;

        [ProtoMember(8)]
        public int clicksToMinWeight;

        /// <summary>
        /// A new field needs an unused tag such as 10.
        /// </summary>
        [ProtoMember(9)]
        public int groupIndex;
    }
}
