/*
 * Display languages; PlayerPrefs keeps the int, so don't reorder members.
 */
namespace Global
{
	public enum Language
	{
		KOREAN,
		CHINESE_TRADITIONAL,
		ENGLISH,
	}
}
