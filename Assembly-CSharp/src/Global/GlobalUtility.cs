namespace Global
{
	public static class GlobalUtility
	{
		/// <summary>
		/// The game's name as players of that language know it (the strings file's GameName_ line for it, as GameName_ENGLISH).
		/// </summary>
		public static string GetGameName(Language language)
		{
			return LocalizerUtility.Localized("GameName_" + language);
		}

		/// <summary>
		/// The language's name written in that language, as a player picking it would look for it.
		/// </summary>
		public static string GetLanguageName(Language language)
		{
			switch (language)
			{
			case Language.KOREAN:
				return "한국어";
			case Language.CHINESE_TRADITIONAL:
				return "繁體中文";
			default:
				return "English";
			}
		}
	}
}
