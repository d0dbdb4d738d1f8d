/*
 * Target nations; GlobalManager's switches treat KOREA and any unlisted value as default.
 */
namespace Global
{
	public enum Nations
	{
		KOREA,
		TAIWAN,
		USA,
	}
}
