/*
 * Holds one data row with up to three lookup texts, and derives normalized forms of those texts
 * for whole-word matching. Each Clean property lowercases the raw text, turns each separator into
 * a space in array order, uppercases the result and caches it. Each AsArray property splits the
 * cleaned text into uppercase words and caches them. The three field groups behave the same way.
 * MatchedKeyWords is filled in by the merge and read back when the output is written.
 */
using System;
using System.Linq;

namespace ExcelMergeKeyWord.Source.Databean
{
	public class FlatExcel
	{
		/// <summary>
		/// Single characters come first, so punctuation is already spaces before the stop words are
		/// replaced. Stop words match only with a space on each side, so one at the very start or
		/// end of a text is kept.
		/// </summary>
		private static readonly string[] _separator
			= new string[] {
				" ",
				";",
				".",
				",",
				"(",
				")",
				":",
				"?",
				"!",
				"'",
				"\"",
				" a ",
				" an ",
				" and ",
				" any ",
				" at ",
				" but ",
				" from ",
				" in ",
				" into ",
				" is ",
				" of ",
				" on ",
				" or ",
				" some ",
				" the ",
				" to ",
				" it ",
				" for ",
				" that ",
				" by ",
				" we ",
				" with ",
				" are ",
				" as ",
				" thus ",
				" this ",
				" these ",
				" have ",
				" our ",
				" was ",
				" were ",
				" not ",
				" can ",
				" its ",
				" has ",
				" may ",
				" such ",
				" while "
			};

		private string _lookupField1Clean;
		private string[] _lookupField1AsArray;

		private string _lookupField2Clean;
		private string[] _lookupField2AsArray;

		private string _lookupField3Clean;
		private string[] _lookupField3AsArray;

		public string LookupField1
		{
			// Callers can only write the raw text; they read the cleaned or split forms.
			private get;
			set;
		}

		public string LookupField1Clean
		{
			get
			{
				if (string.IsNullOrEmpty(_lookupField1Clean))
				{
					if (string.IsNullOrEmpty(LookupField1))
					{
						_lookupField1Clean = string.Empty;
					}

					// cleanup the code
					string tmp = LookupField1.ToLower();
					foreach (string separator in _separator)
					{
						// Example: "the cat, and dog" becomes "the cat  and dog" after the comma
						// step, then "the cat  dog" after " and ", and is stored as "THE CAT
						// DOG".
						tmp = tmp.Replace(separator, " ");
					}
					_lookupField1Clean = tmp.ToUpper();
				}
				return _lookupField1Clean;
			}
		}

		public string[] LookupField1AsArray
		{
			get
			{
				if (_lookupField1AsArray == null)
				{
					if (string.IsNullOrEmpty(LookupField1))
					{
						_lookupField1AsArray = new string[0];
					}

					// The split runs on the cleaned text, so inner stop words are already gone,
					// and runs of spaces yield no empty words.
					_lookupField1AsArray = ToArray(LookupField1Clean);
				}

				return _lookupField1AsArray;
			}
		}

		public string LookupField2
		{
			private get;
			set;
		}

		public string LookupField2Clean
		{
			get
			{
				if (string.IsNullOrEmpty(_lookupField2Clean))
				{
					if (string.IsNullOrEmpty(LookupField2))
					{
						_lookupField2Clean = string.Empty;
					}

					string tmp = LookupField2.ToLower();
					foreach (string separator in _separator)
					{
						tmp = tmp.Replace(separator, " ");
					}
					_lookupField2Clean = tmp.ToUpper();
				}
				return _lookupField2Clean;
			}
		}

		public string[] LookupField2AsArray
		{
			get
			{
				if (_lookupField2AsArray == null)
				{
					if (string.IsNullOrEmpty(LookupField2))
					{
						_lookupField2AsArray = new string[0];
					}

					_lookupField2AsArray = ToArray(LookupField2Clean);
				}
				return _lookupField2AsArray;
			}
		}

		public string LookupField3
		{
			private get;
			set;
		}

		public string LookupField3Clean
		{
			get
			{
				if (string.IsNullOrEmpty(_lookupField3Clean))
				{
					if (string.IsNullOrEmpty(LookupField3))
					{
						_lookupField3Clean = string.Empty;
					}

					string tmp = LookupField3.ToLower();
					foreach (string separator in _separator)
					{
						tmp = tmp.Replace(separator, " ");
					}
					_lookupField3Clean = tmp.ToUpper();
				}
				return _lookupField3Clean;
			}
		}

		public string[] LookupField3AsArray
		{
			get
			{
				if (_lookupField3AsArray == null)
				{
					if (string.IsNullOrEmpty(LookupField3))
					{
						_lookupField3AsArray = new string[0];
					}

					_lookupField3AsArray = ToArray(LookupField3Clean);
				}
				return _lookupField3AsArray;
			}
		}

		private static string[] ToArray(string str)
		{
			return str
				.ToLower()
				.Split(_separator, StringSplitOptions.RemoveEmptyEntries)
				.Select(w => w.ToUpper())
				.ToArray();
		}

		public string[] Data
		{
			get;
			set;
		}

		public string MatchedKeyWords
		{
			get;
			set;
		}
	}
}
