using System.Collections.Generic;
using UnityEngine;

namespace Global
{
	/// <summary>
	/// The nation the client is built for and the language it shows, kept in PlayerPrefs once chosen.
	/// </summary>
	public class GlobalManager
	{
		private static GlobalManager _instance;

		private const string PREF_LANGUAGE = "LANGUAGE";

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
			get { return languageChosen ? (Language)PlayerPrefs.GetInt(PREF_LANGUAGE) : GetUsableLanguage(nation)[0]; }
			set
			{
				PlayerPrefs.SetInt(PREF_LANGUAGE, (int)value);
				PlayerPrefs.Save();
			}
		}

		/// <summary>
		/// Whether a language was chosen, or the nation's first is taken.
		/// </summary>
		public bool languageChosen
		{
			get { return PlayerPrefs.HasKey(PREF_LANGUAGE); }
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
