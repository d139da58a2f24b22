/*
 * An enum with no named members, so nonzero values come only from integer casts.
 */
namespace ProtoModels
{
	public enum SkillType
	{
	}
}
