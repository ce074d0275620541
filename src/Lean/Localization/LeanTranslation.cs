using UnityEngine;

namespace Lean.Localization
{
	/// <summary>This class registers a translation language/text/object.</summary>
	[System.Serializable]
	public class LeanTranslation
	{
		/// <summary>
		/// One entry per language: Language names it, Text and Object hold that language's values.
		/// </summary>
		public string           Language;
		public string           Text;
		public UnityEngine.Object Object;
	}
}
