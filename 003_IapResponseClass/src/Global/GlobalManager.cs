using System.Collections.Generic;

namespace Global
{
	/// <summary>
	/// The nation the client is built for and the language it shows.
	/// </summary>
	public class GlobalManager
	{
		private static GlobalManager _instance;

		private Language? _language;

		public Nations nation;

		public static GlobalManager Get()
		{
			if (_instance == null)
				_instance = new GlobalManager();
			return _instance;
		}

		/// <summary>
		/// Until one is chosen, the nation's first usable language.
		/// </summary>
		public Language language
		{
			get { return _language ?? GetUsableLanguage(nation)[0]; }
			set { _language = value; }
		}

		/// <summary>
		/// Whether a language was chosen, or the nation's first is taken.
		/// </summary>
		public bool languageChosen
		{
			get { return _language.HasValue; }
		}

		/// <summary>
		/// The nation's two-letter code: KR, TW, US.
		/// </summary>
		public string NationShortName()
		{
			switch (nation)
			{
			case Nations.TAIWAN:
				return "TW";
			case Nations.USA:
				return "US";
			default:
				return "KR";
			}
		}

		/// <summary>
		/// The languages a player of that nation may choose, the nation's own first.
		/// </summary>
		public List<Language> GetUsableLanguage(Nations nation)
		{
			switch (nation)
			{
			case Nations.TAIWAN:
				return new List<Language> { Language.CHINESE_TRADITIONAL, Language.ENGLISH };
			case Nations.USA:
				return new List<Language> { Language.ENGLISH };
			default:
				return new List<Language> { Language.KOREAN };
			}
		}
	}
}
